using System;
using System.Drawing;
using System.Windows.Forms;
using PELLELIX.Windows.Forms;

namespace Egis.eDataSecurity.Plugin
{
    /// <summary>
    /// The control of the manager's whole flow: checks the installation, makes the message window
    /// that a second start finds and the start page, and gives the window its title, images and
    /// help.
    /// </summary>
    public class pelleLixCore
    {
        private Form mainForm;
        private MessageWindow messageWindow;

        /// <summary>False, after showing the error, when the installation settings cannot be read.</summary>
        public bool Init(Form main)
        {
            string binDir = "";
            if (CPlatformInvoke.GetSetting(CPlatformInvoke.HT_ITEM_NAME.HT_SYSTEM_DIR_BIN, ref binDir) != CPlatformInvoke.HT_Success)
            {
                PluginException.ShowErrMsg(IntPtr.Zero, PluginException.MsgMap.Err_Unknown, PluginException.ErrType.EMngr_Start);
                return false;
            }
            mainForm = main;
            messageWindow = new MessageWindow(main);
            main.FormClosed += delegate { messageWindow.Dispose(); };
            return true;
        }

        /// <summary>The start page; opened on the option-pack page when started with -Operation OPEN_OPTIONPACK_PAGE.</summary>
        public object GetPage()
        {
            PageMatrix page = new PageMatrix();
            if (Array.IndexOf(Environment.GetCommandLineArgs(), "OPEN_OPTIONPACK_PAGE") > 0)
            {
                mainForm.Shown += delegate { page.OptionPack(); };
            }
            return page;
        }

        public string AppTitle
        {
            get { return CErrorCode.strAlririoTitle; }
        }

        public void LaunchHelp()
        {
            new CCW().OpenOnlineHelp("html\\eDSmanager.htm#Starting");
        }

        public Image AppFormImage
        {
            get { return PELLELIX.Windows.Forms.Properties.Resources.AppFormImage; }
        }

        public Image AppFormTextImage
        {
            get { return PELLELIX.Windows.Forms.Properties.Resources.AppFormTextImage; }
        }

        /// <summary>
        /// A window never shown, titled PlatformInvoke.MsgWinTitle: a second start finds it and
        /// posts pelleLixMsg.Mngr_Focus, which brings the main window to the front.
        /// </summary>
        private class MessageWindow : Form
        {
            private readonly Form main;

            public MessageWindow(Form main)
            {
                this.main = main;
                Text = PlatformInvoke.MsgWinTitle;
                ShowInTaskbar = false;
                CreateHandle();
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == pelleLixMsg.Mngr_Focus.Msg)
                {
                    if (main.WindowState == FormWindowState.Minimized)
                    {
                        main.WindowState = FormWindowState.Normal;
                    }
                    main.Activate();
                    return;
                }
                base.WndProc(ref m);
            }
        }
    }
}
