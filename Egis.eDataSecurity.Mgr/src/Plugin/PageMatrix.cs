using System;
using System.Drawing;
using System.Windows.Forms;
using PELLELIX.Windows.Forms;

namespace Egis.eDataSecurity.Plugin
{
    /// <summary>
    /// The manager's start page: one button per manager task, each opening that task's library
    /// dialogs through CCW. The button texts come from the language file (section eDSmanager).
    /// </summary>
    public class PageMatrix : UserControl
    {
        /// <summary>
        /// One CCW serves every button, so a form that RecoverFiles stores in it stays referenced
        /// after the task ends and is replaced on the next click.
        /// </summary>
        private readonly CCW ccw = new CCW();

        public PageMatrix()
        {
            // Size is set before the AddTask calls because AddTask centres each button on the
            // current Width.
            Size = new Size(506, 477);
            BackColor = Color.FromArgb(246, 246, 246);
            // The order of these calls is the top-to-bottom order of the buttons, since each
            // button's height comes from Controls.Count at the moment it is added.
            AddTask("btnFirstSetup", FirstSetup);
            AddTask("btnChangeSupPswd", ChangeSupervisorPassword);
            AddTask("btnPSD", PersonalSecureDrive);
            AddTask("btnRecoveryFile", RecoverFiles);
            AddTask("btnOptionPack", OptionPack);
        }

        private void AddTask(string key, Action task)
        {
            pelleLixButton button = new pelleLixButton();
            button.Name = key;
            button.Tag = "eDSmanager";
            button.Text = new CReadINI().iniReadVal("eDSmanager", key);
            button.Size = new Size(300, 40);
            // Each button sits 60 pixels below the previous one. For example, the third button has
            // Controls.Count 2, so it lands at X = (506 - 300) / 2 = 103 and Y = 40 + 2 × 60 =
            // 160.
            button.Location = new Point((Width - button.Width) / 2, 40 + (Controls.Count * 60));
            button.Click += delegate { task(); };
            Controls.Add(button);
        }

        /// <summary>Licence, system note, supervisor password and the last page, while each goes on.</summary>
        private void FirstSetup()
        {
            bool tryOptionPack = false;
            // && stops at the first dialog that does not return NEXT, including EXCEPTION, so each
            // later step is shown only after every earlier one went on.
            if (ccw.ShowFirstSetupLicenceForm(CPlatformInvoke.GetBaseDir() + "data\\License.txt").ACTION == tagACTION.NEXT
                && ccw.ShowFirstSetupSystemNoteForm().ACTION == tagACTION.NEXT
                && ccw.ShowFirstSetupInputForm().ACTION == tagACTION.NEXT)
            {
                ccw.ShowFirstSetupCompleteForm(ref tryOptionPack);
            }
        }

        private void ChangeSupervisorPassword()
        {
            if (ccw.ShowChangeSupPswdInputForm().ACTION == tagACTION.OK)
            {
                ccw.ShowChangeSupPswdCompleteForm();
            }
        }

        private void PersonalSecureDrive()
        {
            tagACTION confirm = ccw.ShowCreateNewPSDConfirmForm().ACTION;
            // Either OK or YES on the confirm form leads on to the password form.
            if ((confirm == tagACTION.OK || confirm == tagACTION.YES) && ccw.ShowPSDPwdInputForm().ACTION == tagACTION.OK)
            {
                ccw.ShowPSDMessageForm();
            }
        }

        private void RecoverFiles()
        {
            // The recovery form is created here with no rows added. Show returns EXCEPTION when
            // this step has not run.
            ccw.CreateChangeSupPswdRecoveryFileForm();
            if (ccw.ShowChangeSupPswdRecoveryFileForm().ACTION == tagACTION.OK)
            {
                // Both counts are zero on this path.
                ccw.ShowRecoveryFileResultForm(0, 0);
            }
        }

        /// <summary>Enable or disable the option pack's parts, starting from the current settings.</summary>
        public void OptionPack()
        {
            bool im = IsEnabled(CPlatformInvoke.HT_ITEM_NAME.HT_IM_ENABLE);
            bool deskMail = IsEnabled(CPlatformInvoke.HT_ITEM_NAME.HT_WIN_MAIL_ENABLE);
            bool webMail = IsEnabled(CPlatformInvoke.HT_ITEM_NAME.HT_WEB_MAIL_ENABLE);
            bool dts = IsEnabled(CPlatformInvoke.HT_ITEM_NAME.HT_DTS_ENABLE);
            // The dialog starts from the values just read.
            ccw.ShowEnableDisableOptions(ref im, ref deskMail, ref webMail, ref dts);
        }

        private static bool IsEnabled(CPlatformInvoke.HT_ITEM_NAME item)
        {
            string value = "";
            // A failed read, or any value other than exactly "1", counts as disabled.
            return CPlatformInvoke.GetSetting(item, ref value) == CPlatformInvoke.HT_Success && value == "1";
        }
    }
}
