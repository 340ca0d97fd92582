/*
 * Wraps native fingerprint-device status calls from FingerprintLibrary.dll. FingerPrintState takes
 * a snapshot of the device status bit flags when it is constructed and again on each Update; every
 * Is* property tests that snapshot rather than calling native code. GetStatus returns a fresh
 * snapshot each time. The static IsInstalled queries the driver directly, outside any snapshot.
 */
using System;
using System.Runtime.InteropServices;

namespace PELLELIX.Windows.Forms
{
    public class Plugin_FingerPrint
    {
        public class FingerPrintState
        {
            /// <summary>
            /// This holds the last snapshot of the status flags and is written only by Update,
            /// which the constructor also calls.
            /// </summary>
            private FPStateList State;

            [DllImport("FingerprintLibrary.dll")]
            private static extern FPStateList HTFP_GetFPDeviceStatus();

            /// <summary>
            /// The values are single bits that combine, so 0x21 means installed and ready.
            /// </summary>
            [Flags]
            public enum FPStateList
            {
                HTFP_NONE = 0,
                HTFP_INSTALLED = 1,
                HTFP_USER_PROFILE_EXIST = 2,
                HTFP_PRIVILEGE_ENOUGH = 4,
                HTFP_SU_PWD_EXIST = 8,
                HTFP_DEF_PWD_EXIST = 0x10,
                HTFP_READY = 0x20,
                HTFP_NOT_ACCESSIBLE = 0x40
            }

            public FingerPrintState()
            {
                this.Update();
            }

            public bool IsAccessible
            {
                get
                {
                    try
                    {
                        // The sense is inverted: this is true when the NOT_ACCESSIBLE bit is
                        // clear. That includes the state after a failed Update, where State is
                        // HTFP_NONE.
                        return ((this.State & FPStateList.HTFP_NOT_ACCESSIBLE) == FPStateList.HTFP_NONE);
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
                        return ((this.State & FPStateList.HTFP_DEF_PWD_EXIST) != FPStateList.HTFP_NONE);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            public bool IsInstalled
            {
                get
                {
                    try
                    {
                        return ((this.State & FPStateList.HTFP_INSTALLED) != FPStateList.HTFP_NONE);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            public bool IsNone
            {
                get
                {
                    try
                    {
                        // This compares the whole value rather than one bit, so 0x01 gives false
                        // and only a state with no bits set gives true.
                        return (this.State == FPStateList.HTFP_NONE);
                    }
                    catch
                    {
                        return true;
                    }
                }
            }

            public bool IsPrivilegeEnough
            {
                get
                {
                    try
                    {
                        return ((this.State & FPStateList.HTFP_PRIVILEGE_ENOUGH) != FPStateList.HTFP_NONE);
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
                        return ((this.State & FPStateList.HTFP_USER_PROFILE_EXIST) != FPStateList.HTFP_NONE);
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
                        return ((this.State & FPStateList.HTFP_READY) != FPStateList.HTFP_NONE);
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
                        return ((this.State & FPStateList.HTFP_SU_PWD_EXIST) != FPStateList.HTFP_NONE);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            /// <summary>
            /// Any exception from the native call, such as the library failing to load, is caught.
            /// State becomes HTFP_NONE and the method returns false, so the bit properties read
            /// false, except IsAccessible, which reads true.
            /// </summary>
            public bool Update()
            {
                try
                {
                    this.State = HTFP_GetFPDeviceStatus();
                    return true;
                }
                catch
                {
                    this.State = FPStateList.HTFP_NONE;
                    return false;
                }
            }
        }

        [DllImport("FingerprintLibrary.dll")]
        private static extern bool HTFP_IsDriverInstalled();

        public static FingerPrintState GetStatus()
        {
            return new FingerPrintState();
        }

        /// <summary>
        /// This has no try/catch, so a load or entry-point failure in the native call reaches the
        /// caller. The FingerPrintState path instead falls back to HTFP_NONE.
        /// </summary>
        public static bool IsInstalled()
        {
            return HTFP_IsDriverInstalled();
        }
    }
}
