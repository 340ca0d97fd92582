namespace PELLELIX.Windows.Forms
{
    partial class EnableDisableEgisOptionPackForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnableDisableEgisOptionPackForm));
            this.lbRemoveTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbSelectMsg1 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbIMProduct = new PELLELIX.Windows.Forms.pelleLixCheckBox();
            this.lbDesktopMailProduct = new PELLELIX.Windows.Forms.pelleLixCheckBox();
            this.lbWebMailProduct = new PELLELIX.Windows.Forms.pelleLixCheckBox();
            this.lbDesktopSearchProduct = new PELLELIX.Windows.Forms.pelleLixCheckBox();
            this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            this.poweredbyLogoPictureBox1 = new PELLELIX.Windows.Forms.pelleLixPoweredByLogo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbRemoveTitle
            // 
            this.lbRemoveTitle.AutoSize = true;
            this.lbRemoveTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbRemoveTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbRemoveTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbRemoveTitle.Location = new System.Drawing.Point(26, 27);
            this.lbRemoveTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbRemoveTitle.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbRemoveTitle.Name = "lbRemoveTitle";
            this.lbRemoveTitle.Size = new System.Drawing.Size(246, 15);
            this.lbRemoveTitle.TabIndex = 2;
            this.lbRemoveTitle.Tag = "OptionPack";
            this.lbRemoveTitle.Text = "lbRemoveTitle=Enable/DisableOption Pack";
            this.lbRemoveTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRemoveTitle.UseMnemonic = false;
            // 
            // lbSelectMsg1
            // 
            this.lbSelectMsg1.AutoSize = true;
            this.lbSelectMsg1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbSelectMsg1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSelectMsg1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbSelectMsg1.Location = new System.Drawing.Point(105, 60);
            this.lbSelectMsg1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 12);
            this.lbSelectMsg1.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbSelectMsg1.Name = "lbSelectMsg1";
            this.lbSelectMsg1.Size = new System.Drawing.Size(279, 30);
            this.lbSelectMsg1.TabIndex = 3;
            this.lbSelectMsg1.Tag = "OptionPack";
            this.lbSelectMsg1.Text = "You have successfully activated your license(s) of option product(s).";
            this.lbSelectMsg1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIMProduct
            // 
            this.lbIMProduct.AutoResize = false;
            this.lbIMProduct.BackColor = System.Drawing.Color.Transparent;
            this.lbIMProduct.Checked = true;
            this.lbIMProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbIMProduct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbIMProduct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbIMProduct.Location = new System.Drawing.Point(108, 106);
            this.lbIMProduct.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.lbIMProduct.MaximumSize = new System.Drawing.Size(290, 0);
            this.lbIMProduct.MinimumSize = new System.Drawing.Size(0, 28);
            this.lbIMProduct.Name = "lbIMProduct";
            this.lbIMProduct.Size = new System.Drawing.Size(290, 28);
            this.lbIMProduct.TabIndex = 4;
            this.lbIMProduct.Tag = "OptionPack";
            this.lbIMProduct.Text = "lbIMProduct";
            this.lbIMProduct.UseVisualStyleBackColor = false;
            // 
            // lbDesktopMailProduct
            // 
            this.lbDesktopMailProduct.AutoResize = false;
            this.lbDesktopMailProduct.BackColor = System.Drawing.Color.Transparent;
            this.lbDesktopMailProduct.Checked = true;
            this.lbDesktopMailProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbDesktopMailProduct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbDesktopMailProduct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbDesktopMailProduct.Location = new System.Drawing.Point(108, 128);
            this.lbDesktopMailProduct.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbDesktopMailProduct.MaximumSize = new System.Drawing.Size(290, 0);
            this.lbDesktopMailProduct.MinimumSize = new System.Drawing.Size(0, 28);
            this.lbDesktopMailProduct.Name = "lbDesktopMailProduct";
            this.lbDesktopMailProduct.Size = new System.Drawing.Size(290, 28);
            this.lbDesktopMailProduct.TabIndex = 5;
            this.lbDesktopMailProduct.Tag = "OptionPack";
            this.lbDesktopMailProduct.Text = "lbDesktopMailProduct";
            this.lbDesktopMailProduct.UseVisualStyleBackColor = false;
            // 
            // lbWebMailProduct
            // 
            this.lbWebMailProduct.AutoResize = false;
            this.lbWebMailProduct.BackColor = System.Drawing.Color.Transparent;
            this.lbWebMailProduct.Checked = true;
            this.lbWebMailProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbWebMailProduct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbWebMailProduct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbWebMailProduct.Location = new System.Drawing.Point(108, 159);
            this.lbWebMailProduct.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbWebMailProduct.MaximumSize = new System.Drawing.Size(290, 0);
            this.lbWebMailProduct.MinimumSize = new System.Drawing.Size(0, 28);
            this.lbWebMailProduct.Name = "lbWebMailProduct";
            this.lbWebMailProduct.Size = new System.Drawing.Size(290, 28);
            this.lbWebMailProduct.TabIndex = 6;
            this.lbWebMailProduct.Tag = "OptionPack";
            this.lbWebMailProduct.Text = "lbWebMailProduct";
            this.lbWebMailProduct.UseVisualStyleBackColor = false;
            // 
            // lbDesktopSearchProduct
            // 
            this.lbDesktopSearchProduct.AutoResize = false;
            this.lbDesktopSearchProduct.BackColor = System.Drawing.Color.Transparent;
            this.lbDesktopSearchProduct.Checked = true;
            this.lbDesktopSearchProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lbDesktopSearchProduct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbDesktopSearchProduct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbDesktopSearchProduct.Location = new System.Drawing.Point(108, 181);
            this.lbDesktopSearchProduct.Margin = new System.Windows.Forms.Padding(3, 3, 3, 35);
            this.lbDesktopSearchProduct.MaximumSize = new System.Drawing.Size(290, 0);
            this.lbDesktopSearchProduct.MinimumSize = new System.Drawing.Size(0, 28);
            this.lbDesktopSearchProduct.Name = "lbDesktopSearchProduct";
            this.lbDesktopSearchProduct.Size = new System.Drawing.Size(290, 28);
            this.lbDesktopSearchProduct.TabIndex = 7;
            this.lbDesktopSearchProduct.Tag = "OptionPack";
            this.lbDesktopSearchProduct.Text = "lbDesktopSearchProduct";
            this.lbDesktopSearchProduct.UseVisualStyleBackColor = false;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.ButtonIcon = null;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.ForeColor = System.Drawing.Color.White;
            this.lbOK.Location = new System.Drawing.Point(191, 230);
            this.lbOK.Name = "lbOK";
            this.lbOK.Size = new System.Drawing.Size(105, 26);
            this.lbOK.TabIndex = 0;
            this.lbOK.Tag = "COMMON";
            this.lbOK.Text = "OK";
            this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbOK.UseVisualStyleBackColor = true;
            this.lbOK.Click += new System.EventHandler(this.lbOK_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.ButtonIcon = null;
            this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lbCancel.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCancel.ForeColor = System.Drawing.Color.White;
            this.lbCancel.Location = new System.Drawing.Point(302, 230);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 1;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
            // 
            // picICON
            // 
            this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.finish_48x48;
            this.picICON.Location = new System.Drawing.Point(29, 59);
            this.picICON.Name = "picICON";
            this.picICON.Size = new System.Drawing.Size(48, 48);
            this.picICON.TabIndex = 73;
            this.picICON.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(29, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 71;
            this.pictureBox1.TabStop = false;
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("poweredbyLogoPictureBox1.Image")));
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(29, 235);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(94, 15);
            this.poweredbyLogoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.poweredbyLogoPictureBox1.TabIndex = 74;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // EnableDisableEgisOptionPackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(436, 275);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.lbDesktopSearchProduct);
            this.Controls.Add(this.lbWebMailProduct);
            this.Controls.Add(this.lbDesktopMailProduct);
            this.Controls.Add(this.lbIMProduct);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.lbSelectMsg1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbRemoveTitle);
            this.HelpButton = false;
            this.Name = "EnableDisableEgisOptionPackForm";
            this.Text = "Egis™ for Alririo eDataSecurity Management";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EnableDisableEgisOptionPackForm_FormClosed);
            this.Shown += new System.EventHandler(this.EnableDisableEgisOptionPackForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pelleLixSeparation pictureBox1;
        private pelleLixLabel lbRemoveTitle;
        private pelleLixLabel lbSelectMsg1;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixCheckBox lbIMProduct;
        private pelleLixCheckBox lbDesktopMailProduct;
        private pelleLixCheckBox lbWebMailProduct;
        private pelleLixCheckBox lbDesktopSearchProduct;
        private pelleLixButton lbOK;
        private pelleLixButton lbCancel;
        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
    }
}
