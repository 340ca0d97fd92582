/*
 * Collects an email address typed twice. Submit checks that the first box is not empty, that both
 * entries match after trimming and ignoring case, and that the address passes a regex. On any
 * failure it shows an error box, clears both fields and refocuses the first box. On success it
 * writes SUBMIT and the address into m_MESSAGE and closes. Cancel writes CANCEL and closes. When
 * the form is shown, the controls are re-laid out and the window height is set to fit them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Framework.UIComponent;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation; 

namespace PELLELIX.Windows.Forms
{
    public class MailCollectForm : Dialog
    {
        #region Controls
        /// <summary>
        /// Control component
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private pelleLixTextBox txtMail;
        private pelleLixTextBox txtMailConfirm;
        private pelleLixButton lbSubmit;
        private pelleLixButton lbCancel;
        private pelleLixLabel lbMailCollectionTitle;
        private pelleLixLabel lbMailCollectionfo;
        private pelleLixLabel lbMailInput;
        private pelleLixLabel lbMailConfirm;
        private Panel panel1;
        private pelleLixSeparation pictureBox1;
        #endregion
        #region Variables
        /// <summary>
        /// The message field is static, so it is shared by all instances; each error path replaces
        /// it and disposes it after the modal box returns.
        /// </summary>
        private static MessageForm message;
        #endregion

        #region Release
        /// <summary>
        /// Release use resources
        /// </summary>
        /// <param name="disposing"> Control components</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailCollectForm));
            this.poweredbyLogoPictureBox1 = new PELLELIX.Windows.Forms.pelleLixPoweredByLogo(this.components);
            this.txtMail = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.txtMailConfirm = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.lbSubmit = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbMailCollectionTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbMailCollectionfo = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbMailInput = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbMailConfirm = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(31, 233);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(94, 15);
            this.poweredbyLogoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.poweredbyLogoPictureBox1.TabIndex = 0;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // txtMail
            // 
            this.txtMail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.txtMail.Location = new System.Drawing.Point(223, 11);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(170, 21);
            this.txtMail.TabIndex = 1;
            // 
            // txtMailConfirm
            // 
            this.txtMailConfirm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMailConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.txtMailConfirm.Location = new System.Drawing.Point(223, 52);
            this.txtMailConfirm.Name = "txtMailConfirm";
            this.txtMailConfirm.Size = new System.Drawing.Size(170, 21);
            this.txtMailConfirm.TabIndex = 2;
            // 
            // lbSubmit
            // 
            this.lbSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSubmit.AutoResizeWithText = true;
            this.lbSubmit.ButtonIcon = null;
            this.lbSubmit.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbSubmit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbSubmit.ForeColor = System.Drawing.Color.White;
            this.lbSubmit.Location = new System.Drawing.Point(192, 228);
            this.lbSubmit.Name = "lbSubmit";
            this.lbSubmit.Size = new System.Drawing.Size(105, 26);
            this.lbSubmit.TabIndex = 3;
            this.lbSubmit.Tag = "COMMON";
            this.lbSubmit.Text = "lbSubmit";
            this.lbSubmit.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbSubmit.UseVisualStyleBackColor = true;
            this.lbSubmit.Click += new System.EventHandler(this.lbSubmit_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.ButtonIcon = null;
            this.lbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lbCancel.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCancel.ForeColor = System.Drawing.Color.White;
            this.lbCancel.Location = new System.Drawing.Point(303, 228);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 4;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "lbCancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
            // 
            // lbMailCollectionTitle
            // 
            this.lbMailCollectionTitle.AutoSize = true;
            this.lbMailCollectionTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbMailCollectionTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbMailCollectionTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbMailCollectionTitle.Location = new System.Drawing.Point(26, 27);
            this.lbMailCollectionTitle.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbMailCollectionTitle.Name = "lbMailCollectionTitle";
            this.lbMailCollectionTitle.Size = new System.Drawing.Size(120, 15);
            this.lbMailCollectionTitle.TabIndex = 23;
            this.lbMailCollectionTitle.Tag = "eDSmanager";
            this.lbMailCollectionTitle.Text = "lbMailCollectionTitle";
            this.lbMailCollectionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMailCollectionTitle.UseMnemonic = false;
            // 
            // lbMailCollectionfo
            // 
            this.lbMailCollectionfo.AutoSize = true;
            this.lbMailCollectionfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbMailCollectionfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMailCollectionfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbMailCollectionfo.Location = new System.Drawing.Point(26, 62);
            this.lbMailCollectionfo.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbMailCollectionfo.Name = "lbMailCollectionfo";
            this.lbMailCollectionfo.Size = new System.Drawing.Size(104, 15);
            this.lbMailCollectionfo.TabIndex = 22;
            this.lbMailCollectionfo.Tag = "eDSmanager";
            this.lbMailCollectionfo.Text = "lbMailCollectionfo";
            this.lbMailCollectionfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMailInput
            // 
            this.lbMailInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbMailInput.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbMailInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbMailInput.Location = new System.Drawing.Point(25, 2);
            this.lbMailInput.Name = "lbMailInput";
            this.lbMailInput.Size = new System.Drawing.Size(180, 38);
            this.lbMailInput.TabIndex = 24;
            this.lbMailInput.Tag = "eDSmanager";
            this.lbMailInput.Text = "lbMailInput";
            this.lbMailInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMailConfirm
            // 
            this.lbMailConfirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbMailConfirm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbMailConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbMailConfirm.Location = new System.Drawing.Point(25, 43);
            this.lbMailConfirm.Name = "lbMailConfirm";
            this.lbMailConfirm.Size = new System.Drawing.Size(180, 37);
            this.lbMailConfirm.TabIndex = 25;
            this.lbMailConfirm.Tag = "eDSmanager";
            this.lbMailConfirm.Text = "lbMailConfirm";
            this.lbMailConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lbMailInput);
            this.panel1.Controls.Add(this.lbMailConfirm);
            this.panel1.Controls.Add(this.txtMail);
            this.panel1.Controls.Add(this.txtMailConfirm);
            this.panel1.Location = new System.Drawing.Point(12, 118);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(412, 85);
            this.panel1.TabIndex = 27;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(29, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(379, 2);
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            // 
            // MailCollectForm
            // 
            this.CancelButton = this.lbCancel;
            this.ClientSize = new System.Drawing.Size(436, 274);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbMailCollectionTitle);
            this.Controls.Add(this.lbMailCollectionfo);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbSubmit);
            this.MinimizeBox = false;
            this.Name = "MailCollectForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MailCollectForm_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.MailCollectForm_Shown);
            this.Load += new System.EventHandler(this.MailCollectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initialize component
        /// </summary>
        public MailCollectForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void lbCancel_Click(object sender, EventArgs e)
        {
            // The caller reads m_MESSAGE.ACTION after the dialog closes to tell cancel apart from
            // submit.
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void lbSubmit_Click(object sender, EventArgs e) 
        {
            // Only the first box is tested, without trimming. A whitespace-only entry passes here,
            // then fails the regex, which sees the untrimmed text.
            if (txtMail.Text == "")
            {
                message = new MessageForm(null, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbMailAddressEmpty");
                message.TopMost = true;
                message.ShowDialog();
                message.Dispose();
                txtMail.Text = txtMailConfirm.Text = "";
                txtMail.Focus();
                return;
            }

            if (String.Compare(txtMail.Text.Trim(), txtMailConfirm.Text.Trim(), true) != 0)
            {
                message = new MessageForm(null, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbMailMismatch");
                message.TopMost = true;
                message.ShowDialog();
                message.Dispose();
                txtMail.Text = txtMailConfirm.Text = "";
                txtMail.Focus();
                return;
            }
            //Check input mail format is correct
            if (!IsValidEmail(txtMail.Text))
            {
                message = new MessageForm(null, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbInvalidMail");
                message.TopMost = true;
                message.ShowDialog();
                message.Dispose();
                txtMail.Text = txtMailConfirm.Text = "";
                txtMail.Focus();
                return;
            }
            m_MESSAGE.ACTION = tagACTION.SUBMIT;
            // The untrimmed txtMail text is what is handed back in szCommand.
            m_MESSAGE.szCommand = txtMail.Text; // send mail address to main
            this.Close();
        }

        private bool IsValidEmail(string MailAddress)
        {
            return Regex.IsMatch(MailAddress , @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,}|[0-9]{1,3})(\]?)$");
        }

        private void MailCollectForm_Load(object sender, EventArgs e)
        {

        }

        private void MailCollectForm_Shown(object sender, EventArgs e)
        {
            // Layout is redone once the form is shown, so the title's wrapped height is known: the
            // separator sits 5 px below it, the text 15 px below it, and the panel 20 px below the text.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbMailCollectionTitle.Location.Y + lbMailCollectionTitle.Height + 5);
            lbMailCollectionfo.Location = new Point(lbMailCollectionfo.Location.X, lbMailCollectionTitle.Location.Y + lbMailCollectionTitle.Height + 15);
            panel1.Location = new Point(panel1.Location.X, lbMailCollectionfo.Location.Y + lbMailCollectionfo.Height + 20);
            // The window height is the panel bottom plus 100 px, which leaves room for the
            // bottom-anchored buttons that move with it. With the panel at Y=118 and height 85,
            // the height becomes 303.
            this.Height = panel1.Location.Y + panel1.Height + 100;
            txtMail.Focus();
        }

        private void MailCollectForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.OpenOnlineHelp(m_szOnlineHelpTopic);
        }

    
        #endregion
    }
}
