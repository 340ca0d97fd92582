/*
 * Shows the final setup page with a single Finish button and a public check box. Finish sets
 * m_MESSAGE.ACTION to OK and closes; the caller then reads the box's state. Shown places the
 * separator under the title and aligns the icon with the note.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Last page of the first setup. Finish closes it with OK; the caller reads cntltryOP to learn
    /// whether the user wants to try the option pack.
    /// </summary>
    public class FirstSetupCompleteForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbSetupCompleteTitle;
        private pelleLixLabel lbSetupCompleteNote;
        /// <summary>
        /// Public so the caller can read Checked after ShowDialog returns; the form itself never
        /// reads or sets it.
        /// </summary>
        public pelleLixCheckBox cntltryOP;
        private pelleLixButton lbFinish;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixSeparation pictureBox1;

        public FirstSetupCompleteForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        private void lbFinish_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            this.Close();
        }

        private void FirstSetupCompleteForm_Shown(object sender, EventArgs e)
        {
            // The note may wrap, so the check box and the separator follow the labels' real
            // heights.
            SetControlLocation(this, 0);
            // With the title at Y 27 and 15 px high the separator lands 5 px below, at Y 47.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbSetupCompleteTitle.Location.Y + lbSetupCompleteTitle.Height + 5);
            // Keeps the icon's top level with the note's top after layout.
            picICON.Location = new Point(picICON.Location.X, lbSetupCompleteNote.Location.Y);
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
            this.lbSetupCompleteTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbSetupCompleteNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.cntltryOP = new PELLELIX.Windows.Forms.pelleLixCheckBox();
            this.lbFinish = new PELLELIX.Windows.Forms.pelleLixButton();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSetupCompleteTitle
            // 
            this.lbSetupCompleteTitle.AutoSize = true;
            this.lbSetupCompleteTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbSetupCompleteTitle.Location = new System.Drawing.Point(26, 27);
            this.lbSetupCompleteTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbSetupCompleteTitle.Name = "lbSetupCompleteTitle";
            this.lbSetupCompleteTitle.Size = new System.Drawing.Size(100, 15);
            this.lbSetupCompleteTitle.TabIndex = 2;
            this.lbSetupCompleteTitle.Tag = "eDSmanager";
            this.lbSetupCompleteTitle.Text = "Setup Complete";
            this.lbSetupCompleteTitle.UseMnemonic = false;
            // 
            // lbSetupCompleteNote
            // 
            this.lbSetupCompleteNote.AutoSize = true;
            this.lbSetupCompleteNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSetupCompleteNote.Location = new System.Drawing.Point(105, 61);
            this.lbSetupCompleteNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
            this.lbSetupCompleteNote.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbSetupCompleteNote.Name = "lbSetupCompleteNote";
            this.lbSetupCompleteNote.Size = new System.Drawing.Size(100, 15);
            this.lbSetupCompleteNote.TabIndex = 3;
            this.lbSetupCompleteNote.Tag = "eDSmanager";
            this.lbSetupCompleteNote.Text = "lbSetupCompleteNote";
            this.lbSetupCompleteNote.UseMnemonic = false;
            // 
            // cntltryOP
            // 
            this.cntltryOP.AutoSize = true;
            this.cntltryOP.Location = new System.Drawing.Point(108, 130);
            this.cntltryOP.Name = "cntltryOP";
            this.cntltryOP.Size = new System.Drawing.Size(150, 19);
            this.cntltryOP.TabIndex = 1;
            this.cntltryOP.Tag = "eDSmanager";
            this.cntltryOP.Text = "cntltryOP";
            this.cntltryOP.UseVisualStyleBackColor = false;
            // 
            // lbFinish
            // 
            this.lbFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFinish.AutoResizeWithText = true;
            this.lbFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFinish.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbFinish.Location = new System.Drawing.Point(302, 175);
            this.lbFinish.Name = "lbFinish";
            this.lbFinish.Size = new System.Drawing.Size(105, 26);
            this.lbFinish.TabIndex = 0;
            this.lbFinish.Tag = "COMMON";
            this.lbFinish.Text = "Finish";
            this.lbFinish.UseVisualStyleBackColor = true;
            this.lbFinish.Click += new System.EventHandler(this.lbFinish_Click);
            // 
            // picICON
            // 
            this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.finish_48x48;
            this.picICON.Location = new System.Drawing.Point(29, 61);
            this.picICON.Name = "picICON";
            this.picICON.Size = new System.Drawing.Size(48, 48);
            this.picICON.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(29, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabStop = false;
            // 
            // FirstSetupCompleteForm
            // 
            this.AcceptButton = this.lbFinish;
            this.ClientSize = new System.Drawing.Size(436, 220);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.cntltryOP);
            this.Controls.Add(this.lbSetupCompleteNote);
            this.Controls.Add(this.lbSetupCompleteTitle);
            this.Controls.Add(this.lbFinish);
            this.Name = "FirstSetupCompleteForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Shown += new System.EventHandler(this.FirstSetupCompleteForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
