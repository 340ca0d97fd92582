/*
 * Defines four WinForms classes: a label that shortens long text while painting, an activation
 * notice dialog, a base form that pins buffering, scaling and font handling, and a one-message
 * error dialog. Both dialogs record OK in m_MESSAGE.ACTION before closing and send the help button
 * to OpenOnlineHelp with m_szOnlineHelpTopic. Their Shown handlers reposition an icon or separator
 * after layout, once auto-sized labels have their final heights.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Label that, while TruncateFlag is set, rewrites its own Text on every paint to keep the
    /// first 26 characters, add "..." and keep the last 4.
    /// </summary>
    public class pelleLixTruncateLabel : pelleLixLabel
    {
        /// <summary>
        /// Texts of up to 30 characters are left unchanged; longer ones become 26 + 3 + 4 = 33
        /// characters.
        /// </summary>
        protected const int LEN_MAX = 30;
        protected const string LEN_TRUN = "...";
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public field read on each paint; while it is false, Text is never shortened.
        /// </summary>
        public Boolean TruncateFlag = false;
        /// <summary>
        /// Holds the most recent shortened string built by either cut method.
        /// </summary>
        protected String TruncateText;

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
            this.SuspendLayout();
            // 
            // pelleLixTruncateLabel
            // 
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Text = "";
            this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UseMnemonic = false;
            this.Paint += new PaintEventHandler(Label_Paint);
            this.ResumeLayout(false);

        }

        public pelleLixTruncateLabel()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Writing the shortened text back does not keep growing it. A 40-character text becomes 33
        /// characters. A repaint shortens those 33 again, and since the first 26 and last 4
        /// characters are the same, the result is identical.
        /// </summary>
        private void Label_Paint(object sender, PaintEventArgs e)
        {

            if (TruncateFlag == true)
                this.Text = CutLabelTextForShort(this.Text);

        }

        /// <summary>
        /// Builds the result from the label's current Text, so the value passed in does not affect
        /// the output.
        /// </summary>
        protected String CutLabelTextForShort(String text)
        {
            if (this.Text.Length > LEN_MAX)
            {
                String FirstPart = this.Text.Substring(0, LEN_MAX - 4);
                String LastPart = this.Text.Substring(this.Text.Length - 4, 4);
                TruncateText = FirstPart + pelleLixTruncateLabel.LEN_TRUN + LastPart;
                return TruncateText;
            }
            return this.Text;
        }

        /// <summary>
        /// Same rule as the label's own method, but applied to the argument. A null argument throws
        /// at text.Length, and a string of 30 characters or fewer is returned as is.
        /// </summary>
        public String CutTextForShort(String text)
        {
            if (text.Length > LEN_MAX)
            {
                String FirstPart = text.Substring(0, LEN_MAX - 4);
                String LastPart = text.Substring(text.Length - 4, 4);
                TruncateText = FirstPart + pelleLixTruncateLabel.LEN_TRUN + LastPart;
                return TruncateText;
            }
            return text;
        }
    }

    /// <summary>
    /// Notice dialog with a title, an icon, a message loaded from resources, a clickable warning
    /// label and an OK button.
    /// </summary>
    public class EgisForPELLELIXActivatedForm : PELLELIX.Windows.Forms.Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbEgisActivatedTitle;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixLabel lbInitFnsh;
        private pelleLixNormalLabel lbDeskTopSearchWarning;
        private pelleLixButton lbOK;
        private pelleLixSeparation pictureBox1;

        public EgisForPELLELIXActivatedForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        #region Event

        private void EgisActivatedForm_Shown(object sender, EventArgs e)
        {
            // Places the separator 5 px below the title's bottom edge. With the designer values
            // that is 27 + 15 + 5 = 47, and it moves down if the title wraps.
            this.pictureBox1.Location = new Point(this.pictureBox1.Location.X, this.lbEgisActivatedTitle.Location.Y + this.lbEgisActivatedTitle.Height + 5);
            // Lines the icon's top up with the top of the message label.
            this.picICON.Location = new Point(this.picICON.Location.X, this.lbInitFnsh.Location.Y);
        }
        private void lbOK_Click(object sender, EventArgs e)
        {
            // The action is set before Close so that code reading m_MESSAGE after the dialog ends
            // sees OK.
            m_MESSAGE.ACTION = tagACTION.OK;
            this.Close();
        }

        private void lbDeskTopSearchWarning_Click(object sender, EventArgs e)
        {
            // A new CCW is created on each click to show the warning form.
            CCW mCommon = new CCW();
            mCommon.ShowDTSWarningForm();
        }

        private void EgisForPELLELIXActivatedForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            OpenOnlineHelp(m_szOnlineHelpTopic);
        }
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgisForPELLELIXActivatedForm));
            this.lbEgisActivatedTitle = new pelleLixLabel();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.lbInitFnsh = new pelleLixLabel();
            this.lbDeskTopSearchWarning = new pelleLixNormalLabel();
            this.lbOK = new pelleLixButton();
            this.pictureBox1 = new pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbEgisActivatedTitle
            // 
            this.lbEgisActivatedTitle.AutoSize = true;
            this.lbEgisActivatedTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbEgisActivatedTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbEgisActivatedTitle.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbEgisActivatedTitle.Location = new System.Drawing.Point(26, 27);
            this.lbEgisActivatedTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbEgisActivatedTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbEgisActivatedTitle.Name = "lbEgisActivatedTitle";
            this.lbEgisActivatedTitle.Size = new System.Drawing.Size(219, 15);
            this.lbEgisActivatedTitle.TabIndex = 1;
            this.lbEgisActivatedTitle.Tag = "EGIS";
            this.lbEgisActivatedTitle.Text = "Egis for Alririo eDataSecurity Activated";
            this.lbEgisActivatedTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picICON
            // 
            this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.eDataSecurity;
            this.picICON.Location = new System.Drawing.Point(29, 63);
            this.picICON.Name = "picICON";
            this.picICON.Size = new System.Drawing.Size(48, 48);
            this.picICON.TabIndex = 37;
            this.picICON.TabStop = false;
            // 
            // lbInitFnsh
            // 
            this.lbInitFnsh.AutoSize = true;
            this.lbInitFnsh.BackColor = System.Drawing.Color.Transparent;
            this.lbInitFnsh.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInitFnsh.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.lbInitFnsh.Location = new System.Drawing.Point(105, 63);
            this.lbInitFnsh.Margin = new System.Windows.Forms.Padding(3, 0, 3, 23);
            this.lbInitFnsh.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbInitFnsh.Name = "lbInitFnsh";
            this.lbInitFnsh.Size = new System.Drawing.Size(303, 90);
            this.lbInitFnsh.TabIndex = 2;
            this.lbInitFnsh.Tag = "eDSmanager";
            this.lbInitFnsh.Text = resources.GetString("lbInitFnsh.Text");
            this.lbInitFnsh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDeskTopSearchWarning
            // 
            this.lbDeskTopSearchWarning.AutoSize = true;
            this.lbDeskTopSearchWarning.BackColor = System.Drawing.Color.Transparent;
            this.lbDeskTopSearchWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDeskTopSearchWarning.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lbDeskTopSearchWarning.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbDeskTopSearchWarning.Location = new System.Drawing.Point(105, 183);
            this.lbDeskTopSearchWarning.Margin = new System.Windows.Forms.Padding(3, 0, 3, 24);
            this.lbDeskTopSearchWarning.MaximumSize = new System.Drawing.Size(305, 0);
            this.lbDeskTopSearchWarning.Name = "lbDeskTopSearchWarning";
            this.lbDeskTopSearchWarning.Size = new System.Drawing.Size(156, 15);
            this.lbDeskTopSearchWarning.TabIndex = 3;
            this.lbDeskTopSearchWarning.Tag = "COMMON";
            this.lbDeskTopSearchWarning.Text = "lbDeskTopSearchWarning";
            this.lbDeskTopSearchWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDeskTopSearchWarning.Click += new System.EventHandler(this.lbDeskTopSearchWarning_Click);
            // 
            // lbOK
            // 
            this.lbOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.ButtonIcon = null;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.DisableTextColor = System.Drawing.Color.FromArgb(168, 168, 168);
            this.lbOK.EnabledTextColor = System.Drawing.Color.White;
            this.lbOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.Location = new System.Drawing.Point(302, 184);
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
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(29, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // EgisForPELLELIXActivatedForm
            // 
            this.ClientSize = new System.Drawing.Size(436, 229);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.lbDeskTopSearchWarning);
            this.Controls.Add(this.lbInitFnsh);
            this.Controls.Add(this.lbEgisActivatedTitle);
            this.Controls.Add(this.picICON);
            this.MinimizeBox = false;
            this.Name = "EgisForPELLELIXActivatedForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.EgisForPELLELIXActivatedForm_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.EgisActivatedForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Base form whose AutoScaleMode and DoubleBuffered setters ignore assigned values. Every font
    /// it receives goes through AlririoModel.GetFont.
    /// </summary>
    public class pelleLixFormEx : Framework.UIComponent.FormEx
    {
        private System.ComponentModel.IContainer components;

        public pelleLixFormEx()
        {
            // InitializeComponent runs first. Its SimSun font is then replaced by
            // AlririoModel.InitFont, and its AutoScaleMode.None assignment has no effect.
            InitializeComponent();
            // These go to the base properties directly because the new properties below discard
            // writes.
            base.DoubleBuffered = true;
            base.Font = AlririoModel.InitFont;
            base.AutoScaleMode = AlririoModel.AutoScaleMode;
        }

        public new AutoScaleMode AutoScaleMode
        {
            get
            {
                return base.AutoScaleMode;
            }
            // Assigned values are dropped, so scaling stays as the constructor set it.
            set
            {
            }
        }

        public new Boolean DoubleBuffered
        {
            get
            {
                return base.DoubleBuffered;
            }
            set
            {
            }
        }

        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                // Every font assigned through this property passes through AlririoModel.GetFont
                // before reaching the base form.
                base.Font = AlririoModel.GetFont(value, true);
            }
        }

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
            this.SuspendLayout();
            // 
            // pelleLixFormEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(568, 304);
            this.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "pelleLixFormEx";
            this.SwitchPanel = true;
            this.Text = "EgisFormEx";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Error dialog that shows one label with an icon and an OK button. It sits on top unless
    /// m_bRunFSU is set.
    /// </summary>
    public class ShowGuestMessage : PELLELIX.Windows.Forms.Dialog
    {
        private String szErrorCode;
        private Boolean m_bRunFSU = false;
        private System.ComponentModel.IContainer components;
        private pelleLixButton lbOK;
        private pelleLixLabel err_0011;
        private System.Windows.Forms.PictureBox picICON;

        public ShowGuestMessage()
        {
            InitializeComponent();
            // While this is false, the Shown handler leaves the icon at its designer position.
            m_bResetPosition = false;
            m_bLoadVal = true;
        }

        private void lbOK_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            this.Close();
        }

        public void GetErrorCode(String szINErrorCode)
        {
            szErrorCode = szINErrorCode;
        }

        private void ShowErrorMessage_Load(object sender, System.EventArgs e)
        {
            // m_bRunFSU starts false, so the dialog is topmost unless the field is changed before
            // Load.
            this.TopMost = !m_bRunFSU;
        }

        private void ShowErrorMessage_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            OpenOnlineHelp(m_szOnlineHelpTopic);
        }

        private void ShowErrorMessage_Shown(object sender, EventArgs e)
        {
            if (m_bResetPosition)
            {

                this.picICON.Location = new Point(this.picICON.Location.X, this.err_0011.Location.Y);
            }
        }

        private void err_reinstall_product_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenOnlineHelp("html\\eDSmanager.htm#Reinstall");
        }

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
            this.lbOK = new pelleLixButton();
            this.err_0011 = new pelleLixLabel();
            this.picICON = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            this.SuspendLayout();
            // 
            // lbOK
            // 
            this.lbOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.ButtonIcon = null;
            this.lbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOK.DisableTextColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.lbOK.DocksOnTranslucentParent = true;
            this.lbOK.EnabledTextColor = System.Drawing.Color.White;
            this.lbOK.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOK.ForeColor = System.Drawing.Color.White;
            this.lbOK.Location = new System.Drawing.Point(302, 154);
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
            // err_0011
            // 
            this.err_0011.AutoEllipsis = true;
            this.err_0011.AutoSize = true;
            this.err_0011.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.err_0011.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.err_0011.ForeColor = System.Drawing.Color.FromArgb(2, 41, 68);
            this.err_0011.Location = new System.Drawing.Point(105, 62);
            this.err_0011.Margin = new System.Windows.Forms.Padding(3, 0, 3, 33);
            this.err_0011.MaximumSize = new System.Drawing.Size(305, 0);
            this.err_0011.Name = "err_0011";
            this.err_0011.Size = new System.Drawing.Size(32, 21);
            this.err_0011.TabIndex = 2;
            this.err_0011.Tag = "ERROR";
            this.err_0011.Text = "Virus";
            this.err_0011.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.err_0011.UseCompatibleTextRendering = true;
            this.err_0011.UseMnemonic = false;
            // 
            // picICON
            // 
            this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.error;
            this.picICON.Location = new System.Drawing.Point(29, 56);
            this.picICON.Name = "picICON";
            this.picICON.Size = new System.Drawing.Size(48, 48);
            this.picICON.TabIndex = 3;
            this.picICON.TabStop = false;
            // 
            // ShowGuestMessage
            // 
            this.AcceptButton = this.lbOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(436, 199);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.err_0011);
            this.Location = new System.Drawing.Point(300, 249);
            this.MinimizeBox = false;
            this.Name = "ShowGuestMessage";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ShowErrorMessage_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.ShowErrorMessage_Shown);
            this.Load += new System.EventHandler(this.ShowErrorMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
