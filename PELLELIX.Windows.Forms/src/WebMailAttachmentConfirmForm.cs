/*
 * Warning dialog with three message lines and a check box that lets the user apply the answer to
 * every attachment. Whatever closes the form, FormClosed turns the check box state into YES or NO
 * on the inherited m_MESSAGE, so the OK button only needs to call Close. Shown realigns the
 * separator and icon after layout, and the help button opens the topic held in the base field
 * m_szOnlineHelpTopic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
	public class WebMailAttachmentConfirmForm : Dialog
	{

		#region Private Member
		private System.ComponentModel.IContainer components;
		private pelleLixSeparation pictureBox2;
		private pelleLixButton lbOK;
		private System.Windows.Forms.PictureBox picICON;
		private pelleLixLabel lbOptionsmsg;
		private pelleLixLabel err_title_info;
		private pelleLixLabel lbOptionsmsg1;
		private pelleLixLabel lbOptionsmsg2;
		private pelleLixCheckBox ckAlltheSame;

		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region WebMailAttachmentConfirmForm - Constructor
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebMailAttachmentConfirmForm));
			pictureBox2 = new PELLELIX.Windows.Forms.pelleLixSeparation();
			lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
			picICON = new System.Windows.Forms.PictureBox();
			lbOptionsmsg = new PELLELIX.Windows.Forms.pelleLixLabel();
			err_title_info = new PELLELIX.Windows.Forms.pelleLixLabel();
			lbOptionsmsg1 = new PELLELIX.Windows.Forms.pelleLixLabel();
			lbOptionsmsg2 = new PELLELIX.Windows.Forms.pelleLixLabel();
			ckAlltheSame = new PELLELIX.Windows.Forms.pelleLixCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.Location = new System.Drawing.Point(31, 49);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(378, 2);
			this.pictureBox2.TabIndex = 24;
			this.pictureBox2.TabStop = false;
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
			this.lbOK.Location = new System.Drawing.Point(302, 217);
			this.lbOK.Name = "lbOK";
			this.lbOK.SetTransparency = false;
			this.lbOK.Size = new System.Drawing.Size(105, 26);
			this.lbOK.TabIndex = 0;
			this.lbOK.Tag = "COMMON";
			this.lbOK.Text = "OK";
			this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbOK.UseVisualStyleBackColor = true;
			this.lbOK.Click += new System.EventHandler(this.lbOK_Click);
			// 
			// picICON
			// 
			this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.warning;
			this.picICON.Location = new System.Drawing.Point(31, 74);
			this.picICON.Name = "picICON";
			this.picICON.Size = new System.Drawing.Size(48, 48);
			this.picICON.TabIndex = 23;
			this.picICON.TabStop = false;
			// 
			// lbOptionsmsg
			// 
			this.lbOptionsmsg.AutoEllipsis = true;
			this.lbOptionsmsg.AutoSize = true;
			this.lbOptionsmsg.BackColor = System.Drawing.Color.Transparent;
			this.lbOptionsmsg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbOptionsmsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.lbOptionsmsg.Location = new System.Drawing.Point(105, 74);
			this.lbOptionsmsg.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
			this.lbOptionsmsg.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbOptionsmsg.Name = "lbOptionsmsg";
			this.lbOptionsmsg.Size = new System.Drawing.Size(35, 15);
			this.lbOptionsmsg.TabIndex = 2;
			this.lbOptionsmsg.Tag = "WebMail";
			this.lbOptionsmsg.Text = "Virus";
			this.lbOptionsmsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// err_title_info
			// 
			this.err_title_info.AutoSize = true;
			this.err_title_info.BackColor = System.Drawing.Color.Transparent;
			this.err_title_info.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.err_title_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.err_title_info.Location = new System.Drawing.Point(28, 36);
			this.err_title_info.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
			this.err_title_info.MaximumSize = new System.Drawing.Size(380, 0);
			this.err_title_info.Name = "err_title_info";
			this.err_title_info.Size = new System.Drawing.Size(117, 15);
			this.err_title_info.TabIndex = 1;
			this.err_title_info.Tag = "ERROR";
			this.err_title_info.Text = "system information";
			this.err_title_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbOptionsmsg1
			// 
			this.lbOptionsmsg1.AutoEllipsis = true;
			this.lbOptionsmsg1.AutoSize = true;
			this.lbOptionsmsg1.BackColor = System.Drawing.Color.Transparent;
			this.lbOptionsmsg1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbOptionsmsg1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.lbOptionsmsg1.Location = new System.Drawing.Point(105, 107);
			this.lbOptionsmsg1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
			this.lbOptionsmsg1.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbOptionsmsg1.Name = "lbOptionsmsg1";
			this.lbOptionsmsg1.Size = new System.Drawing.Size(35, 15);
			this.lbOptionsmsg1.TabIndex = 3;
			this.lbOptionsmsg1.Tag = "WebMail";
			this.lbOptionsmsg1.Text = "Virus";
			this.lbOptionsmsg1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbOptionsmsg2
			// 
			this.lbOptionsmsg2.AutoEllipsis = true;
			this.lbOptionsmsg2.AutoSize = true;
			this.lbOptionsmsg2.BackColor = System.Drawing.Color.Transparent;
			this.lbOptionsmsg2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbOptionsmsg2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.lbOptionsmsg2.Location = new System.Drawing.Point(105, 144);
			this.lbOptionsmsg2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 12);
			this.lbOptionsmsg2.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbOptionsmsg2.Name = "lbOptionsmsg2";
			this.lbOptionsmsg2.Size = new System.Drawing.Size(35, 15);
			this.lbOptionsmsg2.TabIndex = 4;
			this.lbOptionsmsg2.Tag = "WebMail";
			this.lbOptionsmsg2.Text = "Virus";
			this.lbOptionsmsg2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ckAlltheSame
			// 
			this.ckAlltheSame.AutoResize = false;
			this.ckAlltheSame.BackColor = System.Drawing.Color.Transparent;
			this.ckAlltheSame.EnabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
			this.ckAlltheSame.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ckAlltheSame.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
			this.ckAlltheSame.Location = new System.Drawing.Point(108, 173);
			this.ckAlltheSame.Margin = new System.Windows.Forms.Padding(3, 3, 3, 25);
			this.ckAlltheSame.Name = "ckAlltheSame";
			this.ckAlltheSame.Size = new System.Drawing.Size(299, 43);
			this.ckAlltheSame.TabIndex = 5;
			this.ckAlltheSame.Tag = "COMMON";
			this.ckAlltheSame.Text = "do not show this message again";
			this.ckAlltheSame.UseVisualStyleBackColor = false;
			// 
			// WebMailAttachmentConfirmForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(436, 262);
			this.Controls.Add(this.ckAlltheSame);
			this.Controls.Add(this.lbOptionsmsg2);
			this.Controls.Add(this.lbOptionsmsg1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lbOK);
			this.Controls.Add(this.picICON);
			this.Controls.Add(this.lbOptionsmsg);
			this.Controls.Add(this.err_title_info);
			this.MinimizeBox = false;
			this.Name = "WebMailAttachmentConfirmForm";
			this.Text = "Egis™ for Alririo eDataSecurity Management";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WebMailAttachmentConfirmForm_FormClosed);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.WebMailAttachmentConfirmForm_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.WebMailAttachmentConfirmForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Constructor
		/// </summary>
		public WebMailAttachmentConfirmForm()
		{
			InitializeComponent();
			//Reset postion flag by derived class  
			m_bResetPosition = true;
		}

		#endregion

		#region OnClose
		/// <summary>
		/// Normally, all attachments have the same judging criteria. So, if user checks check box, set tagACTION to YES. Otherwise reset to NO.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WebMailAttachmentConfirmForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Runs on every close path, including the title bar, so the action depends only on the
			// check box, never on which control closed the form.
			if (ckAlltheSame.Checked)
			{
				this.m_MESSAGE.ACTION = tagACTION.YES;
			}
			else
			{
				this.m_MESSAGE.ACTION = tagACTION.NO;
			}
		}
		#endregion

		#region WebMailAttachmentConfirmForm_Shown
		/// <summary>
		/// Adjust position
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WebMailAttachmentConfirmForm_Shown(object sender, EventArgs e)
		{
			// For example, a title at Y 36 with height 15 puts the separator at Y 56.
			pictureBox2.Location = new System.Drawing.Point(pictureBox2.Location.X, err_title_info.Location.Y + err_title_info.Height + 5);
			picICON.Location = new System.Drawing.Point(picICON.Location.X, lbOptionsmsg.Location.Y);
		}
		#endregion

		#region OnOK
		private void lbOK_Click(object sender, EventArgs e)
		{
			// lbOK has no DialogResult, so Close is what ends the dialog and raises FormClosed.
			this.Close();
		}
		#endregion

		#region WebMailAttachmentConfirmForm_HelpButtonClicked
		/// <summary>
		/// Open the online help topic of this dialog when the help button is clicked.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WebMailAttachmentConfirmForm_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			OpenOnlineHelp( m_szOnlineHelpTopic );
		}
		#endregion

	}
}
