using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Modeless window shown while the files are updated after the supervisor password changed,
    /// or, in its TPM mode, after the keys moved to the security chip. The caller shows the file
    /// being processed with SetChSuPwdValue and closes the window when done.
    /// </summary>
    public class ChangeSupPswdMessageForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbChSuPwdTitle;
        private pelleLixLabel lbChSuPwdUpdating;
        public pelleLixTruncateLabel lbFilePath;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixSeparation pictureBox1;

        public ChangeSupPswdMessageForm(bool bTPM)
        {
            InitializeComponent();
            m_bResetPosition = true;
            // The title is a language key, so the TPM mode only swaps the key before Load.
            if (bTPM)
            {
                lbChSuPwdTitle.Name = "lbChSuPwdTPMTitle";
            }
            // The window has no buttons: INITIAL tells the caller it is up, not a user's choice.
            m_MESSAGE.ACTION = tagACTION.INITIAL;
        }

        /// <summary>
        /// Shows the file being processed. The caller's work keeps the message loop busy, so the
        /// label is painted at once.
        /// </summary>
        public void SetChSuPwdValue(string szFilePath)
        {
            lbFilePath.Text = szFilePath;
            lbFilePath.Refresh();
        }

        private void ChangeSupPswdMessageForm_Shown(object sender, EventArgs e)
        {
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbChSuPwdTitle.Location.Y + lbChSuPwdTitle.Height + 5);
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
            this.lbChSuPwdTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbChSuPwdUpdating = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbFilePath = new PELLELIX.Windows.Forms.pelleLixTruncateLabel();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbChSuPwdTitle
            // 
            this.lbChSuPwdTitle.AutoSize = true;
            this.lbChSuPwdTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbChSuPwdTitle.Location = new System.Drawing.Point(26, 27);
            this.lbChSuPwdTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbChSuPwdTitle.Name = "lbChSuPwdTitle";
            this.lbChSuPwdTitle.Size = new System.Drawing.Size(100, 15);
            this.lbChSuPwdTitle.TabIndex = 0;
            this.lbChSuPwdTitle.Tag = "eDSmanager";
            this.lbChSuPwdTitle.Text = "lbChSuPwdTitle";
            this.lbChSuPwdTitle.UseMnemonic = false;
            // 
            // lbChSuPwdUpdating
            // 
            this.lbChSuPwdUpdating.AutoSize = true;
            this.lbChSuPwdUpdating.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbChSuPwdUpdating.Location = new System.Drawing.Point(105, 61);
            this.lbChSuPwdUpdating.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbChSuPwdUpdating.Name = "lbChSuPwdUpdating";
            this.lbChSuPwdUpdating.Size = new System.Drawing.Size(100, 15);
            this.lbChSuPwdUpdating.TabIndex = 1;
            this.lbChSuPwdUpdating.Tag = "eDSmanager";
            this.lbChSuPwdUpdating.Text = "lbChSuPwdUpdating";
            this.lbChSuPwdUpdating.UseMnemonic = false;
            // 
            // lbFilePath
            // 
            this.lbFilePath.AutoSize = true;
            this.lbFilePath.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbFilePath.Location = new System.Drawing.Point(105, 95);
            this.lbFilePath.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbFilePath.Name = "lbFilePath";
            this.lbFilePath.Size = new System.Drawing.Size(0, 15);
            this.lbFilePath.TabIndex = 2;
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
            // ChangeSupPswdMessageForm
            // 
            this.ClientSize = new System.Drawing.Size(436, 140);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.lbFilePath);
            this.Controls.Add(this.lbChSuPwdUpdating);
            this.Controls.Add(this.lbChSuPwdTitle);
            this.HelpButton = false;
            this.Name = "ChangeSupPswdMessageForm";
            this.ShowInTaskbar = false;
            this.Text = "Alririo eDataSecurity Management";
            this.Shown += new System.EventHandler(this.ChangeSupPswdMessageForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
