/*
 * Collects a default password twice and registers it with the fingerprint reader control. Load
 * puts the reader's instruction text into its panel. Shown arranges the controls and focuses the
 * password box. OK runs the password rule before the reader is called. The caller reads the
 * outcome from m_MESSAGE.ACTION, which becomes OK only after the reader accepted the password, or
 * CANCEL from the Cancel button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Registers the default password, which the reader supplies for encryption, with the
    /// fingerprint reader. OK checks the password and its confirmation against the password rule,
    /// then hands it to the reader and closes with OK once the reader took it; when the reader
    /// refuses, its panel shows the error and the dialog stays open. Cancel hands back CANCEL.
    /// </summary>
    public class FingerPrintSetDefPswdForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbFPSetDefPswdTitle;
        private pelleLixLabel lbFPSetDefPswdNote;
        private pelleLixLabel lbPswdEnterDefPswd;
        private pelleLixTextBox txtPwd;
        private pelleLixLabel lbPswdConfirm;
        private pelleLixTextBox txtPwdConfirm;
        private FingerPrint fingerPrint1;
        private pelleLixButton lbOK;
        private pelleLixButton lbCancel;
        private pelleLixSeparation pictureBox1;

        public FingerPrintSetDefPswdForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            // A failed check has shown its message; both boxes are typed again.
            if (!new CCheckBeforeSubmit().checkEncryptPswd(this.Text, txtPwd.Text, txtPwdConfirm.Text, m_szOnlineHelpTopic))
            {
                txtPwd.Text = "";
                txtPwdConfirm.Text = "";
                txtPwd.Focus();
                // Returning here skips the reader call, so a password that failed the rule never
                // reaches the reader.
                return;
            }
            // On failure the reader's panel already shows the error.
            if (fingerPrint1.SetDefPswd(txtPwd.Text))
            {
                // ACTION is set before Close so the caller sees OK once the dialog returns; when
                // the reader refuses, ACTION keeps its earlier value and the form stays open for
                // another try.
                m_MESSAGE.ACTION = tagACTION.OK;
                this.Close();
            }
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void FingerPrintSetDefPswdForm_Load(object sender, EventArgs e)
        {
            // Filled on Load, before the form is visible, so the panel already shows its
            // instruction when the user starts typing.
            fingerPrint1.FPMsg.Text = fingerPrint1.LoadINIString("stFPRegDefPswdInfo");
        }

        private void FingerPrintSetDefPswdForm_Shown(object sender, EventArgs e)
        {
            // Runs before the placements below, which read the title's position and height.
            SetControlLocation(this, 0);
            // The message is centred in the reader's panel, which its strategy would otherwise do.
            fingerPrint1.FPMsg.Top = (fingerPrint1.Height - fingerPrint1.FPMsg.Height) / 2;
            // Separator sits 5 px under the title: with the title at Y 27 and 15 px high it lands
            // at Y 47.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbFPSetDefPswdTitle.Location.Y + lbFPSetDefPswdTitle.Height + 5);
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
        /// Both boxes cap input at 12 characters and mask it with '*'; tab order runs password,
        /// confirmation, OK, Cancel, then the reader panel, and Enter triggers OK through
        /// AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbFPSetDefPswdTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbFPSetDefPswdNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbPswdEnterDefPswd = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.txtPwd = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.lbPswdConfirm = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.txtPwdConfirm = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.fingerPrint1 = new PELLELIX.Windows.Forms.FingerPrint();
            this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFPSetDefPswdTitle
            // 
            this.lbFPSetDefPswdTitle.AutoSize = true;
            this.lbFPSetDefPswdTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbFPSetDefPswdTitle.Location = new System.Drawing.Point(26, 27);
            this.lbFPSetDefPswdTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbFPSetDefPswdTitle.Name = "lbFPSetDefPswdTitle";
            this.lbFPSetDefPswdTitle.Size = new System.Drawing.Size(100, 15);
            this.lbFPSetDefPswdTitle.TabIndex = 5;
            this.lbFPSetDefPswdTitle.Tag = "FingerPrint";
            this.lbFPSetDefPswdTitle.Text = "lbFPSetDefPswdTitle";
            this.lbFPSetDefPswdTitle.UseMnemonic = false;
            // 
            // lbFPSetDefPswdNote
            // 
            this.lbFPSetDefPswdNote.AutoSize = true;
            this.lbFPSetDefPswdNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbFPSetDefPswdNote.Location = new System.Drawing.Point(26, 61);
            this.lbFPSetDefPswdNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbFPSetDefPswdNote.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbFPSetDefPswdNote.Name = "lbFPSetDefPswdNote";
            this.lbFPSetDefPswdNote.Size = new System.Drawing.Size(100, 15);
            this.lbFPSetDefPswdNote.TabIndex = 6;
            this.lbFPSetDefPswdNote.Tag = "FingerPrint";
            this.lbFPSetDefPswdNote.Text = "lbFPSetDefPswdNote";
            this.lbFPSetDefPswdNote.UseMnemonic = false;
            // 
            // lbPswdEnterDefPswd
            // 
            this.lbPswdEnterDefPswd.AutoSize = true;
            this.lbPswdEnterDefPswd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPswdEnterDefPswd.Location = new System.Drawing.Point(26, 95);
            this.lbPswdEnterDefPswd.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbPswdEnterDefPswd.Name = "lbPswdEnterDefPswd";
            this.lbPswdEnterDefPswd.Size = new System.Drawing.Size(100, 15);
            this.lbPswdEnterDefPswd.TabIndex = 8;
            this.lbPswdEnterDefPswd.Tag = "FingerPrint";
            this.lbPswdEnterDefPswd.Text = "lbPswdEnterDefPswd";
            this.lbPswdEnterDefPswd.UseMnemonic = false;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(29, 115);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.txtPwd.MaxLength = 12;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(320, 21);
            this.txtPwd.TabIndex = 0;
            // 
            // lbPswdConfirm
            // 
            this.lbPswdConfirm.AutoSize = true;
            this.lbPswdConfirm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPswdConfirm.Location = new System.Drawing.Point(26, 140);
            this.lbPswdConfirm.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbPswdConfirm.Name = "lbPswdConfirm";
            this.lbPswdConfirm.Size = new System.Drawing.Size(100, 15);
            this.lbPswdConfirm.TabIndex = 7;
            this.lbPswdConfirm.Tag = "COMMON";
            this.lbPswdConfirm.Text = "lbPswdConfirm";
            this.lbPswdConfirm.UseMnemonic = false;
            // 
            // txtPwdConfirm
            // 
            this.txtPwdConfirm.Location = new System.Drawing.Point(29, 160);
            this.txtPwdConfirm.Margin = new System.Windows.Forms.Padding(3, 3, 3, 14);
            this.txtPwdConfirm.MaxLength = 12;
            this.txtPwdConfirm.Name = "txtPwdConfirm";
            this.txtPwdConfirm.PasswordChar = '*';
            this.txtPwdConfirm.Size = new System.Drawing.Size(320, 21);
            this.txtPwdConfirm.TabIndex = 1;
            // 
            // fingerPrint1
            // 
            this.fingerPrint1.Location = new System.Drawing.Point(29, 195);
            this.fingerPrint1.Name = "fingerPrint1";
            this.fingerPrint1.Size = new System.Drawing.Size(370, 58);
            this.fingerPrint1.TabIndex = 4;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.Location = new System.Drawing.Point(191, 270);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new System.Drawing.Size(105, 26);
            this.lbOK.TabIndex = 2;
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
            this.lbCancel.Location = new System.Drawing.Point(302, 270);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 3;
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
            // FingerPrintSetDefPswdForm
            // 
            this.AcceptButton = this.lbOK;
            this.ClientSize = new System.Drawing.Size(436, 315);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.fingerPrint1);
            this.Controls.Add(this.txtPwdConfirm);
            this.Controls.Add(this.lbPswdConfirm);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lbPswdEnterDefPswd);
            this.Controls.Add(this.lbFPSetDefPswdNote);
            this.Controls.Add(this.lbFPSetDefPswdTitle);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbOK);
            this.HelpButton = false;
            this.Name = "FingerPrintSetDefPswdForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Load += new System.EventHandler(this.FingerPrintSetDefPswdForm_Load);
            this.Shown += new System.EventHandler(this.FingerPrintSetDefPswdForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
