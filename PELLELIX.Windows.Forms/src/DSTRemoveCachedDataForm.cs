/*
 * Shows a two-option dialog, delete or skip, and stores the choice in m_MESSAGE.ACTION when OK or
 * Cancel closes it. InitializeComponent builds the controls, and the Shown handler then realigns
 * the icon and separator to the labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
	public class DSTRemoveCachedDataForm : Dialog
	{
		private IContainer components;
		private pelleLixButton lbCancel;
		private pelleLixButton lbOK;
		private pelleLixLabel lbGDSRemoveCache;
		private pelleLixRadioButton opGDSDeleteCache;
		private pelleLixLabel lbGDSFound;
		private pelleLixSeparation pictureBox2;
		private pelleLixRadioButton opGDSKeepCache;
		private PictureBox picDTSENC;
		private pelleLixPoweredByLogo poweredbyLogoPictureBox1;

		public DSTRemoveCachedDataForm()
		{
			this.InitializeComponent();
			base.m_bResetPosition = true;
		}

		private void lbOK_Click(object sender, EventArgs e)
		{
			// Only opGDSDeleteCache is read: checked gives DElETE, otherwise SKIP.
			this.m_MESSAGE.ACTION = (this.opGDSDeleteCache.Checked ? tagACTION.DElETE : tagACTION.SKIP);
			base.Close();
		}

		private void lbCancel_Click(object sender, EventArgs e)
		{
			// Cancel still records the selected option: CANCEL if delete was checked, CLOSE
			// otherwise.
			this.m_MESSAGE.ACTION = (this.opGDSDeleteCache.Checked ? tagACTION.CANCEL : tagACTION.CLOSE);
			base.Close();
		}

		private void DSTRemoveCachedDataForm_Shown(object sender, EventArgs e)
		{
			this.picDTSENC.Location = new Point(this.picDTSENC.Location.X, this.lbGDSRemoveCache.Location.Y);
			// With the designer values (lbGDSFound at Y 27, height 15), the separator moves to 27
			// + 15 + 5 = 47.
			this.pictureBox2.Location = new Point(this.pictureBox2.Location.X, this.lbGDSFound.Location.Y + this.lbGDSFound.Height + 5);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DSTRemoveCachedDataForm));
			this.lbCancel = new pelleLixButton();
			this.lbOK = new pelleLixButton();
			this.lbGDSRemoveCache = new pelleLixLabel();
			this.opGDSDeleteCache = new pelleLixRadioButton();
			this.lbGDSFound = new pelleLixLabel();
			this.pictureBox2 = new pelleLixSeparation();
			this.opGDSKeepCache = new pelleLixRadioButton();
			this.picDTSENC = new PictureBox();
			this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.picDTSENC).BeginInit();
			((ISupportInitialize)this.poweredbyLogoPictureBox1).BeginInit();
			base.SuspendLayout();
			this.lbCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.lbCancel.AutoResizeWithText = true;
			this.lbCancel.ButtonIcon = null;
			this.lbCancel.Cursor = Cursors.Hand;
			this.lbCancel.DisableTextColor = Color.FromArgb(168, 168, 168);
			this.lbCancel.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
			this.lbCancel.ForeColor = Color.White;
			this.lbCancel.Location = new Point(302, 198);
			this.lbCancel.Name = "lbCancel";
			this.lbCancel.Size = new Size(105, 26);
			this.lbCancel.TabIndex = 0;
			this.lbCancel.Tag = "COMMON";
			this.lbCancel.Text = "Cancel";
			this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbCancel.UseVisualStyleBackColor = true;
			this.lbCancel.Click += new EventHandler(this.lbCancel_Click);
			this.lbOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.lbOK.AutoResizeWithText = true;
			this.lbOK.ButtonIcon = null;
			this.lbOK.Cursor = Cursors.Hand;
			this.lbOK.DisableTextColor = Color.FromArgb(168, 168, 168);
			this.lbOK.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
			this.lbOK.ForeColor = Color.White;
			this.lbOK.Location = new Point(191, 198);
			this.lbOK.Name = "lbOK";
			this.lbOK.Size = new Size(105, 26);
			this.lbOK.TabIndex = 1;
			this.lbOK.Tag = "COMMON";
			this.lbOK.Text = "OK";
			this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbOK.UseVisualStyleBackColor = true;
			this.lbOK.Click += new EventHandler(this.lbOK_Click);
			this.lbGDSRemoveCache.AutoSize = true;
			this.lbGDSRemoveCache.BackColor = Color.FromArgb(194, 207, 218);
			this.lbGDSRemoveCache.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lbGDSRemoveCache.ForeColor = Color.FromArgb(3, 62, 104);
			this.lbGDSRemoveCache.Location = new Point(105, 72);
			this.lbGDSRemoveCache.Margin = new Padding(3, 0, 3, 12);
			this.lbGDSRemoveCache.MaximumSize = new Size(305, 0);
			this.lbGDSRemoveCache.Name = "lbGDSRemoveCache";
			this.lbGDSRemoveCache.Size = new Size(41, 15);
			this.lbGDSRemoveCache.TabIndex = 3;
			this.lbGDSRemoveCache.Tag = "DTS";
			this.lbGDSRemoveCache.Text = "label2";
			this.lbGDSRemoveCache.TextAlign = ContentAlignment.MiddleLeft;
			this.opGDSDeleteCache.AutoResize = false;
			this.opGDSDeleteCache.BackColor = Color.Transparent;
			this.opGDSDeleteCache.Checked = true;
			this.opGDSDeleteCache.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.opGDSDeleteCache.ForeColor = Color.FromArgb(3, 62, 104);
			this.opGDSDeleteCache.Location = new Point(108, 102);
			this.opGDSDeleteCache.Name = "opGDSDeleteCache";
			this.opGDSDeleteCache.Size = new Size(306, 44);
			this.opGDSDeleteCache.TabIndex = 4;
			this.opGDSDeleteCache.TabStop = true;
			this.opGDSDeleteCache.Tag = "DTS";
			this.opGDSDeleteCache.Text = "Delete";
			this.opGDSDeleteCache.UseVisualStyleBackColor = false;
			this.lbGDSFound.AutoSize = true;
			this.lbGDSFound.BackColor = Color.FromArgb(194, 207, 218);
			this.lbGDSFound.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
			this.lbGDSFound.ForeColor = Color.FromArgb(3, 62, 104);
			this.lbGDSFound.Location = new Point(26, 27);
			this.lbGDSFound.Margin = new Padding(3, 0, 3, 14);
			this.lbGDSFound.MaximumSize = new Size(380, 0);
			this.lbGDSFound.Name = "lbGDSFound";
			this.lbGDSFound.Size = new Size(89, 15);
			this.lbGDSFound.TabIndex = 2;
			this.lbGDSFound.Tag = "DTS";
			this.lbGDSFound.Text = "File Encryption";
			this.lbGDSFound.TextAlign = ContentAlignment.MiddleLeft;
			this.pictureBox2.BackColor = Color.Transparent;
			this.pictureBox2.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox2.BackgroundImage");
			this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox2.Location = new Point(29, 58);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(378, 2);
			this.pictureBox2.TabIndex = 19;
			this.pictureBox2.TabStop = false;
			this.opGDSKeepCache.AutoResize = false;
			this.opGDSKeepCache.BackColor = Color.Transparent;
			this.opGDSKeepCache.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.opGDSKeepCache.ForeColor = Color.FromArgb(3, 62, 104);
			this.opGDSKeepCache.Location = new Point(108, 152);
			this.opGDSKeepCache.Margin = new Padding(3, 3, 3, 36);
			this.opGDSKeepCache.Name = "opGDSKeepCache";
			this.opGDSKeepCache.Size = new Size(306, 44);
			this.opGDSKeepCache.TabIndex = 5;
			this.opGDSKeepCache.Tag = "DTS";
			this.opGDSKeepCache.Text = "Skip";
			this.opGDSKeepCache.UseVisualStyleBackColor = false;
			this.picDTSENC.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.picDTSENC.Image = PELLELIX.Windows.Forms.Properties.Resources.search_Encrypt;
			this.picDTSENC.Location = new Point(29, 72);
			this.picDTSENC.Name = "picDTSENC";
			this.picDTSENC.Size = new Size(48, 48);
			this.picDTSENC.TabIndex = 26;
			this.picDTSENC.TabStop = false;
			this.poweredbyLogoPictureBox1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.poweredbyLogoPictureBox1.Cursor = Cursors.Hand;
			this.poweredbyLogoPictureBox1.Location = new Point(29, 203);
			this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
			this.poweredbyLogoPictureBox1.Size = new Size(104, 17);
			this.poweredbyLogoPictureBox1.TabIndex = 68;
			this.poweredbyLogoPictureBox1.TabStop = false;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			this.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(436, 243);
			base.Controls.Add(this.poweredbyLogoPictureBox1);
			base.Controls.Add(this.picDTSENC);
			base.Controls.Add(this.opGDSKeepCache);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.lbCancel);
			base.Controls.Add(this.lbOK);
			base.Controls.Add(this.lbGDSRemoveCache);
			base.Controls.Add(this.opGDSDeleteCache);
			base.Controls.Add(this.lbGDSFound);
			base.HelpButton = false;
			base.Name = "DSTRemoveCachedDataForm";
			this.Text = "Egis™ for Alririo eDataSecurity Management";
			this.Shown += new EventHandler(this.DSTRemoveCachedDataForm_Shown);
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.picDTSENC).EndInit();
			((ISupportInitialize)this.poweredbyLogoPictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
