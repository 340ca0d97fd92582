/*
 * Dialog that collects a new master password twice during first setup and passes it back through
 * the message object it inherits. Typing in the first box enables or resets the confirmation box.
 * Next runs both entries through CCheckBeforeSubmit: on success it records NEXT with the password
 * and closes, otherwise it clears both boxes. Load starts the fingerprint control. Shown runs
 * after Load and sizes the control to its message, lays out the controls again, and aligns the
 * separator and icons to the labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FSUApi;
using Framework.UIComponent;
namespace PELLELIX.Windows.Forms
{
    public class FirstSetupInputForm : PELLELIX.Windows.Forms.Dialog
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Next button; because it is the form's AcceptButton, it also fires on Enter.
        /// </summary>
        private PELLELIX.Windows.Forms. pelleLixButton lbNext;
        private PELLELIX.Windows.Forms.pelleLixLabel lbInitializeSuPswd;
        private PELLELIX.Windows.Forms.pelleLixLabel lbInitSuPswdNote;
        private PELLELIX.Windows.Forms.pelleLixLabel lbEnterSuPswd;
        private PELLELIX.Windows.Forms.pelleLixLabel lbPswdConfirm;
        private PELLELIX.Windows.Forms.pelleLixTextBox dtPwd;
        private PELLELIX.Windows.Forms.pelleLixTextBox dtPwdConfirm;
        private PELLELIX.Windows.Forms.pelleLixLabel lbInitSuPswdNote1;
        private PELLELIX.Windows.Forms.pelleLixLabel lbInitSuPswdNote2;
        private PELLELIX.Windows.Forms.pelleLixLabel lbInitSuPswdNote3;
        private pelleLixNormalLabel lbHowtoSetPassword;
        private PELLELIX.Windows.Forms.pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private PELLELIX.Windows.Forms.pelleLixSeparation pictureBox1;
        private FingerPrint fingerPrint1;
        private System.Windows.Forms.PictureBox pic_psd;
        private System.Windows.Forms.PictureBox pic_Master;
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstSetupInputForm));
            this.lbNext = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbInitializeSuPswd = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbInitSuPswdNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbEnterSuPswd = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbPswdConfirm = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.dtPwd = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.dtPwdConfirm = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.lbInitSuPswdNote1 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbInitSuPswdNote2 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbInitSuPswdNote3 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbHowtoSetPassword = new pelleLixNormalLabel();
            this.pic_Master = new System.Windows.Forms.PictureBox();
            this.pic_psd = new System.Windows.Forms.PictureBox();
            this.fingerPrint1 = new FingerPrint();
            this.pictureBox1 = new pelleLixSeparation();
            this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_psd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbNext
            // 
            this.lbNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNext.AutoResizeWithText = true;
            this.lbNext.ButtonIcon = null;
            this.lbNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNext.DisableTextColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.lbNext.DocksOnTranslucentParent = true;
            this.lbNext.EnabledTextColor = System.Drawing.Color.White;
            this.lbNext.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbNext.ForeColor = System.Drawing.Color.White;
            this.lbNext.Location = new System.Drawing.Point(302, 370);
            this.lbNext.Name = "lbNext";
            this.lbNext.SetTransparency = false;
            this.lbNext.Size = new System.Drawing.Size(105, 26);
            this.lbNext.TabIndex = 0;
            this.lbNext.Tag = "COMMON";
            this.lbNext.Text = "Next";
            this.lbNext.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbNext.UseVisualStyleBackColor = true;
            this.lbNext.Click += new System.EventHandler(this.lbNext_Click);
            // 
            // lbInitializeSuPswd
            // 
            this.lbInitializeSuPswd.AutoSize = true;
            this.lbInitializeSuPswd.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lbInitializeSuPswd.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbInitializeSuPswd.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbInitializeSuPswd.Location = new System.Drawing.Point(26, 27);
            this.lbInitializeSuPswd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbInitializeSuPswd.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbInitializeSuPswd.Name = "lbInitializeSuPswd";
            this.lbInitializeSuPswd.Size = new System.Drawing.Size(144, 21);
            this.lbInitializeSuPswd.TabIndex = 1;
            this.lbInitializeSuPswd.Tag = "eDSmanager";
            this.lbInitializeSuPswd.Text = "Create Master Password";
            this.lbInitializeSuPswd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInitializeSuPswd.UseCompatibleTextRendering = true;
            this.lbInitializeSuPswd.UseMnemonic = false;
            // 
            // lbInitSuPswdNote
            // 
            this.lbInitSuPswdNote.AutoSize = true;
            this.lbInitSuPswdNote.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lbInitSuPswdNote.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInitSuPswdNote.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbInitSuPswdNote.Location = new System.Drawing.Point(26, 62);
            this.lbInitSuPswdNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 17);
            this.lbInitSuPswdNote.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbInitSuPswdNote.Name = "lbInitSuPswdNote";
            this.lbInitSuPswdNote.Size = new System.Drawing.Size(166, 21);
            this.lbInitSuPswdNote.TabIndex = 2;
            this.lbInitSuPswdNote.Tag = "eDSmanager";
            this.lbInitSuPswdNote.Text = "Use your Master Password to:";
            this.lbInitSuPswdNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInitSuPswdNote.UseCompatibleTextRendering = true;
            this.lbInitSuPswdNote.UseMnemonic = false;
            // 
            // lbEnterSuPswd
            // 
            this.lbEnterSuPswd.AutoSize = true;
            this.lbEnterSuPswd.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lbEnterSuPswd.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbEnterSuPswd.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbEnterSuPswd.Location = new System.Drawing.Point(26, 256);
            this.lbEnterSuPswd.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbEnterSuPswd.Name = "lbEnterSuPswd";
            this.lbEnterSuPswd.Size = new System.Drawing.Size(112, 21);
            this.lbEnterSuPswd.TabIndex = 7;
            this.lbEnterSuPswd.Tag = "eDSmanager";
            this.lbEnterSuPswd.Text = "Enter the password:";
            this.lbEnterSuPswd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEnterSuPswd.UseCompatibleTextRendering = true;
            this.lbEnterSuPswd.UseMnemonic = false;
            // 
            // lbPswdConfirm
            // 
            this.lbPswdConfirm.AutoSize = true;
            this.lbPswdConfirm.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lbPswdConfirm.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPswdConfirm.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbPswdConfirm.Location = new System.Drawing.Point(26, 297);
            this.lbPswdConfirm.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbPswdConfirm.Name = "lbPswdConfirm";
            this.lbPswdConfirm.Size = new System.Drawing.Size(205, 21);
            this.lbPswdConfirm.TabIndex = 9;
            this.lbPswdConfirm.Tag = "COMMON";
            this.lbPswdConfirm.Text = "Enter the password again to confirm:";
            this.lbPswdConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPswdConfirm.UseCompatibleTextRendering = true;
            this.lbPswdConfirm.UseMnemonic = false;
            // 
            // dtPwd
            // 
            this.dtPwd.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtPwd.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.dtPwd.Location = new System.Drawing.Point(29, 274);
            this.dtPwd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.dtPwd.MaxLength = 12;
            this.dtPwd.Name = "dtPwd";
            this.dtPwd.PasswordChar = '*';
            this.dtPwd.Size = new System.Drawing.Size(320, 23);
            this.dtPwd.TabIndex = 8;
            this.dtPwd.TextChanged += new System.EventHandler(this.dtPwd_TextChanged);
            // 
            // dtPwdConfirm
            // 
            this.dtPwdConfirm.Enabled = false;
            this.dtPwdConfirm.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtPwdConfirm.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.dtPwdConfirm.Location = new System.Drawing.Point(29, 315);
            this.dtPwdConfirm.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.dtPwdConfirm.MaxLength = 12;
            this.dtPwdConfirm.Name = "dtPwdConfirm";
            this.dtPwdConfirm.PasswordChar = '*';
            this.dtPwdConfirm.Size = new System.Drawing.Size(320, 23);
            this.dtPwdConfirm.TabIndex = 10;
            // 
            // lbInitSuPswdNote1
            // 
            this.lbInitSuPswdNote1.AutoSize = true;
            this.lbInitSuPswdNote1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lbInitSuPswdNote1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInitSuPswdNote1.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbInitSuPswdNote1.Location = new System.Drawing.Point(83, 94);
            this.lbInitSuPswdNote1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 22);
            this.lbInitSuPswdNote1.MaximumSize = new System.Drawing.Size(330, 0);
            this.lbInitSuPswdNote1.Name = "lbInitSuPswdNote1";
            this.lbInitSuPswdNote1.Size = new System.Drawing.Size(108, 21);
            this.lbInitSuPswdNote1.TabIndex = 3;
            this.lbInitSuPswdNote1.Tag = "eDSmanager";
            this.lbInitSuPswdNote1.Text = "lbInitSuPswdNote1";
            this.lbInitSuPswdNote1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInitSuPswdNote1.UseCompatibleTextRendering = true;
            this.lbInitSuPswdNote1.UseMnemonic = false;
            // 
            // lbInitSuPswdNote2
            // 
            this.lbInitSuPswdNote2.AutoSize = true;
            this.lbInitSuPswdNote2.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lbInitSuPswdNote2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInitSuPswdNote2.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbInitSuPswdNote2.Location = new System.Drawing.Point(83, 143);
            this.lbInitSuPswdNote2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
            this.lbInitSuPswdNote2.MaximumSize = new System.Drawing.Size(330, 0);
            this.lbInitSuPswdNote2.Name = "lbInitSuPswdNote2";
            this.lbInitSuPswdNote2.Size = new System.Drawing.Size(108, 21);
            this.lbInitSuPswdNote2.TabIndex = 4;
            this.lbInitSuPswdNote2.Tag = "eDSmanager";
            this.lbInitSuPswdNote2.Text = "lbInitSuPswdNote2";
            this.lbInitSuPswdNote2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInitSuPswdNote2.UseCompatibleTextRendering = true;
            this.lbInitSuPswdNote2.UseMnemonic = false;
            // 
            // lbInitSuPswdNote3
            // 
            this.lbInitSuPswdNote3.AutoSize = true;
            this.lbInitSuPswdNote3.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lbInitSuPswdNote3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInitSuPswdNote3.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbInitSuPswdNote3.Location = new System.Drawing.Point(26, 183);
            this.lbInitSuPswdNote3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 12);
            this.lbInitSuPswdNote3.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbInitSuPswdNote3.Name = "lbInitSuPswdNote3";
            this.lbInitSuPswdNote3.Size = new System.Drawing.Size(101, 21);
            this.lbInitSuPswdNote3.TabIndex = 5;
            this.lbInitSuPswdNote3.Tag = "eDSmanager";
            this.lbInitSuPswdNote3.Text = "lbInitSuPswdNote";
            this.lbInitSuPswdNote3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInitSuPswdNote3.UseCompatibleTextRendering = true;
            this.lbInitSuPswdNote3.UseMnemonic = false;
            // 
            // lbHowtoSetPassword
            // 
            this.lbHowtoSetPassword.AutoSize = true;
            this.lbHowtoSetPassword.BackColor = System.Drawing.Color.Transparent;
            this.lbHowtoSetPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHowtoSetPassword.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lbHowtoSetPassword.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbHowtoSetPassword.Location = new System.Drawing.Point(26, 343);
            this.lbHowtoSetPassword.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbHowtoSetPassword.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbHowtoSetPassword.Name = "lbHowtoSetPassword";
            this.lbHowtoSetPassword.Size = new System.Drawing.Size(85, 15);
            this.lbHowtoSetPassword.TabIndex = 11;
            this.lbHowtoSetPassword.Tag = "eDSmanager";
            this.lbHowtoSetPassword.Text = "How to setup ";
            this.lbHowtoSetPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHowtoSetPassword.UseMnemonic = false;
            this.lbHowtoSetPassword.Click += new System.EventHandler(this.lbHowtoSetPassword_Click);
            // 
            // pic_Master
            // 
            this.pic_Master.Image = global::PELLELIX.Windows.Forms.Properties.Resources.MasterPassword;
            this.pic_Master.Location = new System.Drawing.Point(29, 125);
            this.pic_Master.Name = "pic_Master";
            this.pic_Master.Size = new System.Drawing.Size(48, 48);
            this.pic_Master.TabIndex = 27;
            this.pic_Master.TabStop = false;
            // 
            // pic_psd
            // 
            this.pic_psd.Image = global::PELLELIX.Windows.Forms.Properties.Resources.psd;
            this.pic_psd.Location = new System.Drawing.Point(29, 78);
            this.pic_psd.Name = "pic_psd";
            this.pic_psd.Size = new System.Drawing.Size(48, 48);
            this.pic_psd.TabIndex = 26;
            this.pic_psd.TabStop = false;
            // 
            // fingerPrint1
            // 
            this.fingerPrint1.BackColor = System.Drawing.Color.Transparent;
            this.fingerPrint1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fingerPrint1.BackgroundImage")));
            this.fingerPrint1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fingerPrint1.Location = new System.Drawing.Point(29, 201);
            this.fingerPrint1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.fingerPrint1.Name = "fingerPrint1";
            this.fingerPrint1.Size = new System.Drawing.Size(370, 58);
            this.fingerPrint1.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(29, 57);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("poweredbyLogoPictureBox1.Image")));
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(29, 375);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(105, 18);
            this.poweredbyLogoPictureBox1.TabIndex = 24;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // FirstSetupInputForm
            // 
            this.AcceptButton = this.lbNext;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(436, 415);
            this.Controls.Add(this.pic_Master);
            this.Controls.Add(this.pic_psd);
            this.Controls.Add(this.fingerPrint1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.lbHowtoSetPassword);
            this.Controls.Add(this.lbInitSuPswdNote3);
            this.Controls.Add(this.lbInitSuPswdNote2);
            this.Controls.Add(this.lbInitSuPswdNote1);
            this.Controls.Add(this.dtPwdConfirm);
            this.Controls.Add(this.dtPwd);
            this.Controls.Add(this.lbPswdConfirm);
            this.Controls.Add(this.lbEnterSuPswd);
            this.Controls.Add(this.lbInitSuPswdNote);
            this.Controls.Add(this.lbInitializeSuPswd);
            this.Controls.Add(this.lbNext);
            this.HelpButton = false;
            this.Name = "FirstSetupInputForm";
            this.Shown += new System.EventHandler(this.FirstSetupInputForm_Shown);
            this.Load += new System.EventHandler(this.SuPswdForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_psd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public FirstSetupInputForm()
        {
            InitializeComponent();
        }



        private void lbNext_Click(object sender, System.EventArgs e)
        {
            // Only a true result from the checker lets the password leave the dialog; the checker
            // gets the title, both entries and a help anchor.
            if(new CCheckBeforeSubmit().checkEncryptPswd(this.Text, dtPwd.Text,dtPwdConfirm.Text,"html\\eDSmanager.htm#InvPswd"))
            {
                m_MESSAGE.ACTION = tagACTION.NEXT;
                m_MESSAGE.szCommand=dtPwd.Text;
                Close();
            }
            else
            {
                // Clearing dtPwd raises dtPwd_TextChanged, which disables and empties the
                // confirmation box as well.
                dtPwd.Text="";
                dtPwdConfirm.Text="";
                dtPwd.Focus();
            }
        }

        private void dtPwd_TextChanged(object sender, System.EventArgs e)
        {
            // The confirmation box is usable only while the first box has text: white when
            // enabled, grey when not, and emptied whenever the first box becomes empty.
            dtPwdConfirm.Enabled=( dtPwd.Text.Length > 0 ? true : false);
            dtPwdConfirm.BackColor=(dtPwd.Text.Length > 0 ? System.Drawing.Color.FromArgb(255,255,255) : System.Drawing.Color.FromArgb(236,233,216) );
            if(dtPwd.Text.Length <=0 )
            {
                dtPwdConfirm.Text="";
            }
        }

        private void SuPswdForm_Load(object sender, EventArgs e)
        {
            fingerPrint1.Start(FingerPrintStrategy.Fsu, null, null, null);
        }

        private void FirstSetupInputForm_Shown(object sender, EventArgs e)
        {
            // A message taller than the 58-pixel design height makes the area grow, e.g. a
            // 70-pixel message gives 80, and the centering step below then moves the message down
            // (80 - 70) / 2 = 5 pixels.
            if (fingerPrint1.FPMsg.Height > 58)
            {
                fingerPrint1.Height = fingerPrint1.FPMsg.Height + 10;
            }
            
            fingerPrint1.FPMsg.MaximumSize = new System.Drawing.Size(310, 0);
            SetControlLocation(this, 0);
            fingerPrint1.FPMsg.Location = new System.Drawing.Point(fingerPrint1.FPMsg.Location.X, fingerPrint1.FPMsg.Location.Y + (fingerPrint1.Height - fingerPrint1.FPMsg.Height) / 2);
            // Once positions are settled, the separator goes 5 pixels under the title and each
            // icon sits just above its note label.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbInitializeSuPswd.Location.Y + lbInitializeSuPswd.Height + 5);
            pic_psd.Location = new Point(pic_psd.Location.X, lbInitSuPswdNote1.Location.Y - 15);
            pic_Master.Location = new Point(pic_Master.Location.X, lbInitSuPswdNote2.Location.Y - 12);
            dtPwd.Focus();
        }

        private void lbHowtoSetPassword_Click(object sender, EventArgs e)
        {
            // Disposed by hand because a form closed from ShowDialog is not disposed
            // automatically.
            PasswordRuleForm dlg = new PasswordRuleForm();
            dlg.ShowDialog();
            dlg.Dispose();
        }
    }
}
