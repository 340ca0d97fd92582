namespace PELLELIX.Windows.Forms
{
    partial class EgisEmailCollectionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (MainPanelGraphics != null))
            {
                MainPanelGraphics.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgisEmailCollectionForm));
            this.lbExit = new pelleLixButton();
            this.lbSubmit = new pelleLixButton();
            this.lbMailCollectionTitle = new pelleLixLabel();
            this.lbMailCollectionfo = new pelleLixLabel();
            this.lbMailInput = new pelleLixLabel();
            this.lbMailConfirm = new pelleLixLabel();
            this.txtMail = new pelleLixTextBox();
            this.txtMailConfirm = new pelleLixTextBox();
            this.pictureBox1 = new pelleLixSeparation();
            this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
            this.MainPanel = new System.Windows.Forms.Panel();
            this.picDTS = new System.Windows.Forms.PictureBox();
            this.picWebMail = new System.Windows.Forms.PictureBox();
            this.picDesktopMail = new System.Windows.Forms.PictureBox();
            this.picIM = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWebMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDesktopMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIM)).BeginInit();
            this.SuspendLayout();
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
            this.lbExit.Location = new System.Drawing.Point(302, 377);
            this.lbExit.Name = "lbExit";
            this.lbExit.Size = new System.Drawing.Size(105, 26);
            this.lbExit.TabIndex = 1;
            this.lbExit.Tag = "COMMON";
            this.lbExit.Text = "Exit";
            this.lbExit.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbExit.UseVisualStyleBackColor = true;
            this.lbExit.Click += new System.EventHandler(this.lbExit_Click);
            // 
            // lbSubmit
            // 
            this.lbSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSubmit.AutoResizeWithText = true;
            this.lbSubmit.ButtonIcon = null;
            this.lbSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbSubmit.DisableTextColor = System.Drawing.Color.FromArgb(168, 168, 168);
            this.lbSubmit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbSubmit.ForeColor = System.Drawing.Color.White;
            this.lbSubmit.Location = new System.Drawing.Point(192, 377);
            this.lbSubmit.Name = "lbSubmit";
            this.lbSubmit.Size = new System.Drawing.Size(105, 26);
            this.lbSubmit.TabIndex = 0;
            this.lbSubmit.Tag = "COMMON";
            this.lbSubmit.Text = "btnSubmit";
            this.lbSubmit.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbSubmit.UseVisualStyleBackColor = true;
            this.lbSubmit.Click += new System.EventHandler(this.lbSubmit_Click);
            // 
            // lbMailCollectionTitle
            // 
            this.lbMailCollectionTitle.AutoSize = true;
            this.lbMailCollectionTitle.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbMailCollectionTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbMailCollectionTitle.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbMailCollectionTitle.Location = new System.Drawing.Point(26, 190);
            this.lbMailCollectionTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbMailCollectionTitle.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbMailCollectionTitle.Name = "lbMailCollectionTitle";
            this.lbMailCollectionTitle.Size = new System.Drawing.Size(120, 15);
            this.lbMailCollectionTitle.TabIndex = 2;
            this.lbMailCollectionTitle.Tag = "eDSmanager";
            this.lbMailCollectionTitle.Text = "lbMailCollectionTitle";
            this.lbMailCollectionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMailCollectionTitle.UseMnemonic = false;
            // 
            // lbMailCollectionfo
            // 
            this.lbMailCollectionfo.AutoSize = true;
            this.lbMailCollectionfo.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbMailCollectionfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMailCollectionfo.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbMailCollectionfo.Location = new System.Drawing.Point(26, 238);
            this.lbMailCollectionfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 15);
            this.lbMailCollectionfo.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbMailCollectionfo.Name = "lbMailCollectionfo";
            this.lbMailCollectionfo.Size = new System.Drawing.Size(104, 15);
            this.lbMailCollectionfo.TabIndex = 3;
            this.lbMailCollectionfo.Tag = "eDSmanager";
            this.lbMailCollectionfo.Text = "lbMailCollectionfo";
            this.lbMailCollectionfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMailCollectionfo.UseMnemonic = false;
            // 
            // lbMailInput
            // 
            this.lbMailInput.AutoSize = true;
            this.lbMailInput.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbMailInput.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbMailInput.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbMailInput.Location = new System.Drawing.Point(26, 288);
            this.lbMailInput.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.lbMailInput.MaximumSize = new System.Drawing.Size(210, 0);
            this.lbMailInput.Name = "lbMailInput";
            this.lbMailInput.Size = new System.Drawing.Size(208, 30);
            this.lbMailInput.TabIndex = 4;
            this.lbMailInput.Tag = "eDSmanager";
            this.lbMailInput.Text = "iiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiiii";
            this.lbMailInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMailInput.UseMnemonic = false;
            // 
            // lbMailConfirm
            // 
            this.lbMailConfirm.AutoSize = true;
            this.lbMailConfirm.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbMailConfirm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbMailConfirm.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbMailConfirm.Location = new System.Drawing.Point(26, 322);
            this.lbMailConfirm.Margin = new System.Windows.Forms.Padding(3, 0, 3, 26);
            this.lbMailConfirm.MaximumSize = new System.Drawing.Size(210, 0);
            this.lbMailConfirm.Name = "lbMailConfirm";
            this.lbMailConfirm.Size = new System.Drawing.Size(85, 15);
            this.lbMailConfirm.TabIndex = 5;
            this.lbMailConfirm.Tag = "eDSmanager";
            this.lbMailConfirm.Text = "lbMailConfirm";
            this.lbMailConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMailConfirm.UseMnemonic = false;
            // 
            // txtMail
            // 
            this.txtMail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMail.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.txtMail.Location = new System.Drawing.Point(237, 288);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(170, 21);
            this.txtMail.TabIndex = 6;
            this.txtMail.Visible = false;
            // 
            // txtMailConfirm
            // 
            this.txtMailConfirm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMailConfirm.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.txtMailConfirm.Location = new System.Drawing.Point(237, 316);
            this.txtMailConfirm.Name = "txtMailConfirm";
            this.txtMailConfirm.Size = new System.Drawing.Size(170, 21);
            this.txtMailConfirm.TabIndex = 7;
            this.txtMailConfirm.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(29, 221);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("poweredbyLogoPictureBox1.Image")));
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(29, 382);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(94, 15);
            this.poweredbyLogoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.poweredbyLogoPictureBox1.TabIndex = 53;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // MainPanel
            // 
            this.MainPanel.BackgroundImage = global::PELLELIX.Windows.Forms.Properties.Resources.trail_activation;
            this.MainPanel.Controls.Add(this.picDTS);
            this.MainPanel.Controls.Add(this.picWebMail);
            this.MainPanel.Controls.Add(this.picDesktopMail);
            this.MainPanel.Controls.Add(this.picIM);
            this.MainPanel.Location = new System.Drawing.Point(45, 31);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(344, 141);
            this.MainPanel.TabIndex = 69;
            this.MainPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainPanel_MouseMove);
            // 
            // picDTS
            // 
            this.picDTS.BackColor = System.Drawing.Color.Transparent;
            this.picDTS.Location = new System.Drawing.Point(195, 53);
            this.picDTS.Name = "picDTS";
            this.picDTS.Size = new System.Drawing.Size(35, 39);
            this.picDTS.TabIndex = 7;
            this.picDTS.TabStop = false;
            this.picDTS.Visible = false;
            // 
            // picWebMail
            // 
            this.picWebMail.BackColor = System.Drawing.Color.Transparent;
            this.picWebMail.Location = new System.Drawing.Point(56, 49);
            this.picWebMail.Name = "picWebMail";
            this.picWebMail.Size = new System.Drawing.Size(35, 40);
            this.picWebMail.TabIndex = 6;
            this.picWebMail.TabStop = false;
            this.picWebMail.Visible = false;
            // 
            // picDesktopMail
            // 
            this.picDesktopMail.BackColor = System.Drawing.Color.Transparent;
            this.picDesktopMail.Location = new System.Drawing.Point(113, 71);
            this.picDesktopMail.Name = "picDesktopMail";
            this.picDesktopMail.Size = new System.Drawing.Size(36, 41);
            this.picDesktopMail.TabIndex = 5;
            this.picDesktopMail.TabStop = false;
            this.picDesktopMail.Visible = false;
            // 
            // picIM
            // 
            this.picIM.BackColor = System.Drawing.Color.Transparent;
            this.picIM.Location = new System.Drawing.Point(279, 38);
            this.picIM.Name = "picIM";
            this.picIM.Size = new System.Drawing.Size(34, 41);
            this.picIM.TabIndex = 4;
            this.picIM.TabStop = false;
            this.picIM.Visible = false;
            // 
            // EgisEmailCollectionForm
            // 
            this.AcceptButton = this.lbSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.lbExit;
            this.ClientSize = new System.Drawing.Size(436, 422);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.lbMailConfirm);
            this.Controls.Add(this.txtMailConfirm);
            this.Controls.Add(this.lbMailInput);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbExit);
            this.Controls.Add(this.lbSubmit);
            this.Controls.Add(this.lbMailCollectionTitle);
            this.Controls.Add(this.lbMailCollectionfo);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.MinimizeBox = false;
            this.Name = "EgisEmailCollectionForm";
            this.Text = "Egis™ for Alririo eDataSecurity Management";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.EgisEmailCollectionForm_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.EgisEmailCollectionForm_Shown);
            this.Load += new System.EventHandler(this.EgisEmailCollectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWebMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDesktopMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private pelleLixButton lbExit;
        private pelleLixButton lbSubmit;
        private pelleLixLabel lbMailCollectionTitle;
        private pelleLixLabel lbMailCollectionfo;
        private pelleLixSeparation pictureBox1;
        private pelleLixLabel lbMailInput;
        private pelleLixLabel lbMailConfirm;
        private pelleLixTextBox txtMail;
        private pelleLixTextBox txtMailConfirm;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.PictureBox picDTS;
        private System.Windows.Forms.PictureBox picWebMail;
        private System.Windows.Forms.PictureBox picDesktopMail;
        private System.Windows.Forms.PictureBox picIM;
    }
}
