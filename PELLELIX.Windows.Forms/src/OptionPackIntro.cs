/*
 * Shows a fixed introduction made of a title, a separator line and a description, with one Close
 * button that is also the accept button, so Enter presses it. Pressing it stores CLOSE in
 * m_MESSAGE before closing, and when the window first appears the separator is moved under the
 * title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Introduction of the option pack, opened from the option-pack link when a pack is already on
    /// trial or active.
    /// </summary>
    public class OptionPackIntro : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbOptionPackIntroTitle;
        private pelleLixLabel lbOptionPackIntro;
        private pelleLixButton lbCLOSE;
        private pelleLixSeparation pictureBox1;

        public OptionPackIntro()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        private void OptionPackIntro_Shown(object sender, EventArgs e)
        {
            // The title wraps within 380 pixels, so the line follows its real height: at Y 27 with
            // a height of 15 it lands at 47.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbOptionPackIntroTitle.Location.Y + lbOptionPackIntroTitle.Height + 5);
        }

        private void lbCLOSE_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CLOSE;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbOptionPackIntroTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbOptionPackIntro = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbCLOSE = new PELLELIX.Windows.Forms.pelleLixButton();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbOptionPackIntroTitle
            // 
            this.lbOptionPackIntroTitle.AutoSize = true;
            this.lbOptionPackIntroTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOptionPackIntroTitle.Location = new System.Drawing.Point(27, 27);
            this.lbOptionPackIntroTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbOptionPackIntroTitle.Name = "lbOptionPackIntroTitle";
            this.lbOptionPackIntroTitle.Size = new System.Drawing.Size(89, 15);
            this.lbOptionPackIntroTitle.TabIndex = 1;
            this.lbOptionPackIntroTitle.Tag = "OptionPack";
            this.lbOptionPackIntroTitle.Text = "Option pack";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(30, 49);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lbOptionPackIntro
            // 
            this.lbOptionPackIntro.AutoSize = true;
            this.lbOptionPackIntro.Location = new System.Drawing.Point(30, 65);
            this.lbOptionPackIntro.MaximumSize = new System.Drawing.Size(378, 0);
            this.lbOptionPackIntro.Name = "lbOptionPackIntro";
            this.lbOptionPackIntro.Size = new System.Drawing.Size(77, 15);
            this.lbOptionPackIntro.TabIndex = 2;
            this.lbOptionPackIntro.Tag = "OptionPack";
            this.lbOptionPackIntro.Text = "Description";
            // 
            // lbCLOSE
            // 
            this.lbCLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCLOSE.AutoResizeWithText = true;
            this.lbCLOSE.EnabledTextColor = System.Drawing.Color.White;
            this.lbCLOSE.Location = new System.Drawing.Point(302, 161);
            this.lbCLOSE.Name = "lbCLOSE";
            this.lbCLOSE.Size = new System.Drawing.Size(105, 26);
            this.lbCLOSE.TabIndex = 0;
            this.lbCLOSE.Tag = "COMMON";
            this.lbCLOSE.Text = "Close";
            this.lbCLOSE.Click += new System.EventHandler(this.lbCLOSE_Click);
            // 
            // OptionPackIntro
            // 
            this.AcceptButton = this.lbCLOSE;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(436, 206);
            this.Controls.Add(this.lbCLOSE);
            this.Controls.Add(this.lbOptionPackIntro);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbOptionPackIntroTitle);
            this.Name = "OptionPackIntro";
            this.Text = "Alririo eDataSecurity Option Pack";
            this.Shown += new System.EventHandler(this.OptionPackIntro_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
