/*
 * Shows a title, a wait message and a percentage bar, with no buttons, while a drive is made. The
 * caller moves the bar directly with SetPercentage, or with SetPercentageTimer, whose timer keeps
 * stepping it toward a ceiling. ShowProgressBar and HideProgressBar toggle the bar. Close requests
 * are refused until m_bClose is set, and a close that is allowed also stops the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Modeless progress window shown while a personal secure drive is made. The user cannot close
    /// it; only setting m_bClose to true lets a close request go through.
    /// </summary>
    public class PSDProgressForm : Dialog
    {
        /// <summary>
        /// Set it to true before calling Close; setting it does not close the window by itself.
        /// </summary>
        public bool m_bClose = false;

        /// <summary>The percentage the timer moves the bar up to, one step per tick.</summary>
        private int m_nPercentageMAX;

        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbPSDCreating;
        private pelleLixLabel lbPSDCreatingWait;
        private pelleLixProgressBar progressBar1;
        private System.Windows.Forms.Timer PercentageTimer;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixSeparation pictureBox1;

        public PSDProgressForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
            // The window has no buttons: INITIAL tells the caller it is up, not a user's choice.
            m_MESSAGE.ACTION = tagACTION.INITIAL;
        }

        public void SetPercentage(int nPercentage)
        {
            progressBar1.Percentage = nPercentage;
            // Refresh repaints the bar at once instead of waiting for the message loop, so the new
            // value shows even while the UI thread stays busy.
            progressBar1.Refresh();
        }

        /// <summary>
        /// Sets the bar to nPercentage, then moves it by one step every nInterval milliseconds
        /// while it is below nPercentageMAX, so it keeps moving while no real progress arrives. A
        /// real percentage from SetPercentage at or above the maximum stops it.
        /// </summary>
        public void SetPercentageTimer(int nInterval, int nPercentage, int nPercentageMAX)
        {
            m_nPercentageMAX = nPercentageMAX;
            SetPercentage(nPercentage);
            PercentageTimer.Interval = nInterval;
            PercentageTimer.Start();
        }

        private void PercentageTimer_Tick(object sender, EventArgs e)
        {
            // The ceiling is checked before stepping, so reaching it stops the timer on the next
            // tick. With Step 1, SetPercentageTimer(500, 20, 60) shows 20, then adds one every
            // half second up to 60, then stops.
            if (progressBar1.Percentage >= m_nPercentageMAX)
            {
                PercentageTimer.Stop();
                return;
            }
            SetPercentage(progressBar1.Percentage + progressBar1.Step);
        }

        public void ShowProgressBar()
        {
            progressBar1.Visible = true;
        }

        public void HideProgressBar()
        {
            progressBar1.Visible = false;
        }

        /// <summary>
        /// Every close request is cancelled until m_bClose is true, including the window's close
        /// box.
        /// </summary>
        private void PSDProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !m_bClose;
            if (m_bClose)
            {
                // Stopping the timer here keeps it from ticking into a window that is closing.
                PercentageTimer.Stop();
            }
        }

        private void PSDProgressForm_Shown(object sender, EventArgs e)
        {
            // The separator goes 5 pixels under the title, whose height follows its text wrapped
            // to 380 pixels.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbPSDCreating.Location.Y + lbPSDCreating.Height + 5);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbPSDCreating = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbPSDCreatingWait = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.progressBar1 = new PELLELIX.Windows.Forms.pelleLixProgressBar();
            this.PercentageTimer = new System.Windows.Forms.Timer(this.components);
            this.picICON = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPSDCreating
            // 
            this.lbPSDCreating.AutoSize = true;
            this.lbPSDCreating.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbPSDCreating.Location = new System.Drawing.Point(26, 27);
            this.lbPSDCreating.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbPSDCreating.Name = "lbPSDCreating";
            this.lbPSDCreating.Size = new System.Drawing.Size(100, 15);
            this.lbPSDCreating.TabIndex = 0;
            this.lbPSDCreating.Tag = "PSD";
            this.lbPSDCreating.Text = "lbPSDCreating";
            this.lbPSDCreating.UseMnemonic = false;
            // 
            // lbPSDCreatingWait
            // 
            this.lbPSDCreatingWait.AutoSize = true;
            this.lbPSDCreatingWait.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPSDCreatingWait.Location = new System.Drawing.Point(105, 61);
            this.lbPSDCreatingWait.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbPSDCreatingWait.Name = "lbPSDCreatingWait";
            this.lbPSDCreatingWait.Size = new System.Drawing.Size(100, 15);
            this.lbPSDCreatingWait.TabIndex = 1;
            this.lbPSDCreatingWait.Tag = "PSD";
            this.lbPSDCreatingWait.Text = "lbPSDCreatingWait";
            this.lbPSDCreatingWait.UseMnemonic = false;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.progressBar1.BorderColor = System.Drawing.Color.FromArgb(168, 168, 168);
            this.progressBar1.Location = new System.Drawing.Point(108, 95);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Percentage = 0;
            this.progressBar1.Size = new System.Drawing.Size(299, 19);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 2;
            // 
            // PercentageTimer
            // 
            this.PercentageTimer.Tick += new System.EventHandler(this.PercentageTimer_Tick);
            // 
            // picICON
            // 
            this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.psd;
            this.picICON.Location = new System.Drawing.Point(29, 61);
            this.picICON.Name = "picICON";
            this.picICON.Size = new System.Drawing.Size(48, 48);
            this.picICON.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(29, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabStop = false;
            // 
            // PSDProgressForm
            // 
            this.ClientSize = new System.Drawing.Size(436, 140);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbPSDCreatingWait);
            this.Controls.Add(this.lbPSDCreating);
            this.HelpButton = false;
            this.Name = "PSDProgressForm";
            this.ShowInTaskbar = false;
            this.Text = "Alririo eDataSecurity Management";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PSDProgressForm_FormClosing);
            this.Shown += new System.EventHandler(this.PSDProgressForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
