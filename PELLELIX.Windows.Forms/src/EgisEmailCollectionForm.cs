/*
 * Collects an email address twice in a dialog, checks it on submit and records the chosen action
 * (and, on success, the address) in the inherited m_MESSAGE before closing. A second part watches
 * mouse moves over MainPanel, tests the pointer against the bounds of four hidden picture boxes
 * and draws a matching image straight onto the panel, falling back to the default image elsewhere.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Resources;

namespace PELLELIX.Windows.Forms
{
    public partial class EgisEmailCollectionForm : Dialog
    {
        /// <summary>
        /// Shared by every error branch of lbSubmit_Click; each failure replaces it with a new
        /// MessageForm.
        /// </summary>
        private static MessageForm message;

        /// <summary>
        /// Created in the Load handler and disposed in Dispose; DrawStrategy draws nothing while it
        /// is null.
        /// </summary>
        Graphics MainPanelGraphics;
        /// <summary>
        /// Starts at -1 so the first DrawStrategy call always draws, even for the default image 0.
        /// </summary>
        int ImageNo = -1;

        //Constructor
        public EgisEmailCollectionForm() : base()
        {
            InitializeComponent();

            //Set the Form location 
            _LocationY = 190;
            m_bResetPosition = true;
        }

        /// <summary>
        /// The text boxes start hidden and are centred on their labels here, once sizes are known.
        /// With designer sizes, txtMail lands at 288 + (30 - 21) / 2 = 292, and the separator at
        /// 190 + 15 + 5 = 210.
        /// </summary>
        private void EgisEmailCollectionForm_Shown(object sender, EventArgs e)
        {
            //Show the txtMail & txtMailConfirm
            txtMail.Visible = true;
            txtMailConfirm.Visible = true;
            //Align the text boxes with their labels' center
            txtMail.Location = new Point(txtMail.Location.X, lbMailInput.Location.Y + (lbMailInput.Height - txtMail.Height) / 2);
            txtMailConfirm.Location = new Point(txtMailConfirm.Location.X, lbMailConfirm.Location.Y + (lbMailConfirm.Height - txtMailConfirm.Height) / 2);

            //Align the pictureBox1 (a separtion line) with lbMailCollectionTitle Bottom
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbMailCollectionTitle.Location.Y + lbMailCollectionTitle.Height + 5);

            //Force txtMail to gain focus
            txtMail.Focus();
        }

        private void lbExit_Click(object sender, EventArgs e)
        {
            // The action is set before Close so the caller can read it after the dialog returns.
            m_MESSAGE.ACTION = tagACTION.EXIT;
            Close();
        }

        private void EgisEmailCollectionForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            OpenOnlineHelp(@"html\eDSmanager.htm#StartTrial");
        }

        /// <summary>
        /// Checks run in order: empty, mismatch, then format. Each failure shows an error, clears
        /// both boxes and refocuses txtMail.
        /// </summary>
        private void lbSubmit_Click(object sender, EventArgs e)
        {
            if (txtMail.Text == "")
            {
                message = new MessageForm(this.Text, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbMailAddressEmpty");
                message.TopMost = true;
                message.ShowDialog();
                txtMail.Text = txtMailConfirm.Text = "";
                txtMail.Focus();
                return;
            }
            if (String.Compare(txtMail.Text.Trim(), txtMailConfirm.Text.Trim(), true) != 0)
            {
                message = new MessageForm(this.Text, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbMailMismatch");
                message.TopMost = true;
                message.ShowDialog();
                txtMail.Text = txtMailConfirm.Text = "";
                txtMail.Focus();
                return;
            }
            if (!IsValidEmail(txtMail.Text))
            {
                message = new MessageForm(this.Text, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
                message.SetDescriptionString("");
                message.AddDescriptionAfterINIString("lbInvalidMail");
                message.TopMost = true;
                message.ShowDialog();
                txtMail.Text = txtMailConfirm.Text = "";
                txtMail.Focus();
                return;
            }
            else
            {
                m_MESSAGE.ACTION = tagACTION.SUBMIT;
                // The address is stored as typed in txtMail.
                m_MESSAGE.szCommand = txtMail.Text;
                Close();
            }
        }

        /// <summary>
        /// Needs a run of word characters and dots before the @. After it comes either a bracketed
        /// three-octet prefix or one or more dot-ended labels, then two or more letters or one to
        /// three digits. "a@localhost" fails because it has no dot-ended label.
        /// </summary>
        private bool IsValidEmail(string MailAddress)
        {
            return Regex.IsMatch(MailAddress, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,}|[0-9]{1,3})(\]?)$");
        }

        private void EgisEmailCollectionForm_Load(object sender, EventArgs e)
        {
            MainPanelGraphics = MainPanel.CreateGraphics();
        }

        #region Picture img on MainPanel
        /// <summary>
        /// Hotspots are tested in a fixed order and the first hit wins. The hidden picture boxes
        /// supply only their bounds, in panel coordinates.
        /// </summary>
        private void MainPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (!MouseDetect(e, picIM, 1, global::PELLELIX.Windows.Forms.Properties.Resources.trail_activation_IM))//IM
                if (!MouseDetect(e, picDesktopMail, 2, global::PELLELIX.Windows.Forms.Properties.Resources.trail_activation_outlook))//Outlook
                    if (!MouseDetect(e, picWebMail, 3, global::PELLELIX.Windows.Forms.Properties.Resources.trail_activation_webmail))//Webmail
                        if (!MouseDetect(e, picDTS, 4, global::PELLELIX.Windows.Forms.Properties.Resources.trail_activation_desktop))//Desktop
                            DrawStrategy(0, global::PELLELIX.Windows.Forms.Properties.Resources.trail_activation);//Default image
        }

        private Boolean MouseDetect(MouseEventArgs e, Control Ctl, int imageNo, Image image)
        {//如果滑鼠區域內於Ctl內，執行DrawStrategy
            // Bounds are inclusive on all sides; picIM (Left 279, Width 34) matches X from 279 to
            // 313.
            if (e.X >= Ctl.Left && e.Y >= Ctl.Top && e.X <= Ctl.Left + Ctl.Width && e.Y <= Ctl.Top + Ctl.Height)
            {
                DrawStrategy(imageNo, image);
                return true;
            }
            else
                return false;
        }

        private void DrawStrategy(int imageNo, Image image)
        {
            if (MainPanelGraphics != null)
            {
                // Drawing only when the image number changes avoids a redraw on every mouse move.
                if (imageNo != ImageNo)
                {
                    MainPanelGraphics.DrawImage(image, 0, 0, image.Width, image.Height);
                    ImageNo = imageNo;
                }
            }
        }
        #endregion
    }
}
