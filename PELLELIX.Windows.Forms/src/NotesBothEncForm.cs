/*
 * Builds the dialog and waits for OK or Cancel. OK first passes the window title, both password
 * entries and the help topic to CCheckBeforeSubmit.checkEncryptPswd. On success it records the
 * choice and the password in m_MESSAGE and closes. On failure it empties both boxes for a fresh
 * try. Call SetAsWindowsMail before showing the dialog, so the check gets the right title and
 * topic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Encryption of a mail that has both text and attachments (a Notes invitation, or a Windows
    /// Mail message): the password, its confirmation and what to encrypt. OK returns the password
    /// in szCommand and the choice in ACTION: TEXT, ATT or ALL (both). Cancel returns CANCEL.
    /// </summary>
    public class NotesBothEncForm : Dialog
    {
        private IContainer components;
        private pelleLixLabel lbEnc;
        private pelleLixSeparation pictureBox1;
        private PictureBox picIcon;
        private pelleLixLabel lbPswdEnter;
        private pelleLixTextBox txtPassword;
        private pelleLixLabel lbPswdConfirm;
        private pelleLixTextBox txtConfirmPassword;
        private pelleLixRadioButton opEncText;
        private pelleLixRadioButton opEncAtt;
        private pelleLixRadioButton opEncAll;
        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private pelleLixButton lbOK;
        private pelleLixButton lbCancel;

        public NotesBothEncForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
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
            this.components = new Container();
            this.lbEnc = new pelleLixLabel();
            this.pictureBox1 = new pelleLixSeparation();
            this.picIcon = new PictureBox();
            this.lbPswdEnter = new pelleLixLabel();
            this.txtPassword = new pelleLixTextBox();
            this.lbPswdConfirm = new pelleLixLabel();
            this.txtConfirmPassword = new pelleLixTextBox();
            this.opEncText = new pelleLixRadioButton();
            this.opEncAtt = new pelleLixRadioButton();
            this.opEncAll = new pelleLixRadioButton();
            this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
            this.lbOK = new pelleLixButton();
            this.lbCancel = new pelleLixButton();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.picIcon)).BeginInit();
            ((ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbEnc
            // 
            this.lbEnc.AutoSize = true;
            this.lbEnc.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbEnc.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbEnc.Location = new Point(28, 23);
            this.lbEnc.MaximumSize = new Size(380, 0);
            this.lbEnc.Name = "lbEnc";
            this.lbEnc.Size = new Size(67, 15);
            this.lbEnc.TabIndex = 10;
            this.lbEnc.Tag = "COMMON";
            this.lbEnc.Text = "Encryption";
            this.lbEnc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(31, 53);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(378, 2);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // picIcon
            // 
            this.picIcon.Image = Properties.Resources.email_attachment_text_Encrypt;
            this.picIcon.Location = new Point(31, 61);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(48, 48);
            this.picIcon.TabIndex = 12;
            this.picIcon.TabStop = false;
            // 
            // lbPswdEnter
            // 
            this.lbPswdEnter.AutoSize = true;
            this.lbPswdEnter.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbPswdEnter.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbPswdEnter.Location = new Point(107, 58);
            this.lbPswdEnter.MaximumSize = new Size(305, 0);
            this.lbPswdEnter.Name = "lbPswdEnter";
            this.lbPswdEnter.Size = new Size(92, 15);
            this.lbPswdEnter.TabIndex = 13;
            this.lbPswdEnter.Tag = "COMMON";
            this.lbPswdEnter.Text = "input password";
            this.lbPswdEnter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtPassword.ForeColor = Color.FromArgb(3, 62, 104);
            this.txtPassword.Location = new Point(110, 76);
            this.txtPassword.MaxLength = 12;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 21);
            this.txtPassword.TabIndex = 0;
            // 
            // lbPswdConfirm
            // 
            this.lbPswdConfirm.AutoSize = true;
            this.lbPswdConfirm.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbPswdConfirm.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbPswdConfirm.Location = new Point(107, 104);
            this.lbPswdConfirm.MaximumSize = new Size(305, 0);
            this.lbPswdConfirm.Name = "lbPswdConfirm";
            this.lbPswdConfirm.Size = new Size(106, 15);
            this.lbPswdConfirm.TabIndex = 14;
            this.lbPswdConfirm.Tag = "COMMON";
            this.lbPswdConfirm.Text = "confirm password";
            this.lbPswdConfirm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtConfirmPassword.ForeColor = Color.FromArgb(3, 62, 104);
            this.txtConfirmPassword.Location = new Point(110, 124);
            this.txtConfirmPassword.MaxLength = 12;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new Size(220, 21);
            this.txtConfirmPassword.TabIndex = 1;
            // 
            // opEncText
            // 
            this.opEncText.AutoResize = false;
            this.opEncText.BackColor = Color.Transparent;
            this.opEncText.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.opEncText.ForeColor = Color.FromArgb(3, 62, 104);
            this.opEncText.Location = new Point(110, 158);
            this.opEncText.Name = "opEncText";
            this.opEncText.Size = new Size(299, 22);
            this.opEncText.TabIndex = 2;
            this.opEncText.Tag = "NOTES";
            this.opEncText.Text = "text";
            this.opEncText.UseVisualStyleBackColor = false;
            // 
            // opEncAtt
            // 
            this.opEncAtt.AutoResize = false;
            this.opEncAtt.BackColor = Color.Transparent;
            this.opEncAtt.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.opEncAtt.ForeColor = Color.FromArgb(3, 62, 104);
            this.opEncAtt.Location = new Point(110, 182);
            this.opEncAtt.Name = "opEncAtt";
            this.opEncAtt.Size = new Size(299, 22);
            this.opEncAtt.TabIndex = 3;
            this.opEncAtt.Tag = "NOTES";
            this.opEncAtt.Text = "attachment";
            this.opEncAtt.UseVisualStyleBackColor = false;
            // 
            // opEncAll
            // 
            this.opEncAll.AutoResize = false;
            this.opEncAll.BackColor = Color.Transparent;
            this.opEncAll.Checked = true;
            this.opEncAll.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.opEncAll.ForeColor = Color.FromArgb(3, 62, 104);
            this.opEncAll.Location = new Point(110, 206);
            this.opEncAll.Name = "opEncAll";
            this.opEncAll.Size = new Size(299, 22);
            this.opEncAll.TabIndex = 4;
            this.opEncAll.TabStop = true;
            this.opEncAll.Tag = "NOTES";
            this.opEncAll.Text = "both";
            this.opEncAll.UseVisualStyleBackColor = false;
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.poweredbyLogoPictureBox1.Cursor = Cursors.Hand;
            this.poweredbyLogoPictureBox1.Location = new Point(31, 255);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new Size(105, 18);
            this.poweredbyLogoPictureBox1.TabIndex = 15;
            this.poweredbyLogoPictureBox1.TabStop = false;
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
            this.lbOK.Location = new Point(193, 250);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new Size(105, 26);
            this.lbOK.TabIndex = 5;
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
            this.lbCancel.Location = new Point(304, 250);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new Size(105, 26);
            this.lbCancel.TabIndex = 6;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new EventHandler(this.lbCancel_Click);
            // 
            // NotesBothEncForm
            // 
            this.AcceptButton = this.lbOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.lbCancel;
            this.ClientSize = new Size(436, 296);
            this.Controls.Add(this.lbEnc);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.lbPswdEnter);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lbPswdConfirm);
            this.Controls.Add(this.txtConfirmPassword);
            this.Controls.Add(this.opEncText);
            this.Controls.Add(this.opEncAtt);
            this.Controls.Add(this.opEncAll);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.lbCancel);
            this.Name = "NotesBothEncForm";
            this.Text = CErrorCode.strAlririoTitle;
            this.Shown += new EventHandler(this.NotesBothEncForm_Shown);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.picIcon)).EndInit();
            ((ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Replaces the Notes title and help topic that the check on OK receives.
        /// </summary>
        public void SetAsWindowsMail()
        {
            this.Text = CErrorCode.strEgisTitle;
            this.SetHelpTopic("html\\Desktopmail.htm");
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            if (new CCheckBeforeSubmit().checkEncryptPswd(this.Text, txtPassword.Text, txtConfirmPassword.Text, m_szOnlineHelpTopic))
            {
                // The choice comes from the first checked button in order, and ALL is the
                // fallback. ALL is checked at start, so an untouched dialog returns ALL.
                m_MESSAGE.ACTION = opEncText.Checked ? tagACTION.TEXT : (opEncAtt.Checked ? tagACTION.ATT : tagACTION.ALL);
                m_MESSAGE.szCommand = txtPassword.Text;
                this.Close();
                return;
            }
            // Both boxes are cleared, so a rejected pair has to be typed again in full.
            txtPassword.Text = "";
            txtConfirmPassword.Text = "";
            txtPassword.Focus();
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            // lbCancel is also the CancelButton, so pressing Esc ends here too.
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void NotesBothEncForm_Shown(object sender, EventArgs e)
        {
            this.SetControlLocation(this, 0);
            // The separator is moved to 5 pixels under the heading's current height. For example,
            // Y 23 plus height 15 plus 5 gives 43.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbEnc.Location.Y + lbEnc.Height + 5);
            // The icon's top is lined up with the first password label.
            picIcon.Location = new Point(picIcon.Location.X, lbPswdEnter.Location.Y);
            txtPassword.Focus();
        }
    }
}
