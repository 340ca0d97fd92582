/*
 * Hosts a Windows Forms control with a fingerprint icon and a message label, driven by calls into
 * a native fingerprint library. Start records a strategy and the caller's enroll callbacks, then
 * runs the strategy at once through the timer's tick handler. StrategyFlow reads the device status
 * bits, checks installation, accessibility and profile in that order, and runs a strategy-specific
 * prepare check before asking the native side to verify. Verify results come back through
 * callbacks that swap the icon, update the message and forward to the caller's delegates. Every
 * failure path ends in Disable, and message texts come from INI lookups with a second lookup as
 * fallback.
 */
#region Using directives

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Framework.UIComponent;
using System.ComponentModel;
using System.Drawing;

#endregion

namespace PELLELIX.Windows.Forms
{
    public class FingerPrint : UserControl
    {
        #region Constant Definition

        /// <summary>
        /// Return value the native set and verify calls give on success; any other value is treated
        /// as an error.
        /// </summary>
        private const int HT_Success = 0;
        /// <summary>
        /// Same value as the HTFP_NOT_ACCESSIBLE status bit; when HTFP_Verify returns it, the
        /// inaccessible message is shown instead of the generic error.
        /// </summary>
        private const int NotAccessibleCode = 64;
        /// <summary>
        /// Result code that SimpleVerifyFailed routes only to the timeout callback, leaving icon
        /// and message unchanged.
        /// </summary>
        private const int EnrollTimeoutCode = 20;

        // Enroll Success Parameter

        public delegate void OnEnrollSuccess(string lpEncryptedSuPwd, string lpEncryptedDefPwd);
	    /// <summary>
	    /// Receives the native result code for every verify failure except the timeout code.
	    /// </summary>
	    public delegate void OnEnrollFailed(int dwResultCode);
		/// <summary>
		/// Receives the result code only when it equals EnrollTimeoutCode.
		/// </summary>
		public delegate void OnEnrollTimeout(int dwResultCode);

        /// <summary>
        /// Milliseconds the UI thread sleeps after showing the success icon, before the caller's
        /// success callback runs.
        /// </summary>
        private const int EnrollSuccessDelayTime = 50;
        /// <summary>
        /// Milliseconds the failure icon and message stay on screen before the prepare check runs
        /// again.
        /// </summary>
        private const int EnrollFailedDelayTime = 1000;

        /// <summary>
        /// Timer interval applied after the first tick, so a later ReStart reruns the strategy
        /// about one second after the call.
        /// </summary>
        private const int ReStartStrategyTime = 1000;
        private const int AbortEnrollTimeout = 4000;

        // INI Section Define

        private const string INISection = "FingerPrint";
        /// <summary>
        /// Left margin of the icon inside the control, in pixels.
        /// </summary>
        private const int ControlGap = 5;

        #endregion

        #region FingerPrint State Class

        /// <summary>
        /// Snapshot of the native device status, taken when an instance is created and refreshed
        /// only by Reset, so each StrategyFlow run builds a new one to see current bits.
        /// </summary>
        class FingerPrintState
        {
            /// <summary>
            /// Bits combine: a status of 11 (1 + 2 + 8) means installed, profile present and super
            /// password present, with the not-accessible bit clear.
            /// </summary>
            [Flags]
            public enum FPStateList
            {
                HTFP_NONE = 0,
                HTFP_INSTALLED = 1,
                HTFP_USER_PROFILE_EXIST = 2,
                HTFP_PRIVILEGE_ENOUGH = 4,
                HTFP_SU_PWD_EXIST = 8,
                HTFP_DEF_PWD_EXIST = 16,
                HTFP_READY = 32,
                HTFP_NOT_ACCESSIBLE = 64,
            };

            [DllImport("FingerprintLibrary.dll", EntryPoint = "HTFP_GetFPDeviceStatus", CharSet = CharSet.Unicode)]
            private static extern FPStateList HTFP_GetFPDeviceStatus();

            private FPStateList State;

            public FingerPrintState()
            {
                // Reads the status immediately, so a new instance always reflects the device at
                // creation time.
                Reset();
            }

            /// <summary>
            /// Returns false and clears all bits if the native call throws; with no bits set,
            /// IsInstalled is false, so StrategyFlow stops at its first check.
            /// </summary>
            public bool Reset()
            {
                try
                {
                    State = HTFP_GetFPDeviceStatus();
                    return true;
                }
                catch
                {
                    State = FPStateList.HTFP_NONE;
                    return false;
                }
            }

