/*
 * Starts the manager UI while keeping a single running copy per named mutex. Main first tries to
 * create the mutex. When another process already holds it, Main asks pelleLixMgrCore.Ready whether
 * that copy has finished building its window; if so, it brings that copy's message window forward,
 * posts it a focus message and exits. Otherwise Main turns away guest sessions, picks the
 * Commercial or Consumer form from the current UI theme and runs it, releasing the mutex when the
 * message loop ends. SingleInstance wraps one named mutex and reports whether this call created
 * it.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Egis.eDataSecurity.Plugin;

namespace Egis.eDataSecurity.Mgr
{
    static class Program
    {
        #region Direct Api

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern bool PostMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);  

        #endregion


        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                //限制只能開啟一個  Application
                SingleInstance Instance = new SingleInstance("{A4529FDC-1821-4a2f-9D2A-375501ED65C2}{248FB11C-9C16-43b7-A10B-96CF015ECD4D}");

                if (Instance.IsExist())
                {
                    // Ready checks a second mutex that pelleLixMgrCore takes only after its window
                    // is loaded, so a copy that is still starting up is left alone and this launch
                    // just exits.
                    if (pelleLixMgrCore.Ready())
                    {
                        PlatformInvoke.ShowETFWindow();
                        IntPtr hMsg = PlatformInvoke.FindWindow(null, PlatformInvoke.MsgWinTitle);//尋找 MsgWinTitle

                        PlatformInvoke.SetForegroundWindow(hMsg);//主動呼叫，免得 user 沒看到
                        PostMessage(hMsg, pelleLixMsg.Mngr_Focus.Msg, pelleLixMsg.Mngr_Focus.WParam, pelleLixMsg.Mngr_Focus.LParam);
                    }

                    // This launch did not create the mutex, so Close only drops the handle without
                    // releasing ownership.
                    Instance.Close();

                    return;
                }
                else
                {
                    // No process holds the mutex, yet a window with the message title exists; that
                    // window is shown and no new form is started.
                    if (PlatformInvoke.FindWindow(null, PlatformInvoke.MsgWinTitle) != IntPtr.Zero)
                    {
                        PlatformInvoke.ShowETFWindow();
                        return;
                    }

                    #region check guest

                    {
                        if (SysEnv.IsGuest())
                        {
                            PluginException.ShowErrMsg(IntPtr.Zero, PluginException.MsgMap.Http_InvalidRequest,
                                PluginException.ErrType.EMngr_Start);//案例如有些系統利用 runas 執行 explorer.exe
                            return;
                        }
                    }

                    #endregion

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    #region Check UI Style
                    // The form is constructed inside these calls, so a pelleLixMgrCore failure
                    // that raises MainException leaves Application.Run and falls to the silent
                    // catch below.
                    if (Framework.Utility.eAPHelper.GetCurrentUITheme() == Framework.Library.Enum.UIStyle.CommercialStyle)
                    {
                        Application.Run(new pelleLixMgr_Commercial());
                    }
                    else
                    {
                        Application.Run(new pelleLixMgr_Consumer());
                    }
                    #endregion

                    // Reached only after the form has closed and the message loop has ended.
                    Instance.Close();
                }
            }
            catch (MainException) { }
            catch (Exception)
            { PluginException.ShowErrMsg(IntPtr.Zero, PluginException.MsgMap.Err_Unknown, PluginException.ErrType.EMngr_Start); }//應用之軟體無法執行
        }

        /// <summary>
        /// Thrown by pelleLixMgrCore when its core cannot initialise or has no start page; Main
        /// catches it without showing a message.
        /// </summary>
        public class MainException : Exception
        {
            public MainException() { }
        }

        public class SingleInstance
        {
            System.Threading.Mutex mutex;
            bool createdNew = true;

            public SingleInstance(string Name)
            {
                 // createdNew becomes true only if this call created the named mutex, which then
                 // belongs to the calling thread.
                 mutex = new System.Threading.Mutex(true, Name, out createdNew);
            }

            public bool IsExist()
            {
                if (createdNew)
                    return false;
                else
                    return true;
            }

            public void Close()
            {
                if (mutex != null)
                {
                    // The creator owns the mutex; under Mono an owned mutex outlives its closed handle.
                    if (createdNew)
                    {
                        // ReleaseMutex throws if the current thread is not the owner, so only the
                        // creator calls it, and it must run on the thread that constructed this
                        // instance.
                        mutex.ReleaseMutex();
                    }
                    mutex.Close();
                    mutex = null;
                }
            }
        }


    }
}
