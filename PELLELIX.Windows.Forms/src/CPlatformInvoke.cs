/*
 * Gathers native entry points from several DLLs and Windows, status and flag constants, and
 * helpers that read installation settings. GetSetting is the central path: it passes an
 * HT_ITEM_NAME ID to HT_ReadINIFileW, filling a MAX_ITEM_VALUE_LEN buffer. GetInstalledDir builds
 * on it to return a directory ending in a backslash. GetPlatform, GetApDir, GetBaseDir and
 * GetFirstSetupDir call that chain, and GoToManagerPage uses GetApDir to start an executable. The
 * public static uint codes are mutable shared state, and the helpers compare native results
 * against them.
 */
namespace PELLELIX.Windows.Forms
{
#pragma warning disable CA1060 // 將程式碼移到可相容的類別中

    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    using Microsoft.Win32;

    //====================================================
    //     CPlatformInvoke class

    [ComVisible(true),Guid("6B11065B-B0DF-4490-A27A-19072FDFC89E")]
    public class CPlatformInvoke
    {  
        /// <summary>
        /// These are static fields, not constants, so any code can reassign them, and every
        /// comparison here (such as GetSetting's success test) would follow the new value. HT_ERROR
        /// and HT_TRUE share 1, and HT_Success and HT_FALSE share 0, so a result alone does not say
        /// which pair it belongs to.
        /// </summary>
        public static uint HT_Success = 0;
        public static uint HT_ERROR = 1;
        public static uint HT_TRUE = 1;
        public static uint HT_FALSE = 0;

        /// <summary>
        /// These two codes are distinct from HT_ERROR (1), so a caller can tell a failed connection
        /// from an unavailable service and from a generic error.
        /// </summary>
        public static uint   HT_NetworkConnectionFault    =  18;             //connection to the accredit database fails
        public static uint   HT_RemoteServiceUnavailable   = 19;             //connection status ok but the accredit database is unavailable

        /// <summary>
        /// 用於表示管理功能所定義的旗標
        /// </summary>
        /// <remarks>
        /// 延用於 keyManager.dll 的API中，要檢查/設定哪一種金鑰
        /// </remarks>
        public static uint HTKM_SupervisorKey = 0;
        /// <summary>
        /// These values continue the sequence that starts with HTKM_SupervisorKey = 0. One of them
        /// goes to HTKM_CheckPassword as keyKind to pick which key is checked.
        /// </summary>
        public static uint HTKM_UserKey = 1;
        public static uint HTKM_DefaultKey = 2;
        public static uint HTKM_SecurceDiskKey = 3;

        //-------------------------------------------------
        // OPAp enum
        [ComVisible(true), Guid("048EC9F5-37DA-47cc-A284-22979E50E8DD")]
        public enum OPAp : uint
        {
            /// <summary>
            /// Each single application is its own power of two, so values combine with bitwise OR.
            /// OAT_WHOLE_OPTION_PACK = 15 is 1|2|4|8, the four application bits together.
            /// HTOP_VerifySerialNumber and pfOnVerify take this type by ref, so the native side can
            /// write back such a combination.
            /// </summary>
            OAT_UNKNOW = 0,
            OAT_WIN_LIVE_MSG = 1,
            OAT_WEB_MAIL = 2,
            OAT_WIN_MAIL = 4,
            OAT_DTS = 8,
            OAT_WHOLE_OPTION_PACK = 15,
            OAT_MANAGER = 16,
            OAT_FIRST_SETUP = 32,
            OAT_TIP_MSG = 64
            
        };


        /// <summary>
        /// These plain uint copies have the same numbers as the first OPAp members, so
        /// (uint)OPAp.OAT_DTS == OPAT_DTS == 8. OPAT_WHOLE_OPTION_PACK_ONE is again 1|2|4|8 = 15.
        /// </summary>
        public static uint OPAT_UNKNOWN     = 0;
        public static uint OPAT_IM          = 1;
        public static uint OPAT_WEB_MAIL    = 2;
        public static uint OPAT_WIN_MAIL    = 4;
        public static uint OPAT_DTS         = 8;
        public static uint OPAT_WHOLE_OPTION_PACK_ONE = 15;

