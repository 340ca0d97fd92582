/*
 * Shows a topmost wait dialog with a title, a separator, an info icon, a progress bar and a
 * "connecting" message, and the user cannot close it. FormClosing cancels every close until the
 * owner sets m_bClose to true. Load stacks the controls below the title's measured height. The
 * close button is disabled on Load and again on every layout pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.UIComponent;
using System.Web;
using System.Management;

namespace PELLELIX.Windows.Forms
{
    public class ActiveSNProcess : Dialog
    {
        /// <summary>
        /// Closing gate: while false, FormClosing cancels every close request, so the owner must
        /// set this to true before calling Close.
        /// </summary>
        public bool m_bClose;

        private IContainer components;
        private pelleLixSearchBar progressBar1;
        private pelleLixTruncateLabel lbConnectingWait;
        private pelleLixSeparation pictureBox2;
        private pelleLixLabel err_title_info;
        private System.Windows.Forms.PictureBox picICON;

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ActiveSNProcess));
            this.progressBar1 = new PELLELIX.Windows.Forms.pelleLixSearchBar();
            this.lbConnectingWait = new PELLELIX.Windows.Forms.pelleLixTruncateLabel();
            this.pictureBox2 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            this.err_title_info = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.picICON = new System.Windows.Forms.PictureBox();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.picICON).BeginInit();
            base.SuspendLayout();
            this.progressBar1.Location = new Point(97, 85);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Reverse = false;
            this.progressBar1.RightToLeft = RightToLeft.Yes;
            this.progressBar1.Size = new Size(260, 19);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 6;
            this.progressBar1.UpdateInterval = 30;
            this.lbConnectingWait.AutoSize = true;
            this.lbConnectingWait.BackColor = Color.Transparent;
            this.lbConnectingWait.DrawLine = false;
            this.lbConnectingWait.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lbConnectingWait.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbConnectingWait.Image = null;
            this.lbConnectingWait.Image2 = null;
            this.lbConnectingWait.ImageCount = 0;
            this.lbConnectingWait.Location = new Point(94, 56);
            this.lbConnectingWait.MaximumSize = new Size(305, 0);
            this.lbConnectingWait.Name = "lbConnectingWait";
            this.lbConnectingWait.Size = new Size(296, 15);
            this.lbConnectingWait.TabIndex = 5;
            this.lbConnectingWait.Tag = "EGIS";
            this.lbConnectingWait.Text = "Connecting to the registration website. Please wait…";
            this.lbConnectingWait.TextAlign = ContentAlignment.MiddleLeft;
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.BackgroundImage = (Image)componentResourceManager.GetObject("pictureBox2.BackgroundImage");
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Location = new Point(29, 47);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(378, 2);
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            this.err_title_info.AutoSize = true;
            this.err_title_info.BackColor = Color.Transparent;
            this.err_title_info.DrawLine = false;
            this.err_title_info.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.err_title_info.ForeColor = Color.FromArgb(3, 62, 104);
            this.err_title_info.Image = null;
            this.err_title_info.Image2 = null;
            this.err_title_info.ImageCount = 0;
            this.err_title_info.Location = new Point(26, 29);
            this.err_title_info.MaximumSize = new Size(390, 0);
            this.err_title_info.Name = "err_title_info";
            this.err_title_info.Size = new Size(94, 15);
            this.err_title_info.TabIndex = 20;
            this.err_title_info.Tag = "ERROR";
            this.err_title_info.Text = "Egis License(s)";
            this.err_title_info.TextAlign = ContentAlignment.MiddleLeft;
            this.picICON.Image = Properties.Resources.info;
            this.picICON.Location = new Point(29, 56);
            this.picICON.Name = "picICON";
            this.picICON.Size = new Size(48, 48);
            this.picICON.TabIndex = 21;
            this.picICON.TabStop = false;
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.ClientSize = new Size(454, 208);
            base.Controls.Add(this.pictureBox2);
            base.Controls.Add(this.err_title_info);
            base.Controls.Add(this.picICON);
            base.Controls.Add(this.progressBar1);
            base.Controls.Add(this.lbConnectingWait);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.HelpButton = false;
            base.Name = "ActiveSNProcess";
            base.ShowInTaskbar = false;
            this.Text = "Egis™ for Alririo eDataSecurity Management";
            base.TopMost = true;
            this.Layout += new LayoutEventHandler(this.ActiveSNProcess_Layout);
            base.FormClosing += new FormClosingEventHandler(this.ActiveSNProcess_FormClosing);
            base.Load += new EventHandler(this.ActiveSNProcess_Load);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.picICON).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public ActiveSNProcess()
        {
            this.InitializeComponent();
        }

        private void ActiveSNProcess_Load(object sender, EventArgs e)
        {
            base.CloseButton.Disable(this);
            // Stacks the controls below the title. With the title at Y=29 and height 15, the
            // separator goes to 49, the message to 58, the icon to 58 and the progress bar to
            // 58+15+15=88.
            this.pictureBox2.Location = new Point(this.pictureBox2.Location.X, this.err_title_info.Location.Y + this.err_title_info.Height + 5);
            this.lbConnectingWait.Location = new Point(this.lbConnectingWait.Location.X, this.err_title_info.Location.Y + this.err_title_info.Height + 14);
            this.picICON.Location = new Point(this.picICON.Location.X, this.lbConnectingWait.Location.Y);
            this.progressBar1.Location = new Point(this.progressBar1.Location.X, this.lbConnectingWait.Location.Y + this.lbConnectingWait.Height + 15);
        }

        private void ActiveSNProcess_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on every layout pass, so the close button stays disabled after any relayout.
            base.CloseButton.Disable(this);
        }

        private void ActiveSNProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.m_bClose)
            {
                e.Cancel = false;
                base.OnClosing(e);
            }
            else
            {
                e.Cancel = true;
                base.OnClosing(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
