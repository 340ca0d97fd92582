/*
 * Checks a supervisor password with the key manager and then registers it with the fingerprint
 * reader control as a local setting. OK first runs CheckPassword, which calls HTKM_CheckPassword
 * with the supervisor key and shows a message when the check fails. Only a password that passes
 * goes on to the reader. m_MESSAGE.ACTION carries the result to the caller: OK after the reader
 * accepted it, CANCEL from the Cancel button. Load and Shown fill and arrange the reader's panel
 * and focus the password box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Registers the supervisor password with the fingerprint reader. OK checks the password with
    /// the key manager, then hands it to the reader and closes with OK once the reader took it;
    /// when the reader refuses, its panel shows the error and the dialog stays open. Cancel hands
    /// back CANCEL.
    /// </summary>
    public class FingerPrintSetSuPswdForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbFPSetSuPswdTitle;
        private pelleLixLabel lbFPSetSuPswdNote;
        private pelleLixLabel lbPswdEnterSuPswd;
        private pelleLixTextBox txtPwd;
        private FingerPrint fingerPrint1;
        private pelleLixButton lbOK;
        private pelleLixButton lbCancel;
        private pelleLixSeparation pictureBox1;

        public FingerPrintSetSuPswdForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            if (!CheckPassword(txtPwd.Text))
            {
                // The message was already shown inside CheckPassword; clearing the box makes the
                // next attempt start empty.
                txtPwd.Text = "";
                txtPwd.Focus();
                return;
            }
            // On failure the reader's panel already shows the error.
            if (fingerPrint1.SetSuPswd(txtPwd.Text, FingerPrint.SettingType.Local))
            {
                // Reached only when SetSuPswd returned true; on false ACTION is left as it was and
                // the dialog stays open.
                m_MESSAGE.ACTION = tagACTION.OK;
                this.Close();
            }
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        /// <summary>
        /// Only a mismatch gets the wrong-password text; every other non-success code gets the
        /// generic error.
        /// </summary>
        private bool CheckPassword(string password)
        {
            // The length passed is the string's character count, at most 12 because of the box's
            // MaxLength; an empty box is still checked, with length 0.
            uint rtn = CPlatformInvoke.HTKM_CheckPassword(password, (uint)password.Length, CPlatformInvoke.HTKM_SupervisorKey);
            if (rtn == CPlatformInvoke.HT_Success)
            {
                return true;
            }
            // Assigned on both branches below, so it is always set before ShowDialog.
            MessageForm dlgMsg;
            if (rtn == CErrorCode.HTKM_PasswordNotMatch)
            {
                dlgMsg = new MessageForm(null, null, null, "lbPswdWrong", null, tagICONTYPE.ERROR, tagBUTTON.OK);
            }
            else
            {
                dlgMsg = new MessageForm(null, "err_title", "ERROR", "err_0004", "ERROR", tagICONTYPE.ERROR, tagBUTTON.OK);
            }
            // Modal with this form as owner, so the OK handler waits until the user closes the
            // message before clearing the box.
            dlgMsg.ShowDialog(this);
            return false;
        }

        private void FingerPrintSetSuPswdForm_Load(object sender, EventArgs e)
        {
            // Loaded before the form shows, so the reader's panel has its instruction at first
            // paint.
            fingerPrint1.FPMsg.Text = fingerPrint1.LoadINIString("stFPRegSuPswdInfo");
        }

        private void FingerPrintSetSuPswdForm_Shown(object sender, EventArgs e)
        {
            // Runs before the placements below, which read the title's position and height.
            SetControlLocation(this, 0);
            // The message is centred in the reader's panel, which its strategy would otherwise do.
            fingerPrint1.FPMsg.Top = (fingerPrint1.Height - fingerPrint1.FPMsg.Height) / 2;
            // Separator goes 5 px under the title: with the title at Y 27 and 15 px high it lands
            // at Y 47.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbFPSetSuPswdTitle.Location.Y + lbFPSetSuPswdTitle.Height + 5);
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
        /// <summary>
        /// Password capped at 12 characters and masked; tab order runs password, OK, Cancel, reader
        /// panel, and Enter triggers OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbFPSetSuPswdTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbFPSetSuPswdNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbPswdEnterSuPswd = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.txtPwd = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.fingerPrint1 = new PELLELIX.Windows.Forms.FingerPrint();
            this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFPSetSuPswdTitle
            // 
            this.lbFPSetSuPswdTitle.AutoSize = true;
            this.lbFPSetSuPswdTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbFPSetSuPswdTitle.Location = new System.Drawing.Point(26, 27);
            this.lbFPSetSuPswdTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbFPSetSuPswdTitle.Name = "lbFPSetSuPswdTitle";
            this.lbFPSetSuPswdTitle.Size = new System.Drawing.Size(100, 15);
            this.lbFPSetSuPswdTitle.TabIndex = 4;
            this.lbFPSetSuPswdTitle.Tag = "FingerPrint";
            this.lbFPSetSuPswdTitle.Text = "lbFPSetSuPswdTitle";
            this.lbFPSetSuPswdTitle.UseMnemonic = false;
            // 
            // lbFPSetSuPswdNote
            // 
            this.lbFPSetSuPswdNote.AutoSize = true;
            this.lbFPSetSuPswdNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbFPSetSuPswdNote.Location = new System.Drawing.Point(26, 61);
            this.lbFPSetSuPswdNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbFPSetSuPswdNote.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbFPSetSuPswdNote.Name = "lbFPSetSuPswdNote";
            this.lbFPSetSuPswdNote.Size = new System.Drawing.Size(100, 15);
            this.lbFPSetSuPswdNote.TabIndex = 5;
            this.lbFPSetSuPswdNote.Tag = "FingerPrint";
            this.lbFPSetSuPswdNote.Text = "lbFPSetSuPswdNote";
            this.lbFPSetSuPswdNote.UseMnemonic = false;
            // 
            // lbPswdEnterSuPswd
            // 
            this.lbPswdEnterSuPswd.AutoSize = true;
            this.lbPswdEnterSuPswd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPswdEnterSuPswd.Location = new System.Drawing.Point(26, 95);
            this.lbPswdEnterSuPswd.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbPswdEnterSuPswd.Name = "lbPswdEnterSuPswd";
            this.lbPswdEnterSuPswd.Size = new System.Drawing.Size(100, 15);
            this.lbPswdEnterSuPswd.TabIndex = 6;
            this.lbPswdEnterSuPswd.Tag = "FingerPrint";
            this.lbPswdEnterSuPswd.Text = "lbPswdEnterSuPswd";
            this.lbPswdEnterSuPswd.UseMnemonic = false;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(29, 115);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 14);
            this.txtPwd.MaxLength = 12;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(320, 21);
            this.txtPwd.TabIndex = 0;
            // 
            // fingerPrint1
            // 
            this.fingerPrint1.Location = new System.Drawing.Point(29, 150);
            this.fingerPrint1.Name = "fingerPrint1";
            this.fingerPrint1.Size = new System.Drawing.Size(370, 58);
            this.fingerPrint1.TabIndex = 3;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.Location = new System.Drawing.Point(191, 225);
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
            this.lbCancel.Location = new System.Drawing.Point(302, 225);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 2;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(29, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabStop = false;
            // 
            // FingerPrintSetSuPswdForm
            // 
            this.AcceptButton = this.lbOK;
            this.ClientSize = new System.Drawing.Size(436, 270);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.fingerPrint1);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lbPswdEnterSuPswd);
            this.Controls.Add(this.lbFPSetSuPswdNote);
            this.Controls.Add(this.lbFPSetSuPswdTitle);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbOK);
            this.HelpButton = false;
            this.Name = "FingerPrintSetSuPswdForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Load += new System.EventHandler(this.FingerPrintSetSuPswdForm_Load);
            this.Shown += new System.EventHandler(this.FingerPrintSetSuPswdForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
