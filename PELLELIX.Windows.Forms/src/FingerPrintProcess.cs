/*
 * Shows a topmost, fixed-border progress dialog that the user cannot close: its close button is
 * disabled on load and on layout, and closing is cancelled unless m_bClose is set. On load it
 * stacks the separator, message, icon and bar below the title, then starts a background thread
 * that advances the bar to 100 on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using PELLELIX.Windows.Forms.Properties;

namespace PELLELIX.Windows.Forms
{
	public class FingerPrintProcess : Dialog
	{
		/// <summary>
		/// Must be set to true before Close() is called, or FormClosing cancels the close.
		/// </summary>
		public bool m_bClose;

		private IContainer components = null;

		private pelleLixTruncateLabel lbFPCheck;

		private pelleLixSeparation pictureBox2;

		private pelleLixLabel err_title_info;

		private PictureBox picICON;

		private pelleLixProgressBar progressBar1;

		public FingerPrintProcess()
		{
			this.InitializeComponent();
		}

		private void FingerPrintProcess_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!this.m_bClose)
			{
				e.Cancel = true;
				base.OnClosing(e);
			}
			else
			{
				e.Cancel = false;
				base.OnClosing(e);
			}
		}

		private void FingerPrintProcess_Layout(object sender, LayoutEventArgs e)
		{
			CloseButton.Disable(this);
		}

		private void FingerPrintProcess_Load(object sender, EventArgs e)
		{
			CloseButton.Disable(this);
			// Positions follow the title's bottom, so a wrapped title pushes everything down; with
			// the designer title (top 29, height 15, bottom 44) the separator lands at 49, label
			// and icon at 58, and bar at 88.
			this.pictureBox2.Top = this.err_title_info.Bottom + 5;
			this.lbFPCheck.Top = this.err_title_info.Bottom + 14;
			this.picICON.Top = this.lbFPCheck.Top;
			this.progressBar1.Top = this.lbFPCheck.Bottom + 15;
			(new Thread(new ThreadStart(this.Run))).Start();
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FingerPrintProcess));
			this.lbFPCheck = new pelleLixTruncateLabel();
			this.pictureBox2 = new pelleLixSeparation();
			this.err_title_info = new pelleLixLabel();
			this.picICON = new PictureBox();
			this.progressBar1 = new pelleLixProgressBar();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.picICON).BeginInit();
			base.SuspendLayout();
			this.lbFPCheck.AutoSize = true;
			this.lbFPCheck.BackColor = Color.FromArgb(246, 246, 246);
			this.lbFPCheck.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lbFPCheck.ForeColor = Color.FromArgb(2, 41, 68);
			this.lbFPCheck.Location = new Point(105, 56);
			this.lbFPCheck.MaximumSize = new Size(305, 0);
			this.lbFPCheck.Name = "lbFPCheck";
			this.lbFPCheck.Size = new Size(67, 15);
			this.lbFPCheck.TabIndex = 5;
			this.lbFPCheck.Tag = "Fingerprint";
			this.lbFPCheck.Text = "lbFPCheck";
			this.lbFPCheck.TextAlign = ContentAlignment.MiddleLeft;
			this.pictureBox2.BackColor = Color.Transparent;
			this.pictureBox2.BackgroundImage = (Image)componentResourceManager.GetObject("pictureBox2.BackgroundImage");
			this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox2.Location = new Point(29, 47);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(378, 2);
			this.pictureBox2.TabIndex = 22;
			this.pictureBox2.TabStop = false;
			this.err_title_info.AutoSize = true;
			this.err_title_info.BackColor = Color.FromArgb(246, 246, 246);
			this.err_title_info.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
			this.err_title_info.ForeColor = Color.FromArgb(2, 41, 68);
			this.err_title_info.Location = new Point(26, 29);
			this.err_title_info.MaximumSize = new Size(390, 0);
			this.err_title_info.Name = "err_title_info";
			this.err_title_info.Size = new Size(80, 15);
			this.err_title_info.TabIndex = 20;
			this.err_title_info.Tag = "ERROR";
			this.err_title_info.Text = "err_title_info";
			this.err_title_info.TextAlign = ContentAlignment.MiddleLeft;
			this.picICON.Image = Resources.info;
			this.picICON.Location = new Point(29, 56);
			this.picICON.Name = "picICON";
			this.picICON.Size = new Size(48, 48);
			this.picICON.TabIndex = 21;
			this.picICON.TabStop = false;
			this.progressBar1.AutoSize = true;
			this.progressBar1.BackColor = Color.FromArgb(246, 246, 246);
			this.progressBar1.BorderColor = Color.Empty;
			this.progressBar1.Location = new Point(108, 85);
			this.progressBar1.Maximum = 100;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Percentage = 0;
			this.progressBar1.RightToLeft = RightToLeft.Yes;
			this.progressBar1.Size = new Size(229, 19);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 23;
			this.progressBar1.Value = 0;
			base.AutoScaleMode = AutoScaleMode.Inherit;
			base.ClientSize = new Size(436, 215);
			base.Controls.Add(this.progressBar1);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.err_title_info);
			base.Controls.Add(this.picICON);
			base.Controls.Add(this.lbFPCheck);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.HelpButton = false;
			base.Name = "FingerPrintProcess";
			base.ShowInTaskbar = false;
			base.TopMost = true;
			this.Layout += new LayoutEventHandler(this.FingerPrintProcess_Layout);
			this.FormClosing += new FormClosingEventHandler(this.FingerPrintProcess_FormClosing);
			this.Load += new EventHandler(this.FingerPrintProcess_Load);
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.picICON).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void Run()
		{
			// Each pass adds 5 and sleeps 250 ms, so going from 0 to 100 takes 20 steps, about 5
			// seconds. The bar belongs to the UI thread, so each step is posted there; steps posted
			// while that thread is busy stop at 100.
			try
			{
				while (this.progressBar1.Percentage < 100)
				{
					base.BeginInvoke(new MethodInvoker(delegate
					{
						this.progressBar1.Percentage = Math.Min(100, this.progressBar1.Percentage + 5);
						this.progressBar1.Refresh();
					}));
					Thread.Sleep(250);
				}
			}
			catch (InvalidOperationException)
			{
				// The dialog has closed and its window is gone.
			}
		}
	}
}
