using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Password dialog for decrypting a mail text: the Outlook HTML decryption form without its
    /// "replace the encrypted message" check box, the buttons moved up into its row.
    /// </summary>
    public class TxtDecryptionForm : OutlookHtmlDecryptionForm
    {
        public TxtDecryptionForm()
        {
            Control saveBox = Controls["lbSaveDecMsg"];
            saveBox.Visible = false;
            ClientSize = new Size(ClientSize.Width, ClientSize.Height - (Controls["lbOK"].Top - saveBox.Top));
        }

        //Get cipher-text to decrypt; call it before ShowDialog
        public void getInMessage(string szInCipher)
        {
            bool bReplaceMessage = false;
            getInMessage(szInCipher, ref bReplaceMessage);
        }

        /// <summary>
        /// Hides the trial banner (the web mail and Windows Mail hosts already have the option
        /// pack); the form shrinks by its height while the other controls keep their place.
        /// </summary>
        public void setPictureHide()
        {
            Control banner = Controls["pictureBox3"];
            banner.Visible = false;
            foreach (Control control in Controls)
            {
                control.Anchor = (control.Anchor & ~AnchorStyles.Bottom) | AnchorStyles.Top;
            }
            ClientSize = new Size(ClientSize.Width, ClientSize.Height - banner.Height);
        }
    }
}
