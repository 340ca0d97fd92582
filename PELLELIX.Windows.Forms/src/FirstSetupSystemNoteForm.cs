/*
 * Shows a system-note dialog with a single Next button that records the NEXT action and closes the
 * form. On Load, the text of the hidden fourth and fifth labels is joined onto the first label. On
 * Shown, the separator and icon are moved relative to the auto-sized labels, but only while
 * m_bResetPosition is true, which the constructor sets.
 */
namespace PELLELIX.Windows.Forms
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class FirstSetupSystemNoteForm : Dialog
	{
		private System.ComponentModel.IContainer components;
		private pelleLixButton lbNext;
		private pelleLixLabel lbSysNote;
		private pelleLixLabel lbSysInfo1;
		private pelleLixLabel lbSysInfo2;
		private pelleLixLabel lbSysInfo3;
		private pelleLixLabel lbSysInfo4;
		private pelleLixLabel lbSysInfo5;
		private System.Windows.Forms.PictureBox picICON;
		private pelleLixSeparation pictureBox1;

		public FirstSetupSystemNoteForm()
		{
			InitializeComponent();

			m_bResetPosition = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void lbNext_Click(object sender, EventArgs e)
		{
			m_MESSAGE.ACTION = tagACTION.NEXT;
			this.Close();
		}

		private void SysNoteForm_Load(object sender, EventArgs e)
		{
			// Labels 4 and 5 are hidden by the designer, so their text appears only through label
			// 1, which wraps at its 305 px maximum width.
			lbSysInfo1.Text = lbSysInfo1.Text + "\r\n\r\n\r\n\r\n" + lbSysInfo4.Text + "\r\n" + lbSysInfo5.Text;
		}

		private void FirstSetupSystemNoteForm_Shown(object sender, EventArgs e)
		{
			if (m_bResetPosition)
			{
				// Load has already run by now, so label sizes reflect their final text; with the
				// title at y 27 and 15 px high, the separator lands at 27 + 15 + 5 = 47.
				pictureBox1.Location = new Point(pictureBox1.Location.X, this.lbSysNote.Location.Y + this.lbSysNote.Height + 5);
				this.picICON.Location = new Point(picICON.Location.X, this.lbSysInfo1.Location.Y);
			}
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstSetupSystemNoteForm));
			this.lbNext = new pelleLixButton();
			this.lbSysNote = new pelleLixLabel();
			this.lbSysInfo1 = new pelleLixLabel();
			this.lbSysInfo2 = new pelleLixLabel();
			this.lbSysInfo3 = new pelleLixLabel();
			this.lbSysInfo4 = new pelleLixLabel();
			this.lbSysInfo5 = new pelleLixLabel();
			this.picICON = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new pelleLixSeparation();
			((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lbNext
			// 
			this.lbNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbNext.AutoResizeWithText = true;
			this.lbNext.ButtonIcon = null;
			this.lbNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbNext.DisableTextColor = System.Drawing.Color.FromArgb(168, 168, 168);
			this.lbNext.EnabledTextColor = System.Drawing.Color.White;
			this.lbNext.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbNext.Location = new System.Drawing.Point(302, 275);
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
			// lbSysNote
			// 
			this.lbSysNote.AutoSize = true;
			this.lbSysNote.BackColor = System.Drawing.Color.Transparent;
			this.lbSysNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbSysNote.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
			this.lbSysNote.Location = new System.Drawing.Point(26, 27);
			this.lbSysNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
			this.lbSysNote.MaximumSize = new System.Drawing.Size(380, 0);
			this.lbSysNote.Name = "lbSysNote";
			this.lbSysNote.Size = new System.Drawing.Size(79, 15);
			this.lbSysNote.TabIndex = 1;
			this.lbSysNote.Tag = "eDSmanager";
			this.lbSysNote.Text = "System Note";
			this.lbSysNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSysInfo1
			// 
			this.lbSysInfo1.AutoSize = true;
			this.lbSysInfo1.BackColor = System.Drawing.Color.Transparent;
			this.lbSysInfo1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbSysInfo1.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
			this.lbSysInfo1.Location = new System.Drawing.Point(105, 61);
			this.lbSysInfo1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 13);
			this.lbSysInfo1.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbSysInfo1.Name = "lbSysInfo1";
			this.lbSysInfo1.Size = new System.Drawing.Size(301, 30);
			this.lbSysInfo1.TabIndex = 2;
			this.lbSysInfo1.Tag = "eDSmanager";
			this.lbSysInfo1.Text = "sssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssss";
			this.lbSysInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSysInfo2
			// 
			this.lbSysInfo2.AutoSize = true;
			this.lbSysInfo2.BackColor = System.Drawing.Color.Transparent;
			this.lbSysInfo2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbSysInfo2.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
			this.lbSysInfo2.Location = new System.Drawing.Point(105, 94);
			this.lbSysInfo2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 13);
			this.lbSysInfo2.MaximumSize = new System.Drawing.Size(302, 0);
			this.lbSysInfo2.Name = "lbSysInfo2";
			this.lbSysInfo2.Size = new System.Drawing.Size(14, 15);
			this.lbSysInfo2.TabIndex = 3;
			this.lbSysInfo2.Tag = "";
			this.lbSysInfo2.Text = "s";
			this.lbSysInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSysInfo2.Visible = false;
			// 
			// lbSysInfo3
			// 
			this.lbSysInfo3.AutoSize = true;
			this.lbSysInfo3.BackColor = System.Drawing.Color.Transparent;
			this.lbSysInfo3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbSysInfo3.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
			this.lbSysInfo3.Location = new System.Drawing.Point(105, 129);
			this.lbSysInfo3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 13);
			this.lbSysInfo3.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbSysInfo3.Name = "lbSysInfo3";
			this.lbSysInfo3.Size = new System.Drawing.Size(14, 15);
			this.lbSysInfo3.TabIndex = 4;
			this.lbSysInfo3.Tag = "eDSmanager";
			this.lbSysInfo3.Text = "s";
			this.lbSysInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSysInfo3.Visible = false;
			// 
			// lbSysInfo4
			// 
			this.lbSysInfo4.AutoSize = true;
			this.lbSysInfo4.BackColor = System.Drawing.Color.Transparent;
			this.lbSysInfo4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbSysInfo4.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
			this.lbSysInfo4.Location = new System.Drawing.Point(105, 185);
			this.lbSysInfo4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 13);
			this.lbSysInfo4.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbSysInfo4.Name = "lbSysInfo4";
			this.lbSysInfo4.Size = new System.Drawing.Size(14, 15);
			this.lbSysInfo4.TabIndex = 5;
			this.lbSysInfo4.Tag = "eDSmanager";
			this.lbSysInfo4.Text = "s";
			this.lbSysInfo4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSysInfo4.Visible = false;
			// 
			// lbSysInfo5
			// 
			this.lbSysInfo5.AutoSize = true;
			this.lbSysInfo5.BackColor = System.Drawing.Color.Transparent;
			this.lbSysInfo5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbSysInfo5.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
			this.lbSysInfo5.Location = new System.Drawing.Point(105, 230);
			this.lbSysInfo5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 18);
			this.lbSysInfo5.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbSysInfo5.Name = "lbSysInfo5";
			this.lbSysInfo5.Size = new System.Drawing.Size(301, 45);
			this.lbSysInfo5.TabIndex = 6;
			this.lbSysInfo5.Tag = "eDSmanager";
			this.lbSysInfo5.Text = "sssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssss";
			this.lbSysInfo5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSysInfo5.Visible = false;
			// 
			// picICON
			// 
			this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.eDataSecurity;
			this.picICON.Location = new System.Drawing.Point(29, 61);
			this.picICON.Name = "picICON";
			this.picICON.Size = new System.Drawing.Size(48, 48);
			this.picICON.TabIndex = 11;
			this.picICON.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(29, 45);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(378, 2);
			this.pictureBox1.TabIndex = 13;
			this.pictureBox1.TabStop = false;
			// 
			// FirstSetupSystemNoteForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(436, 320);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.picICON);
			this.Controls.Add(this.lbSysInfo5);
			this.Controls.Add(this.lbSysInfo4);
			this.Controls.Add(this.lbSysInfo3);
			this.Controls.Add(this.lbSysInfo2);
			this.Controls.Add(this.lbSysInfo1);
			this.Controls.Add(this.lbSysNote);
			this.Controls.Add(this.lbNext);
			this.HelpButton = false;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(200, 200);
			this.Name = "FirstSetupSystemNoteForm";
			this.Shown += new System.EventHandler(this.FirstSetupSystemNoteForm_Shown);
			this.Load += new System.EventHandler(this.SysNoteForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
