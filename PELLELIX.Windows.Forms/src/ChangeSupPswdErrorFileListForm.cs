/*
 * Shows a dialog listing files whose conversion failed, one row per file with its path and a
 * status text. Callers fill the list through AddFileFailed. On Load, the two column headers copy
 * their text from two hidden labels. On Shown, the separator line is moved to sit just under the
 * title label. OK stores an OK action in the inherited message and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// 변환에 실패한 파일 목록을 보여주는 대화상자입니다.
    /// </summary>
    public class ChangeSupPswdErrorFileListForm : Dialog
    {
        private System.ComponentModel.IContainer components = null;
        private pelleLixButton lbOK;
        private pelleLixLabel lbChangeSuPswdRF;
        private pelleLixLabel lbNote;
        private pelleLixLabel stChangeSuPswdFail;
        private pelleLixListView lstFile;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private pelleLixLabel lvcFileName;
        private pelleLixLabel lvcStatus;
        private pelleLixSeparation pictureBox1;

        public ChangeSupPswdErrorFileListForm()
        {
            InitializeComponent();
            // Set after InitializeComponent so the Shown handler repositions the separator.
            m_bResetPosition = true;
        }
        
        private void lbOK_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            Close();
        }

        public void AddFileFailed(string szFilePath, string szFileState)
        {
            ListViewItem aItem = new ListViewItem(szFilePath);
            aItem.SubItems.Add(szFileState);

            lstFile.Items.Add(aItem);

            // Pumps pending messages so the list repaints after each row, even when rows are added
            // in a long loop on the UI thread.
            Application.DoEvents();
        }

        private void ChangeSupPswdErrorFileListForm_Load(object sender, EventArgs e)
        {
            // Both column indexes exist because InitializeComponent adds exactly two headers.
            lstFile.Columns[0].Text = lvcFileName.Text;
            lstFile.Columns[1].Text = lvcStatus.Text;
        }

        private void ChangeSupPswdErrorFileListForm_Shown(object sender, EventArgs e)
        {
            if(m_bResetPosition)
            {
                // With the designer sizes, 27 + 15 + 5 places the separator at Y = 47, following
                // the title's height if it wraps.
                pictureBox1.Location = new Point(pictureBox1.Location.X, lbChangeSuPswdRF.Location.Y + lbChangeSuPswdRF.Height + 5);
            }
        }

        private void ChangeSupPswdErrorFileListForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OpenOnlineHelp(@"html\eDSmanager.htm#FailUpd");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeSupPswdErrorFileListForm));
            this.lbOK = new pelleLixButton();
            this.lbChangeSuPswdRF = new pelleLixLabel();
            this.lbNote = new pelleLixLabel();
            this.stChangeSuPswdFail = new pelleLixLabel();
            this.lstFile = new pelleLixListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.lvcFileName = new pelleLixLabel();
            this.lvcStatus = new pelleLixLabel();
            this.pictureBox1 = new pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbOK
            // 
            this.lbOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lbOK.AutoResizeWithText = true;
            this.lbOK.ButtonIcon = null;
            this.lbOK.Cursor = Cursors.Hand;
            this.lbOK.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbOK.EnabledTextColor = Color.White;
            this.lbOK.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbOK.Location = new Point(416, 358);
            this.lbOK.Name = "lbOK";
            this.lbOK.SetTransparency = false;
            this.lbOK.Size = new Size(105, 26);
            this.lbOK.TabIndex = 5;
            this.lbOK.Tag = "COMMON";
            this.lbOK.Text = "OK";
            this.lbOK.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbOK.UseVisualStyleBackColor = true;
            this.lbOK.Click += new EventHandler(this.lbOK_Click);
            // 
            // lbChangeSuPswdRF
            // 
            this.lbChangeSuPswdRF.AutoSize = true;
            this.lbChangeSuPswdRF.BackColor = Color.Transparent;
            this.lbChangeSuPswdRF.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbChangeSuPswdRF.ForeColor = Color.FromArgb(2, 41, 68);
            this.lbChangeSuPswdRF.Location = new Point(26, 27);
            this.lbChangeSuPswdRF.Margin = new Padding(3, 0, 3, 14);
            this.lbChangeSuPswdRF.MaximumSize = new Size(500, 0);
            this.lbChangeSuPswdRF.Name = "lbChangeSuPswdRF";
            this.lbChangeSuPswdRF.Size = new Size(176, 15);
            this.lbChangeSuPswdRF.TabIndex = 7;
            this.lbChangeSuPswdRF.Tag = "eDSmanager";
            this.lbChangeSuPswdRF.Text = "Change Supervisor Password";
            this.lbChangeSuPswdRF.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.lbNote.BackColor = Color.Transparent;
            this.lbNote.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbNote.ForeColor = Color.FromArgb(2, 41, 68);
            this.lbNote.Location = new Point(26, 62);
            this.lbNote.Margin = new Padding(3, 0, 3, 10);
            this.lbNote.MaximumSize = new Size(500, 0);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new Size(36, 15);
            this.lbNote.TabIndex = 10;
            this.lbNote.Tag = "COMMON";
            this.lbNote.Text = "Note:";
            this.lbNote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // stChangeSuPswdFail
            // 
            this.stChangeSuPswdFail.AutoSize = true;
            this.stChangeSuPswdFail.BackColor = Color.Transparent;
            this.stChangeSuPswdFail.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.stChangeSuPswdFail.ForeColor = Color.FromArgb(2, 41, 68);
            this.stChangeSuPswdFail.Location = new Point(26, 87);
            this.stChangeSuPswdFail.Margin = new Padding(3, 0, 3, 20);
            this.stChangeSuPswdFail.MaximumSize = new Size(500, 0);
            this.stChangeSuPswdFail.Name = "stChangeSuPswdFail";
            this.stChangeSuPswdFail.Size = new Size(478, 30);
            this.stChangeSuPswdFail.TabIndex = 11;
            this.stChangeSuPswdFail.Tag = "eDSmanager";
            this.stChangeSuPswdFail.Text = "In some circumstances, there may be some files failed to be converted. It is the user's responsibility to recover these files using the File Recovery function in System Setup.";
            this.stChangeSuPswdFail.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lstFile
            // 
            this.lstFile.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstFile.ColumnSplitter = true;
            this.lstFile.CustomBackgroundColor1 = Color.FromArgb(230, 230, 230);
            this.lstFile.CustomBackgroundColor2 = Color.FromArgb(246, 246, 246);
            this.lstFile.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lstFile.FullRowSelect = true;
            this.lstFile.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstFile.IsCustomBackground = true;
            this.lstFile.Location = new Point(29, 140);
            this.lstFile.Margin = new Padding(3, 3, 3, 20);
            this.lstFile.Name = "lstFile";
            this.lstFile.Size = new Size(490, 197);
            this.lstFile.TabIndex = 12;
            this.lstFile.UseCompatibleStateImageBehavior = false;
            this.lstFile.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 350;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 136;
            // 
            // lvcFileName
            // 
            this.lvcFileName.AutoSize = true;
            this.lvcFileName.BackColor = Color.Transparent;
            this.lvcFileName.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lvcFileName.ForeColor = Color.FromArgb(2, 41, 68);
            this.lvcFileName.Location = new Point(23, 382);
            this.lvcFileName.Name = "lvcFileName";
            this.lvcFileName.Size = new Size(41, 15);
            this.lvcFileName.TabIndex = 13;
            this.lvcFileName.Tag = "eDSmanager";
            this.lvcFileName.Text = "label1";
            this.lvcFileName.TextAlign = ContentAlignment.MiddleLeft;
            this.lvcFileName.Visible = false;
            // 
            // lvcStatus
            // 
            this.lvcStatus.AutoSize = true;
            this.lvcStatus.BackColor = Color.Transparent;
            this.lvcStatus.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lvcStatus.ForeColor = Color.FromArgb(2, 41, 68);
            this.lvcStatus.Location = new Point(78, 382);
            this.lvcStatus.Name = "lvcStatus";
            this.lvcStatus.Size = new Size(41, 15);
            this.lvcStatus.TabIndex = 14;
            this.lvcStatus.Tag = "eDSmanager";
            this.lvcStatus.Text = "label2";
            this.lvcStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.lvcStatus.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImage = ((Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(29, 57);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(490, 2);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // ChangeSupPswdErrorFileListForm
            // 
            this.AcceptButton = this.lbOK;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(550, 403);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lvcStatus);
            this.Controls.Add(this.lvcFileName);
            this.Controls.Add(this.lstFile);
            this.Controls.Add(this.stChangeSuPswdFail);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.lbOK);
            this.Controls.Add(this.lbChangeSuPswdRF);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "ChangeSupPswdErrorFileListForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ChangeSupPswdErrorFileListForm_HelpButtonClicked);
            this.Shown += new EventHandler(this.ChangeSupPswdErrorFileListForm_Shown);
            this.Load += new EventHandler(this.ChangeSupPswdErrorFileListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
