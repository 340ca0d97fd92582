/*
 * Shows four option-pack checkboxes: a caller seeds them with getInMessage, shows the dialog, then
 * reads them back with getOutMessage after it closes. OK and Cancel each store their choice in
 * m_MESSAGE.ACTION and close, while getOutMessage returns the checkbox states either way, so the
 * caller must check ACTION. When the form is shown, the icon and separator are placed from the
 * labels' laid-out positions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace PELLELIX.Windows.Forms
{
    public partial class EnableDisableEgisOptionPackForm : Dialog
    {
        public EnableDisableEgisOptionPackForm()
        {
            InitializeComponent();

            m_bResetPosition = true;
        }

        /// <summary>
        /// The ref parameters are only read here, never written.
        /// </summary>
        public void getInMessage(ref bool IM, ref bool DeskMail, ref bool WebMail, ref bool DTS)
        {
            lbIMProduct.Checked = IM;
            lbDesktopMailProduct.Checked = DeskMail;
            lbWebMailProduct.Checked = WebMail;
            lbDesktopSearchProduct.Checked = DTS;
        }

        private void lbOK_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            this.Close();
        }
        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void EnableDisableEgisOptionPackForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        public void getOutMessage(ref bool IM, ref bool DeskMail, ref bool WebMail, ref bool DTS)
        {
            IM = lbIMProduct.Checked;
            DeskMail = lbDesktopMailProduct.Checked;
            WebMail = lbWebMailProduct.Checked;
            DTS = lbDesktopSearchProduct.Checked;
        }

        private void EnableDisableEgisOptionPackForm_Shown(object sender, EventArgs e)
        {
            //fine tune
            lbWebMailProduct.Text = lbWebMailProduct.Text;
            // Puts the icon's top level with the message label's top.
            picICON.Location = new Point(picICON.Location.X, lbSelectMsg1.Location.Y);
            // The title auto-sizes and may wrap within its 385-pixel maximum width, so the
            // separator is placed 5 pixels below the title's actual height, not at the designer's
            // fixed Y of 44.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbRemoveTitle.Location.Y
                                                                    + lbRemoveTitle.Height + 5);
        }
    }
}
