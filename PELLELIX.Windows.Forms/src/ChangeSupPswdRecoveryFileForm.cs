/*
 * Shows two lists of files that the caller fills row by row through AddErrorFile and AddRetryFile,
 * each row holding a path and a state text. On Load both lists take their column header text from
 * two hidden labels. On Shown the separator line is moved under the heading label. OK and Cancel
 * record the choice in m_MESSAGE.ACTION, inherited from Dialog, and then close the form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace PELLELIX.Windows.Forms
{
	/// <summary>
	/// The form to display the recovery file change result after change supervisor password.
	/// </summary>
	public class ChangeSupPswdRecoveryFileForm : Dialog
	{
		private System.ComponentModel.IContainer components;
		private pelleLixButton lbCancel;
		private pelleLixButton lbOK;
		private pelleLixLabel lbRecoveryFile;
		private pelleLixLabel rbDecFileByBackup;
		private pelleLixLabel rbRecoveryFile;
		/// <summary>
		/// Hidden label kept only as the source of the second column's header text in both lists.
		/// lvcFileName does the same for the first column.
		/// </summary>
		private pelleLixLabel lvcStatus;
		private pelleLixLabel lvcFileName;
		private pelleLixListView lstErrorFile;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private pelleLixListView lstRetryFile;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private pelleLixSeparation pictureBox1;

		/// <summary>
		/// clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeSupPswdRecoveryFileForm));
			this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
			this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
			this.lbRecoveryFile = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.rbDecFileByBackup = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.rbRecoveryFile = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.lvcStatus = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.lvcFileName = new PELLELIX.Windows.Forms.pelleLixLabel();
			this.lstErrorFile = new PELLELIX.Windows.Forms.pelleLixListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.lstRetryFile = new PELLELIX.Windows.Forms.pelleLixListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lbCancel
			// 
			this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCancel.AutoResizeWithText = true;
			this.lbCancel.ButtonIcon = null;
			this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.lbCancel.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.lbCancel.EnabledTextColor = System.Drawing.Color.White;
			this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbCancel.Location = new System.Drawing.Point(417, 327);
			this.lbCancel.Name = "lbCancel";
			this.lbCancel.SetTransparency = false;
			this.lbCancel.Size = new System.Drawing.Size(105, 26);
			this.lbCancel.TabIndex = 6;
			this.lbCancel.Tag = "COMMON";
			this.lbCancel.Text = "Cancel";
			this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbCancel.UseVisualStyleBackColor = true;
			this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
			// 
			// lbOK
			// 
			this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbOK.AutoResizeWithText = true;
			this.lbOK.ButtonIcon = null;
			this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbOK.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
			this.lbOK.EnabledTextColor = System.Drawing.Color.White;
			this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbOK.Location = new System.Drawing.Point(306, 327);
			this.lbOK.Name = "lbOK";
			this.lbOK.SetTransparency = false;
			this.lbOK.Size = new System.Drawing.Size(105, 26);
			this.lbOK.TabIndex = 5;
			this.lbOK.Tag = "COMMON";
			this.lbOK.Text = "OK";
			this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbOK.UseVisualStyleBackColor = true;
			this.lbOK.Click += new System.EventHandler(this.lbOK_Click);
			// 
			// lbRecoveryFile
			// 
			this.lbRecoveryFile.AutoSize = true;
			this.lbRecoveryFile.BackColor = System.Drawing.Color.Transparent;
			this.lbRecoveryFile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbRecoveryFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.lbRecoveryFile.Location = new System.Drawing.Point(26, 27);
			this.lbRecoveryFile.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
			this.lbRecoveryFile.MaximumSize = new System.Drawing.Size(500, 0);
			this.lbRecoveryFile.Name = "lbRecoveryFile";
			this.lbRecoveryFile.Size = new System.Drawing.Size(79, 15);
			this.lbRecoveryFile.TabIndex = 0;
			this.lbRecoveryFile.Tag = "eDSmanager";
			this.lbRecoveryFile.Text = "System Note";
			this.lbRecoveryFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rbDecFileByBackup
			// 
			this.rbDecFileByBackup.AutoSize = true;
			this.rbDecFileByBackup.BackColor = System.Drawing.Color.Transparent;
			this.rbDecFileByBackup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.rbDecFileByBackup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.rbDecFileByBackup.Location = new System.Drawing.Point(27, 182);
			this.rbDecFileByBackup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
			this.rbDecFileByBackup.MaximumSize = new System.Drawing.Size(500, 0);
			this.rbDecFileByBackup.Name = "rbDecFileByBackup";
			this.rbDecFileByBackup.Size = new System.Drawing.Size(14, 15);
			this.rbDecFileByBackup.TabIndex = 2;
			this.rbDecFileByBackup.Tag = "eDSmanager";
			this.rbDecFileByBackup.Text = "s";
			this.rbDecFileByBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rbRecoveryFile
			// 
			this.rbRecoveryFile.AutoSize = true;
			this.rbRecoveryFile.BackColor = System.Drawing.Color.Transparent;
			this.rbRecoveryFile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.rbRecoveryFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.rbRecoveryFile.Location = new System.Drawing.Point(27, 319);
			this.rbRecoveryFile.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
			this.rbRecoveryFile.MaximumSize = new System.Drawing.Size(500, 0);
			this.rbRecoveryFile.Name = "rbRecoveryFile";
			this.rbRecoveryFile.Size = new System.Drawing.Size(14, 15);
			this.rbRecoveryFile.TabIndex = 4;
			this.rbRecoveryFile.Tag = "eDSmanager";
			this.rbRecoveryFile.Text = "s";
			this.rbRecoveryFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lvcStatus
			// 
			this.lvcStatus.AutoSize = true;
			this.lvcStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.lvcStatus.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.lvcStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.lvcStatus.Location = new System.Drawing.Point(78, 392);
			this.lvcStatus.Name = "lvcStatus";
			this.lvcStatus.Size = new System.Drawing.Size(33, 12);
			this.lvcStatus.TabIndex = 22;
			this.lvcStatus.Tag = "eDSmanager";
			this.lvcStatus.Text = "label2";
			this.lvcStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lvcStatus.Visible = false;
			// 
			// lvcFileName
			// 
			this.lvcFileName.AutoSize = true;
			this.lvcFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.lvcFileName.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.lvcFileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.lvcFileName.Location = new System.Drawing.Point(23, 392);
			this.lvcFileName.Name = "lvcFileName";
			this.lvcFileName.Size = new System.Drawing.Size(33, 12);
			this.lvcFileName.TabIndex = 21;
			this.lvcFileName.Tag = "eDSmanager";
			this.lvcFileName.Text = "label1";
			this.lvcFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lvcFileName.Visible = false;
			// 
			// lstErrorFile
			// 
			this.lstErrorFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.lstErrorFile.ColumnSplitter = true;
			this.lstErrorFile.CustomBackgroundColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.lstErrorFile.CustomBackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.lstErrorFile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lstErrorFile.FullRowSelect = true;
			this.lstErrorFile.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstErrorFile.IsCustomBackground = true;
			this.lstErrorFile.Location = new System.Drawing.Point(29, 61);
			this.lstErrorFile.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.lstErrorFile.Name = "lstErrorFile";
			this.lstErrorFile.Size = new System.Drawing.Size(493, 111);
			this.lstErrorFile.TabIndex = 1;
			this.lstErrorFile.UseCompatibleStateImageBehavior = false;
			this.lstErrorFile.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 350;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 139;
			// 
			// lstRetryFile
			// 
			this.lstRetryFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
			this.lstRetryFile.ColumnSplitter = true;
			this.lstRetryFile.CustomBackgroundColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.lstRetryFile.CustomBackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.lstRetryFile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lstRetryFile.FullRowSelect = true;
			this.lstRetryFile.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstRetryFile.IsCustomBackground = true;
			this.lstRetryFile.Location = new System.Drawing.Point(29, 206);
			this.lstRetryFile.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.lstRetryFile.Name = "lstRetryFile";
			this.lstRetryFile.Size = new System.Drawing.Size(493, 103);
			this.lstRetryFile.TabIndex = 3;
			this.lstRetryFile.UseCompatibleStateImageBehavior = false;
			this.lstRetryFile.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Width = 350;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Width = 139;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(29, 40);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(493, 2);
			this.pictureBox1.TabIndex = 26;
			this.pictureBox1.TabStop = false;
			// 
			// ChangeSupPswdRecoveryFileForm
			// 
			this.AcceptButton = this.lbOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(550, 372);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lstRetryFile);
			this.Controls.Add(this.lstErrorFile);
			this.Controls.Add(this.lvcStatus);
			this.Controls.Add(this.lvcFileName);
			this.Controls.Add(this.rbRecoveryFile);
			this.Controls.Add(this.rbDecFileByBackup);
			this.Controls.Add(this.lbRecoveryFile);
			this.Controls.Add(this.lbOK);
			this.Controls.Add(this.lbCancel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "ChangeSupPswdRecoveryFileForm";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ChangeSupPswdRecoveryFileForm_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.ChangeSupPswdRecoveryFileForm_Shown);
			this.Load += new System.EventHandler(this.ChangeSupPswdRecoveryFileForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The constructor.
		/// </summary>
		public ChangeSupPswdRecoveryFileForm()
		{
			InitializeComponent();
			this.m_bResetPosition = true;
		}

		/// <summary>
		/// If the cancel button is clicked, set the event back message to cancel.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbCancel_Click(object sender, System.EventArgs e)
		{
			m_MESSAGE.ACTION = tagACTION.CANCEL;
			this.Close();
		}

		/// <summary>
		/// If the ok button is clicked, set the event back message to ok.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbOK_Click(object sender, System.EventArgs e)
		{
			m_MESSAGE.ACTION = tagACTION.OK;
			this.Close();
		}

		/// <summary>
		/// Appends one row, with the path as the main text and the state in the second column.
		/// Application.DoEvents lets pending window messages run, so each new row paints while the
		/// caller keeps adding rows on the UI thread.
		/// </summary>
		public void AddErrorFile(string szFilePath, string szFileState)
		{
			ListViewItem lviTemp = new ListViewItem(szFilePath);
			lviTemp.SubItems.Add(szFileState);
			lstErrorFile.Items.Add(lviTemp);
			
			Application.DoEvents();
		}

		/// <summary>
		/// Works like AddErrorFile but fills the retry list.
		/// </summary>
		public void AddRetryFile(string szFilePath, string szFileState)
		{
			ListViewItem lviTemp = new ListViewItem(szFilePath);
			lviTemp.SubItems.Add(szFileState);
			lstRetryFile.Items.Add(lviTemp);
         
			Application.DoEvents();
		}

		private void ChangeSupPswdRecoveryFileForm_Load(object sender, System.EventArgs e)
		{
			// The header text is copied once. Changing the label text after Load does not update
			// the columns.
			lstErrorFile.Columns[0].Text = lvcFileName.Text;
			lstErrorFile.Columns[1].Text = lvcStatus.Text;
			lstRetryFile.Columns[0].Text = lvcFileName.Text;
			lstRetryFile.Columns[1].Text = lvcStatus.Text;
		}

		private void ChangeSupPswdRecoveryFileForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			OpenOnlineHelp(m_szOnlineHelpTopic);
		}
		
		private void ChangeSupPswdRecoveryFileForm_Shown(object sender, System.EventArgs e)
		{
			// The heading label auto-sizes and can wrap within its 500-pixel maximum width, so the
			// separator is placed from the label's real height. For example, with Y at 27 and a
			// height of 15, the separator lands at Y 47.
			pictureBox1.Location = new Point(pictureBox1.Location.X, lbRecoveryFile.Location.Y + lbRecoveryFile.Height + 5);
		}
	}
}
