/*
 * Shows a licence agreement read from a file and returns the user's choice through
 * m_MESSAGE.ACTION. SetLicenseFilePath fills the read-only box and should be called before the
 * dialog is shown, otherwise the box stays empty. Accept sets NEXT, Decline sets CANCEL, and the
 * constructor presets CANCEL for any other way of closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// First setup page that shows the licence agreement. Accepting goes on with NEXT; declining
    /// or closing the window stops the setup with CANCEL.
    /// </summary>
    public class FirstSetupLicenseForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbLicenseTitle;
        private pelleLixLabel lbLicenseNote;
        private pelleLixTextBox txtLicense;
        private pelleLixButton lbAccept;
        private pelleLixButton lbDecline;
        private pelleLixSeparation pictureBox1;

        public FirstSetupLicenseForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
            // Closing the window without a choice counts as declining.
            m_MESSAGE.ACTION = tagACTION.CANCEL;
        }

        /// <summary>
        /// Reads the licence text from the file at once; a file that cannot be read throws to the
        /// caller.
        /// </summary>
        public void SetLicenseFilePath(string szLicenseFilePath)
        {
            // ReadAllText loads the whole file into memory in one call, detecting the encoding
            // from a byte order mark and otherwise reading UTF-8.
            txtLicense.Text = File.ReadAllText(szLicenseFilePath);
        }

        private void lbAccept_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.NEXT;
            this.Close();
        }

        private void lbDecline_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void FirstSetupLicenseForm_Shown(object sender, EventArgs e)
        {
            // The separator goes 5 px below the title, whose height depends on its text.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbLicenseTitle.Location.Y + lbLicenseTitle.Height + 5);
            // Puts the caret at the start with nothing selected, so the licence text does not
            // appear highlighted; focus then goes to Accept, which Enter also triggers.
            txtLicense.Select(0, 0);
            lbAccept.Focus();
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
        /// <summary>
        /// The licence box is multiline, read-only and scrolls vertically; tab order runs Accept,
        /// Decline, then the licence box.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbLicenseTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbLicenseNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.txtLicense = new PELLELIX.Windows.Forms.pelleLixTextBox();
            this.lbAccept = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbDecline = new PELLELIX.Windows.Forms.pelleLixButton();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbLicenseTitle
            // 
            this.lbLicenseTitle.AutoSize = true;
            this.lbLicenseTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbLicenseTitle.Location = new System.Drawing.Point(26, 27);
            this.lbLicenseTitle.MaximumSize = new System.Drawing.Size(460, 0);
            this.lbLicenseTitle.Name = "lbLicenseTitle";
            this.lbLicenseTitle.Size = new System.Drawing.Size(100, 15);
            this.lbLicenseTitle.TabIndex = 3;
            this.lbLicenseTitle.Tag = "eDSmanager";
            this.lbLicenseTitle.Text = "License Agreement";
            this.lbLicenseTitle.UseMnemonic = false;
            // 
            // lbLicenseNote
            // 
            this.lbLicenseNote.AutoSize = true;
            this.lbLicenseNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbLicenseNote.Location = new System.Drawing.Point(26, 61);
            this.lbLicenseNote.MaximumSize = new System.Drawing.Size(460, 0);
            this.lbLicenseNote.Name = "lbLicenseNote";
            this.lbLicenseNote.Size = new System.Drawing.Size(100, 15);
            this.lbLicenseNote.TabIndex = 4;
            this.lbLicenseNote.Tag = "eDSmanager";
            this.lbLicenseNote.Text = "lbLicenseNote";
            this.lbLicenseNote.UseMnemonic = false;
            // 
            // txtLicense
            // 
            this.txtLicense.BackColor = System.Drawing.Color.White;
            this.txtLicense.Location = new System.Drawing.Point(29, 90);
            this.txtLicense.Multiline = true;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.ReadOnly = true;
            this.txtLicense.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLicense.Size = new System.Drawing.Size(460, 240);
            this.txtLicense.TabIndex = 2;
            // 
            // lbAccept
            // 
            this.lbAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAccept.AutoResizeWithText = true;
            this.lbAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAccept.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbAccept.Location = new System.Drawing.Point(273, 345);
            this.lbAccept.Name = "lbAccept";
            this.lbAccept.Size = new System.Drawing.Size(105, 26);
            this.lbAccept.TabIndex = 0;
            this.lbAccept.Tag = "eDSmanager";
            this.lbAccept.Text = "I Accept";
            this.lbAccept.UseVisualStyleBackColor = true;
            this.lbAccept.Click += new System.EventHandler(this.lbAccept_Click);
            // 
            // lbDecline
            // 
            this.lbDecline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDecline.AutoResizeWithText = true;
            this.lbDecline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDecline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbDecline.Location = new System.Drawing.Point(384, 345);
            this.lbDecline.Name = "lbDecline";
            this.lbDecline.Size = new System.Drawing.Size(105, 26);
            this.lbDecline.TabIndex = 1;
            this.lbDecline.Tag = "eDSmanager";
            this.lbDecline.Text = "I Decline";
            this.lbDecline.UseVisualStyleBackColor = true;
            this.lbDecline.Click += new System.EventHandler(this.lbDecline_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(29, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(460, 2);
            this.pictureBox1.TabStop = false;
            // 
            // FirstSetupLicenseForm
            // 
            this.AcceptButton = this.lbAccept;
            this.ClientSize = new System.Drawing.Size(518, 390);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtLicense);
            this.Controls.Add(this.lbLicenseNote);
            this.Controls.Add(this.lbLicenseTitle);
            this.Controls.Add(this.lbDecline);
            this.Controls.Add(this.lbAccept);
            this.HelpButton = false;
            this.Name = "FirstSetupLicenseForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Shown += new System.EventHandler(this.FirstSetupLicenseForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
