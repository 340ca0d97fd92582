using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Notice that the computer must be restarted before the change takes effect. OK closes it.
    /// </summary>
    public class RestartComputerInfoForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbRestartTitle;
        private pelleLixLabel lbRestartNote;
        private pelleLixButton lbOK;
        private System.Windows.Forms.PictureBox picINFO;
        private pelleLixSeparation pictureBox1;

        public RestartComputerInfoForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            this.Close();
        }

        private void RestartComputerInfoForm_Shown(object sender, EventArgs e)
        {
            // Runs first, so the separator and icon below are placed against the label positions
            // it leaves.
            SetControlLocation(this, 0);
            // 5 px under the title's actual bottom; a 15 px title at Y 27 gives Y 47.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbRestartTitle.Location.Y + lbRestartTitle.Height + 5);
            // The icon's top follows the note's top, wherever the note ends up.
            picINFO.Location = new Point(picINFO.Location.X, lbRestartNote.Location.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lbRestartTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbRestartNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
            this.picINFO = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picINFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbRestartTitle
            // 
            this.lbRestartTitle.AutoSize = true;
            this.lbRestartTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbRestartTitle.Location = new System.Drawing.Point(26, 27);
            this.lbRestartTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbRestartTitle.Name = "lbRestartTitle";
            this.lbRestartTitle.Size = new System.Drawing.Size(100, 15);
            this.lbRestartTitle.TabIndex = 1;
            this.lbRestartTitle.Tag = "eDSmanager";
            this.lbRestartTitle.Text = "lbRestartTitle";
            this.lbRestartTitle.UseMnemonic = false;
            // 
            // lbRestartNote
            // 
            this.lbRestartNote.AutoSize = true;
            this.lbRestartNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbRestartNote.Location = new System.Drawing.Point(105, 61);
            this.lbRestartNote.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbRestartNote.Name = "lbRestartNote";
            this.lbRestartNote.Size = new System.Drawing.Size(100, 15);
            this.lbRestartNote.TabIndex = 2;
            this.lbRestartNote.Tag = "eDSmanager";
            this.lbRestartNote.Text = "lbRestartNote";
            this.lbRestartNote.UseMnemonic = false;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.Location = new System.Drawing.Point(302, 130);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new System.Drawing.Size(105, 26);
            this.lbOK.TabIndex = 0;
            this.lbOK.Tag = "COMMON";
            this.lbOK.Text = "OK";
            this.lbOK.UseVisualStyleBackColor = true;
            this.lbOK.Click += new System.EventHandler(this.lbOK_Click);
            // 
            // picINFO
            // 
            this.picINFO.Image = global::PELLELIX.Windows.Forms.Properties.Resources.info;
            this.picINFO.Location = new System.Drawing.Point(29, 61);
            this.picINFO.Name = "picINFO";
            this.picINFO.Size = new System.Drawing.Size(48, 48);
            this.picINFO.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(29, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabStop = false;
            // 
            // RestartComputerInfoForm
            // 
            this.AcceptButton = this.lbOK;
            this.ClientSize = new System.Drawing.Size(436, 175);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picINFO);
            this.Controls.Add(this.lbRestartNote);
            this.Controls.Add(this.lbRestartTitle);
            this.Controls.Add(this.lbOK);
            this.HelpButton = false;
            this.Name = "RestartComputerInfoForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Shown += new System.EventHandler(this.RestartComputerInfoForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picINFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
