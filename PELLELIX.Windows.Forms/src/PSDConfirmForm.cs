/*
 * Lets the user create a drive, open one already found, or cancel, and leaves that choice in
 * m_MESSAGE before closing. The constructor fixes the mode; in create mode the list and the Open
 * button are hidden and the window shrinks. The list is filled through AddExistPSD. On Load the
 * column headers take their text from two hidden labels, and on Shown the separator is placed
 * under the title, whose height depends on its wrapped text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Asks before a personal secure drive is made. In CreateNewPSD mode it only confirms
    /// creating a new drive (OK) or not (CANCEL). In AlreadyExistPSD mode it also lists the
    /// drives found, added with AddExistPSD: Open returns OPEN with the label of the drive picked
    /// in szCommand, Create returns OK.
    /// </summary>
    public class PSDConfirmForm : Dialog
    {
        public enum tagPSDConfirmFormMODE
        {
            CreateNewPSD,
            AlreadyExistPSD
        }

        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbPSDConfirmTitle;
        private pelleLixLabel lbPSDConfirmNote;
        private pelleLixLabel lvcPSDLabel;
        private pelleLixLabel lvcPSDSize;
        private pelleLixListView lstExistPSD;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private pelleLixButton lbOpen;
        private pelleLixButton lbCreate;
        private pelleLixButton lbCancel;
        private System.Windows.Forms.PictureBox picICON;
        private pelleLixSeparation pictureBox1;

        public PSDConfirmForm(tagPSDConfirmFormMODE mode)
        {
            InitializeComponent();
            m_bResetPosition = true;
            if (mode == tagPSDConfirmFormMODE.CreateNewPSD)
            {
                // Without the list the form shrinks by the list's height; the buttons are
                // anchored to the bottom and move up with it.
                lbPSDConfirmTitle.Name = "lbPSDCreateTitle";
                lbPSDConfirmNote.Name = "lbPSDCreateNote";
                lstExistPSD.Visible = false;
                lbOpen.Visible = false;
                // With the designer's 300-pixel height and a 120-pixel list, the new height is 300
                // − 120 − 10 = 170, and the buttons move from Y 255 to 125.
                ClientSize = new Size(ClientSize.Width, ClientSize.Height - lstExistPSD.Height - 10);
            }
        }

        /// <summary>
        /// Adds one drive with its label in the first column and its size in the second; the
        /// first drive added is selected.
        /// </summary>
        public void AddExistPSD(string szDiskLabel, string szDiskSize)
        {
            ListViewItem lviTemp = new ListViewItem(szDiskLabel);
            lviTemp.SubItems.Add(szDiskSize);
            lstExistPSD.Items.Add(lviTemp);
            // Item 0 is selected again on every call, so the first drive stays selected however
            // many are added, and Open has a selection from the start.
            lstExistPSD.Items[0].Selected = true;
        }

        private void lbOpen_Click(object sender, EventArgs e)
        {
            // Open does nothing while no row is selected. The list allows at most one selection,
            // so item 0 of SelectedItems is the drive that was picked.
            if (lstExistPSD.SelectedItems.Count == 0)
            {
                return;
            }
            m_MESSAGE.ACTION = tagACTION.OPEN;
            m_MESSAGE.szCommand = lstExistPSD.SelectedItems[0].Text;
            this.Close();
        }

        private void lbCreate_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            this.Close();
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        /// <summary>
        /// Load runs once before the window is first shown, so the headers already carry the label
        /// text when the list appears.
        /// </summary>
        private void PSDConfirmForm_Load(object sender, EventArgs e)
        {
            // The hidden labels hold the column captions.
            lstExistPSD.Columns[0].Text = lvcPSDLabel.Text;
            lstExistPSD.Columns[1].Text = lvcPSDSize.Text;
        }

        private void PSDConfirmForm_Shown(object sender, EventArgs e)
        {
            // The title wraps within 420 pixels; at Y 27 with a height of 15 the separator goes to
            // 47, two pixels below its designer place.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbPSDConfirmTitle.Location.Y + lbPSDConfirmTitle.Height + 5);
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
            this.lbPSDConfirmTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbPSDConfirmNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lvcPSDLabel = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lvcPSDSize = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lstExistPSD = new PELLELIX.Windows.Forms.pelleLixListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lbOpen = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCreate = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPSDConfirmTitle
            // 
            this.lbPSDConfirmTitle.AutoSize = true;
            this.lbPSDConfirmTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbPSDConfirmTitle.Location = new System.Drawing.Point(26, 27);
            this.lbPSDConfirmTitle.MaximumSize = new System.Drawing.Size(420, 0);
            this.lbPSDConfirmTitle.Name = "lbPSDExistTitle";
            this.lbPSDConfirmTitle.Size = new System.Drawing.Size(100, 15);
            this.lbPSDConfirmTitle.TabIndex = 4;
            this.lbPSDConfirmTitle.Tag = "PSD";
            this.lbPSDConfirmTitle.Text = "lbPSDExistTitle";
            this.lbPSDConfirmTitle.UseMnemonic = false;
            // 
            // lbPSDConfirmNote
            // 
            this.lbPSDConfirmNote.AutoSize = true;
            this.lbPSDConfirmNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPSDConfirmNote.Location = new System.Drawing.Point(105, 61);
            this.lbPSDConfirmNote.MaximumSize = new System.Drawing.Size(340, 0);
            this.lbPSDConfirmNote.Name = "lbPSDExistNote";
            this.lbPSDConfirmNote.Size = new System.Drawing.Size(100, 15);
            this.lbPSDConfirmNote.TabIndex = 5;
            this.lbPSDConfirmNote.Tag = "PSD";
            this.lbPSDConfirmNote.Text = "lbPSDExistNote";
            this.lbPSDConfirmNote.UseMnemonic = false;
            // 
            // lvcPSDLabel
            // 
            this.lvcPSDLabel.AutoSize = true;
            this.lvcPSDLabel.Location = new System.Drawing.Point(23, 300);
            this.lvcPSDLabel.Name = "lvcPSDLabel";
            this.lvcPSDLabel.Size = new System.Drawing.Size(33, 12);
            this.lvcPSDLabel.Tag = "PSD";
            this.lvcPSDLabel.Text = "lvcPSDLabel";
            this.lvcPSDLabel.Visible = false;
            // 
            // lvcPSDSize
            // 
            this.lvcPSDSize.AutoSize = true;
            this.lvcPSDSize.Location = new System.Drawing.Point(78, 300);
            this.lvcPSDSize.Name = "lvcPSDSize";
            this.lvcPSDSize.Size = new System.Drawing.Size(33, 12);
            this.lvcPSDSize.Tag = "PSD";
            this.lvcPSDSize.Text = "lvcPSDSize";
            this.lvcPSDSize.Visible = false;
            // 
            // lstExistPSD
            // 
            this.lstExistPSD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstExistPSD.ColumnSplitter = true;
            this.lstExistPSD.CustomBackgroundColor1 = System.Drawing.Color.FromArgb(230, 230, 230);
            this.lstExistPSD.CustomBackgroundColor2 = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lstExistPSD.FullRowSelect = true;
            this.lstExistPSD.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstExistPSD.HideSelection = false;
            this.lstExistPSD.IsCustomBackground = true;
            this.lstExistPSD.Location = new System.Drawing.Point(29, 120);
            this.lstExistPSD.MultiSelect = false;
            this.lstExistPSD.Name = "lstExistPSD";
            this.lstExistPSD.Size = new System.Drawing.Size(418, 120);
            this.lstExistPSD.TabIndex = 3;
            this.lstExistPSD.UseCompatibleStateImageBehavior = false;
            this.lstExistPSD.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 280;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 134;
            // 
            // lbOpen
            // 
            this.lbOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOpen.AutoResizeWithText = true;
            this.lbOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOpen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbOpen.Location = new System.Drawing.Point(120, 255);
            this.lbOpen.Name = "lbOpen";
            this.lbOpen.Size = new System.Drawing.Size(105, 26);
            this.lbOpen.TabIndex = 0;
            this.lbOpen.Tag = "PSD";
            this.lbOpen.Text = "Open";
            this.lbOpen.UseVisualStyleBackColor = true;
            this.lbOpen.Click += new System.EventHandler(this.lbOpen_Click);
            // 
            // lbCreate
            // 
            this.lbCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCreate.AutoResizeWithText = true;
            this.lbCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCreate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCreate.Location = new System.Drawing.Point(231, 255);
            this.lbCreate.Name = "lbCreate";
            this.lbCreate.Size = new System.Drawing.Size(105, 26);
            this.lbCreate.TabIndex = 1;
            this.lbCreate.Tag = "PSD";
            this.lbCreate.Text = "Create";
            this.lbCreate.UseVisualStyleBackColor = true;
            this.lbCreate.Click += new System.EventHandler(this.lbCreate_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCancel.Location = new System.Drawing.Point(342, 255);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 2;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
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
            this.pictureBox1.Size = new System.Drawing.Size(418, 2);
            this.pictureBox1.TabStop = false;
            // 
            // PSDConfirmForm
            // 
            this.ClientSize = new System.Drawing.Size(476, 300);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.lstExistPSD);
            this.Controls.Add(this.lvcPSDSize);
            this.Controls.Add(this.lvcPSDLabel);
            this.Controls.Add(this.lbPSDConfirmNote);
            this.Controls.Add(this.lbPSDConfirmTitle);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbCreate);
            this.Controls.Add(this.lbOpen);
            this.HelpButton = false;
            this.Name = "PSDConfirmForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Load += new System.EventHandler(this.PSDConfirmForm_Load);
            this.Shown += new System.EventHandler(this.PSDConfirmForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
