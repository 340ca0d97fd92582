/*
 * Runs a case-sensitive Find Next over the owner's richTextBox1. Each click searches from one past
 * the previous match and selects the hit. If a search runs off the end after earlier hits, the
 * counter resets, so the next click starts again from the top. If nothing was found since the last
 * reset, an error message is shown and the search box is cleared. Closing the dialog clears the
 * owner's bFindformShowing flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    public class FindForm : Dialog
    {
        /// <summary>
        /// nLocation is the index of the last match, or -1 for none. nCountValue counts the hits
        /// found since the search last ran off the end.
        /// </summary>
        NotesForm m_pform;
        int nLocation = -1, nCountValue = 0;

        private static MessageForm message;

        private IContainer components;
        private pelleLixLabel lbFind;
        private pelleLixTextBox txtFind;
        private pelleLixButton lbFindNext;
        private pelleLixButton lbCancel;

        /// <summary>
        /// The title set here is reused later as the title of the not-found message.
        /// </summary>
        public FindForm(NotesForm pform, string _strTitle)
        {
            m_pform = pform;
            this.Text = _strTitle;
            InitializeComponent();

        }

        public void lbFindNext_Click(object sender, EventArgs e)
        {
            // Starts one past the last match. A match at 10 makes the next search begin at 11; -1
            // begins at 0. Text cut short of that point is searched from its end, which finds nothing.
            nLocation = m_pform.richTextBox1.Find(txtFind.Text, Math.Min(nLocation + 1, m_pform.richTextBox1.Text.Length), m_pform.richTextBox1.Text.Length, RichTextBoxFinds.MatchCase);

            // Both conditions are needed: -1 with a count of 0 means nothing has matched since the
            // last reset.
            if (nLocation == -1 && nCountValue == 0)
            {
                message = new MessageForm(this.Text, "lbError", "COMMON", "lbNotFound", "NOTES", tagICONTYPE.ERROR, tagBUTTON.OK);
                message.TopMost = true;
                if (m_pform.FormType == NotesForm.WindowsMailType)
                {
                    message.SetHelpTopic("html\\Desktopmail.htm");
                }
                else
                {
                    message.SetHelpTopic("html\\Lotus.htm#DeOwText");
                }
                message.AddDescriptionAfterString(": " + txtFindTruncate());

                message.ShowDialog();
                message.Dispose();

                // Clearing the text raises TextChanged, which disables Find Next until something
                // is typed.
                txtFind.Text = "";
                txtFind.Focus();
            }
            else if (nLocation == -1 && nCountValue != 0)
            {
                // Trace: hits at 3 and 20, then no further hit; the count returns to 0 and
                // nLocation stays -1, so the next click searches from 0.
                nCountValue = 0;
            }
            else
            {
                nCountValue = nCountValue + 1;
                // Mono's Find does not select the match, so it is selected here.
                m_pform.richTextBox1.Select(nLocation, txtFind.Text.Length);
                m_pform.richTextBox1.Focus();
            }
        }

        private void lbCancel_Click(object sender, EventArgs e)
        {
            // Records Cancel in m_MESSAGE before closing, so the caller can read it.
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void FindForm_Load(object sender, EventArgs e)
        {
            if (m_pform.richTextBox1.Text == "")
            {
                lbFindNext.Enabled = false;
            }
        }

        private void FindForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the owner know the dialog is no longer open.
            m_pform.bFindformShowing = false;
        }

        private void FindForm_Shown(object sender, EventArgs e)
        {
            // Places Find Next 8 pixels left of Cancel, using widths as they are when shown. For
            // Cancel at 302 and width 105: 302 - 105 - 8 = 189.
            lbFindNext.Location = new Point(lbCancel.Left - lbFindNext.Width - 8, lbFindNext.Location.Y);
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Text that is only whitespace also disables the button.
            if (txtFind.Text.Trim() == "")
            {
                lbFindNext.Enabled = false;
            }
            else
            {
                lbFindNext.Enabled = true;
            }
        }

        /// <summary>
        /// if the length of Find Next textbox is more than 50 characters,
        /// truncate it in the middle if there is only 55 character left 
        ///in Find Not Found messagebox
        ///</summary>    
        private string txtFindTruncate()
        {
            // A 60-character entry becomes its first 45 characters, "...", and its last 5
            // characters: 53 in all. Entries of 50 characters or fewer are returned unchanged.
            string strTruncateTxtFind = txtFind.Text;
            if (txtFind.Text.Length > 50)
            {
                strTruncateTxtFind = txtFind.Text.Substring(0, 45) + "..." + txtFind.Text.Substring(txtFind.Text.Length - 5, 5);
            }
            return strTruncateTxtFind;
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
            this.lbFind = new pelleLixLabel();
            this.txtFind = new pelleLixTextBox();
            this.lbFindNext = new pelleLixButton();
            this.lbCancel = new pelleLixButton();
            this.SuspendLayout();
            // 
            // lbFind
            // 
            this.lbFind.AutoSize = true;
            this.lbFind.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbFind.Location = new Point(26, 27);
            this.lbFind.Name = "lbFind";
            this.lbFind.Size = new Size(30, 15);
            this.lbFind.TabIndex = 1;
            this.lbFind.Tag = "NOTES";
            this.lbFind.Text = "Find";
            // 
            // txtFind
            // 
            this.txtFind.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtFind.ForeColor = Color.FromArgb(3, 62, 104);
            this.txtFind.Location = new Point(29, 60);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new Size(378, 21);
            this.txtFind.TabIndex = 2;
            this.txtFind.TextChanged += new EventHandler(this.txtFind_TextChanged);
            // 
            // lbFindNext
            // 
            this.lbFindNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbFindNext.AutoResizeWithText = true;
            this.lbFindNext.ButtonIcon = null;
            this.lbFindNext.Cursor = Cursors.Hand;
            this.lbFindNext.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbFindNext.Enabled = false;
            this.lbFindNext.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbFindNext.Location = new Point(191, 121);
            this.lbFindNext.Name = "lbFindNext";
            this.lbFindNext.Size = new Size(105, 26);
            this.lbFindNext.TabIndex = 3;
            this.lbFindNext.Tag = "NOTES";
            this.lbFindNext.Text = "findnext";
            this.lbFindNext.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbFindNext.UseVisualStyleBackColor = true;
            this.lbFindNext.Click += new EventHandler(this.lbFindNext_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.ButtonIcon = null;
            this.lbCancel.Cursor = Cursors.Hand;
            this.lbCancel.DisableTextColor = Color.FromArgb(168, 168, 168);
            this.lbCancel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbCancel.Location = new Point(302, 121);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new Size(105, 26);
            this.lbCancel.TabIndex = 4;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new EventHandler(this.lbCancel_Click);
            // 
            // FindForm
            // 
            this.AcceptButton = this.lbFindNext;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new Size(436, 166);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbFindNext);
            this.Controls.Add(this.lbFind);
            this.HelpButton = false;
            this.Location = new Point(300, 250);
            this.Name = "FindForm";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.FormClosed += new FormClosedEventHandler(this.FindForm_FormClosed);
            this.Shown += new EventHandler(this.FindForm_Shown);
            this.Load += new EventHandler(this.FindForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
