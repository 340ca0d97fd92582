/*
 * A completion dialog with an Exit button that records an exit action and closes the form; its
 * Help button opens an online help page.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace PELLELIX.Windows.Forms
{
    public partial class EgisCollectMailCompletedForm : PELLELIX.Windows.Forms.Dialog
    {
        public EgisCollectMailCompletedForm()
        {
            InitializeComponent();
            this.m_bResetPosition = false;
        }

        private void EgisCollectMailCompletedForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            OpenOnlineHelp("html\\eDSmanager.htm#StartTrial");// help file
        }

        private void lbExit_Click(object sender, EventArgs e)
        {
            // The exit action is stored before Close so it is already set when the form shuts.
            m_MESSAGE.ACTION = tagACTION.EXIT;
            this.Close();
        }

    }
}
