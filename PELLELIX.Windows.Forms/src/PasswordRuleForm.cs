/*
 * Shows a password-rule notice with an info icon, an OK button and a help link, all built in
 * InitializeComponent, which also hooks Load, Shown, HelpButtonClicked and both click handlers.
 * Load merges the hidden second description into the first. Shown then realigns the icon and
 * separator to where the auto-sized labels were laid out. OK records its action in the inherited
 * m_MESSAGE.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLELIX.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    public class PasswordRuleForm : Dialog
    {
        #region Private Member
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picINFO;
        private pelleLixLabel lbPswdRuleTitle;
        private pelleLixLabel lbSysInfo4;
        private pelleLixButton lbOK;
        /// <summary>
        /// Kept hidden; it only supplies text that Load appends to lbSysInfo4.
        /// </summary>
        private pelleLixLabel lbSysInfo5;
		private pelleLixNormalLabel lbRefHelpMore;
        private pelleLixSeparation pictureBox1;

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

        #region PasswordRuleForm - Constructor
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordRuleForm));
            this.lbPswdRuleTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbSysInfo4 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbOK = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbSysInfo5 = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbRefHelpMore = new PELLELIX.Windows.Forms.pelleLixNormalLabel();
            this.picINFO = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picINFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPswdRuleTitle
            // 
            this.lbPswdRuleTitle.AutoSize = true;
            this.lbPswdRuleTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbPswdRuleTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbPswdRuleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.lbPswdRuleTitle.Location = new System.Drawing.Point(27, 27);
            this.lbPswdRuleTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbPswdRuleTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbPswdRuleTitle.Name = "lbPswdRuleTitle";
            this.lbPswdRuleTitle.Size = new System.Drawing.Size(89, 15);
            this.lbPswdRuleTitle.TabIndex = 1;
            this.lbPswdRuleTitle.Tag = "COMMON";
            this.lbPswdRuleTitle.Text = "password rule";
            this.lbPswdRuleTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSysInfo4
            // 
            this.lbSysInfo4.AutoSize = true;
            this.lbSysInfo4.BackColor = System.Drawing.Color.Transparent;
            this.lbSysInfo4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSysInfo4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.lbSysInfo4.Location = new System.Drawing.Point(105, 65);
            this.lbSysInfo4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lbSysInfo4.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbSysInfo4.Name = "lbSysInfo4";
            this.lbSysInfo4.Size = new System.Drawing.Size(77, 15);
            this.lbSysInfo4.TabIndex = 2;
            this.lbSysInfo4.Tag = "eDSmanager";
            this.lbSysInfo4.Text = "Description1";
            this.lbSysInfo4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.ButtonIcon = null;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lbOK.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbOK.EnabledTextColor = System.Drawing.Color.White;
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.Location = new System.Drawing.Point(302, 171);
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
            // lbSysInfo5
            // 
            this.lbSysInfo5.AutoSize = true;
            this.lbSysInfo5.BackColor = System.Drawing.Color.Transparent;
            this.lbSysInfo5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSysInfo5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.lbSysInfo5.Location = new System.Drawing.Point(193, 9);
            this.lbSysInfo5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 33);
            this.lbSysInfo5.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbSysInfo5.Name = "lbSysInfo5";
            this.lbSysInfo5.Size = new System.Drawing.Size(77, 15);
            this.lbSysInfo5.TabIndex = 3;
            this.lbSysInfo5.Tag = "eDSmanager";
            this.lbSysInfo5.Text = "Description2";
            this.lbSysInfo5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSysInfo5.Visible = false;
            // 
            // lbRefHelpMore
            // 
            this.lbRefHelpMore.AutoSize = true;
            this.lbRefHelpMore.BackColor = System.Drawing.Color.Transparent;
            this.lbRefHelpMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRefHelpMore.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Pixel);
            this.lbRefHelpMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbRefHelpMore.Location = new System.Drawing.Point(105, 134);
            this.lbRefHelpMore.Margin = new System.Windows.Forms.Padding(3, 0, 3, 33);
            this.lbRefHelpMore.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbRefHelpMore.Name = "lbRefHelpMore";
            this.lbRefHelpMore.Size = new System.Drawing.Size(41, 15);
            this.lbRefHelpMore.TabIndex = 4;
            this.lbRefHelpMore.Tag = "COMMON";
            this.lbRefHelpMore.Text = "label1";
            this.lbRefHelpMore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRefHelpMore.Click += new System.EventHandler(this.lbReferOLHP_Click);
            // 
            // picINFO
            // 
            this.picINFO.Image = global::PELLELIX.Windows.Forms.Properties.Resources.info;
            this.picINFO.Location = new System.Drawing.Point(30, 65);
            this.picINFO.Name = "picINFO";
            this.picINFO.Size = new System.Drawing.Size(48, 48);
            this.picINFO.TabIndex = 17;
            this.picINFO.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(30, 49);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // PasswordRuleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(436, 216);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbRefHelpMore);
            this.Controls.Add(this.lbSysInfo5);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.lbSysInfo4);
            this.Controls.Add(this.lbPswdRuleTitle);
            this.Controls.Add(this.picINFO);
            this.MinimizeBox = false;
            this.Name = "PasswordRuleForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.PasswordRuleForm_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.PasswordRuleForm_Shown);
            this.Load += new System.EventHandler(this.PasswordRuleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picINFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PasswordRuleForm()
        {
            InitializeComponent();
            //Reset postion flag by derived class  
            m_bResetPosition = true;
        }

        #endregion

        #region Override PasswordRuleForm_HelpButtonClicked
        /// <summary>
        /// Open the invalid password help topic when the help button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordRuleForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            OpenOnlineHelp("html\\eDSmanager.htm#InvPswd");
        }
        #endregion

        #region OnOK
        /// <summary>
        /// Set OK as the action of this dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbOK_Click(object sender, EventArgs e)
        {
            // Only records OK; the button's DialogResult of Cancel is what closes the dialog when
            // it is shown modally.
            this.m_MESSAGE.ACTION = tagACTION.OK;
        }
        #endregion

        #region  Password Rule Form Initial
        private void PasswordRuleForm_Shown(object sender, EventArgs e)
        {
            // Aligns the icon's top with the first description line after layout.
            picINFO.Location = new System.Drawing.Point(picINFO.Location.X, this.lbSysInfo4.Location.Y);
            // Puts the separator 5 px under the title; for example, a title at Y 27 with height 15
            // gives Y 47.
            pictureBox1.Location = new System.Drawing.Point(pictureBox1.Location.X, this.lbPswdRuleTitle.Location.Y + this.lbPswdRuleTitle.Height + 5);
        }

        private void PasswordRuleForm_Load(object sender, EventArgs e)
        {
            // Joined with no separator between the two texts; lbSysInfo4 auto-sizes up to 305 px
            // wide and then wraps.
            lbSysInfo4.Text = lbSysInfo4.Text + lbSysInfo5.Text;
        }
        #endregion

        #region Online Help Related
        private void lbReferOLHP_Click(object sender, EventArgs e)
        {
            OpenOnlineHelp("html\\eDSmanager.htm#Starting");
        }
        #endregion
    }
}
