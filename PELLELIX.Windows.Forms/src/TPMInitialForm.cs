using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Asks before the security chip (TPM) is initialized, or re-initialized when bReInitial is
    /// true. OK goes on; Cancel hands back CANCEL.
    /// </summary>
    public class TPMInitialForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbTPMInitTitle;
        private pelleLixLabel lbTPMInitNote;
        private pelleLixButton lbOK;
        private pelleLixButton lbCancel;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixSeparation pictureBox1;

        public TPMInitialForm(bool bReInitial)
        {
            InitializeComponent();
            m_bResetPosition = true;
            // The texts are language keys, so re-initializing only swaps the keys before Load.
            if (bReInitial)
            {
                // Only the names change, so layout and buttons are the same in both modes.
                lbTPMInitTitle.Name = "lbTPMReInitTitle";
                lbTPMInitNote.Name = "lbTPMReInitNote";
            }
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            this.Close();
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void TPMInitialForm_Shown(object sender, EventArgs e)
        {
            SetControlLocation(this, 0);
            // The separator stays 5 px under the title, which may wrap at 380 px. A y of 27 plus a
            // height of 15 plus 5 gives 47.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbTPMInitTitle.Location.Y + lbTPMInitTitle.Height + 5);
            // The key icon is re-aligned with the note's top after the layout pass, so both start
            // on the same row even if the note has moved.
            picICON.Location = new Point(picICON.Location.X, lbTPMInitNote.Location.Y);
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
            this.lbTPMInitTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbTPMInitNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTPMInitTitle
            // 
            this.lbTPMInitTitle.AutoSize = true;
            this.lbTPMInitTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTPMInitTitle.Location = new System.Drawing.Point(26, 27);
            this.lbTPMInitTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbTPMInitTitle.Name = "lbTPMInitTitle";
            this.lbTPMInitTitle.Size = new System.Drawing.Size(100, 15);
            this.lbTPMInitTitle.TabIndex = 2;
            this.lbTPMInitTitle.Tag = "eDSmanager";
            this.lbTPMInitTitle.Text = "lbTPMInitTitle";
            this.lbTPMInitTitle.UseMnemonic = false;
            // 
            // lbTPMInitNote
            // 
            this.lbTPMInitNote.AutoSize = true;
            this.lbTPMInitNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTPMInitNote.Location = new System.Drawing.Point(105, 61);
            this.lbTPMInitNote.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbTPMInitNote.Name = "lbTPMInitNote";
            this.lbTPMInitNote.Size = new System.Drawing.Size(100, 15);
            this.lbTPMInitNote.TabIndex = 3;
            this.lbTPMInitNote.Tag = "eDSmanager";
            this.lbTPMInitNote.Text = "lbTPMInitNote";
            this.lbTPMInitNote.UseMnemonic = false;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.Location = new System.Drawing.Point(191, 130);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new System.Drawing.Size(105, 26);
            this.lbOK.TabIndex = 0;
            this.lbOK.Tag = "COMMON";
            this.lbOK.Text = "OK";
            this.lbOK.UseVisualStyleBackColor = true;
            this.lbOK.Click += new System.EventHandler(this.lbOK_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCancel.Location = new System.Drawing.Point(302, 130);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 1;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
            // 
            // picICON
            // 
            this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.key;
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
            // TPMInitialForm
            // 
            this.AcceptButton = this.lbOK;
            this.ClientSize = new System.Drawing.Size(436, 175);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.lbTPMInitNote);
            this.Controls.Add(this.lbTPMInitTitle);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbOK);
            this.Name = "TPMInitialForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Shown += new System.EventHandler(this.TPMInitialForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
