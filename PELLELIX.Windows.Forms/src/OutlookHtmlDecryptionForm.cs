/*
 * Prompts for the password that decrypts a message. The caller passes in the cipher text and the
 * overwrite checkbox state through getInMessage, then shows the dialog. OK checks the password
 * against that cipher with CCheckBeforeSubmit. On success it stores OK and the password in
 * m_MESSAGE. The caller then reads the checkbox back through getOutMessage.
 */
using System.Windows.Forms;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
namespace PELLELIX.Windows.Forms
{
    public class OutlookHtmlDecryptionForm : Dialog
    {
        private IContainer components;
        private pelleLixSeparation pictureBox2;
        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private PictureBox picICON;
        private pelleLixButton lbCancel;
        private pelleLixLabel lbDecMailText;
        private pelleLixTextBox txtPassword;
        private pelleLixButton lbOK;
        private pelleLixLabel lbPswdEnterDec;
        private pelleLixCheckBox lbSaveDecMsg;
        private pelleLixAdvertisePicture pictureBox3;

        /// <summary>
        /// Null until getInMessage is called, so that call must come before OK is clicked.
        /// </summary>
        string szCipher;

        public OutlookHtmlDecryptionForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The password box is masked with '*' and limited to 12 characters. Enter and Esc trigger
        /// OK and Cancel through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OutlookHtmlDecryptionForm));
            this.pictureBox2 = new pelleLixSeparation();
            this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
            this.picICON = new PictureBox();
            this.lbCancel = new pelleLixButton();
            this.lbDecMailText = new pelleLixLabel();
            this.txtPassword = new pelleLixTextBox();
            this.lbOK = new pelleLixButton();
            this.lbPswdEnterDec = new pelleLixLabel();
            this.lbSaveDecMsg = new pelleLixCheckBox();
            this.pictureBox3 = new pelleLixAdvertisePicture();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            ((ISupportInitialize)(this.picICON)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.BackgroundImage = ((Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Location = new Point(30, 56);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(378, 2);
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.poweredbyLogoPictureBox1.Cursor = Cursors.Hand;
            this.poweredbyLogoPictureBox1.Image = ((Image)(resources.GetObject("poweredbyLogoPictureBox1.Image")));
            this.poweredbyLogoPictureBox1.Location = new Point(30, 188);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new Size(94, 15);
            this.poweredbyLogoPictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.poweredbyLogoPictureBox1.TabIndex = 16;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // picICON
            // 
            this.picICON.Image = Properties.Resources.email_Decrypt;
            this.picICON.Location = new Point(30, 64);
            this.picICON.Name = "picICON";
            this.picICON.Size = new Size(48, 48);
            this.picICON.TabIndex = 15;
            this.picICON.TabStop = false;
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
            this.lbCancel.Location = new Point(303, 182);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new Size(105, 26);
            this.lbCancel.TabIndex = 11;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new EventHandler(this.lbCancel_Click);
            // 
            // lbDecMailText
            // 
            this.lbDecMailText.AutoSize = true;
            this.lbDecMailText.BackColor = Color.FromArgb(194, 207, 218);
            this.lbDecMailText.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbDecMailText.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbDecMailText.Location = new Point(27, 32);
            this.lbDecMailText.MaximumSize = new Size(380, 0);
            this.lbDecMailText.Name = "lbDecMailText";
            this.lbDecMailText.Size = new Size(41, 15);
            this.lbDecMailText.TabIndex = 12;
            this.lbDecMailText.Tag = "COMMON";
            this.lbDecMailText.Text = "label1";
            this.lbDecMailText.TextAlign = ContentAlignment.MiddleLeft;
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
            this.txtPassword.TabIndex = 14;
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
            this.lbOK.Location = new Point(192, 182);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new Size(105, 26);
            this.lbOK.TabIndex = 10;
            this.lbOK.Tag = "COMMON";
            this.lbOK.Text = "OK";
            this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbOK.UseVisualStyleBackColor = true;
            this.lbOK.Click += new EventHandler(this.lbOK_Click);
            // 
            // lbPswdEnterDec
            // 
            this.lbPswdEnterDec.AutoSize = true;
            this.lbPswdEnterDec.BackColor = Color.FromArgb(194, 207, 218);
            this.lbPswdEnterDec.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbPswdEnterDec.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbPswdEnterDec.Location = new Point(106, 64);
            this.lbPswdEnterDec.MaximumSize = new Size(305, 0);
            this.lbPswdEnterDec.Name = "lbPswdEnterDec";
            this.lbPswdEnterDec.Size = new Size(41, 15);
            this.lbPswdEnterDec.TabIndex = 13;
            this.lbPswdEnterDec.Tag = "COMMON";
            this.lbPswdEnterDec.Text = "label2";
            this.lbPswdEnterDec.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbSaveDecMsg
            // 
            this.lbSaveDecMsg.AutoResize = false;
            this.lbSaveDecMsg.BackColor = Color.Transparent;
            this.lbSaveDecMsg.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbSaveDecMsg.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbSaveDecMsg.Location = new Point(109, 127);
            this.lbSaveDecMsg.Name = "lbSaveDecMsg";
            this.lbSaveDecMsg.Size = new Size(299, 42);
            this.lbSaveDecMsg.TabIndex = 18;
            this.lbSaveDecMsg.Tag = "Outlook";
            this.lbSaveDecMsg.Text = "Overwrite original message with decrypted text upon closing this e-mail.";
            this.lbSaveDecMsg.UseVisualStyleBackColor = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox3.Image = Properties.Resources.banner_encrypt_n;
            this.pictureBox3.Location = new Point(0, 226);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(435, 61);
            this.pictureBox3.TabIndex = 28;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            // 
            // OutlookHtmlDecryptionForm
            // 
            this.AcceptButton = this.lbOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.lbCancel;
            this.ClientSize = new Size(436, 287);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lbSaveDecMsg);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbDecMailText);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.lbPswdEnterDec);
            this.HelpButton = false;
            this.Name = "OutlookHtmlDecryptionForm";
            this.Shown += new EventHandler(this.OutlookHtmlDecryptionForm_Shown);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            ((ISupportInitialize)(this.picICON)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            CCheckBeforeSubmit check = new CCheckBeforeSubmit();
            if (check.checkDecryptPswd(this.Text, txtPassword.Text, szCipher,m_szOnlineHelpTopic))
            {
                m_MESSAGE.ACTION = tagACTION.OK;
                // The accepted password goes back to the caller in szCommand.
                m_MESSAGE.szCommand = txtPassword.Text;
                this.Close();
            }
            else
            {
                // After a failed check the dialog stays open, with the box cleared and focused for
                // another try.
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        //Get cipher-text to decrypt
        public void getInMessage(string szInCipher, ref bool checkstatus)
        {
            szCipher = szInCipher;
            lbSaveDecMsg.Checked = checkstatus;
        }

        public void SetFormTitleforEgis()
        {
            this.Text = CErrorCode.strEgisTitle;
            // DoEvents processes pending window messages so the new title is painted at once.
            Application.DoEvents();
        }
        //Set Cursor position to the Textbox
        private void OutlookHtmlDecryptionForm_Shown(object sender, EventArgs e)
        {
            txtPassword.Focus();
        }

        //Get the CheckBox status
        public void getOutMessage(ref bool checkstatus)
        {
            checkstatus = lbSaveDecMsg.Checked;
        }

        //If a does not enrolled user is inside the encrypted email, if he want to try decrypting
        //Show try website
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // CLOSE, not CANCEL, tells the caller the dialog was left through the banner.
            m_MESSAGE.ACTION = tagACTION.CLOSE;
            pictureBox3.GoToTry();

            //Close the form to return to the message form
            this.Close();
        }
    }
}