        //--
        public static uint OP_ACTIVED                       = 3203;
        /// <summary>
        /// OP_NOT_ON_TRIAL is a const, so its value is compiled into callers. The fields beside it
        /// are static and can be changed at run time.
        /// </summary>
        public static uint OP_SN_ALREADY_EXIST              = 3204;
        public static uint OP_INVALID_SERIAL_NUMBER         = 3206;
        public static uint OP_TRIAL_SN_ALREADY_EXIRED       = 3207;
        public const uint OP_NOT_ON_TRIAL                   = 3200;
        //--

        /// <summary>Further HTOP_GetStatus results.</summary>
        public enum tagHOP_STATUS : uint
        {
            /// <summary>Of the option pack, only the Windows Mail protection is enabled.</summary>
            HOP_WM_ONLY_ENABLED = 3205
        }

        /// <summary>
        /// The members take 0, 1 and 2 by implicit increment and are passed by value to
        /// HTOP_VisitEgisBuySerivce as the Op argument.
        /// </summary>
        public enum ServiceOperation
        {
            BUY = 0,
            MORE,
            MAIN_PAGE
        }

        /// <remarks>
        /// All of the registry setting IDs which are defined for enterprise version
        /// All of the registry items have unique ID, please use these items to manage the registry.
        /// </remarks>
        public enum HT_ITEM_NAME : uint
        {
            /// <summary>處理訊息取消的參數</summary>
            /// <remarks>為 ulEncKind 且 HTMessenger 中也有定義，但用於 HTCrypto的API跟這給的說明有差</remarks>
            HT_ENCRYPTION_STRENGTH,
            /// <summary>
            /// The members have no explicit values, so each ID is its position from zero
            /// (HT_ENCRYPTION_STRENGTH = 0, HT_PROCESS_ENABLE_FLAG = 1, HT_SYSTEM_DIR = 2, and so
            /// on). GetSetting casts the member to uint and sends that number to HT_ReadINIFileW.
            /// Inserting, removing or reordering a member shifts every later ID and makes it read a
            /// different setting.
            /// </summary>
            HT_PROCESS_ENABLE_FLAG,
            /// <summary>本系統安裝目錄 for 32bit。(not obsolete)</summary>
            HT_SYSTEM_DIR,
            /// <summary>暫存目錄路徑</summary>
            HT_TEMP_DIR,
            /// <summary>是否曾經進入過精靈模式</summary>
            HT_FIRST_SETUP,
            /// <summary>檢查是否啟用即時通訊的鎖定功能</summary>
            HT_MSN_ENABLE_FLAG,
            /// <summary>during PELLELIX program start, if file scan is complete then set this value to zero</summary>
            HT_SCAN_FILES_COMPLETE_FLAG,
            /// <summary>紀錄光碟機列文字</summary>
            HT_ENCRYPTION_FOLDER_BANNER,
            /// <summary>產品版本檢查</summary>
            HT_PRODUCT_VERSION,
            HT_PRODUCT_SERIAL_NUM,
            /// <summary>在產生VHD/SMT時，控制進度條前進的速度的係數</summary>
            HT_PROGRESS_PACE_COEFFICIEN,
            /// <summary>啟動訊息視窗登入前是否跳出密碼輸入視窗狀態</summary>
            HT_LOGIN_ALERT_DISPLAY_FLAG,
            /// <summary>MSN Messenger 最低支援版號</summary>
            HT_MSN_VERSION,
            HT_PSD_FILE_PATH,
            /// <summary>
            /// obsolete
            /// </summary>
            HT_PELLELIX_LOADER_RUN,
            HT_PELLELIX_SETUP_PSD_CAPACITY_RUN,
            HT_SETUP_PSD_CAPACITY_STATUS_FLAG,
            HT_GDS_BLACKLIST,
            HT_PSD_STATUS_CACHE,
            /// <summary> 是否啟用整合 TPM 的機制 </summary>
            HT_ENC_WITH_TPM,
            HT_PELLELIX_LOADER_STATUS,
            HT_PSD_SERIAL_NUM,
            /// <summary>登入者作管理的操作錯誤累計次數</summary>
            HT_ADMIN_OP_REPEAT_TIMES,
            /// <summary>跟安裝目錄有關GetAlririoMachineType</summary>
            HT_ALRIRIO_MACHINE_TYPE,
            /// <summary>認證時service回應的timeout時間[秒]</summary>
            HT_PSD_TIMEOUT,
            /// <summary>開啟PSD的drive letter</summary>
            HT_PSD_LETTER,
            /// <summary>psd fs的容量</summary>
            HT_PSD_CAPACITY,
            /// <summary>psd已使用的空間</summary>
            HT_PSD_USED_SPACE,
            /// <summary>整合序號</summary>
            HT_OPTION_PACK_REGISTER_STATUS,
            /// <summary>儲存防火牆授權的程式名單</summary>
            HT_FIREWALL_AUTHORIZED_APPS_LIST,
            /// <summary> 啟動是否在offline啟動時顯示資訊的警語對話視窗或view不啟動 </summary>
            HT_ETF_NOTIFY_FLAG,
            HT_MSN_DLG_ENABLE_FLAG,
            HT_YAHOO_FILE_ENABLE_FLAG,
            HT_YAHOO_DLG_ENABLE_FLAG,
            HT_MSN_SUPPORT_VERSION,
            /// <summary>IM鎖定功能是否啟用</summary>
            HT_IM_ENABLE,
            HT_WEB_MAIL_ENABLE,
            HT_WIN_MAIL_ENABLE,
            HT_DTS_ENABLE,
            /// <summary>記錄last process enable status</summary>
            HT_LAST_IM_ENABLE_STATUS,
            /// <summary>記錄last process enable status</summary>
            HT_LAST_WEB_MAIL_ENABLE_STATUS,
            /// <summary>記錄last process enable status</summary>
            HT_LAST_WIN_MAIL_ENABLE_STATUS,
            /// <summary>記錄last process enable status</summary>
            HT_LAST_DTS_ENABLE_STATUS,
            HT_MSN_LOGGED_STATUS,
            /// <summary>判斷acer機型支援的語言</summary>
            HT_ALRIRIO_ALL_LANGUAGE,
            /// <summary>本系統安裝目錄[for 32bit server/client, 32bit/64bit主控台]。</summary>
            /// <remarks>pelleLix15新增，以它為基準延伸出多platform支援</remarks>
            HT_SYSTEM_DIR_BIN,
            /// <summary>本系統安裝目錄 for 32bit</summary>
            HT_SYSTEM_DIR_BIN_X86,
            /// <summary>本系統安裝目錄 for 64bit</summary>
            HT_SYSTEM_DIR_BIN_X64,
            /// <summary>用於判斷是哪個platform所呼叫的程式啟動的</summary>
            HT_SYSTEM_PLATFORM,
        };


