/*
 * A password dialog for encryption. The user types a password and a confirmation; OK checks them
 * and, if they pass, records OK and the password in the dialog's message and closes, while Cancel
 * records CANCEL. If the form is built with fingerprint support, Load starts the fingerprint
 * panel, and a successful scan fills both boxes and starts a timer that submits once. When the
 * form closes after OK, the panel may store the password before it is stopped. Shown lays the
 * controls out after their text sizes are known, and the SetAs methods choose the title and help
 * topic.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using System.ComponentModel;

namespace PELLELIX.Windows.Forms
{
	public class EncryptForm : Dialog
	{
		private System.ComponentModel.IContainer components;

		private pelleLixButton lbCancel;

		private System.Windows.Forms.Timer FPTimer;

		private pelleLixButton lbOK;

		private FingerPrint fingerPrint1;

		private pelleLixSeparation pictureBox2;

		private pelleLixSeparation pictureBox1;

		private pelleLixLabel lbPreEncryptedNote;

		private pelleLixPoweredByLogo poweredbyLogoPictureBox1;

		private PictureBox picIcon;

		private pelleLixLabel lbEnc;

		private pelleLixNormalLabel lbDeskTopSearchWarning;

		private pelleLixLabel lbNote;

		private pelleLixTextBox txtConfirmPassword;

		private pelleLixLabel lbPswdEnter;

		private pelleLixLabel lbPswdConfirm;

		private pelleLixTextBox txtPassword;

		/// <summary>
		/// Static, so the info form shown after closing is shared by every instance of this dialog.
		/// </summary>
		private static MessageForm message;

		/// <summary>
		/// Set only by the bool constructor; otherwise false, so Load hides the fingerprint panel
		/// and FormClosed skips fingerprint work.
		/// </summary>
		private volatile bool SupportFingerPrint;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PELLELIX.Windows.Forms.EncryptForm));
			this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
			this.FPTimer = new System.Windows.Forms.Timer(this.components);
			this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
			this.fingerPrint1 = new PELLELIX.Windows.Forms.FingerPrint();
			this.pictureBox2 = new PELLELIX.Windows.Forms.pelleLixSeparation();
			this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
			this.lbPreEncryptedNote = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.poweredbyLogoPictureBox1 = new PELLELIX.Windows.Forms.pelleLixPoweredByLogo(this.components);
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.lbEnc = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.lbDeskTopSearchWarning = new PELLELIX.Windows.Forms.pelleLixNormalLabel();
			this.lbNote = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.txtConfirmPassword = new PELLELIX.Windows.Forms.pelleLixTextBox();
			this.lbPswdEnter = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.lbPswdConfirm = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.txtPassword = new PELLELIX.Windows.Forms.pelleLixTextBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			this.SuspendLayout();
			this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCancel.AutoResizeWithText = true;
			this.lbCancel.ButtonIcon = null;
			this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.lbCancel.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbCancel.ForeColor = System.Drawing.Color.White;
			this.lbCancel.Location = new System.Drawing.Point(304, 355);
			this.lbCancel.Name = "lbCancel";
			this.lbCancel.Size = new System.Drawing.Size(105, 26);
			this.lbCancel.TabIndex = 27;
			this.lbCancel.Tag = "COMMON";
			this.lbCancel.Text = "Cancel";
			this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbCancel.UseVisualStyleBackColor = true;
			this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
			this.FPTimer.Interval = 150;
			this.FPTimer.Tick += new System.EventHandler(this.FPTimer_Tick);
			this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbOK.AutoResizeWithText = true;
			this.lbOK.ButtonIcon = null;
			this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbOK.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbOK.ForeColor = System.Drawing.Color.White;
			this.lbOK.Location = new System.Drawing.Point(193, 355);
			this.lbOK.Name = "lbOK";
			this.lbOK.Size = new System.Drawing.Size(105, 26);
			this.lbOK.TabIndex = 26;
			this.lbOK.Tag = "COMMON";
			this.lbOK.Text = "OK";
			this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbOK.UseVisualStyleBackColor = true;
			this.lbOK.Click += new System.EventHandler(this.lbOK_Click);
			this.fingerPrint1.BackColor = System.Drawing.Color.Transparent;
			this.fingerPrint1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fingerPrint1.BackgroundImage")));
			this.fingerPrint1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.fingerPrint1.Location = new System.Drawing.Point(110, 165);
			this.fingerPrint1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 14);
			this.fingerPrint1.Name = "fingerPrint1";
			this.fingerPrint1.Size = new System.Drawing.Size(290, 58);
			this.fingerPrint1.TabIndex = 33;
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.Location = new System.Drawing.Point(31, 249);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(378, 2);
			this.pictureBox2.TabIndex = 42;
			this.pictureBox2.TabStop = false;
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(31, 53);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(378, 2);
			this.pictureBox1.TabIndex = 41;
			this.pictureBox1.TabStop = false;
			this.lbPreEncryptedNote.AutoSize = true;
			this.lbPreEncryptedNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
			this.lbPreEncryptedNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbPreEncryptedNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.lbPreEncryptedNote.Location = new System.Drawing.Point(107, 267);
			this.lbPreEncryptedNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 11);
			this.lbPreEncryptedNote.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbPreEncryptedNote.Name = "lbPreEncryptedNote";
			this.lbPreEncryptedNote.Size = new System.Drawing.Size(48, 15);
			this.lbPreEncryptedNote.TabIndex = 37;
			this.lbPreEncryptedNote.Tag = "COMMON";
			this.lbPreEncryptedNote.Text = "label10";
			this.lbPreEncryptedNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.poweredbyLogoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("poweredbyLogoPictureBox1.Image")));
			this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(31, 360);
			this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
			this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(105, 18);
			this.poweredbyLogoPictureBox1.TabIndex = 40;
			this.poweredbyLogoPictureBox1.TabStop = false;
			this.picIcon.Image = global::PELLELIX.Windows.Forms.Properties.Resources.folder_Encrypt;
			this.picIcon.Location = new System.Drawing.Point(31, 61);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(48, 48);
			this.picIcon.TabIndex = 38;
			this.picIcon.TabStop = false;
			this.lbEnc.AutoSize = true;
			this.lbEnc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
			this.lbEnc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbEnc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.lbEnc.Location = new System.Drawing.Point(28, 23);
			this.lbEnc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
			this.lbEnc.MaximumSize = new System.Drawing.Size(380, 0);
			this.lbEnc.Name = "lbEnc";
			this.lbEnc.Size = new System.Drawing.Size(67, 15);
			this.lbEnc.TabIndex = 28;
			this.lbEnc.Tag = "COMMON";
			this.lbEnc.Text = "Encryption";
			this.lbEnc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbDeskTopSearchWarning.AutoSize = true;
			this.lbDeskTopSearchWarning.BackColor = System.Drawing.Color.Transparent;
			this.lbDeskTopSearchWarning.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbDeskTopSearchWarning.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
			this.lbDeskTopSearchWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.lbDeskTopSearchWarning.Location = new System.Drawing.Point(107, 292);
			this.lbDeskTopSearchWarning.Margin = new System.Windows.Forms.Padding(3, 0, 3, 26);
			this.lbDeskTopSearchWarning.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbDeskTopSearchWarning.Name = "lbDeskTopSearchWarning";
			this.lbDeskTopSearchWarning.Size = new System.Drawing.Size(30, 15);
			this.lbDeskTopSearchWarning.TabIndex = 39;
			this.lbDeskTopSearchWarning.Tag = "COMMON";
			this.lbDeskTopSearchWarning.Text = "DTS";
			this.lbDeskTopSearchWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbDeskTopSearchWarning.Click += new System.EventHandler(this.lbDeskTopSearchWarning_Click);
			this.lbNote.AutoSize = true;
			this.lbNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
			this.lbNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.lbNote.Location = new System.Drawing.Point(28, 224);
			this.lbNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
			this.lbNote.MaximumSize = new System.Drawing.Size(390, 0);
			this.lbNote.Name = "lbNote";
			this.lbNote.Size = new System.Drawing.Size(33, 15);
			this.lbNote.TabIndex = 34;
			this.lbNote.Tag = "COMMON";
			this.lbNote.Text = "Note";
			this.lbNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtConfirmPassword.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.txtConfirmPassword.Enabled = false;
			this.txtConfirmPassword.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.txtConfirmPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.txtConfirmPassword.Location = new System.Drawing.Point(110, 124);
			this.txtConfirmPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 17);
			this.txtConfirmPassword.MaxLength = 12;
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			this.txtConfirmPassword.PasswordChar = '*';
			this.txtConfirmPassword.Size = new System.Drawing.Size(220, 21);
			this.txtConfirmPassword.TabIndex = 32;
			this.lbPswdEnter.AutoSize = true;
			this.lbPswdEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
			this.lbPswdEnter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbPswdEnter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.lbPswdEnter.Location = new System.Drawing.Point(107, 58);
			this.lbPswdEnter.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbPswdEnter.Name = "lbPswdEnter";
			this.lbPswdEnter.Size = new System.Drawing.Size(92, 15);
			this.lbPswdEnter.TabIndex = 29;
			this.lbPswdEnter.Tag = "COMMON";
			this.lbPswdEnter.Text = "input password";
			this.lbPswdEnter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbPswdConfirm.AutoSize = true;
			this.lbPswdConfirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
			this.lbPswdConfirm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbPswdConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.lbPswdConfirm.Location = new System.Drawing.Point(107, 104);
			this.lbPswdConfirm.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbPswdConfirm.Name = "lbPswdConfirm";
			this.lbPswdConfirm.Size = new System.Drawing.Size(106, 15);
			this.lbPswdConfirm.TabIndex = 31;
			this.lbPswdConfirm.Tag = "COMMON";
			this.lbPswdConfirm.Text = "confirm password";
			this.lbPswdConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPassword.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.txtPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.txtPassword.Location = new System.Drawing.Point(110, 76);
			this.txtPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
			this.txtPassword.MaxLength = 12;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(220, 21);
			this.txtPassword.TabIndex = 30;
			this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
			base.AcceptButton = this.lbOK;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(436, 404);
			base.Controls.Add(this.lbCancel);
			base.Controls.Add(this.lbOK);
			base.Controls.Add(this.fingerPrint1);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.lbPreEncryptedNote);
			base.Controls.Add(this.poweredbyLogoPictureBox1);
			base.Controls.Add(this.picIcon);
			base.Controls.Add(this.lbEnc);
			base.Controls.Add(this.lbDeskTopSearchWarning);
			base.Controls.Add(this.lbNote);
			base.Controls.Add(this.txtConfirmPassword);
			base.Controls.Add(this.lbPswdEnter);
			base.Controls.Add(this.lbPswdConfirm);
			base.Controls.Add(this.txtPassword);
			base.Name = "FileFolderEncryptionForm";
			this.Text = "FileFolderEncryptionForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FileFolderEncryptionForm_FormClosed);
			this.Shown += new System.EventHandler(this.FileFolderEncryptionForm_Shown);
			this.Load += new System.EventHandler(this.FileFolderEncryptionForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public EncryptForm()
		{
			this.InitializeComponent();
		}

		private void lbDeskTopSearchWarning_Click(object sender, EventArgs e)
		{
			new CCW().ShowDTSWarningForm();
		}

		/// <summary>
		/// The confirm box can be edited only while the password has text; clearing the password
		/// also clears the confirmation so an old value cannot stay. Exactly one of the two
		/// branches runs.
		/// </summary>
		private void txtPassword_TextChanged(object sender, EventArgs e)
		{
			if (this.txtPassword.Text != "")
			{
				this.txtConfirmPassword.BackColor = Color.FromArgb(255, 255, 255);
				this.txtConfirmPassword.Enabled = true;
			}
			if (this.txtPassword.Text == "")
			{
				this.txtConfirmPassword.BackColor = Color.FromArgb(236, 233, 216);
				this.txtConfirmPassword.Enabled = false;
				this.txtConfirmPassword.Text = "";
			}
		}

		private void lbOK_Click(object sender, EventArgs e)
		{
			// The form title is passed along with both passwords. On failure both boxes are
			// cleared and focus goes back to the password box, so the user retypes both.
			if (new CCheckBeforeSubmit().checkEncryptPswd(this.Text, this.txtPassword.Text, this.txtConfirmPassword.Text, this.m_szOnlineHelpTopic))
			{
				this.m_MESSAGE.ACTION = tagACTION.OK;
				this.m_MESSAGE.szCommand = this.txtPassword.Text;
				base.Close();
				return;
			}
			this.txtPassword.Text = "";
			this.txtConfirmPassword.Text = "";
			this.txtPassword.Focus();
		}

		private void lbCancel_Click(object sender, EventArgs e)
		{
			this.m_MESSAGE.ACTION = tagACTION.CANCEL;
			base.Close();
		}

		public void SetAsFileFolderForm()
		{
			// Lowers the bottom margin by 12 on each call (a margin of 11 becomes -1), so call it
			// once.
			this.lbPreEncryptedNote.Margin = new Padding(this.lbPreEncryptedNote.Margin.Left, this.lbPreEncryptedNote.Margin.Top, this.lbPreEncryptedNote.Margin.Right, this.lbPreEncryptedNote.Margin.Bottom - 12);
			this.Text = CErrorCode.strAlririoTitle;
			this.SetHelpTopic("html\\FES.htm#EnIncPswd");
		}

		private void lbViewDecryptionGuide_Click(object sender, EventArgs e)
		{
			// The guide opens only when the file exists, and any exception from starting it is
			// ignored.
			string filePath = CPlatformInvoke.GetBaseDir() + "\\DecryptionGuide.txt";
			try
			{
				if (File.Exists(filePath))
				{
					ProcessStartInfo psi = new ProcessStartInfo();
					psi.FileName = filePath;
					Process.Start(psi);
				}
			}
			catch (Exception)
			{
			}
		}

		public EncryptForm(bool SupportFP)
		{
			this.InitializeComponent();
			this.SupportFingerPrint = SupportFP;
		}

		/// <summary>
		/// The timer stops first so each scan submits only once. lbOK_Click either closes the form
		/// or clears the password box. An empty box means the check failed, so scanning restarts
		/// after 100 ms.
		/// </summary>
		private void FPTimer_Tick(object sender, EventArgs e)
		{
			this.FPTimer.Stop();
			this.lbOK_Click(null, null);
			if (this.txtPassword.Text == "")
			{
				Thread.Sleep(100);
				this.fingerPrint1.ReStart();
			}
		}

		private void FileFolderEncryptionForm_Shown(object sender, EventArgs e)
		{
			// The panel grows to fit a message taller than its 58 px, plus 10. The message is then
			// centred vertically: with a 58 px panel and a 30 px message it moves down by 14.
			if (this.fingerPrint1.FPMsg.Height > 58)
			{
				this.fingerPrint1.Height = this.fingerPrint1.FPMsg.Height + 10;
			}
			this.fingerPrint1.FPMsg.Location = new Point(this.fingerPrint1.FPMsg.Location.X, this.fingerPrint1.FPMsg.Location.Y + (this.fingerPrint1.Height - this.fingerPrint1.FPMsg.Height) / 2);
			this.SetControlLocation(this, 0);
			// These run after SetControlLocation, so the separators sit 5 px under the moved
			// heading and note labels, and the icon lines up with the password label.
			this.pictureBox1.Location = new Point(this.pictureBox1.Location.X, this.lbEnc.Location.Y + this.lbEnc.Height + 5);
			this.pictureBox2.Location = new Point(this.pictureBox2.Location.X, this.lbNote.Location.Y + this.lbNote.Height + 5);
			this.picIcon.Location = new Point(this.picIcon.Location.X, this.lbPswdEnter.Location.Y);
			this.txtPassword.Focus();
		}

		private void FileFolderEncryptionForm_Load(object sender, EventArgs e)
		{
			if (this.SupportFingerPrint)
			{
				// The first callback fills both boxes with the default password and starts the 150
				// ms timer that submits them. The second clears the boxes, and the third cancels
				// the dialog. The return keeps the panel visible.
				this.fingerPrint1.Start(FingerPrintStrategy.Enc, delegate(string lpEncryptedSuPwd, string lpEncryptedDefPwd)
				{
					this.txtPassword.Text = lpEncryptedDefPwd;
					this.txtConfirmPassword.Text = lpEncryptedDefPwd;
					this.FPTimer.Start();
				}, delegate(int dwResultCode)
				{
					this.txtPassword.Text = "";
					this.txtConfirmPassword.Text = "";
				}, delegate(int dwResultCode)
				{
					this.lbCancel_Click(null, null);
				});
				return;
			}
			this.fingerPrint1.Visible = false;
		}

		private void FileFolderEncryptionForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this.SupportFingerPrint)
			{
				// Because of the && order, SetDefPswd runs only after OK and only when the panel
				// reports the password invalid. The form is hidden before the info message
				// appears.
				if (this.m_MESSAGE.ACTION == tagACTION.OK && this.fingerPrint1.PasswordInvalid && this.fingerPrint1.SetDefPswd(this.txtPassword.Text))
				{
					base.Hide();
					message = new MessageForm(this.Text, "err_title_info", "ERROR", "stFPRegDefPwdOK", "FingerPrint", tagICONTYPE.INFO, tagBUTTON.OK);
					message.SetHelpTopic("html\\eDSmanager.htm#RegstspwithFP");
					message.ShowDialog();
				}
				this.fingerPrint1.Stop();
			}
		}

		/// <summary>
		/// The mail hosts' form: no fingerprint panel, so the controls below it move up into its
		/// place and the form shrinks by as much. The icon shows text or attachment encryption.
		/// </summary>
		public EncryptForm(tagPictrueIconType IconType)
		{
			this.InitializeComponent();
			// With the designer layout, the gap is 224 - 165 = 59. Controls below the panel's top
			// that are not bottom-anchored move up 59. The client height drops from 404 to 345,
			// and the bottom-anchored buttons and logo follow it.
			int gap = this.lbNote.Top - this.fingerPrint1.Top;
			foreach (Control control in this.Controls)
			{
				if (control.Top > this.fingerPrint1.Top && (control.Anchor & AnchorStyles.Bottom) == 0)
				{
					control.Top -= gap;
				}
			}
			this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height - gap);
			// Any other icon type keeps the folder icon.
			if (IconType == tagPictrueIconType.TextEnc)
			{
				this.picIcon.Image = global::PELLELIX.Windows.Forms.Properties.Resources.email_Encrypt;
			}
			else if (IconType == tagPictrueIconType.AttEnc)
			{
				this.picIcon.Image = global::PELLELIX.Windows.Forms.Properties.Resources.email_attachment_Encrypt;
			}
		}

		public void SetAsNotesTextForm()
		{
			this.Text = CErrorCode.strAlririoTitle;
			this.SetHelpTopic("html\\Lotus.htm#LoIncPswd");
		}

		public void SetAsNotesAttForm()
		{
			this.Text = CErrorCode.strAlririoTitle;
			this.SetHelpTopic("html\\Lotus.htm#LoIncPswd");
		}

		public void SetAsOutlookAttForm()
		{
			this.Text = CErrorCode.strAlririoTitle;
			this.SetHelpTopic("html\\Outlook-Text.htm");
		}

		public void SetAsOutlookTextForm()
		{
			this.Text = CErrorCode.strAlririoTitle;
			this.SetHelpTopic("html\\Outlook-Text.htm");
		}

		/// <summary>
		/// Webmail and Windows Mail forms use strEgisTitle, while the file/folder, Notes and
		/// Outlook forms use strAlririoTitle. Text and attachment variants set the same values.
		/// </summary>
		public void SetAsWebMailAttForm()
		{
			this.Text = CErrorCode.strEgisTitle;
			this.SetHelpTopic("html\\Webmail.htm#Starting");
		}

		public void SetAsWebMailTextForm()
		{
			this.Text = CErrorCode.strEgisTitle;
			this.SetHelpTopic("html\\Webmail.htm#Starting");
		}

		public void SetAsWindowsMailAttForm()
		{
			this.Text = CErrorCode.strEgisTitle;
			this.SetHelpTopic("html\\Desktopmail.htm");
		}

		public void SetAsWindowsMailTextForm()
		{
			this.Text = CErrorCode.strEgisTitle;
			this.SetHelpTopic("html\\Desktopmail.htm");
		}
	}
}
