/*
 * Shows a title, a prompt and a masked box that takes up to 12 characters, with OK as the accept
 * button so Enter submits. Each button stores its action in m_MESSAGE before closing, and OK also
 * copies the password. On Shown the separator is placed under the title and the box takes the
 * focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Asks for the password of the personal secure drive. OK hands it back in szCommand; Cancel
    /// hands back only the CANCEL action.
    /// </summary>
    public class PSDPwdInputForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbPSDPwdTitle;
        private pelleLixLabel lbPSDPwdEnter;
        private pelleLixTextBox txtPwd;
        private pelleLixButton lbOK;
        private pelleLixButton lbCancel;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixSeparation pictureBox1;

        public PSDPwdInputForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            // The text is copied as typed with no check here, so an empty box gives an empty
            // string.
            m_MESSAGE.szCommand = txtPwd.Text;
            this.Close();
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void PSDPwdInputForm_Shown(object sender, EventArgs e)
        {
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbPSDPwdTitle.Location.Y + lbPSDPwdTitle.Height + 5);
            // Focusing the box on Shown lets the user type the password at once, and Enter then
            // presses OK.
            txtPwd.Focus();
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
            this.lbPSDPwdTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbPSDPwdEnter = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.txtPwd = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPSDPwdTitle
            // 
            this.lbPSDPwdTitle.AutoSize = true;
            this.lbPSDPwdTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbPSDPwdTitle.Location = new System.Drawing.Point(26, 27);
            this.lbPSDPwdTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbPSDPwdTitle.Name = "lbPSDPwdTitle";
            this.lbPSDPwdTitle.Size = new System.Drawing.Size(100, 15);
            this.lbPSDPwdTitle.TabIndex = 3;
            this.lbPSDPwdTitle.Tag = "PSD";
            this.lbPSDPwdTitle.Text = "lbPSDPwdTitle";
            this.lbPSDPwdTitle.UseMnemonic = false;
            // 
            // lbPSDPwdEnter
            // 
            this.lbPSDPwdEnter.AutoSize = true;
            this.lbPSDPwdEnter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPSDPwdEnter.Location = new System.Drawing.Point(105, 61);
            this.lbPSDPwdEnter.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbPSDPwdEnter.Name = "lbPSDPwdEnter";
            this.lbPSDPwdEnter.Size = new System.Drawing.Size(100, 15);
            this.lbPSDPwdEnter.TabIndex = 4;
            this.lbPSDPwdEnter.Tag = "PSD";
            this.lbPSDPwdEnter.Text = "lbPSDPwdEnter";
            this.lbPSDPwdEnter.UseMnemonic = false;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(108, 95);
            this.txtPwd.MaxLength = 12;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(299, 21);
            this.txtPwd.TabIndex = 0;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.Location = new System.Drawing.Point(191, 140);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new System.Drawing.Size(105, 26);
            this.lbOK.TabIndex = 1;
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
            this.lbCancel.Location = new System.Drawing.Point(302, 140);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 2;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
            // 
            // picICON
            // 
            this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.psd;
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
            // PSDPwdInputForm
            // 
            this.AcceptButton = this.lbOK;
            this.ClientSize = new System.Drawing.Size(436, 185);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lbPSDPwdEnter);
            this.Controls.Add(this.lbPSDPwdTitle);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbOK);
            this.HelpButton = false;
            this.Name = "PSDPwdInputForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Shown += new System.EventHandler(this.PSDPwdInputForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
