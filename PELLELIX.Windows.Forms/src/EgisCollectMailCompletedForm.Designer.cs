namespace PELLELIX.Windows.Forms
{
    partial class EgisCollectMailCompletedForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgisCollectMailCompletedForm));
            this.lbCongratilates = new pelleLixLabel();
            this.lbExit = new pelleLixButton();
            this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
            this.pictureBox1 = new pelleLixSeparation();
            this.picICON = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCongratilates
            // 
            this.lbCongratilates.AutoSize = true;
            this.lbCongratilates.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbCongratilates.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCongratilates.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbCongratilates.Location = new System.Drawing.Point(26, 27);
            this.lbCongratilates.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbCongratilates.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbCongratilates.Name = "lbCongratilates";
            this.lbCongratilates.Size = new System.Drawing.Size(93, 15);
            this.lbCongratilates.TabIndex = 72;
            this.lbCongratilates.Tag = "COMMON";
            this.lbCongratilates.Text = "lbCongratilates";
            this.lbCongratilates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCongratilates.UseMnemonic = false;
            // 
            // lbExit
            // 
            this.lbExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbExit.AutoResizeWithText = true;
            this.lbExit.ButtonIcon = null;
            this.lbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lbExit.DisableTextColor = System.Drawing.Color.FromArgb(168, 168, 168);
            this.lbExit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbExit.ForeColor = System.Drawing.Color.White;
            this.lbExit.Location = new System.Drawing.Point(303, 243);
            this.lbExit.Name = "lbExit";
            this.lbExit.Size = new System.Drawing.Size(105, 26);
            this.lbExit.TabIndex = 75;
            this.lbExit.Tag = "COMMON";
            this.lbExit.Text = "Exit";
            this.lbExit.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbExit.UseVisualStyleBackColor = true;
            this.lbExit.Click += new System.EventHandler(this.lbExit_Click);
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("poweredbyLogoPictureBox1.Image")));
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(29, 249);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(94, 15);
            this.poweredbyLogoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.poweredbyLogoPictureBox1.TabIndex = 76;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(29, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 73;
            this.pictureBox1.TabStop = false;
            // 
            // picICON
            // 
            this.picICON.Image = ((System.Drawing.Image)(resources.GetObject("picICON.Image")));
            this.picICON.Location = new System.Drawing.Point(47, 62);
            this.picICON.Name = "picICON";
            this.picICON.Size = new System.Drawing.Size(344, 141);
            this.picICON.TabIndex = 74;
            this.picICON.TabStop = false;
            // 
            // EgisCollectMailCompletedForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(436, 288);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.lbExit);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbCongratilates);
            this.MinimizeBox = false;
            this.Name = "EgisCollectMailCompletedForm";
            this.Text = "Egis™ for Alririo eDataSecurity Management";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.EgisCollectMailCompletedForm_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pelleLixSeparation pictureBox1;
        private pelleLixLabel lbCongratilates;
        private pelleLixButton lbExit;
        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private System.Windows.Forms.PictureBox picICON;
    }
}
