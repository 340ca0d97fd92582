using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Asks where the backup of the security chip (TPM) keys goes. Save hands back SAVE with the
    /// folder in szCommand; Cancel hands back CANCEL.
    /// </summary>
    public class TPMBackupForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbTPMBackupTitle;
        private pelleLixLabel lbTPMBackupNote;
        private pelleLixTextBox txtBackupPath;
        private pelleLixButton lbBrowse;
        private pelleLixButton lbSave;
        private pelleLixButton lbCancel;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixSeparation pictureBox1;

        public TPMBackupForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        private void lbBrowse_Click(object sender, EventArgs e)
        {
            // Opening at the typed folder lets Browse start from the current path. If the user
            // cancels, the text stays as it was.
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txtBackupPath.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtBackupPath.Text = dlg.SelectedPath;
                }
            }
        }

        private void lbSave_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.SAVE;
            // The path goes back exactly as it stands in the box, whether typed or browsed.
            m_MESSAGE.szCommand = txtBackupPath.Text;
            this.Close();
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void TPMBackupForm_Shown(object sender, EventArgs e)
        {
            SetControlLocation(this, 0);
            // The title may wrap under its 380 px limit, so the separator follows the title's real
            // height. For a 15 px title at y 27 it lands at 27 + 15 + 5 = 47.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbTPMBackupTitle.Location.Y + lbTPMBackupTitle.Height + 5);
            txtBackupPath.Focus();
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
            this.lbTPMBackupTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbTPMBackupNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.txtBackupPath = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.lbBrowse = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbSave = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTPMBackupTitle
            // 
            this.lbTPMBackupTitle.AutoSize = true;
            this.lbTPMBackupTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTPMBackupTitle.Location = new System.Drawing.Point(26, 27);
            this.lbTPMBackupTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbTPMBackupTitle.Name = "lbTPMBackupTitle";
            this.lbTPMBackupTitle.Size = new System.Drawing.Size(100, 15);
            this.lbTPMBackupTitle.TabIndex = 4;
            this.lbTPMBackupTitle.Tag = "eDSmanager";
            this.lbTPMBackupTitle.Text = "lbTPMBackupTitle";
            this.lbTPMBackupTitle.UseMnemonic = false;
            // 
            // lbTPMBackupNote
            // 
            this.lbTPMBackupNote.AutoSize = true;
            this.lbTPMBackupNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTPMBackupNote.Location = new System.Drawing.Point(105, 61);
            this.lbTPMBackupNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbTPMBackupNote.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbTPMBackupNote.Name = "lbTPMBackupNote";
            this.lbTPMBackupNote.Size = new System.Drawing.Size(100, 15);
            this.lbTPMBackupNote.TabIndex = 5;
            this.lbTPMBackupNote.Tag = "eDSmanager";
            this.lbTPMBackupNote.Text = "lbTPMBackupNote";
            this.lbTPMBackupNote.UseMnemonic = false;
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Location = new System.Drawing.Point(108, 95);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Size = new System.Drawing.Size(208, 21);
            this.txtBackupPath.TabIndex = 0;
            // 
            // lbBrowse
            // 
            this.lbBrowse.AutoResizeWithText = true;
            this.lbBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBrowse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbBrowse.Location = new System.Drawing.Point(322, 93);
            this.lbBrowse.Name = "lbBrowse";
            this.lbBrowse.Size = new System.Drawing.Size(85, 26);
            this.lbBrowse.TabIndex = 1;
            this.lbBrowse.Tag = "COMMON";
            this.lbBrowse.Text = "Browse";
            this.lbBrowse.UseVisualStyleBackColor = true;
            this.lbBrowse.Click += new System.EventHandler(this.lbBrowse_Click);
            // 
            // lbSave
            // 
            this.lbSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSave.AutoResizeWithText = true;
            this.lbSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbSave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbSave.Location = new System.Drawing.Point(191, 140);
            this.lbSave.Name = "lbSave";
            this.lbSave.Size = new System.Drawing.Size(105, 26);
            this.lbSave.TabIndex = 2;
            this.lbSave.Tag = "COMMON";
            this.lbSave.Text = "Save";
            this.lbSave.UseVisualStyleBackColor = true;
            this.lbSave.Click += new System.EventHandler(this.lbSave_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCancel.Location = new System.Drawing.Point(302, 140);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 3;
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
            // TPMBackupForm
            // 
            this.AcceptButton = this.lbSave;
            this.ClientSize = new System.Drawing.Size(436, 185);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.lbBrowse);
            this.Controls.Add(this.txtBackupPath);
            this.Controls.Add(this.lbTPMBackupNote);
            this.Controls.Add(this.lbTPMBackupTitle);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbSave);
            this.Name = "TPMBackupForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Shown += new System.EventHandler(this.TPMBackupForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
