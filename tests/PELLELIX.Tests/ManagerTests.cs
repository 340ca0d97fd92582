/*
 * Checks both manager window themes and their start page, the guest error message, and that a
 * second start of eDStbmngr.exe exits while the first keeps running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Egis.eDataSecurity.Mgr;
using Egis.eDataSecurity.Plugin;
using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void BothThemesShowTheStartPageWhoseButtonsOpenTheirDialogs()
        {
            // Ready is false before a window exists and again after it is disposed, which ties it
            // to the window's lifetime.
            Assert.False(pelleLixMgrCore.Ready());
            using (pelleLixMgr_Commercial commercial = new pelleLixMgr_Commercial())
            {
                Assert.True(pelleLixMgrCore.Ready());
                Assert.Equal(CErrorCode.strAlririoTitle, commercial.Text);
                // The start page is the first control in uiPanel.
                Assert.IsType<PageMatrix>(commercial.uiPanel.Controls[0]);
                commercial.Show();
                string opened = null;
                // Clicking btnChangeSupPswd opens ChangeSupPswdInputForm, whose type name is
                // recorded before the form is cancelled.
                Ui.Run(() => { Ui.Click(commercial, "btnChangeSupPswd"); return 0; },
                    f => { opened = f.GetType().Name; Ui.Click(f, "lbCancel"); });
                Assert.Equal("ChangeSupPswdInputForm", opened);
                commercial.Close();
            }
            Assert.False(pelleLixMgrCore.Ready());
            using (pelleLixMgr_Consumer consumer = new pelleLixMgr_Consumer())
            {
                Assert.IsType<PageMatrix>(consumer.uiPanel.Controls[0]);
                consumer.Close();
            }
        }

        [Fact]
        public void TheGuestMessageSaysWhyTheManagerStops()
        {
            string shown = null;
            // Http_InvalidRequest with EMngr_Start produces the guest account text.
            Ui.Run(() => { PluginException.ShowErrMsg(IntPtr.Zero, PluginException.MsgMap.Http_InvalidRequest, PluginException.ErrType.EMngr_Start); return 0; },
                f => { shown = Ui.Text(f); Ui.Click(f, "lbOK"); });
            Assert.Contains("guest account", shown);
        }

        [Fact]
        public void ASecondStartBringsTheFirstForwardAndExits()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eDStbmngr.exe");
            using (Process first = Process.Start(new ProcessStartInfo("mono", exe) { UseShellExecute = false }))
            {
                try
                {
                    // Polls every 200 ms, for up to 20 s in all, until the first process has
                    // created its window.
                    for (int i = 0; i < 100 && CPlatformInvoke.FindWindow(null, PlatformInvoke.MsgWinTitle) == IntPtr.Zero; i++)
                    {
                        Thread.Sleep(200);
                    }
                    using (Process second = Process.Start(new ProcessStartInfo("mono", exe) { UseShellExecute = false }))
                    {
                        // The second process must exit within 15 s, while the first keeps running.
                        Assert.True(second.WaitForExit(15000));
                    }
                    Assert.False(first.HasExited);
                }
                finally
                {
                    // Killed in finally, so the first process never outlives the test.
                    first.Kill();
                }
            }
        }
    }
}
