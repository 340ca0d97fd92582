/*
 * Shows a decrypted text read-only and lets the user save it or search it. The host must call
 * getInMessage before Save is used, because File.WriteAllText fails when no path has been set.
 * FormType must be set before the form loads, since the Load handler picks the help topic from it
 * only once. Find opens a modeless FindForm owned by this form, and bFindformShowing keeps it to
 * one at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Shows a decrypted mail text. Save writes the text to the export file and returns SAVE, so
    /// the host can put it in place of the encrypted text; Close returns CLOSE. Find opens the
    /// FindForm on the text, one at a time. FormType picks the Notes or Windows Mail help topic.
    /// </summary>
    public class NotesForm : Dialog
    {
        public const int NotesFormType = 0;
        public const int WindowsMailType = 1;

        /// <summary>
        /// Only NotesForm_Load reads this, so a change after loading has no effect.
        /// </summary>
        public int FormType = NotesFormType;
        /// <summary>True while the FindForm is open; the FindForm clears it when it closes.</summary>
        public bool bFindformShowing = false;
        /// <summary>
        /// It is read-only, and HideSelection is false, so a selection stays visible while focus is
        /// in another window.
        /// </summary>
        public RichTextBox richTextBox1;

        private IContainer components;
        private pelleLixLabel lbDecryptedText;
        private pelleLixSeparation pictureBox1;
        private pelleLixButton lbFindText;
        private pelleLixButton lbSave;
        private pelleLixButton lbClose;

        private string szExportfile;

        public NotesForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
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
            this.lbDecryptedText = new pelleLixLabel();
            this.pictureBox1 = new pelleLixSeparation();
            this.richTextBox1 = new RichTextBox();
            this.lbFindText = new pelleLixButton();
            this.lbSave = new pelleLixButton();
            this.lbClose = new pelleLixButton();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDecryptedText
            // 
            this.lbDecryptedText.AutoSize = true;
            this.lbDecryptedText.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbDecryptedText.ForeColor = Color.FromArgb(3, 62, 104);
            this.lbDecryptedText.Location = new Point(28, 23);
            this.lbDecryptedText.MaximumSize = new Size(530, 0);
            this.lbDecryptedText.Name = "lbDecryptedText";
            this.lbDecryptedText.Size = new Size(95, 15);
            this.lbDecryptedText.TabIndex = 4;
            this.lbDecryptedText.Tag = "NOTES";
            this.lbDecryptedText.Text = "Decrypted text";
            this.lbDecryptedText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(31, 43);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(528, 2);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.richTextBox1.BackColor = Color.White;
            this.richTextBox1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.richTextBox1.HideSelection = false;
            this.richTextBox1.Location = new Point(31, 55);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new Size(528, 300);
            this.richTextBox1.TabIndex = 0;
            // 
            // lbFindText
            // 
            this.lbFindText.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbFindText.AutoResizeWithText = true;
            this.lbFindText.ButtonIcon = null;
            this.lbFindText.Cursor = Cursors.Hand;
            this.lbFindText.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbFindText.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbFindText.ForeColor = Color.White;
            this.lbFindText.Location = new Point(31, 370);
            this.lbFindText.Name = "lbFindText";
            this.lbFindText.Size = new Size(105, 26);
            this.lbFindText.TabIndex = 1;
            this.lbFindText.Tag = "NOTES";
            this.lbFindText.Text = "Find";
            this.lbFindText.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbFindText.UseVisualStyleBackColor = true;
            this.lbFindText.Click += new EventHandler(this.lbFindText_Click);
            // 
            // lbSave
            // 
            this.lbSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbSave.AutoResizeWithText = true;
            this.lbSave.ButtonIcon = null;
            this.lbSave.Cursor = Cursors.Hand;
            this.lbSave.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbSave.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbSave.ForeColor = Color.White;
            this.lbSave.Location = new Point(343, 370);
            this.lbSave.Name = "lbSave";
            this.lbSave.Size = new Size(105, 26);
            this.lbSave.TabIndex = 2;
            this.lbSave.Tag = "COMMON";
            this.lbSave.Text = "Save";
            this.lbSave.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbSave.UseVisualStyleBackColor = true;
            this.lbSave.Click += new EventHandler(this.lbSave_Click);
            // 
            // lbClose
            // 
            this.lbClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbClose.AutoResizeWithText = true;
            this.lbClose.ButtonIcon = null;
            this.lbClose.Cursor = Cursors.Hand;
            this.lbClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lbClose.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbClose.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbClose.ForeColor = Color.White;
            this.lbClose.Location = new Point(454, 370);
            this.lbClose.Name = "lbClose";
            this.lbClose.Size = new Size(105, 26);
            this.lbClose.TabIndex = 3;
            this.lbClose.Tag = "COMMON";
            this.lbClose.Text = "Close";
            this.lbClose.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbClose.UseVisualStyleBackColor = true;
            this.lbClose.Click += new EventHandler(this.lbClose_Click);
            // 
            // NotesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.lbClose;
            this.ClientSize = new Size(590, 415);
            this.Controls.Add(this.lbDecryptedText);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.lbFindText);
            this.Controls.Add(this.lbSave);
            this.Controls.Add(this.lbClose);
            this.Name = "NotesForm";
            this.Load += new EventHandler(this.NotesForm_Load);
            this.Shown += new EventHandler(this.NotesForm_Shown);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>The decrypted text to show, and the file that Save writes it to.</summary>
        public void getInMessage(string szString, string szExportfile)
        {
            richTextBox1.Text = szString;
            this.szExportfile = szExportfile;
        }

        private void NotesForm_Load(object sender, EventArgs e)
        {
            // The same topics as the FindForm's not-found message.
            if (FormType == WindowsMailType)
                SetHelpTopic("html\\Desktopmail.htm");
            else
                SetHelpTopic("html\\Lotus.htm#DeOwText");
        }

        private void NotesForm_Shown(object sender, EventArgs e)
        {
            // The separator goes 5 pixels under the heading. 23 plus 15 plus 5 gives 43, the same
            // as the designer's value.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbDecryptedText.Location.Y + lbDecryptedText.Height + 5);
        }

        private void lbFindText_Click(object sender, EventArgs e)
        {
            // While a FindForm is open, more clicks do nothing.
            if (bFindformShowing)
                return;
            bFindformShowing = true;
            // Show(this) is modeless and owned, so the finder stays above this form and closes
            // with it.
            new FindForm(this, this.Text).Show(this);
        }

        private void lbSave_Click(object sender, EventArgs e)
        {
            // This overwrites any existing file. The write comes before ACTION is set, so if it
            // throws, ACTION is not SAVE and the form stays open.
            File.WriteAllText(szExportfile, richTextBox1.Text);
            m_MESSAGE.ACTION = tagACTION.SAVE;
            this.Close();
        }

        private void lbClose_Click(object sender, EventArgs e)
        {
            // lbClose is also the CancelButton, so Esc returns CLOSE as well.
            m_MESSAGE.ACTION = tagACTION.CLOSE;
            this.Close();
        }
    }
}