        #region PInvokes, 驗證即時通序號相關
        /// <summary>
        /// function point to verify license.
        /// </summary>
        /// <param name="lpSerialNumber">LicenseKey string</param>
        /// <param name="nApType">supported AP type</param>
        /// <returns>Error Code</returns>
        public delegate uint pfOnVerify(string lpSerialNumber, ref CPlatformInvoke.OPAp nApType);

        //-------------------------------------------------
        // CryptoAPI.dll
        [DllImport("CryptoAPI.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint HTCA_CheckEncryptedTextBlock(string pChContent, uint nContentLen, string pChPassword, uint StrLen, uint uCFB, uint uEx, string strInitialVector, ref uint status, bool checkHeader);

        /// <summary>
        /// No CharSet is given, so szFilename uses the platform-invoke default, ANSI. The
        /// W-suffixed import below declares Unicode instead.
        /// </summary>
        [DllImport("CryptoAPI.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool HTCA_CheckEncryptedFile(string szFilename);

        /// <summary>
        /// The key arrays are passed with a separate Keylength, because a managed array passed this
        /// way reaches the native side as a bare pointer with no length.
        /// </summary>
        [DllImport("CryptoAPI.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint HTCA_DualPasswordFileEncryptW(string pChContent, string wsDestfile, byte[] userkey, byte[] superKey, uint Keylength, bool isSelfExtract);


        //-------------------------------------------------
        // sysenv.dll
        [DllImport("sysenv.dll", CharSet = CharSet.Unicode)]
        internal static extern uint HT_ReadINIFileW(uint ui32ItemName, StringBuilder sbItemValue, ref int rl32ItemValueLen);
        /// <summary>
        /// The sysenv.dll imports marshal strings as UTF-16. Any StringBuilder argument must
        /// already have capacity before the call, because the native side writes into that buffer.
        /// </summary>
        [DllImport("sysenv.dll", CharSet = CharSet.Unicode)]
        public static extern int HT_ValidatePasswordW(string mstr);
        [DllImport("sysenv.dll", CharSet = CharSet.Unicode)]
        public static extern void HT_GetUserDefaultLangStringW(StringBuilder mstr);
        [DllImport("sysenv.dll", CharSet = CharSet.Unicode)]
        internal static extern void HT_ReadLangINIFileEXWS(uint lang, string Section, string Key, uint ValueLength, StringBuilder chValue);
        [DllImport("sysenv.dll", CharSet = CharSet.Unicode)]
        internal static extern void HT_ReadLangINIFileWS(string Section, string Key, uint ulValueLength, StringBuilder chValue);
        /// <summary>
        /// The answer comes back through the ref parameter. The return value is a separate status,
        /// so a caller must check both.
        /// </summary>
        [DllImport("sysenv.dll", CharSet = CharSet.Unicode)]
        public static extern uint HT_ISUSB_FixHardDisk(char ccDiskLetter, ref uint pIsUSB_FixHardDisk);

        //-------------------------------------------------
        // keyManager.dll
        [DllImport("keyManager.dll", EntryPoint = "HTKM_CheckPasswordW", CharSet = CharSet.Unicode)]
        public static extern uint HTKM_CheckPassword([MarshalAs(UnmanagedType.LPWStr)] string password, uint passwordLength, uint keyKind);

        //-------------------------------------------------
        // ShowErrMsg
        [DllImport("ShowErrMsg.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetErrorMessage(uint APErrorCode, uint APIErrorCode, StringBuilder title, StringBuilder ErrorMsg);

        /// <summary>
        /// APIErrorCode is declared long here but uint in GetErrorMessage, so the two calls take
        /// the API code at different widths.
        /// </summary>
        [DllImport("ShowErrMsg.dll", CharSet = CharSet.Unicode)]
        public static extern bool ShowErrorMessage(IntPtr Handle, uint APErrorCode, long APIErrorCode, short Titletype);

        /// <summary>
        /// Each StringBuilder is paired with an explicit length, so the native side receives the
        /// buffer size along with the buffer.
        /// </summary>
        [DllImport("ShowErrMsg.dll", CharSet = CharSet.Unicode)]
        public static extern bool ShowErrorMessageEx(StringBuilder errorMsg, uint errorMsgLen, StringBuilder titleString, uint titleStringLen);

        //-------------------------------------------------
        // User32.dll
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        //-------------------------------------------------
        // Kernel32.dll
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern int OpenMutex(int dwDesiredAccess, int bInheritHandle, string lpName);

        /// <summary>
        /// The handle is the int returned by OpenMutex above.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern int ReleaseMutex(int hMutex);

        [DllImport("Shell32.dll", CharSet = CharSet.Unicode)]
        public static extern int ShellExecute(IntPtr hwnd, string lpOp, string lpFile, string lpPar, string lpDir, int ShowCmd);

        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetLastError();

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern bool DestroyWindow(IntPtr hwnd);

        /// <summary>
        /// CharSet.Auto picks the Unicode SendMessage variant on current Windows. The lParam passes
        /// through untouched as an IntPtr.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hwnd, int iMsg, int wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        //-------------------------------------------------
        // Kernel32.dll
        [DllImport("kernel32", CharSet = CharSet.Auto )]
        public static extern void GetSystemDirectory(StringBuilder WinDir, int count);

        //-------------------------------------------------
        // edsop.dll  passkey welcome
        [DllImport("eDSOP.dll", CharSet = CharSet.Auto)]
        public static extern uint HTOP_VerifySerialNumber(string sSerialNumber, ref CPlatformInvoke.OPAp FunctionActivedStatus, bool isGetAllStatus);

        /// <summary>
        /// With CharSet.Auto, the string parameters of these eDSOP.dll imports marshal as Unicode
        /// on current Windows.
        /// </summary>
        [DllImport("eDSOP.dll",  CharSet = CharSet.Auto)]
        public static extern bool HTOP_IsRunningOnLowIntegrityLevel();

        [DllImport("eDSOP.dll",  CharSet = CharSet.Auto)]
        public static extern uint HTOP_OpenOnlineHelp(string Helptopic);

        [DllImport("eDSOP.dll", CharSet = CharSet.Auto)]
        public static extern uint HTOP_ShowTutorialForm(uint dwAPPType);

        [DllImport("eDSOP.dll")]
        public static extern uint HTOP_VisitEgisBuySerivce(IntPtr hWindowHandle, OPAp AppType, ServiceOperation Op);

        /// <summary>
        /// Windows resolves DLL names without regard to case, so "edsop.dll" loads the same library
        /// as "eDSOP.dll" above.
        /// </summary>
        [DllImport("edsop.dll")]
        public static extern uint HTOP_GetStatus(OPAp nApType);

        #endregion
        #region Methods


        //=============================================================================
        // FunctionName:    GoToManagerPage()
        //
        // Description:     this function opens PELLELIX main application
        //                  
        // Output:          none
        // GlobalData Use:  
        // Concept:         HTAPI_SDK_NET_UsersMasnual_20080902.doc
        //
        static public void GoToManagerPage()
        {
            // The executable path is GetApDir() plus the file name. If the directory setting can't
            // be read, GetApDir returns "", so FileName is just "eDStbmngr.exe" and the shell
            // resolves it through its own search. Every exception is swallowed, so callers get no
            // sign that the launch failed.
            try
            {
                Process myProcess = new Process();
                myProcess.StartInfo.Arguments = "-Operation OPEN_OPTIONPACK_PAGE";
                myProcess.StartInfo.FileName = CPlatformInvoke.GetApDir() + @"eDStbmngr.exe";
                // The shell starts the process. The Arguments string is handed to the new process
                // as its command line.
                myProcess.StartInfo.UseShellExecute = true;
                myProcess.Start();

                // This sleep blocks the calling thread, such as a UI thread, for 300 ms after
                // Start returns.
                Thread.Sleep(300);	//for fix process initial crash (因為process一啟動會去file->關閉handle了??)
            }
            catch
            {
            }
        }

        //=============================================================================
        // FunctionName:    GetSetting()
        //
        // Description:     this function gets the value of an item.
        //                  
        // Output:          ItemValue:    the item value
        // GlobalData Use:  None
        // Concept:         HTAPI_SDK_NET_UsersMasnual_20080902.doc
        //
        static public uint GetSetting(CPlatformInvoke.HT_ITEM_NAME ItemName, ref string ItemValue)
        {
            try
            {
                // The buffer capacity and the length passed by ref both start at
                // MAX_ITEM_VALUE_LEN (256). The native side may change ItemValueLen, but the code
                // ignores it and takes the text from the StringBuilder.
                StringBuilder sbItemValue = new StringBuilder(MAX_ITEM_VALUE_LEN);

                int ItemValueLen;
                ItemValueLen = MAX_ITEM_VALUE_LEN;

                uint nRet = CPlatformInvoke.HT_ReadINIFileW((uint)ItemName, sbItemValue, ref ItemValueLen);

                // Any non-zero native status becomes HT_ERROR (1), so the specific native code is
                // lost. On failure ItemValue is not assigned, and the caller's initial value
                // remains, as GetInstalledDir relies on with "".
                if (nRet != CPlatformInvoke.HT_Success)
                {
                    return CPlatformInvoke.HT_ERROR;
                }
                else
                {
                    ItemValue = sbItemValue.ToString();
                    return CPlatformInvoke.HT_Success;
                }
            }
            catch
            {
                // This also catches exceptions thrown by the platform-invoke call, such as a
                // missing sysenv.dll. The result is the same HT_ERROR a native failure gives.
                return CPlatformInvoke.HT_ERROR;
            }
        }



        // Methods

        static public string GetBaseDir()
        {
            // This reads HT_SYSTEM_DIR, while GetApDir reads HT_SYSTEM_DIR_BIN, so the two can
            // return different directories.
            return CPlatformInvoke.GetInstalledDir(CPlatformInvoke.HT_ITEM_NAME.HT_SYSTEM_DIR);
        }

        public enum HTPlatform
        {
            Platform32 = 0,
            Platform64 = 1,
        }

        static public HTPlatform GetPlatform()
        {
            String platform = "";
            // Platform32 is the default. Only a read that succeeds and yields exactly "32" or "64"
            // decides the result. A failed read or any other text, such as "64 " with a trailing
            // space or "x64", leaves Platform32.
            CPlatformInvoke.HTPlatform hp = CPlatformInvoke.HTPlatform.Platform32;
            uint ret = CPlatformInvoke.GetSetting(CPlatformInvoke.HT_ITEM_NAME.HT_SYSTEM_PLATFORM, ref platform);
            if (ret == CPlatformInvoke.HT_Success)
            {
                // The string comparison is ordinal and case-sensitive, and the two checks are
                // independent. Since a value cannot equal both literals, at most one assignment
                // runs.
                if ("32" == platform)
                {
                    hp = CPlatformInvoke.HTPlatform.Platform32;
                }
                if ("64" == platform)
                {
                    hp = CPlatformInvoke.HTPlatform.Platform64;
                }
            }
            return hp;
        }

        static public string GetFirstSetupDir()
        {
            // A "64" setting selects the HT_SYSTEM_DIR_BIN_X64 directory. Every other outcome of
            // GetPlatform, including a failed read, falls back to HT_SYSTEM_DIR_BIN_X86.
            if (GetPlatform() == CPlatformInvoke.HTPlatform.Platform64)
            { 
                return CPlatformInvoke.Get64ApDir();
            }
            else
            { 
                return CPlatformInvoke.Get32ApDir();
            }
        }
        static public string GetApDir()
        {
            // Unlike GetFirstSetupDir, this does not consult the platform setting. It always reads
            // the HT_SYSTEM_DIR_BIN item.
            return CPlatformInvoke.GetInstalledDir(CPlatformInvoke.HT_ITEM_NAME.HT_SYSTEM_DIR_BIN);
        }


        static private string Get32ApDir()
        {
            // This is private and reached only through GetFirstSetupDir. It returns "" when the
            // X86 item can't be read.
            return CPlatformInvoke.GetInstalledDir(CPlatformInvoke.HT_ITEM_NAME.HT_SYSTEM_DIR_BIN_X86);
        }
        static private string Get64ApDir()
        {
            // This is private and reached only through GetFirstSetupDir. It returns "" when the
            // X64 item can't be read.
            return CPlatformInvoke.GetInstalledDir(CPlatformInvoke.HT_ITEM_NAME.HT_SYSTEM_DIR_BIN_X64);
        }


        /// <summary>
        /// Returns the setting with a trailing backslash, or "" if it can't be read. For example,
        /// "C:\PELLELIX" becomes "C:\PELLELIX\", "C:\PELLELIX\" is unchanged, and "" stays "". Callers can append
        /// a file name directly.
        /// </summary>
        static private string GetInstalledDir(CPlatformInvoke.HT_ITEM_NAME item)
        {
            // GetSetting leaves this "" on failure, but the failure branch returns "" explicitly
            // anyway.
            string sDir = "";

            uint ret = CPlatformInvoke.GetSetting(item, ref sDir);
            if (ret == CPlatformInvoke.HT_Success)
            {
                // The length check keeps an empty setting from becoming a lone "\". That would
                // turn GoToManagerPage's path into the root-relative "\eDStbmngr.exe".
                if ((sDir.Length >= 1) && !sDir.EndsWith(@"\"))
                {
                    sDir += @"\";
                }
                return sDir;
            }
            else
            {
                return "";
            }
        }

        #endregion


        #region Constants

        /// <summary>
        /// This is the capacity, in characters, of GetSetting's StringBuilder and the length it
        /// passes to HT_ReadINIFileW. Because it is a const, callers compile in the value, and
        /// changing it means rebuilding them.
        /// </summary>
        public const int MAX_ITEM_VALUE_LEN = 256;


        #endregion
    }
}
