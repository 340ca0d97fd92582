using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Modeless progress window of file and folder encryption or decryption. The host sets the
    /// file name and percentage and polls getMESSAGE: INITIAL until the user clicks Cancel, then
    /// CANCEL; the window stays open until the host releases it. As in ActiveSNProcess, the user
    /// cannot close it: only setting m_bClose to true lets a close request go through.
    /// </summary>
    public class ProgressForm : Dialog
    {
        /// <summary>
        /// False by default, so every close is cancelled, the host's own Close() included, until
        /// this is set to true.
        /// </summary>
        public bool m_bClose;

        private IContainer components;
        private pelleLixLabel lbEncrypting;
        private pelleLixSeparation pictureBox2;
        private PictureBox picICON;
        private pelleLixTruncateLabel cntlFileName;
        private pelleLixProgressBar progressBar1;
        private pelleLixButton lbCancel;

        /// <summary>DECRYPT gives the decryption title and icon, any other type the encryption ones.</summary>
        public ProgressForm(tagICONTYPE IconType)
        {
            InitializeComponent();
            m_bResetPosition = true;
            // Set before the form is shown so the host's first poll reads INITIAL.
            m_MESSAGE.ACTION = tagACTION.INITIAL;
            if (IconType == tagICONTYPE.DECRYPT)
            {
                lbEncrypting.Name = "lbDecrypting";
                picICON.Image = Properties.Resources.folder_Decrypt;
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
            this.lbEncrypting = new pelleLixLabel();
            this.pictureBox2 = new pelleLixSeparation();
            this.picICON = new PictureBox();
            this.cntlFileName = new pelleLixTruncateLabel();
            this.progressBar1 = new pelleLixProgressBar();
            this.lbCancel = new pelleLixButton();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.picICON)).BeginInit();
            this.SuspendLayout();
            // 
            // lbEncrypting
            // 
            this.lbEncrypting.AutoSize = true;
            this.lbEncrypting.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbEncrypting.ForeColor = Color.FromArgb(2, 41, 68);
            this.lbEncrypting.Location = new Point(26, 29);
            this.lbEncrypting.MaximumSize = new Size(390, 0);
            this.lbEncrypting.Name = "lbEncrypting";
            this.lbEncrypting.Size = new Size(80, 15);
            this.lbEncrypting.TabIndex = 1;
            this.lbEncrypting.Tag = "COMMON";
            this.lbEncrypting.Text = "Encrypting";
            this.lbEncrypting.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new Point(29, 47);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(378, 2);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // picICON
            // 
            this.picICON.Image = Properties.Resources.folder_Encrypt;
            this.picICON.Location = new Point(29, 56);
            this.picICON.Name = "picICON";
            this.picICON.Size = new Size(48, 48);
            this.picICON.TabIndex = 3;
            this.picICON.TabStop = false;
            // 
            // cntlFileName
            // 
            this.cntlFileName.AutoSize = true;
            this.cntlFileName.BackColor = Color.Transparent;
            this.cntlFileName.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cntlFileName.ForeColor = Color.FromArgb(2, 41, 68);
            this.cntlFileName.Location = new Point(105, 56);
            this.cntlFileName.MaximumSize = new Size(305, 0);
            this.cntlFileName.Name = "cntlFileName";
            this.cntlFileName.Size = new Size(0, 15);
            this.cntlFileName.TabIndex = 4;
            this.cntlFileName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.BorderColor = Color.Empty;
            this.progressBar1.Location = new Point(108, 85);
            this.progressBar1.Maximum = 100;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Percentage = 0;
            this.progressBar1.Size = new Size(299, 19);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 5;
            this.progressBar1.Value = 0;
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.ButtonIcon = null;
            this.lbCancel.Cursor = Cursors.Hand;
            this.lbCancel.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbCancel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbCancel.ForeColor = Color.White;
            this.lbCancel.Location = new Point(302, 125);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new Size(105, 26);
            this.lbCancel.TabIndex = 0;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new EventHandler(this.lbCancel_Click);
            // 
            // ProgressForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new Size(436, 170);
            this.Controls.Add(this.lbEncrypting);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.cntlFileName);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = false;
            this.Name = "ProgressForm";
            this.Text = CErrorCode.strAlririoTitle;
            this.Layout += new LayoutEventHandler(this.ProgressForm_Layout);
            this.FormClosing += new FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.Load += new EventHandler(this.ProgressForm_Load);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.picICON)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void SetCancelButtonEnable()
        {
            lbCancel.Enabled = true;
        }

        public void SetCancelButtonDisable()
        {
            lbCancel.Enabled = false;
        }

        public void SetEgisTitle()
        {
            this.Text = CErrorCode.strEgisTitle;
        }

        /// <summary>Long names are cut in the middle (26 characters, "...", the last 4).</summary>
        public void SetFileName(string szFileName)
        {
            cntlFileName.Text = cntlFileName.CutTextForShort(szFileName);
        }

        public void SetPercentage(int nPercentage)
        {
            // The bar's Maximum is 100 as set in the designer.
            progressBar1.Percentage = nPercentage;
        }

        /// <summary>Only records the request; the host sees it at its next poll and releases the form.</summary>
        private void lbCancel_Click(object sender, EventArgs e)
        {
            // Does not close the form; with m_bClose false a close would be cancelled anyway.
            m_MESSAGE.ACTION = tagACTION.CANCEL;
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            CloseButton.Disable(this);
            // Controls are stacked below the title's actual bottom, so a wrapped title pushes the
            // rest down.
            this.pictureBox2.Top = this.lbEncrypting.Bottom + 5;
            this.cntlFileName.Top = this.lbEncrypting.Bottom + 14;
            // For example, a title at Y 29 with height 15 ends at 44, so the separator goes to 49,
            // the file name and icon to 58 and the bar to 87.
            this.picICON.Top = this.cntlFileName.Top;
            this.progressBar1.Top = this.cntlFileName.Top + 29;
        }

        private void ProgressForm_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on every layout pass as well as on Load, so the close button is disabled again
            // after each layout.
            CloseButton.Disable(this);
        }

        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !m_bClose;
        }
    }
}
