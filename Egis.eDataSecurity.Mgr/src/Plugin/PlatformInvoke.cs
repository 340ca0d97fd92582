using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using PELLELIX.Windows.Forms;

namespace Egis.eDataSecurity.Plugin
{
    /// <summary>The Windows calls of the manager.</summary>
    public static class PlatformInvoke
    {
        /// <summary>Title of the manager's message window, which a second start looks for.</summary>
        public const string MsgWinTitle = "eDStbmngr Message Window";

        /// <summary>Title of the consumer-style main window.</summary>
        public const string ETFWinTitle = "Empowering Technology";

        private const int SW_RESTORE = 9;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        /// <summary>Brings the running manager's main window to the front, in either theme.</summary>
        public static void ShowETFWindow()
        {
            IntPtr hwnd = FindWindow(null, CErrorCode.strAlririoTitle);
            if (hwnd == IntPtr.Zero)
            {
                hwnd = FindWindow(null, ETFWinTitle);
            }
            if (hwnd != IntPtr.Zero)
            {
                ShowWindow(hwnd, SW_RESTORE);
                SetForegroundWindow(hwnd);
            }
        }
    }

    /// <summary>The messages the manager's message window handles.</summary>
    public static class pelleLixMsg
    {
        /// <summary>Posted by a second start: bring the main window to the front.</summary>
        public static class Mngr_Focus
        {
            public const int Msg = 0x8000 + 0x101;
            public static readonly IntPtr WParam = IntPtr.Zero;
            public static readonly IntPtr LParam = IntPtr.Zero;
        }
    }

    public static class SysEnv
    {
        /// <summary>True when the current user is a guest account.</summary>
        public static bool IsGuest()
        {
            WindowsIdentity user = WindowsIdentity.GetCurrent();
            return user.IsGuest || new WindowsPrincipal(user).IsInRole(WindowsBuiltInRole.Guest);
        }
    }
}
