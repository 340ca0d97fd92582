/*
 * Collects the current supervisor password, a new one and its confirmation, and on success closes
 * with an OK action and a command string in m_MESSAGE. The checks run in a fixed order:
 * CheckOriPsd tests the original against the supervisor key, CheckNewPsd tests the new entry, and
 * CheckConfirmPsd tests the confirmation. Each failure shows a MessageForm error, then clears
 * boxes and moves focus. The same checks also run as focus enters the new and confirm boxes, so
 * errors appear before OK is pressed.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace PELLELIX.Windows.Forms
{
    public class ChangeSupPswdInputForm : Dialog
    {
        #region variable
        /// <summary>
        /// Static, so one reference is shared by every instance of the form; each failing check
        /// overwrites it with a new MessageForm before showing it.
        /// </summary>
        private static MessageForm message;
        #endregion
        #region layout
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbChangeSuPswdRF;
        private pelleLixLabel stChangeSuPswdWarn1;
        private pelleLixButton lbOK;
        private pelleLixButton lbCancel;
        private pelleLixLabel lbPswdOriginal;
        private pelleLixLabel lbPswdEnterNew;
        private pelleLixLabel lbPswdConfirmNew;
        private pelleLixTextBox txtOriPwd;
        private pelleLixTextBox txtPwd;
        private pelleLixTextBox txtPwdConfirm;
        private pelleLixLabel stChangeSuPswdWarn2;
        private pelleLixLabel stChangeSuPswdWarn3;
        private pelleLixSeparation pictureBox1;
        private FingerPrint fingerPrint1;
        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        #endregion
        #region constructor
        public ChangeSupPswdInputForm()
        {
            InitializeComponent();
        }
        #endregion
        #region Button
        private void lbCancel_Click(object sender, EventArgs e)
        {
            // Marks the result as CANCEL and sets no command, so a caller reading m_MESSAGE gets
            // nothing to run.
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            Close();
        }

        /// <summary>
        /// Keeps the confirm box disabled and grey while the new password is empty. Emptying the
        /// new box also clears the confirm box, so an old confirmation cannot later match.
        /// </summary>
        private void txtPwd_TextChanged(object sender, EventArgs e)
        {
            txtPwdConfirm.Enabled = (txtPwd.Text.Length > 0) ? true : false;
            txtPwdConfirm.BackColor = (txtPwd.Text.Length > 0) ? Color.FromArgb(255, 255, 255) : Color.FromArgb(236, 233, 216);
            if (txtPwd.Text.Length <= 0)
            {
                txtPwdConfirm.Text = "";
            }
        }
        /// <summary>
        /// The checks are nested so each runs only after the one before it passes. The command is
        /// built only when all three pass; for example, new "abc1" and old "xyz9" give
        /// "eDataSecurity -NewPwd abc1 -OldPwd xyz9".
        /// </summary>
        private void lbOK_Click(object sender, EventArgs e)
        {
            if (CheckOriPsd() == true)
            {
                if (CheckNewPsd() == true)
                {
                    if (CheckConfirmPsd() == true)
                    {
                        m_MESSAGE.ACTION = tagACTION.OK;
                        m_MESSAGE.szCommand = "eDataSecurity -NewPwd " + txtPwd.Text + " -OldPwd " + txtOriPwd.Text;
                        Close();
                    }
                }
            }
        }
        /// <summary>
        /// Always clears both new-password boxes, which fires txtPwd_TextChanged and disables the
        /// confirm box again. With true it also clears the original and focuses it; otherwise it
        /// focuses the new box.
        /// </summary>
        private void ResetInputUI(bool OriPsd)
        {
            txtPwd.Text = txtPwdConfirm.Text = "";
            if (OriPsd == true)
            {
                txtOriPwd.Text = "";
                txtOriPwd.Focus();
            }
            else
            {
                txtPwd.Focus();
            }
        }
        #endregion
        #region privatefunc
        private void ChangeSupervisorPasswordForm_Load(object sender, EventArgs e)
        {
            // Warn2 and Warn3 are hidden in the designer and serve only as text sources; they are
            // joined into Warn1 with a blank line between them.
            stChangeSuPswdWarn1.Text = stChangeSuPswdWarn2.Text + "\r\n\r\n" + stChangeSuPswdWarn3.Text;
            fingerPrint1.Start(FingerPrintStrategy.CSP, null, null, null);
        }

        private bool CheckOriPsd()
        {
            // The length is the character count of the text, at most 12 because of MaxLength. Only
            // HT_Success passes. HTKM_PasswordNotMatch gets its own message and any other code a
            // generic error; both paths clear all three boxes.
            uint uiRet = CPlatformInvoke.HTKM_CheckPassword(txtOriPwd.Text, (uint)txtOriPwd.Text.Length, CPlatformInvoke.HTKM_SupervisorKey);
            if (uiRet == CPlatformInvoke.HT_Success)
            {
                return true;
            }
            else
            {
                if (uiRet == CErrorCode.HTKM_PasswordNotMatch)
                {
                    message = new MessageForm(null, null, null, "lbPswrdOrgWrong", "COMMON", tagICONTYPE.ERROR, tagBUTTON.OK);
                    message.SetHelpTopic("html\\eDSmanager.htm#InvPswdA"); //Help
                    message.ShowDialog();
                    ResetInputUI(true);
                    return false;
                }
                else
                {
                    message = new MessageForm(null, "err_title", "ERROR", "err_0004", "ERROR", tagICONTYPE.ERROR, tagBUTTON.OK);
                    message.SetHelpTopic("html\\eDSmanager.htm#InvPswdA"); //Help
                    message.ShowDialog();
                    ResetInputUI(true);
                    return false;
                }
            }
        }

        private bool CheckNewPsd()
        {
            // The first failing test shows its message and returns, so only one error appears per
            // call. The order is empty, then same as the original, then HT_ValidatePasswordW. The
            // original password is kept on failure.
            if (txtPwd.Text == "")
            {
                message = new MessageForm(null, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbPswrdEmpty");
                message.SetHelpTopic("html\\eDSmanager.htm#InvPswdA"); //Help
                message.ShowDialog();
                ResetInputUI(false);
                return false;
            }
            if (txtOriPwd.Text == txtPwd.Text)
            {
                message = new MessageForm(null, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbPswrdOrgSame");
                message.SetHelpTopic("html\\eDSmanager.htm#InvPswdA"); //Help
                message.ShowDialog();
                ResetInputUI(false);
                return false;
            }
            long ret = CPlatformInvoke.HT_ValidatePasswordW(txtPwd.Text);
            if (ret != CPlatformInvoke.HT_Success)
            {
                message = new MessageForm(null, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbPswdIncorrect");
                message.AddDescriptionLine();
                message.AddDescriptionLine();
                message.AddDescriptionAfterINIString("stPswdRule");
                message.SetHelpTopic("html\\eDSmanager.htm#InvPswdA"); //Help
                message.ShowDialog();
                ResetInputUI(false);
                return false;
            }
            return true;
        }

        private bool CheckConfirmPsd()
        {
            // On a mismatch only the confirm box is cleared, so the original and new entries stay
            // for a retry.
            if (txtPwd.Text != txtPwdConfirm.Text)
            {
                message = new MessageForm(null, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbPswdMismatch");
                message.SetHelpTopic("html\\eDSmanager.htm#InvPswdA"); //Help
                message.ShowDialog();
                txtPwdConfirm.Text = "";
                txtPwdConfirm.Focus();
                return false;
            }
            return true;
        }

        private void txtPwd_Enter(object sender, EventArgs e)
        {
            // The result is ignored here; a failure still clears the boxes and moves focus back to
            // the original box through ResetInputUI.
            CheckOriPsd();  //When Cursor enter new password textbox, check origin passsword first
        }

        private void txtPwdConfirm_Enter(object sender, EventArgs e)
        {
            if (CheckOriPsd() == true)  //When Cursor enter confirm new password textbox, check origin passsword and new password first
            {
                CheckNewPsd();
            }
        }
        #endregion

        private void ChangeSupPswdInputForm_Shown(object sender, EventArgs e)
        {
            // 58 is the designer height of fingerPrint1; a taller message label grows the control
            // to 10 px more than the label, for example 70 gives 80. The next step centres the
            // label and lifts it 5 px: height 58 with label 30 gives Y = (58-30)/2-5 = 9.
            if (fingerPrint1.FPMsg.Height > 58)
            {
                fingerPrint1.Height = fingerPrint1.FPMsg.Height + 10;
            }
            fingerPrint1.FPMsg.Location = new Point(fingerPrint1.FPMsg.Location.X,
                (fingerPrint1.Height - fingerPrint1.FPMsg.Height) / 2 - 5);
            SetControlLocation(this, 0);
            fingerPrint1.FPMsg.MaximumSize = new Size(310,0);
            // After SetControlLocation and the width limit, the label moves down by half of any
            // remaining vertical gap.
            fingerPrint1.FPMsg.Location = new Point(fingerPrint1.FPMsg.Location.X, fingerPrint1.FPMsg.Location.Y + (fingerPrint1.Height - fingerPrint1.FPMsg.Height) / 2);
            // Puts the separator 5 px below the title label, whatever height the title ended up
            // with.
            pictureBox1.Location = new System.Drawing.Point(pictureBox1.Location.X, lbChangeSuPswdRF.Location.Y + lbChangeSuPswdRF.Height + 5);
            // Focus goes to the original box last, so typing starts there after every layout
            // change.
            txtOriPwd.Focus();
        }
        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// txtPwdConfirm starts disabled, matching txtPwd_TextChanged for an empty box.
        /// AcceptButton makes the Enter key run lbOK_Click, and every password box is limited to 12
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeSupPswdInputForm));
            this.lbChangeSuPswdRF = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.stChangeSuPswdWarn1 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbPswdOriginal = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbPswdEnterNew = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbPswdConfirmNew = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.txtOriPwd = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.txtPwd = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.txtPwdConfirm = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.stChangeSuPswdWarn2 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.stChangeSuPswdWarn3 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            this.fingerPrint1 = new PELLELIX.Windows.Forms.FingerPrint();
            this.poweredbyLogoPictureBox1 = new PELLELIX.Windows.Forms.pelleLixPoweredByLogo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbChangeSuPswdRF
            // 
            this.lbChangeSuPswdRF.AutoSize = true;
            this.lbChangeSuPswdRF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbChangeSuPswdRF.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbChangeSuPswdRF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbChangeSuPswdRF.Location = new System.Drawing.Point(26, 27);
            this.lbChangeSuPswdRF.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbChangeSuPswdRF.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbChangeSuPswdRF.Name = "lbChangeSuPswdRF";
            this.lbChangeSuPswdRF.Size = new System.Drawing.Size(176, 15);
            this.lbChangeSuPswdRF.TabIndex = 2;
            this.lbChangeSuPswdRF.Tag = "eDSmanager";
            this.lbChangeSuPswdRF.Text = "Change Supervisor Password";
            this.lbChangeSuPswdRF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stChangeSuPswdWarn1
            // 
            this.stChangeSuPswdWarn1.AutoSize = true;
            this.stChangeSuPswdWarn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.stChangeSuPswdWarn1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.stChangeSuPswdWarn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.stChangeSuPswdWarn1.Location = new System.Drawing.Point(26, 79);
            this.stChangeSuPswdWarn1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 17);
            this.stChangeSuPswdWarn1.MaximumSize = new System.Drawing.Size(385, 0);
            this.stChangeSuPswdWarn1.Name = "stChangeSuPswdWarn1";
            this.stChangeSuPswdWarn1.Size = new System.Drawing.Size(384, 45);
            this.stChangeSuPswdWarn1.TabIndex = 3;
            this.stChangeSuPswdWarn1.Tag = "";
            this.stChangeSuPswdWarn1.Text = "This operation will process all encrypted file in this PC, and may take a few min" +
                "utes or longer to complete. Please do not cancel this operation or shutdown the" +
                " system before the process is completed.";
            this.stChangeSuPswdWarn1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.ButtonIcon = null;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.ForeColor = System.Drawing.Color.White;
            this.lbOK.Location = new System.Drawing.Point(191, 431);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new System.Drawing.Size(105, 26);
            this.lbOK.TabIndex = 0;
            this.lbOK.Tag = "COMMON";
            this.lbOK.Text = "OK";
            this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbOK.UseVisualStyleBackColor = true;
            this.lbOK.Click += new System.EventHandler(this.lbOK_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.ButtonIcon = null;
            this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lbCancel.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCancel.ForeColor = System.Drawing.Color.White;
            this.lbCancel.Location = new System.Drawing.Point(302, 431);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 1;
            this.lbCancel.TabStop = false;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
            // 
            // lbPswdOriginal
            // 
            this.lbPswdOriginal.AutoSize = true;
            this.lbPswdOriginal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbPswdOriginal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPswdOriginal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbPswdOriginal.Location = new System.Drawing.Point(26, 277);
            this.lbPswdOriginal.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbPswdOriginal.Name = "lbPswdOriginal";
            this.lbPswdOriginal.Size = new System.Drawing.Size(55, 15);
            this.lbPswdOriginal.TabIndex = 5;
            this.lbPswdOriginal.Tag = "COMMON";
            this.lbPswdOriginal.Text = "¤¤¤å´ú¸Õ";
            this.lbPswdOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPswdEnterNew
            // 
            this.lbPswdEnterNew.AutoSize = true;
            this.lbPswdEnterNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbPswdEnterNew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPswdEnterNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbPswdEnterNew.Location = new System.Drawing.Point(26, 318);
            this.lbPswdEnterNew.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbPswdEnterNew.Name = "lbPswdEnterNew";
            this.lbPswdEnterNew.Size = new System.Drawing.Size(55, 15);
            this.lbPswdEnterNew.TabIndex = 7;
            this.lbPswdEnterNew.Tag = "COMMON";
            this.lbPswdEnterNew.Text = "¤¤¤å´ú¸Õ";
            this.lbPswdEnterNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPswdConfirmNew
            // 
            this.lbPswdConfirmNew.AutoSize = true;
            this.lbPswdConfirmNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbPswdConfirmNew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPswdConfirmNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbPswdConfirmNew.Location = new System.Drawing.Point(26, 371);
            this.lbPswdConfirmNew.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbPswdConfirmNew.Name = "lbPswdConfirmNew";
            this.lbPswdConfirmNew.Size = new System.Drawing.Size(55, 15);
            this.lbPswdConfirmNew.TabIndex = 9;
            this.lbPswdConfirmNew.Tag = "COMMON";
            this.lbPswdConfirmNew.Text = "¤¤¤å´ú¸Õ";
            this.lbPswdConfirmNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOriPwd
            // 
            this.txtOriPwd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOriPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.txtOriPwd.Location = new System.Drawing.Point(29, 295);
            this.txtOriPwd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.txtOriPwd.MaxLength = 12;
            this.txtOriPwd.Name = "txtOriPwd";
            this.txtOriPwd.PasswordChar = '*';
            this.txtOriPwd.Size = new System.Drawing.Size(320, 21);
            this.txtOriPwd.TabIndex = 6;
            // 
            // txtPwd
            // 
            this.txtPwd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.txtPwd.Location = new System.Drawing.Point(29, 336);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.txtPwd.MaxLength = 12;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(320, 21);
            this.txtPwd.TabIndex = 8;
            this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter);
            this.txtPwd.TextChanged += new System.EventHandler(this.txtPwd_TextChanged);
            // 
            // txtPwdConfirm
            // 
            this.txtPwdConfirm.Enabled = false;
            this.txtPwdConfirm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPwdConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.txtPwdConfirm.Location = new System.Drawing.Point(29, 389);
            this.txtPwdConfirm.Margin = new System.Windows.Forms.Padding(3, 3, 3, 18);
            this.txtPwdConfirm.MaxLength = 12;
            this.txtPwdConfirm.Name = "txtPwdConfirm";
            this.txtPwdConfirm.PasswordChar = '*';
            this.txtPwdConfirm.Size = new System.Drawing.Size(320, 21);
            this.txtPwdConfirm.TabIndex = 10;
            this.txtPwdConfirm.Enter += new System.EventHandler(this.txtPwdConfirm_Enter);
            // 
            // stChangeSuPswdWarn2
            // 
            this.stChangeSuPswdWarn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.stChangeSuPswdWarn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stChangeSuPswdWarn2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.stChangeSuPswdWarn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.stChangeSuPswdWarn2.Location = new System.Drawing.Point(264, 38);
            this.stChangeSuPswdWarn2.Name = "stChangeSuPswdWarn2";
            this.stChangeSuPswdWarn2.Size = new System.Drawing.Size(163, 85);
            this.stChangeSuPswdWarn2.TabIndex = 22;
            this.stChangeSuPswdWarn2.Tag = "eDSmanager";
            this.stChangeSuPswdWarn2.Text = "stChangeSuPswdWarn2";
            this.stChangeSuPswdWarn2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stChangeSuPswdWarn2.Visible = false;
            // 
            // stChangeSuPswdWarn3
            // 
            this.stChangeSuPswdWarn3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.stChangeSuPswdWarn3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stChangeSuPswdWarn3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.stChangeSuPswdWarn3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.stChangeSuPswdWarn3.Location = new System.Drawing.Point(266, 78);
            this.stChangeSuPswdWarn3.Name = "stChangeSuPswdWarn3";
            this.stChangeSuPswdWarn3.Size = new System.Drawing.Size(154, 76);
            this.stChangeSuPswdWarn3.TabIndex = 23;
            this.stChangeSuPswdWarn3.Tag = "eDSmanager";
            this.stChangeSuPswdWarn3.Text = "stChangeSuPswdWarn3";
            this.stChangeSuPswdWarn3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stChangeSuPswdWarn3.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(29, 59);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // fingerPrint1
            // 
            this.fingerPrint1.BackColor = System.Drawing.Color.Transparent;
            this.fingerPrint1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fingerPrint1.BackgroundImage")));
            this.fingerPrint1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fingerPrint1.Location = new System.Drawing.Point(29, 172);
            this.fingerPrint1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 17);
            this.fingerPrint1.Name = "fingerPrint1";
            this.fingerPrint1.Size = new System.Drawing.Size(370, 58);
            this.fingerPrint1.TabIndex = 4;
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(29, 436);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(94, 15);
            this.poweredbyLogoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.poweredbyLogoPictureBox1.TabIndex = 33;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // ChangeSupPswdInputForm
            // 
            this.AcceptButton = this.lbOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(436, 476);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.fingerPrint1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.stChangeSuPswdWarn3);
            this.Controls.Add(this.stChangeSuPswdWarn2);
            this.Controls.Add(this.txtPwdConfirm);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtOriPwd);
            this.Controls.Add(this.lbPswdConfirmNew);
            this.Controls.Add(this.lbPswdEnterNew);
            this.Controls.Add(this.lbPswdOriginal);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.stChangeSuPswdWarn1);
            this.Controls.Add(this.lbChangeSuPswdRF);
            this.HelpButton = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangeSupPswdInputForm";
            this.Shown += new System.EventHandler(this.ChangeSupPswdInputForm_Shown);
            this.Load += new System.EventHandler(this.ChangeSupervisorPasswordForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
