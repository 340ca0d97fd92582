/*
 * Shows a modal password prompt and checks the entry through a native call against the supervisor
 * key. OK runs CheckPassword. On success it records OK plus the typed text in the base Dialog's
 * m_MESSAGE and closes. On failure it shows an error box, clears the field and keeps the form
 * open. Cancel records CANCEL. The Load and Shown handlers adjust text and layout once the
 * designer-built controls exist.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Management;


namespace PELLELIX.Windows.Forms
{
    public class TPMInputForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixButton lbCancel;
        private pelleLixButton lbOK;
        private pelleLixLabel lbTPMKeyLostTitle;
        private pelleLixLabel lbTPMIntegNote2;
        private pelleLixLabel lbNote;
        private pelleLixLabel lbPswdEnterDec;
        private pelleLixTextBox dtPwd;
        private pelleLixLabel stChangeTPMWarning;
        private pelleLixLabel stChangeSuPswdWarn3;
        private pelleLixSeparation pictureBox2;

        public TPMInputForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        private void lbCancel_Click(System.Object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void lbOK_Click(System.Object sender, System.EventArgs e)
        {

            // A failed check leaves the form open with focus back in the cleared box, so the user
            // can retry any number of times.
            if (CheckPassword(dtPwd.Text) == true)
            {
                m_MESSAGE.ACTION = tagACTION.OK;
                // The accepted password itself is handed back as the command string.
                m_MESSAGE.szCommand = dtPwd.Text;
                this.Close();
            }
            else
            {
                dtPwd.Focus();
            }

        }

        private bool CheckPassword(string password)
        {
            UInt32 rtn;
            MessageForm dlgMsg;

            // The length passed is the string's character count, not a byte count; an empty field
            // is still sent, with length 0.
            rtn = CPlatformInvoke.HTKM_CheckPassword(password, (UInt32)(password.Length), CPlatformInvoke.HTKM_SupervisorKey);
            if (rtn == CPlatformInvoke.HT_Success)
            {
                return true;
            }
            else
            {
                // Only a mismatch gets the wrong-password message; every other non-success code
                // gets the generic error box.
                if (rtn == CErrorCode.HTKM_PasswordNotMatch)
                {
                    dlgMsg = new MessageForm(null, null, null, "lbPswdWrong", null, tagICONTYPE.ERROR, tagBUTTON.OK);
                    dlgMsg.ShowDialog(this);
                    dlgMsg.Dispose();
                }
                else
                {
                    dlgMsg = new MessageForm(null, "err_title", "ERROR", "err_0004", "ERROR", tagICONTYPE.ERROR, tagBUTTON.OK);
                    dlgMsg.ShowDialog(this);
                    dlgMsg.Dispose();
                }
                ResetInputUI();
                return false;
            }
        }

        private void ResetInputUI()
        {
            dtPwd.Text = "";
        }

        private void TPMInputForm_Load(object sender, EventArgs e)
        {
            // The two warning labels are never visible and serve only as text sources. Load runs
            // once per instance, so the note gains the two paragraphs once.
            lbTPMIntegNote2.Text += "\n\n" + stChangeTPMWarning.Text + "\n\n" + stChangeSuPswdWarn3.Text;
        }

        private void TPMInputForm_Shown(object sender, EventArgs e)
        {
            // This runs in Shown because the autosized title, capped at 385 wide, may wrap and
            // grow. With the designer values (Y 27, height 15) the separator lands at 27+15+5=47.
            pictureBox2.Location = new Point(pictureBox2.Location.X, lbTPMKeyLostTitle.Location.Y + lbTPMKeyLostTitle.Height + 5);
        }

        private void TPMInputForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Open online help for this form
            this.OpenOnlineHelp(@"html\eDSmanager.htm#TPMIntegration");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TPMInputForm));
            this.lbCancel = new pelleLixButton();
            this.lbOK = new pelleLixButton();
            this.lbTPMKeyLostTitle = new pelleLixLabel();
            this.lbTPMIntegNote2 = new pelleLixLabel();
            this.lbNote = new pelleLixLabel();
            this.lbPswdEnterDec = new pelleLixLabel();
            this.dtPwd = new pelleLixTextBox();
            this.stChangeTPMWarning = new pelleLixLabel();
            this.stChangeSuPswdWarn3 = new pelleLixLabel();
            this.pictureBox2 = new pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.ButtonIcon = null;
            this.lbCancel.DialogResult = DialogResult.Cancel;
            this.lbCancel.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbCancel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbCancel.ForeColor = Color.White;
            this.lbCancel.Location = new Point(302, 240);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new Size(105, 26);
            this.lbCancel.TabIndex = 1;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "lbCancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new EventHandler(this.lbCancel_Click);
            // 
            // lbOK
            // 
            this.lbOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.ButtonIcon = null;
            this.lbOK.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbOK.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbOK.ForeColor = Color.White;
            this.lbOK.Location = new Point(191, 240);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new Size(105, 26);
            this.lbOK.TabIndex = 0;
            this.lbOK.Tag = "COMMON";
            this.lbOK.Text = "lbOK";
            this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbOK.UseVisualStyleBackColor = true;
            this.lbOK.Click += new EventHandler(this.lbOK_Click);
            // 
            // lbTPMKeyLostTitle
            // 
            this.lbTPMKeyLostTitle.AutoSize = true;
            this.lbTPMKeyLostTitle.BackColor = Color.FromArgb(194, 207, 218);
            this.lbTPMKeyLostTitle.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbTPMKeyLostTitle.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbTPMKeyLostTitle.Location = new Point(26, 27);
            this.lbTPMKeyLostTitle.Margin = new Padding(3, 0, 3, 14);
            this.lbTPMKeyLostTitle.MaximumSize = new Size(385, 0);
            this.lbTPMKeyLostTitle.Name = "lbTPMKeyLostTitle";
            this.lbTPMKeyLostTitle.Size = new Size(112, 15);
            this.lbTPMKeyLostTitle.TabIndex = 2;
            this.lbTPMKeyLostTitle.Tag = "TPM";
            this.lbTPMKeyLostTitle.Text = "lbTPMKeyLostTitle";
            this.lbTPMKeyLostTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lbTPMKeyLostTitle.UseMnemonic = false;
            // 
            // lbTPMIntegNote2
            // 
            this.lbTPMIntegNote2.AutoSize = true;
            this.lbTPMIntegNote2.BackColor = Color.FromArgb(194, 207, 218);
            this.lbTPMIntegNote2.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbTPMIntegNote2.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbTPMIntegNote2.Location = new Point(26, 92);
            this.lbTPMIntegNote2.Margin = new Padding(3, 0, 3, 13);
            this.lbTPMIntegNote2.MaximumSize = new Size(385, 0);
            this.lbTPMIntegNote2.Name = "lbTPMIntegNote2";
            this.lbTPMIntegNote2.Size = new Size(101, 15);
            this.lbTPMIntegNote2.TabIndex = 4;
            this.lbTPMIntegNote2.Tag = "TPM";
            this.lbTPMIntegNote2.Text = "lbTPMIntegNote2";
            this.lbTPMIntegNote2.TextAlign = ContentAlignment.MiddleLeft;
            this.lbTPMIntegNote2.UseMnemonic = false;
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.lbNote.BackColor = Color.FromArgb(194, 207, 218);
            this.lbNote.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbNote.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbNote.Location = new Point(26, 64);
            this.lbNote.Margin = new Padding(3, 0, 3, 3);
            this.lbNote.MaximumSize = new Size(385, 0);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new Size(43, 15);
            this.lbNote.TabIndex = 3;
            this.lbNote.Tag = "COMMON";
            this.lbNote.Text = "lbNote";
            this.lbNote.TextAlign = ContentAlignment.MiddleLeft;
            this.lbNote.UseMnemonic = false;
            // 
            // lbPswdEnterDec
            // 
            this.lbPswdEnterDec.AutoSize = true;
            this.lbPswdEnterDec.BackColor = Color.FromArgb(194, 207, 218);
            this.lbPswdEnterDec.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbPswdEnterDec.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbPswdEnterDec.Location = new Point(26, 174);
            this.lbPswdEnterDec.MaximumSize = new Size(385, 0);
            this.lbPswdEnterDec.Name = "lbPswdEnterDec";
            this.lbPswdEnterDec.Size = new Size(99, 15);
            this.lbPswdEnterDec.TabIndex = 5;
            this.lbPswdEnterDec.Tag = "COMMON";
            this.lbPswdEnterDec.Text = "lbPswdEnterDec";
            this.lbPswdEnterDec.TextAlign = ContentAlignment.MiddleLeft;
            this.lbPswdEnterDec.UseMnemonic = false;
            // 
            // dtPwd
            // 
            this.dtPwd.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dtPwd.ForeColor = Color.FromArgb(3, 62, 104);
            this.dtPwd.Location = new Point(29, 206);
            this.dtPwd.Margin = new Padding(3, 3, 3, 17);
            this.dtPwd.MaxLength = 12;
            this.dtPwd.Name = "dtPwd";
            this.dtPwd.PasswordChar = '*';
            this.dtPwd.Size = new Size(320, 21);
            this.dtPwd.TabIndex = 6;
            // 
            // stChangeTPMWarning
            // 
            this.stChangeTPMWarning.AutoSize = true;
            this.stChangeTPMWarning.BackColor = Color.FromArgb(194, 207, 218);
            this.stChangeTPMWarning.BorderStyle = BorderStyle.FixedSingle;
            this.stChangeTPMWarning.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.stChangeTPMWarning.ForeColor = Color.FromArgb(3, 62, 104);
            this.stChangeTPMWarning.Location = new Point(12, 315);
            this.stChangeTPMWarning.Name = "stChangeTPMWarning";
            this.stChangeTPMWarning.Size = new Size(133, 17);
            this.stChangeTPMWarning.TabIndex = 7;
            this.stChangeTPMWarning.Tag = "eDSmanager";
            this.stChangeTPMWarning.Text = "stChangeTPMWarning";
            this.stChangeTPMWarning.TextAlign = ContentAlignment.MiddleLeft;
            this.stChangeTPMWarning.UseMnemonic = false;
            this.stChangeTPMWarning.Visible = false;
            // 
            // stChangeSuPswdWarn3
            // 
            this.stChangeSuPswdWarn3.AutoSize = true;
            this.stChangeSuPswdWarn3.BackColor = Color.FromArgb(194, 207, 218);
            this.stChangeSuPswdWarn3.BorderStyle = BorderStyle.FixedSingle;
            this.stChangeSuPswdWarn3.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.stChangeSuPswdWarn3.ForeColor = Color.FromArgb(3, 62, 104);
            this.stChangeSuPswdWarn3.Location = new Point(12, 348);
            this.stChangeSuPswdWarn3.Name = "stChangeSuPswdWarn3";
            this.stChangeSuPswdWarn3.Size = new Size(145, 17);
            this.stChangeSuPswdWarn3.TabIndex = 8;
            this.stChangeSuPswdWarn3.Tag = "eDSmanager";
            this.stChangeSuPswdWarn3.Text = "stChangeSuPswdWarn3";
            this.stChangeSuPswdWarn3.TextAlign = ContentAlignment.MiddleLeft;
            this.stChangeSuPswdWarn3.UseMnemonic = false;
            this.stChangeSuPswdWarn3.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.BackgroundImage = (Image)resources.GetObject("pictureBox2.BackgroundImage");
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Location = new Point(29, 59);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(378, 2);
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            // 
            // TPMInputForm
            // 
            this.AcceptButton = this.lbOK;
            this.ClientSize = new Size(436, 285);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.stChangeSuPswdWarn3);
            this.Controls.Add(this.stChangeTPMWarning);
            this.Controls.Add(this.dtPwd);
            this.Controls.Add(this.lbPswdEnterDec);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.lbTPMIntegNote2);
            this.Controls.Add(this.lbTPMKeyLostTitle);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbOK);
            this.MinimizeBox = false;
            this.Name = "TPMInputForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.TPMInputForm_HelpButtonClicked);
            this.Shown += new EventHandler(this.TPMInputForm_Shown);
            this.Load += new EventHandler(this.TPMInputForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
