using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Password prompt for decrypting files and folders. The host checks the password against the
    /// files itself, so OK returns it as typed in szCommand. The check box state travels in ACTION,
    /// as in FileReplaceHiddenForm: OK when it is clear, ALL when the password is to be used for
    /// all the remaining files. Cancel returns CANCEL.
    /// </summary>
    public class FilefolderDecryptionForm : Dialog
    {
        private IContainer components;
        private pelleLixSeparation pictureBox2;
        private PictureBox picICON;
        private pelleLixLabel lbDec;
        private pelleLixLabel lbPswdEnterDec;
        private pelleLixTextBox txtPassword;
        private pelleLixCheckBox ckUsePswdForAll;
        private pelleLixButton lbOK;
        private pelleLixButton lbCancel;

        public FilefolderDecryptionForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
            SetHelpTopic("html\\FES.htm#FileDecrypt");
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
            this.pictureBox2 = new pelleLixSeparation();
            this.picICON = new PictureBox();
            this.lbDec = new pelleLixLabel();
            this.lbPswdEnterDec = new pelleLixLabel();
            this.txtPassword = new pelleLixTextBox();
            this.ckUsePswdForAll = new pelleLixCheckBox();
            this.lbOK = new pelleLixButton();
            this.lbCancel = new pelleLixButton();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.picICON)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new Point(30, 56);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(378, 2);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // picICON
            // 
            this.picICON.Image = Properties.Resources.folder_Decrypt;
            this.picICON.Location = new Point(30, 64);
            this.picICON.Name = "picICON";
            this.picICON.Size = new Size(48, 48);
            this.picICON.TabIndex = 6;
            this.picICON.TabStop = false;
            // 
            // lbDec
            // 
            this.lbDec.AutoSize = true;
            this.lbDec.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbDec.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbDec.Location = new Point(27, 32);
            this.lbDec.MaximumSize = new Size(380, 0);
            this.lbDec.Name = "lbDec";
            this.lbDec.Size = new Size(67, 15);
            this.lbDec.TabIndex = 5;
            this.lbDec.Tag = "COMMON";
            this.lbDec.Text = "Decryption";
            this.lbDec.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbPswdEnterDec
            // 
            this.lbPswdEnterDec.AutoSize = true;
            this.lbPswdEnterDec.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbPswdEnterDec.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbPswdEnterDec.Location = new Point(106, 64);
            this.lbPswdEnterDec.MaximumSize = new Size(305, 0);
            this.lbPswdEnterDec.Name = "lbPswdEnterDec";
            this.lbPswdEnterDec.Size = new Size(92, 15);
            this.lbPswdEnterDec.TabIndex = 4;
            this.lbPswdEnterDec.Tag = "COMMON";
            this.lbPswdEnterDec.Text = "input password";
            this.lbPswdEnterDec.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtPassword.ForeColor = Color.FromArgb(3, 62, 104);
            this.txtPassword.Location = new Point(109, 82);
            this.txtPassword.MaxLength = 12;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 21);
            this.txtPassword.TabIndex = 0;
            // 
            // ckUsePswdForAll
            // 
            this.ckUsePswdForAll.AutoResize = false;
            this.ckUsePswdForAll.BackColor = Color.Transparent;
            this.ckUsePswdForAll.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ckUsePswdForAll.ForeColor = Color.FromArgb(3, 62, 104);
            this.ckUsePswdForAll.Location = new Point(109, 115);
            this.ckUsePswdForAll.Name = "ckUsePswdForAll";
            this.ckUsePswdForAll.Size = new Size(299, 36);
            this.ckUsePswdForAll.TabIndex = 1;
            this.ckUsePswdForAll.Tag = "COMMON";
            this.ckUsePswdForAll.Text = "use this password for all";
            this.ckUsePswdForAll.UseVisualStyleBackColor = false;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.ButtonIcon = null;
            this.lbOK.Cursor = Cursors.Hand;
            this.lbOK.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbOK.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbOK.ForeColor = Color.White;
            this.lbOK.Location = new Point(192, 170);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new Size(105, 26);
            this.lbOK.TabIndex = 2;
            this.lbOK.Tag = "COMMON";
            this.lbOK.Text = "OK";
            this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbOK.UseVisualStyleBackColor = true;
            this.lbOK.Click += new EventHandler(this.lbOK_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.ButtonIcon = null;
            this.lbCancel.Cursor = Cursors.Hand;
            this.lbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lbCancel.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbCancel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbCancel.ForeColor = Color.White;
            this.lbCancel.Location = new Point(303, 170);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new Size(105, 26);
            this.lbCancel.TabIndex = 3;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new EventHandler(this.lbCancel_Click);
            // 
            // FilefolderDecryptionForm
            // 
            this.AcceptButton = this.lbOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.lbCancel;
            this.ClientSize = new Size(436, 215);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.lbDec);
            this.Controls.Add(this.lbPswdEnterDec);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.ckUsePswdForAll);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.lbCancel);
            this.Name = "FilefolderDecryptionForm";
            this.Text = CErrorCode.strAlririoTitle;
            this.Shown += new EventHandler(this.FilefolderDecryptionForm_Shown);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.picICON)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Sets the check box's visibility, checked and enabled state, and picks the description:
        /// 1 asks for the password of a file that the previous password did not open, any other
        /// value asks for the password (the label's Name is its language key, read at Load).
        /// </summary>
        public void getInMessage(bool bCBVisable, bool bCBChecked, bool bCBEnable, int nLabelDescription)
        {
            ckUsePswdForAll.Visible = bCBVisable;
            ckUsePswdForAll.Checked = bCBChecked;
            ckUsePswdForAll.Enabled = bCBEnable;
            // The label's Name is its language key, so this must run before Load to take effect.
            // Only 1 switches the key, and it is never switched back.
            if (nLabelDescription == 1)
                lbPswdEnterDec.Name = "lbPswdEnterDecOther";
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            // The checked state decides ALL even when the check box is hidden or disabled.
            m_MESSAGE.ACTION = ckUsePswdForAll.Checked ? tagACTION.ALL : tagACTION.OK;
            // An empty password is passed on as is.
            m_MESSAGE.szCommand = txtPassword.Text;
            this.Close();
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            // Esc also ends up here, because this button is the CancelButton.
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void FilefolderDecryptionForm_Shown(object sender, EventArgs e)
        {
            this.SetControlLocation(this, 0);
            // The title wraps within 380 px, so it can grow taller once the text is set. This
            // keeps the separator 5 px below it; a one-line title at Y 32 and 15 px high puts the
            // separator at 52.
            pictureBox2.Location = new Point(pictureBox2.Location.X, lbDec.Location.Y + lbDec.Height + 5);
            txtPassword.Focus();
        }
    }
}
