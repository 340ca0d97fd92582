/*
 * Shows a welcome dialog that offers to run the first-setup program now or later, with a slideshow
 * playing meanwhile. A 2000 ms timer advances nPage, derives nSlide and repaints pictureBox2,
 * whose Paint handler tiles the matching intro bitmap over the box. Start Now looks for eDSfsu.exe
 * in the first-setup directory: if the file is absent, it hides the form and shows an error;
 * otherwise it launches the file. Both buttons store their action in m_MESSAGE and then close the
 * form.
 */
namespace PELLELIX.Windows.Forms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;
	using PELLELIX.Windows.Forms.Properties;

	public class FirstSetupWelcomeForm : Dialog
	{
		#region Data Members

		private int nSlide;
		/// <summary>
		/// Starts at 9, so the first tick gives nPage 10 and nSlide 1; before any tick, nSlide is 0
		/// and Intro00 is drawn.
		/// </summary>
		private int nPage = 9;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer1;
		private pelleLixSeparation pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
		private pelleLixButton lbStartLater;
		private pelleLixLabel lbEgisWelcomeInfo;
		private pelleLixLabel lbWelcomeTitle;
		private pelleLixLabel lbInitialSetupTitle;
		private pelleLixButton lbStartNow;

		#endregion

		#region Initialization and Clean Up

		public FirstSetupWelcomeForm()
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
		#endregion

		#region Event Handler

		private void lbStartNow_Click(object sender, EventArgs e)
		{
			string strCmdLine = CPlatformInvoke.GetFirstSetupDir() + "\\eDSfsu.exe";

			if (!System.IO.File.Exists(strCmdLine))
			{
				// The form is TopMost, so it is hidden before the error message is shown.
				this.Hide();
				CPlatformInvoke.ShowErrorMessage(IntPtr.Zero, 3u, 0, 0);
			}
			else
			{
				try
				{
					// Only a result above 32 records STARTNOW; a lower result or a Win32Exception
					// leaves the action unchanged, and the form closes either way.
					int res = CPlatformInvoke.ShellExecute(this.Handle, "", strCmdLine, "", "", 5);
					if (res > 32)
					{
						m_MESSAGE.ACTION = tagACTION.STARTNOW;
					}
				}
				catch (Win32Exception)
				{
				}
			}
			this.Close();
		}

		private void lbStartLater_Click(object sender, EventArgs e)
		{
			m_MESSAGE.ACTION = tagACTION.STARTLATER;
			this.Close();
		}

		private void EgisWelcomeForm_Shown(object sender, EventArgs e)
		{
			// The separator is placed 5 px below the auto-sized title, whose height is settled
			// once the form is shown.
			pictureBox1.Location = new Point(pictureBox1.Location.X, this.lbInitialSetupTitle.Location.Y + this.lbInitialSetupTitle.Height + 5);
			// Buttons are laid out right to left from x 408: a 105 px Start Later sits at 303, and
			// Start Now at 303 - 105 - 6 = 192.
			this.lbStartLater.Location = new Point(408 - this.lbStartLater.Width, this.lbStartLater.Location.Y);
			this.lbStartNow.Location = new Point(this.lbStartLater.Location.X - this.lbStartNow.Width - 6, this.lbStartLater.Location.Y);
		}

		private void EgisWelcomeForm_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			this.OpenOnlineHelp("html\\eDSmanager.htm#InitPswd");
		}

		private void pictureBox2_Paint(object sender, PaintEventArgs e)
		{
			Bitmap bitmap = null;
			// nSlide is always 0..8 because the timer sets it as nPage % 9, and each value picks
			// one intro slide.
			switch (nSlide)
			{
				case 0:
					bitmap = new Bitmap(Resources.Intro00);
					break;
				case 1:
					bitmap = new Bitmap(Resources.Intro01);
					break;
				case 2:
					bitmap = new Bitmap(Resources.Intro02);
					break;
				case 3:
					bitmap = new Bitmap(Resources.Intro03);
					break;
				case 4:
					bitmap = new Bitmap(Resources.Intro04);
					break;
				case 5:
					bitmap = new Bitmap(Resources.Intro05);
					break;
				case 6:
					bitmap = new Bitmap(Resources.Intro06);
					break;
				case 7:
					bitmap = new Bitmap(Resources.Intro07);
					break;
				case 8:
					bitmap = new Bitmap(Resources.Intro08);
					break;
				default:
					break;
			}

			Graphics gp = e.Graphics;
			// A fresh bitmap is created on every paint, and both it and the brush are disposed
			// right after the fill.
			TextureBrush brush = new TextureBrush(bitmap);
			gp.FillRectangle(brush, pictureBox2.ClientRectangle);
			brush.Dispose();
			bitmap.Dispose();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			nPage++;
			// For example, the third tick gives nPage 12 and nSlide 3, and the twelfth tick wraps
			// back to nSlide 3 after passing 0 at the ninth.
			nSlide = nPage % 9;

			// Refresh invalidates the box and repaints it immediately, so the new slide is drawn
			// within this tick.
			this.pictureBox2.Refresh();

			System.Windows.Forms.Application.DoEvents();
		}
		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstSetupWelcomeForm));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pictureBox1 = new pelleLixSeparation();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
			this.lbStartLater = new pelleLixButton();
			this.lbEgisWelcomeInfo = new pelleLixLabel();
			this.lbWelcomeTitle = new pelleLixLabel();
			this.lbInitialSetupTitle = new pelleLixLabel();
			this.lbStartNow = new pelleLixButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 2000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(29, 40);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(378, 2);
			this.pictureBox1.TabIndex = 47;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox2.Image = global::PELLELIX.Windows.Forms.Properties.Resources.Intro00;
			this.pictureBox2.Location = new System.Drawing.Point(46, 150);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(344, 202);
			this.pictureBox2.TabIndex = 46;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
			// 
			// poweredbyLogoPictureBox1
			// 
			this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(29, 382);
			this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
			this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(94, 15);
			this.poweredbyLogoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.poweredbyLogoPictureBox1.TabIndex = 45;
			this.poweredbyLogoPictureBox1.TabStop = false;
			// 
			// lbStartLater
			// 
			this.lbStartLater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbStartLater.AutoResizeWithText = true;
			this.lbStartLater.ButtonIcon = null;
			this.lbStartLater.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbStartLater.DisableTextColor = System.Drawing.Color.FromArgb(168, 168, 168);
			this.lbStartLater.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbStartLater.ForeColor = System.Drawing.Color.White;
			this.lbStartLater.Location = new System.Drawing.Point(302, 377);
			this.lbStartLater.Name = "lbStartLater";
			this.lbStartLater.Size = new System.Drawing.Size(105, 26);
			this.lbStartLater.TabIndex = 44;
			this.lbStartLater.Tag = "EGIS";
			this.lbStartLater.Text = "lbStartLater";
			this.lbStartLater.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbStartLater.UseVisualStyleBackColor = true;
			this.lbStartLater.Click += new System.EventHandler(this.lbStartLater_Click);
			// 
			// lbEgisWelcomeInfo
			// 
			this.lbEgisWelcomeInfo.AutoSize = true;
			this.lbEgisWelcomeInfo.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
			this.lbEgisWelcomeInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbEgisWelcomeInfo.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
			this.lbEgisWelcomeInfo.Location = new System.Drawing.Point(26, 97);
			this.lbEgisWelcomeInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 245);
			this.lbEgisWelcomeInfo.MaximumSize = new System.Drawing.Size(385, 0);
			this.lbEgisWelcomeInfo.Name = "lbEgisWelcomeInfo";
			this.lbEgisWelcomeInfo.Size = new System.Drawing.Size(141, 15);
			this.lbEgisWelcomeInfo.TabIndex = 43;
			this.lbEgisWelcomeInfo.Tag = "EGIS";
			this.lbEgisWelcomeInfo.Text = "lbWelcomeBenefitsInfo1";
			this.lbEgisWelcomeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbWelcomeTitle
			// 
			this.lbWelcomeTitle.AutoSize = true;
			this.lbWelcomeTitle.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
			this.lbWelcomeTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lbWelcomeTitle.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
			this.lbWelcomeTitle.Location = new System.Drawing.Point(26, 62);
			this.lbWelcomeTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lbWelcomeTitle.MaximumSize = new System.Drawing.Size(385, 0);
			this.lbWelcomeTitle.Name = "lbWelcomeTitle";
			this.lbWelcomeTitle.Size = new System.Drawing.Size(260, 15);
			this.lbWelcomeTitle.TabIndex = 42;
			this.lbWelcomeTitle.Tag = "eDSmanager";
			this.lbWelcomeTitle.Text = "Welcome To Alririo eDataSecurity Management!";
			this.lbWelcomeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbInitialSetupTitle
			// 
			this.lbInitialSetupTitle.AutoSize = true;
			this.lbInitialSetupTitle.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
			this.lbInitialSetupTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbInitialSetupTitle.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
			this.lbInitialSetupTitle.Location = new System.Drawing.Point(26, 27);
			this.lbInitialSetupTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
			this.lbInitialSetupTitle.MaximumSize = new System.Drawing.Size(385, 0);
			this.lbInitialSetupTitle.Name = "lbInitialSetupTitle";
			this.lbInitialSetupTitle.Size = new System.Drawing.Size(104, 15);
			this.lbInitialSetupTitle.TabIndex = 41;
			this.lbInitialSetupTitle.Tag = "EGIS";
			this.lbInitialSetupTitle.Text = "lbInitialSetupTitle";
			this.lbInitialSetupTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbStartNow
			// 
			this.lbStartNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbStartNow.AutoResizeWithText = true;
			this.lbStartNow.ButtonIcon = null;
			this.lbStartNow.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbStartNow.DisableTextColor = System.Drawing.Color.FromArgb(168, 168, 168);
			this.lbStartNow.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lbStartNow.ForeColor = System.Drawing.Color.White;
			this.lbStartNow.Location = new System.Drawing.Point(191, 377);
			this.lbStartNow.Name = "lbStartNow";
			this.lbStartNow.Size = new System.Drawing.Size(105, 26);
			this.lbStartNow.TabIndex = 40;
			this.lbStartNow.Tag = "EGIS";
			this.lbStartNow.Text = "lbStartNow";
			this.lbStartNow.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbStartNow.UseVisualStyleBackColor = true;
			this.lbStartNow.Click += new System.EventHandler(this.lbStartNow_Click);
			// 
			// FirstSetupWelcomeForm
			// 
			this.ClientSize = new System.Drawing.Size(436, 422);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.poweredbyLogoPictureBox1);
			this.Controls.Add(this.lbStartLater);
			this.Controls.Add(this.lbEgisWelcomeInfo);
			this.Controls.Add(this.lbWelcomeTitle);
			this.Controls.Add(this.lbInitialSetupTitle);
			this.Controls.Add(this.lbStartNow);
			this.MinimizeBox = false;
			this.Name = "FirstSetupWelcomeForm";
			this.TopMost = true;
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.EgisWelcomeForm_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.EgisWelcomeForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