            /// <summary>
            /// True only when no bit is set at all, which is also the state left after a failed
            /// Reset.
            /// </summary>
            public bool IsNone
            {
                get
                {
                    try
                    {
                        return (State == FPStateList.HTFP_NONE);
                    }
                    catch
                    {
                        return true;
                    }
                }
            }

            public bool IsInstalled
            {
                get
                {
                    try
                    {
                        return ((State & FPStateList.HTFP_INSTALLED) != 0);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            public bool IsProfileExist
            {
                get
                {
                    try
                    {
                        return ((State & FPStateList.HTFP_USER_PROFILE_EXIST) != 0);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            public bool IsPrivilegeEnough
            {
                get
                {
                    try
                    {
                        return ((State & FPStateList.HTFP_PRIVILEGE_ENOUGH) != 0);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            public bool IsSuPswdExist
            {
                get
                {
                    try
                    {
                        return ((State & FPStateList.HTFP_SU_PWD_EXIST) != 0);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            public bool IsDefPswdExist
            {
                get
                {
                    try
                    {
                        return ((State & FPStateList.HTFP_DEF_PWD_EXIST) != 0);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            public bool IsReady
            {
                get
                {
                    try
                    {
                        return ((State & FPStateList.HTFP_READY) != 0);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            /// <summary>
            /// Inverted test: true while bit 64 is clear, so a zero status counts as accessible.
            /// </summary>
            public bool IsAccessible
            {
                get
                {
                    try
                    {
                        return ((State & FPStateList.HTFP_NOT_ACCESSIBLE) == 0);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
        }

        #endregion 

        #region Update UI Members and Functions

        public PictureBox FPIcon;
        public pelleLixLabel FPMsg;
        private Timer FingerPrintInvoke;

        public Size MaximumSize, MinimumSize;

        #endregion

        /// <summary>
        /// Replaced with a new snapshot on each StrategyFlow run; the prepare delegates read it
        /// afterwards, including on the retry inside SimpleVerifyFailed.
        /// </summary>
        private volatile FingerPrintState FPState;
        /// <summary>
        /// Set by Start and read by Strategy on every run, so ReStart repeats whichever strategy
        /// was last started.
        /// </summary>
        private volatile FingerPrintStrategy StrategyMode;

        private enum EnrollStateType
        {
            None,
            Start,
            End
        };

        /// <summary>
        /// Starts as None, becomes Start once HTFP_Verify succeeds and End once the success
        /// callback runs; Stop aborts only in the Start state.
        /// </summary>
        private volatile EnrollStateType EnrollState;

        /// <summary>
        /// Caller callbacks from Start, wrapped in new delegates of the same type, or null when the
        /// caller passed null.
        /// </summary>
        private volatile OnEnrollSuccess EnrollSuccess;
		private volatile OnEnrollFailed EnrollFailed;
		private volatile OnEnrollTimeout EnrollTimeout;

		#region Enroll Icon List

        readonly Image EnrollImg = Properties.Resources.ET_FP_Enroll_S;
        readonly Image EnrollOKImg = Properties.Resources.ET_FP_Enroll_OK_S;
        readonly Image EnrollErrorImg = Properties.Resources.ET_FP_Enroll_Error_S;
        readonly Image EnrollDisableImg = Properties.Resources.FP_BG_Disable_S;

        #endregion

        /// <summary>
        /// Cached result of HTFP_IsSuPwdOK: -1 not yet asked, 1 OK, 0 not OK or the call threw;
        /// never reset, so the native query runs at most once per control.
        /// </summary>
        private int SuPswdStatus = -1;
        /// <summary>
        /// Set to true when the PSD or Enc prepare check fails; nothing in this control sets it
        /// back to false.
        /// </summary>
        public bool PasswordInvalid = false;

        /// <summary>
        /// Guards the label SizeChanged subscription so repeated StrategyFlow runs add the handler
        /// only once.
        /// </summary>
        private bool DoFPMsg_SizeChangedEventAdd = false;

        #region DLL Function Define

        /// <summary>
        /// Takes two managed delegates as callbacks with the Cdecl convention; StrategyFlow also
        /// stores them in the MyOn fields, which keeps them reachable while the native side may
        /// call back.
        /// </summary>
        [DllImport("FingerprintLibrary.dll", EntryPoint = "HTFP_Verify", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern int HTFP_Verify(OnVerifySuccess os, OnVerifyFailed of);

        [DllImport("FingerprintLibrary.dll", EntryPoint = "HTFP_AbortToVerify", CharSet = CharSet.Unicode)]
        private static extern int HTFP_AbortToVerify();

        /// <summary>
        /// The encrypted password string is marshalled as ANSI, unlike the Unicode setting on the
        /// other imports.
        /// </summary>
        [DllImport("FingerprintLibrary.dll", EntryPoint = "HTFP_SetSuPwd", CharSet = CharSet.Ansi)]
        private static extern int HTFP_SetSuPwd(string lpEncryptedPwd);

        [DllImport("FingerprintLibrary.dll", EntryPoint = "HTFP_SetDefPwd", CharSet = CharSet.Ansi)]
        private static extern int HTFP_SetDefPwd(string lpEncryptedPwd);

        [DllImport("FingerprintLibrary.dll", EntryPoint = "HTFP_IsSuPwdOK", CharSet = CharSet.Auto)]
        private static extern bool HTFP_IsSuPwdOK();
        
        [DllImport("FingerprintLibrary.dll", EntryPoint = "HTFP_IsDriverInstalled")]
        private static extern bool HTFP_IsDriverInstalled();

        #endregion

        #region Override Control Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The timer is created disabled with a 10 ms interval; Start calls the tick handler
        /// directly, so the timer only fires after ReStart.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FPIcon = new System.Windows.Forms.PictureBox();
            this.FingerPrintInvoke = new System.Windows.Forms.Timer(this.components);
            this.FPMsg = new pelleLixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.FPIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // FPIcon
            // 
            this.FPIcon.BackColor = System.Drawing.Color.Transparent;
            this.FPIcon.Image = global::PELLELIX.Windows.Forms.Properties.Resources.ET_FP_Enroll_S;
            this.FPIcon.Location = new System.Drawing.Point(0, 0);
            this.FPIcon.Name = "FPIcon";
            this.FPIcon.Size = new System.Drawing.Size(60, 58);
            this.FPIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.FPIcon.TabIndex = 0;
            this.FPIcon.TabStop = false;
            // 
            // FingerPrintInvoke
            // 
            this.FingerPrintInvoke.Interval = 10;
            this.FingerPrintInvoke.Tick += new System.EventHandler(this.FingerPrintInvoke_Tick);
            // 
            // FPMsg
            // 
            this.FPMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.FPMsg.AutoSize = true;
            this.FPMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.FPMsg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FPMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.FPMsg.Location = new System.Drawing.Point(66, 21);
            this.FPMsg.MaximumSize = new System.Drawing.Size(235, 0);
            this.FPMsg.Name = "FPMsg";
            this.FPMsg.Size = new System.Drawing.Size(121, 15);
            this.FPMsg.TabIndex = 1;
            this.FPMsg.Tag = "FingerPrint";
            this.FPMsg.Text = "FingerPrint Message";
            this.FPMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FPMsg.Paint += new System.Windows.Forms.PaintEventHandler(this.FPMsg_Paint);
            // 
            // FingerPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::PELLELIX.Windows.Forms.Properties.Resources.FP_BG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.FPMsg);
            this.Controls.Add(this.FPIcon);
            this.DoubleBuffered = true;
            this.Name = "FingerPrint";
            this.Size = new System.Drawing.Size(300, 58);
            this.Load += new System.EventHandler(this.FingerPrint_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FingerPrint_Paint);
            this.SizeChanged += new System.EventHandler(this.FingerPrint_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.FPIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Control Events

        /// <summary>
        /// Asks the native library once and caches the answer; later calls return the cached value
        /// even if the device state changes.
        /// </summary>
        public bool IsSuPswdOK()
        {
            if (SuPswdStatus < 0)
            {
                try
                {
                    if (HTFP_IsSuPwdOK())
                    {
                        SuPswdStatus = 1;
                    }
                    else
                    {
                        SuPswdStatus = 0;
                    }
                }
                catch
                {
                    SuPswdStatus = 0;
                }
            }

            if (SuPswdStatus == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public FingerPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the five-argument overload with ShowProcess true.
        /// </summary>
        public void Start(FingerPrintStrategy st, 
						  OnEnrollSuccess rs,
						  OnEnrollFailed rf,
						  OnEnrollTimeout oet)
        {
            Start(st, rs, rf, oet, true);
        }

        /// <summary>
        /// Runs the strategy synchronously on the calling thread, with an optional progress window
        /// shown meanwhile.
        /// </summary>
        public void Start(FingerPrintStrategy st,
                          OnEnrollSuccess rs,
                          OnEnrollFailed rf,
                          OnEnrollTimeout oet,
                          bool ShowProcess)
        {
            FingerPrintProcess progressForm = null;
            bool bDriverInstalled = false;
            try
            {
                // The driver check runs only when ShowProcess is true; if it throws, the progress
                // window is simply not shown.
                bDriverInstalled = ShowProcess && HTFP_IsDriverInstalled();
            }
            catch
            {
            }
            if (bDriverInstalled)
            {
                progressForm = new FingerPrintProcess();
                progressForm.Show();
                progressForm.Refresh();
            }

            // Lays out icon and label for the current size before the strategy writes any message.
            FingerPrint_SizeChanged(null, null);

            StrategyMode = st;
            EnrollSuccess = (rs == null) ? null : new OnEnrollSuccess(rs);
            EnrollFailed = (rf == null) ? null : new OnEnrollFailed(rf);
			EnrollTimeout = (oet == null) ? null : new OnEnrollTimeout(oet);

            // Called directly rather than by enabling the timer, so the first strategy run
            // finishes before Start returns and the timer interval becomes ReStartStrategyTime.
            FingerPrintInvoke_Tick(null, null);

            if (progressForm != null)
            {
                progressForm.m_bClose = true;
                progressForm.Close();
            }
        }

        /// <summary>
        /// The tick handler disables the timer again, so each ReStart yields one strategy run;
        /// after a Start that run comes about 1000 ms later.
        /// </summary>
        public void ReStart()
        {
            FingerPrintInvoke.Enabled = true;
        }

        /// <summary>
        /// Aborts unconditionally, without the EnrollState check or exception handling that Stop
        /// has.
        /// </summary>
        private static void StopThread()
        {
            HTFP_AbortToVerify();
        }

        /// <summary>
        /// Aborts only while a verify started by StrategyFlow is still marked Start; exceptions
        /// from the native call are swallowed.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (EnrollState == EnrollStateType.Start)
                {
                    HTFP_AbortToVerify();
                }
            }
            catch
            {
            }
        }
        
        public enum SettingType
        {
            Local,
            Remote
        } ;

        /// <summary>
        /// Any exception from the native call is turned into the error message, the disabled look
        /// and a false result.
        /// </summary>
        public bool SetSuPswd(string Pswd, SettingType st)
        {
			try
			{
				return SetLocalSuPswd(Pswd);
			}
			catch
			{
				ExceptionError();

				return false;
			}
        }

        /// <summary>
        /// A nonzero native result shows the error message and disables the control before
        /// returning false.
        /// </summary>
        private bool SetLocalSuPswd(string Pswd)
        {
            int res = HTFP_SetSuPwd(Pswd);

            if (res == HT_Success)
            {
                return true;
            }
            else
            {
                ExceptionError();
                
                return false;
            }
        }

        /// <summary>
        /// Both a nonzero result and an exception lead to the error display and false.
        /// </summary>
        public bool SetDefPswd(string Pswd)
        {
            try
            {
                int res = HTFP_SetDefPwd(Pswd);
                if (res == HT_Success)
                {
                    return true;
                }
                else
                {
                    ExceptionError();
                    return false;
                }
            }
            catch
            {
                ExceptionError();
                return false;
            }
        }

        /// <summary>
        /// Tries iniReadVal first and falls back to iniReadENVal only when the first result is
        /// empty; returns an empty string when both are empty.
        /// </summary>
        public string LoadINIString(string Key)
        {
            string INIString = "";
            CReadINI ReadINI = new CReadINI();

            INIString = ReadINI.iniReadVal(INISection, Key);

            if (INIString.Length > 0)
            {
                return INIString;
            }
            else
            {
                INIString = ReadINI.iniReadENVal(INISection, Key);
                if (INIString.Length > 0)
                {
                    return INIString;
                }
            }
            return "";
        }

        /// <summary>
        /// Shows the stFPError text and switches the control to its disabled look.
        /// </summary>
        public void ExceptionError()
        {
            FPMsg.Text = LoadINIString("stFPError");
            Disable();
        }

        /// <summary>
        /// Disabling first makes the timer one-shot; the new interval only matters for the next
        /// ReStart.
        /// </summary>
        private void FingerPrintInvoke_Tick(object sender, EventArgs e)
        {
            FingerPrintInvoke.Enabled = false;
            FingerPrintInvoke.Interval = ReStartStrategyTime;
            Strategy();
        }

        /// <summary>
        /// Every case uses the same device and profile handlers and differs only in the prepare
        /// check and in whether verify callbacks are given. Fsu and CSP pass no verify callbacks
        /// and return false from prepare, so they only show a message. Strategies outside these
        /// five cases do nothing. The return value is always true.
        /// </summary>
        private bool Strategy()
        {
            switch (StrategyMode)
            {
                case FingerPrintStrategy.Fsu:
                {
                    StrategyFlow(new OnDeviceFailed(SimpleDeviceFailed),
                                 new OnProfileFailed(SimpleProfileFailed),
                                 delegate()
                                 {
                                     FPMsg.Text = LoadINIString("stFPRegSuPswdInfo");
                                     return false;
                                 },
                                 null,
                                 null);
                }
                break;
                case FingerPrintStrategy.CSP:
                {
                    StrategyFlow(new OnDeviceFailed(SimpleDeviceFailed),
                                 new OnProfileFailed(SimpleProfileFailed),
                                 delegate()
                                 {
                                     FPMsg.Text = LoadINIString("stFPRegSuPswdInfo");
                                     return false;
                                 },
                                 null,
                                 null);
                }
                break;
                case FingerPrintStrategy.PSD:
                {
                    StrategyFlow(new OnDeviceFailed(SimpleDeviceFailed),
                                 new OnProfileFailed(SimpleProfileFailed),
                                 delegate ()
                                 {
                                     // Both the status bit and the cached native check must pass;
                                     // a failure disables the control and marks the password
                                     // invalid.
                                     if (FPState.IsSuPswdExist && IsSuPswdOK())
                                     {
                                         FPMsg.Text = LoadINIString("stFPReadyVerifyForSuPswd");
                                         return true;
                                     }
                                     else
                                     {
                                         FPMsg.Text = LoadINIString("stFPSuPswdInvalid");
                                         PasswordInvalid = true;
                                         Disable();
                                         return false;
                                     }
                                 },
                                 new OnVerifySuccess(SimpleVerifySuccess),
                                 new OnVerifyFailed(SimpleVerifyFailed));
                }
                break;
                case FingerPrintStrategy.Enc:
                {
                    StrategyFlow(new OnDeviceFailed(SimpleDeviceFailed),
								 new OnProfileFailed(SimpleProfileFailed),
                                 delegate ()
                                 {
                                     if (FPState.IsDefPswdExist)
                                     {
                                         FPMsg.Text = LoadINIString("stFPReadyVerifyForEnc");
                                         return true;
                                     }
                                     else
                                     {
                                         FPMsg.Text = LoadINIString("stFPDefPswdInvalid");
                                         PasswordInvalid = true;
                                         Disable();
                                         return false;
                                     }
                                 },
                                 new OnVerifySuccess(SimpleVerifySuccess),
                                 new OnVerifyFailed(SimpleVerifyFailed));
                }
                break;
                case FingerPrintStrategy.Dec:
                {
                    StrategyFlow(new OnDeviceFailed(SimpleDeviceFailed),
								 new OnProfileFailed(SimpleProfileFailed),
                                 delegate()
                                 {
                                     // Verification is allowed when the default password bit is
                                     // set, or when it is clear but the super password bit is set
                                     // and IsSuPswdOK is true; for example, bits 1+2+8 with
                                     // IsSuPswdOK true pass. Unlike PSD and Enc, a failure here
                                     // leaves PasswordInvalid unchanged.
                                     if ((!FPState.IsDefPswdExist) && (!FPState.IsSuPswdExist))
                                     {
                                         FPMsg.Text = LoadINIString("stFPDefPswdInvalid");
                                         Disable();
                                         return false;
                                     }
                                     else if ((!FPState.IsDefPswdExist) && FPState.IsSuPswdExist && (!IsSuPswdOK()))
                                     {
                                         FPMsg.Text = LoadINIString("stFPDefPswdInvalid");
                                         Disable();
                                         return false;
                                     }
                                     FPMsg.Text = LoadINIString("stFPReadyVerifyForDec");
                                     return true;
                                 },
                                 new OnVerifySuccess(SimpleVerifySuccess),
                                 new OnVerifyFailed(SimpleVerifyFailed));
                }
                break;
            }
            return true;
        }

        //FingerPrint Strategy
        private void StrategyFlow(OnDeviceFailed odf,
							      OnProfileFailed opf,
                                  OnPrepare op,
                                  OnVerifySuccess ovs,
                                  OnVerifyFailed ovf)
        {
            try
            {
                // Kept in fields so SimpleVerifyFailed can rerun the same prepare check after a
                // failure.
                MyOnDeviceFailed = (odf == null) ? null : new OnDeviceFailed(odf);
                MyOnProfileFailed = (opf == null) ? null : new OnProfileFailed(opf);
                MyOnPrepare = (op == null) ? null : new OnPrepare(op);
                MyOnVerifySuccess = (ovs == null) ? null : new OnVerifySuccess(ovs);
                MyOnVerifyFailed = (ovf == null) ? null : new OnVerifyFailed(ovf);
				
				// Resets the icon each run, since an earlier run may have left the disabled, error
				// or OK image.
				FPIcon.Image = EnrollImg;
				FPState = new FingerPrintState();

				// The checks run in a fixed order and each failure returns early: not installed,
				// then not accessible, then no profile, then a failing prepare check.
				if (!FPState.IsInstalled)
				{
					if (MyOnDeviceFailed != null)
					{
						MyOnDeviceFailed();
					}
					return;
				}

				if (!FPState.IsAccessible)
                {
                    AccessibleError();

					return;
                }

				if (!FPState.IsProfileExist)
                {
					if (MyOnProfileFailed != null)
					{
						MyOnProfileFailed();
					}
					return;
                }

				if (MyOnPrepare != null)
				{
					if (!MyOnPrepare())
					{
						return;
					}
				}

				// Verification starts only when both callbacks are present, which is why Fsu and
				// CSP never reach HTFP_Verify.
				if ((MyOnVerifySuccess != null) && (MyOnVerifyFailed != null))
				{
					if (!DoFPMsg_SizeChangedEventAdd)
					{
						// The label auto-sizes to its text, so this handler re-centres it
						// vertically whenever a new message changes its height.
						FPMsg.SizeChanged += new EventHandler(FPMsg_SizeChanged);
						DoFPMsg_SizeChangedEventAdd = true;
					}

                    int FpResult = HTFP_Verify(MyOnVerifySuccess, MyOnVerifyFailed);

					// Zero marks the enroll as started; 64 shows the inaccessible message; every
					// other code shows the generic error.
					switch (FpResult)
					{
						case HT_Success:
							{
								EnrollState = EnrollStateType.Start;
							}
							break;
						case NotAccessibleCode:
							{
                                AccessibleError();
							}
							break;
						default:
							{
                                ExceptionError();
							}
							break;
					}
				}
            }
            catch
            {
                ExceptionError();
            }
        }

        /// <summary>
        /// Shows the err_0014 text from the ERROR section, using the same fallback as
        /// LoadINIString, and leaves the label empty if both lookups are empty.
        /// </summary>
        private void AccessibleError()
        {
            string stSection = "ERROR";
            string stErr0014 = "err_0014";
            string INIString = "";
            CReadINI ReadINI = new CReadINI();

            INIString = ReadINI.iniReadVal(stSection, stErr0014);

            if (INIString.Length <= 0)
            {
                INIString = ReadINI.iniReadENVal(stSection, stErr0014);
                if (INIString.Length <= 0)
                {
                    INIString = "";
                }
            }
            FPMsg.Text = INIString;
            Disable();
        }

        /// <summary>
        /// Refresh repaints at once, so the disabled look appears even when the calling code blocks
        /// afterwards.
        /// </summary>
        private void Disable()
        {
            FPIcon.Image = EnrollDisableImg;
            FPMsg.Enabled = false;
            this.Refresh();
        }
        #endregion

        #region FingerPrint Strategy Code

        private delegate bool OnPrepare();
		private delegate void OnDeviceFailed();
		private delegate void OnProfileFailed();
        private delegate void OnVerifySuccess(string lpEncryptedSuPwd, string lpEncryptedDefPwd);
        private delegate void OnVerifyFailed(int dwResultCode);

        /// <summary>
        /// Hold the delegates of the last StrategyFlow run; replaced on every run.
        /// </summary>
        private volatile OnDeviceFailed MyOnDeviceFailed;
        private volatile OnProfileFailed MyOnProfileFailed;
        private volatile OnPrepare MyOnPrepare;
        private volatile OnVerifySuccess MyOnVerifySuccess;
        private volatile OnVerifyFailed MyOnVerifyFailed;

        /// <summary>
        /// With no installed device the whole control is hidden rather than shown disabled.
        /// </summary>
        private void SimpleDeviceFailed()
        {
            this.Hide();
        }

		private void SimpleProfileFailed()
		{
            FPMsg.Text = LoadINIString("stFPProfileInvalid");
            Disable();
		}

		/// <summary>
		/// Refreshes before the sleep so the OK icon paints while the thread is blocked, and sets
		/// End first so a Stop from the caller's callback does not abort.
		/// </summary>
		private void SimpleVerifySuccess(string lpEncryptedSuPwd, string lpEncryptedDefPwd)
		{
			try
			{
				FPIcon.Image = EnrollOKImg;
                this.Refresh();

				EnrollState = EnrollStateType.End;
				System.Threading.Thread.Sleep(EnrollSuccessDelayTime);

				if (EnrollSuccess != null)
				{
					EnrollSuccess(lpEncryptedSuPwd, lpEncryptedDefPwd);
				}
			}
			catch
			{
                ExceptionError();
			}
		}

		/// <summary>
		/// After a non-timeout failure, the error icon and message show for EnrollFailedDelayTime,
		/// then the prepare check runs again; it rewrites the message and may disable the control,
		/// and only if it passes does the enroll icon return. This handler does not call
		/// HTFP_Verify again.
		/// </summary>
		private void SimpleVerifyFailed(int dwResultCode)
		{
			try
			{
				if (dwResultCode == EnrollTimeoutCode)
				{
					if (EnrollTimeout != null)
					{
						EnrollTimeout(dwResultCode);
					}
					return;
				}
				
				FPIcon.Image = EnrollErrorImg;
				if (EnrollFailed != null)
				{
					EnrollFailed(dwResultCode);
				}

                FPMsg.Text = LoadINIString("stFPVerifyFailed");
                this.Refresh();
                System.Threading.Thread.Sleep(EnrollFailedDelayTime);

				if (MyOnPrepare != null && !MyOnPrepare())
				{
					return;
				}

                FPIcon.Image = EnrollImg;
                this.Refresh();
            }
            catch
            {
                ExceptionError();
            }
        }
        #endregion

        #region Auto Size Update
        /// <summary>
        /// For example, in a 300 by 58 control with a 60 pixel wide enroll image, the icon sits at
        /// x 5, the label at 5 + 60 + 3 = 68, with width 300 - 68 - 3 = 229 and height 58.
        /// </summary>
        private void FingerPrint_SizeChanged(object sender, EventArgs e)
        {
            int MsgLableToIconGap = 3;

            FPIcon.Left = ControlGap;
            FPIcon.Height = this.Height;
            FPIcon.Width = EnrollImg.Width;

            FPMsg.Top = 0;
            FPMsg.Left = FPIcon.Left + FPIcon.Width + MsgLableToIconGap;
            FPMsg.Width = this.Width - FPMsg.Left - MsgLableToIconGap;
            FPMsg.Height = this.Height;
        }

        /// <summary>
        /// Integer division: a 58 pixel control and a 15 pixel label give a top of (58 - 15) / 2 =
        /// 21.
        /// </summary>
        private void FPMsg_SizeChanged(object sender, EventArgs e)
        {
            // Fix the center line.            
            FPMsg.Top = (this.Height - FPMsg.Height) / 2;
        }
        #endregion

        private void FingerPrint_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FPMsg_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Applies the label colors on Load, which fires once, before the control is first shown.
        /// </summary>
        private void FingerPrint_Load(object sender, EventArgs e)
        {
            FPMsg.SetCustomizeColor(AlririoModel.AlririoLabel.ForeColor,Color.Transparent);
        }

    }
}
