/*
 * Asks the user what to do when a target file already exists, and stores the answer in
 * m_MESSAGE.ACTION for the caller. The caller fills the dialog through getInMessage before showing
 * it. That call sets the file name, the checkbox visibility and some control names. When the form
 * is shown, it lines the buttons up leftward from Abort and aligns the icon and separator. Yes, No
 * and Abort each store one action and close the form, and the checkbox turns Yes and No into their
 * HIDDEN variants.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{

	public class FileReplaceHiddenForm : Dialog
	{

		// Private Attributes
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		///  File name / Folder name to be shown to user. Indicates an encrypted or non-encrypted 
		///  Folder or File
		/// </summary>
		private pelleLixLabel lbFileFolderEnc;
		/// <summary>
		/// Filename of the Encrypted/Decrypted File
		/// </summary>
		private pelleLixTruncateLabel cntlFileName;
		/// <summary>
		///  File name / Folder name to be shown to user. Indicates target encrypted/decrypted/zip file 
		///  alrerady exists. User can choose either to replace or cancel the event
		/// </summary>
		private pelleLixLabel stFileAlreadyExist;
		/// <summary>
		///  Yes button
		/// </summary>
		private pelleLixButton lbYes;
		/// <summary>
		///  No Button
		/// </summary>
		private pelleLixButton lbNo;
		/// <summary> 
		///  Abort / Cancel Button
		/// </summary>
		private pelleLixButton lbAbort;
		/// <summary> 
		/// "Apply  same action to remaining files?" CheckButton
		/// This checkbox will set for Local encryption for FES & Force Hidden on overwrite in FED
		/// FES : Apply same action to remaining files?
		/// FED : Force Hidden
		/// </summary>  
		private pelleLixCheckBox lbEncHiddenOption;
		private System.Windows.Forms.PictureBox picICON;
		private pelleLixSeparation pictureBox2;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PELLELIX.Windows.Forms.FileReplaceHiddenForm));
			this.lbFileFolderEnc = new pelleLixLabel();
			this.cntlFileName = new pelleLixTruncateLabel();
			this.stFileAlreadyExist = new pelleLixLabel();
			this.lbYes = new pelleLixButton();
			this.lbNo = new pelleLixButton();
			this.lbAbort = new pelleLixButton();
			this.lbEncHiddenOption = new pelleLixCheckBox();
			this.picICON = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new pelleLixSeparation();
			((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// lbFileFolderEnc
			// 
			this.lbFileFolderEnc.AutoSize = true;
			this.lbFileFolderEnc.BackColor = System.Drawing.Color.Transparent;
			this.lbFileFolderEnc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbFileFolderEnc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.lbFileFolderEnc.Location = new System.Drawing.Point(27, 27);
			this.lbFileFolderEnc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
			this.lbFileFolderEnc.MaximumSize = new System.Drawing.Size(390, 0);
			this.lbFileFolderEnc.Name = "lbFileFolderEnc";
			this.lbFileFolderEnc.Size = new System.Drawing.Size(36, 15);
			this.lbFileFolderEnc.TabIndex = 0;
			this.lbFileFolderEnc.Tag = "FES";
			this.lbFileFolderEnc.Text = "Error";
			this.lbFileFolderEnc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cntlFileName
			// 
			this.cntlFileName.AutoSize = true;
			this.cntlFileName.BackColor = System.Drawing.Color.Transparent;
			this.cntlFileName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cntlFileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.cntlFileName.Location = new System.Drawing.Point(105, 64);
			this.cntlFileName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
			this.cntlFileName.MaximumSize = new System.Drawing.Size(305, 0);
			this.cntlFileName.Name = "cntlFileName";
			this.cntlFileName.Size = new System.Drawing.Size(23, 15);
			this.cntlFileName.TabIndex = 1;
			this.cntlFileName.Text = "file";
			this.cntlFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// stFileAlreadyExist
			// 
			this.stFileAlreadyExist.AutoEllipsis = true;
			this.stFileAlreadyExist.AutoSize = true;
			this.stFileAlreadyExist.BackColor = System.Drawing.Color.Transparent;
			this.stFileAlreadyExist.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.stFileAlreadyExist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.stFileAlreadyExist.Location = new System.Drawing.Point(105, 95);
			this.stFileAlreadyExist.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
			this.stFileAlreadyExist.MaximumSize = new System.Drawing.Size(305, 0);
			this.stFileAlreadyExist.Name = "stFileAlreadyExist";
			this.stFileAlreadyExist.Size = new System.Drawing.Size(41, 15);
			this.stFileAlreadyExist.TabIndex = 2;
			this.stFileAlreadyExist.Tag = "COMMON";
			this.stFileAlreadyExist.Text = "label3";
			this.stFileAlreadyExist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbYes
			// 
			this.lbYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbYes.AutoResizeWithText = true;
			this.lbYes.ButtonIcon = null;
			this.lbYes.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbYes.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.lbYes.EnabledTextColor = System.Drawing.Color.White;
			this.lbYes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbYes.Location = new System.Drawing.Point(81, 216);
			this.lbYes.Name = "lbYes";
			this.lbYes.SetTransparency = false;
			this.lbYes.Size = new System.Drawing.Size(105, 26);
			this.lbYes.TabIndex = 4;
			this.lbYes.Tag = "COMMON";
			this.lbYes.Text = "Yes";
			this.lbYes.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbYes.UseVisualStyleBackColor = true;
			this.lbYes.Click += new System.EventHandler(this.lbYes_Click);
			// 
			// lbNo
			// 
			this.lbNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbNo.AutoResizeWithText = true;
			this.lbNo.ButtonIcon = null;
			this.lbNo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbNo.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.lbNo.EnabledTextColor = System.Drawing.Color.White;
			this.lbNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbNo.Location = new System.Drawing.Point(192, 216);
			this.lbNo.Name = "lbNo";
			this.lbNo.SetTransparency = false;
			this.lbNo.Size = new System.Drawing.Size(105, 26);
			this.lbNo.TabIndex = 5;
			this.lbNo.Tag = "COMMON";
			this.lbNo.Text = "No";
			this.lbNo.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbNo.UseVisualStyleBackColor = true;
			this.lbNo.Click += new System.EventHandler(this.lbNo_Click);
			// 
			// lbAbort
			// 
			this.lbAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbAbort.AutoResizeWithText = true;
			this.lbAbort.ButtonIcon = null;
			this.lbAbort.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.lbAbort.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.lbAbort.EnabledTextColor = System.Drawing.Color.White;
			this.lbAbort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbAbort.Location = new System.Drawing.Point(303, 216);
			this.lbAbort.Name = "lbAbort";
			this.lbAbort.SetTransparency = false;
			this.lbAbort.Size = new System.Drawing.Size(105, 26);
			this.lbAbort.TabIndex = 6;
			this.lbAbort.Tag = "COMMON";
			this.lbAbort.Text = "Abort";
			this.lbAbort.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbAbort.UseVisualStyleBackColor = true;
			this.lbAbort.Click += new System.EventHandler(this.lbCancel_Click);
			// 
			// lbEncHiddenOption
			// 
			this.lbEncHiddenOption.AutoResize = false;
			this.lbEncHiddenOption.BackColor = System.Drawing.Color.Transparent;
			this.lbEncHiddenOption.EnabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.lbEncHiddenOption.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbEncHiddenOption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.lbEncHiddenOption.Location = new System.Drawing.Point(108, 139);
			this.lbEncHiddenOption.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lbEncHiddenOption.Name = "lbEncHiddenOption";
			this.lbEncHiddenOption.Size = new System.Drawing.Size(302, 65);
			this.lbEncHiddenOption.TabIndex = 3;
			this.lbEncHiddenOption.Tag = "COMMON";
			this.lbEncHiddenOption.Text = "checkBox1";
			this.lbEncHiddenOption.UseVisualStyleBackColor = false;
			// 
			// picICON
			// 
			this.picICON.Image = PELLELIX.Windows.Forms.Properties.Resources.Help;
			this.picICON.Location = new System.Drawing.Point(30, 62);
			this.picICON.Name = "picICON";
			this.picICON.Size = new System.Drawing.Size(48, 48);
			this.picICON.TabIndex = 8;
			this.picICON.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.Location = new System.Drawing.Point(30, 40);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(378, 2);
			this.pictureBox2.TabIndex = 17;
			this.pictureBox2.TabStop = false;
			// 
			// FileReplaceHiddenForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(436, 261);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.picICON);
			this.Controls.Add(this.lbYes);
			this.Controls.Add(this.lbAbort);
			this.Controls.Add(this.lbNo);
			this.Controls.Add(this.lbEncHiddenOption);
			this.Controls.Add(this.cntlFileName);
			this.Controls.Add(this.lbFileFolderEnc);
			this.Controls.Add(this.stFileAlreadyExist);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(300, 220);
			this.MinimizeBox = false;
			this.Name = "FileReplaceHiddenForm";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FileReplaceHiddenForm_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.FileReplaceHiddenForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region constructor
		public FileReplaceHiddenForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Turns on the icon and separator realignment done in FileReplaceHiddenForm_Shown.
			m_bResetPosition = true;
		}
		#endregion
		// Private Methods

		private void lbYes_Click(object sender, System.EventArgs e)
		{
			// A checked option yields HIDDEN_YES instead of YES, and the check state is read
			// whether or not the box is visible.
			if (this.lbEncHiddenOption.Checked)
				m_MESSAGE.ACTION = tagACTION.HIDDEN_YES;
			else
				m_MESSAGE.ACTION = tagACTION.YES;
			this.Close();
		}		

		private void lbNo_Click(object sender, System.EventArgs e)
		{
			// Same rule as Yes: checked gives HIDDEN_NO, otherwise NO.
			this.m_MESSAGE.ACTION = this.lbEncHiddenOption.Checked ? tagACTION.HIDDEN_NO : tagACTION.NO;
			this.Close();
		}

		private void lbCancel_Click(object sender, System.EventArgs e)
		{
			// Abort records CANCEL whatever the checkbox state, and the button's DialogResult is
			// also Cancel.
			this.m_MESSAGE.ACTION = tagACTION.CANCEL;
			this.Close(); 
		}

		// Public Methods
		/// <summary>
		/// Gets the File/Folder name for displaying to the user graphically
		/// </summary>
		/// <param name="nIntype">1: Encrypted Input File/ Folder; otherwise: Non-Encrypted Input File/ Folder;</param>
		/// <param name="szInfilename">File Name on which the action is to be performed</param>
		/// <param name="nIndescription">Title / Usage changes based on purpose of use
		/// 1: FES, FED
		/// 2: ZIP- with Abort option
		/// 3: ZIP - with Skip option
		///  </param>
		/// <param name="bIncheckIsShow">CheckboxShown or not.
		/// FES : Apply same action to remaining files?
		/// FED : Force Hidden
		///  </param>
		public void getInMessage(int nIntype, string szInfilename, int nIndescription, bool bIncheckIsShow)
		{
			cntlFileName.TruncateFlag = true;
			// FES(nIntype = 1)
			if (nIntype == 1)
				lbFileFolderEnc.Name = "lbFileFolderEnc"; // File / Folder Encrypted.
			else
				lbFileFolderEnc.Name = "lbFileFolderDec";// FED

			// The topic is the same on every call, and the Help button passes it to
			// OpenOnlineHelp.
			m_szOnlineHelpTopic = "html\\FES.htm#Starting";	//Common html file name and anchor for html file hosted at server.

			// Only nIndescription 1 keeps this name; 2, 3 or any other value renames the label to
			// lbEncHiddenFile.
			if(nIndescription == 1)
				stFileAlreadyExist.Name = "stFileAlreadyExist";
			else
				stFileAlreadyExist.Name = "lbEncHiddenFile";

			cntlFileName.Text = szInfilename;
			
			// For values other than 1 the checkbox keeps its designer name, lbEncHiddenOption.
			if(nIndescription ==1)
				this.lbEncHiddenOption.Name = "ckAlltheSame";
			
			this.lbEncHiddenOption.Visible = bIncheckIsShow;
		}

		private void FileReplaceHiddenForm_Shown(object sender, System.EventArgs e)
		{
			// Buttons are placed right to left from Abort with 6-pixel gaps, so widths changed by
			// AutoResizeWithText still line up. With Abort at X 303 and widths of 105, No lands at
			// 303 − 105 − 6 = 192 and Yes at 192 − 105 − 6 = 81.
			this.lbNo.Location = new System.Drawing.Point(this.lbAbort.Location.X - this.lbNo.Width - 6, this.lbNo.Location.Y);
			this.lbYes.Location = new System.Drawing.Point(this.lbNo.Location.X - this.lbYes.Width - 6, this.lbYes.Location.Y); 

			if (m_bResetPosition)
			{
				// The icon's top is moved to match the file-name label.
				picICON.Location = new System.Drawing.Point(picICON.Location.X, cntlFileName.Location.Y);
				// The separator goes 5 pixels below the heading's bottom; for a heading at Y 27
				// with height 15 that gives 27 + 15 + 5 = 47.
				pictureBox2.Location = new System.Drawing.Point(pictureBox2.Location.X, lbFileFolderEnc.Location.Y + lbFileFolderEnc.Height + 5);
			}
			// Initial focus goes to Abort rather than Yes.
			this.lbAbort.Focus(); 
		}

		private void FileReplaceHiddenForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			OpenOnlineHelp(m_szOnlineHelpTopic);
		}
	}
}
