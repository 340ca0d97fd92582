/*
 * Link label that drives an option-pack trial through native edsop.dll calls. DoLinkClick reads
 * the status of the Ap product. When it is not on trial, registration starts through the shared
 * Instance; otherwise the click opens the manager page or a modal OptionPackIntro dialog.
 * GetVisibleStatus asks the DLL whether any product is activated and returns the opposite, so true
 * means none is. The designer settings start the label hidden.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using Framework.Security;
using Framework.UIComponent;

namespace PELLELIX.Windows.Forms
{
    public class pelleLixOptionPackWebSiteLinkLabel : LinkLabel
    {
        [DllImport("eDSOP.dll")]
        private static extern uint HTOP_RegisterToWebSite();

#region StageVar
        /// <summary>
        /// Product passed to HTOP_GetStatus; the value is fixed when the label is constructed.
        /// </summary>
        private CPlatformInvoke.OPAp Ap = CPlatformInvoke.OPAp.OAT_WIN_LIVE_MSG;
#endregion

#region Constant
        /// <summary>
        /// TrialStart compares the registration result against HT_Success; DoLinkClick compares the
        /// status against OP_NOT_ON_TRIAL.
        /// </summary>
        public const uint HT_Success = 0;
        public const uint HT_Error = 1;
        public const uint OP_NOT_ON_TRIAL = 3200;
        public const uint OP_ON_TRIAL = 3201;
        public const uint OP_ACTIVED = 3203;
#endregion

        [DllImport("edsop.dll")]
        private static extern uint HTOP_GetStatus(CPlatformInvoke.OPAp nApType);

        [DllImport("edsop.dll")]
        private static extern uint HTOP_IsAnyAPActivated(ref bool _IsAnyOneAPActivate);

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LinkColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.Visible = false;
            this.ResumeLayout(false);
        }
    
        #region 建構
        public pelleLixOptionPackWebSiteLinkLabel()
        {
            InitializeComponent();
            base.Font = AlririoModel.InitFont;
        }
        public System.Drawing.Font Font
        {           
            get { return base.Font; }
            set {
                base.Font = AlririoModel.GetFont(value, false);
            }
        }
        /// <summary>
        /// Because the label adds itself to the container, the container's Dispose also disposes
        /// it.
        /// </summary>
        public pelleLixOptionPackWebSiteLinkLabel(System.ComponentModel.IContainer container)
        {
            /// Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
            base.Font = AlririoModel.InitFont;
        }
        #endregion


        public void DoLinkClick()
        {
            DoLinkClick(true);
        }

        /// <summary>
        /// 點擊LinkLabel完成動作（進入Manager頁面或開啟振動粉的介面）的方法
        /// </summary>
        /// <param name="GoToManagerPage">如果傳入的參數為 True，則進入 Manager 頁面；
        /// 否則開啟振動粉的介面。</param>
        public void DoLinkClick(bool GoToManagerPage)
        {
            // Any status other than OP_NOT_ON_TRIAL, including on-trial, activated or an error
            // code, takes the else branch.
            if(OP_NOT_ON_TRIAL == HTOP_GetStatus(Ap))
            {
               // Registration runs through the shared Instance rather than this label, and it is
               // passed this label's window handle.
               Instance.TrialStart(this.Handle);                
            }
            else
            {
                if (GoToManagerPage)
                {
                    CPlatformInvoke.GoToManagerPage();
                }
                else
                {                    
                    OptionPackIntro OptionPackIntroForm = new OptionPackIntro();
                    OptionPackIntroForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 進行訂閱振動粉服務的動作。
        /// </summary>
        public bool TrialStart(IntPtr Handle)
        {
            // Any exception from the native call, such as a missing DLL or entry point, is
            // reported as false, the same as a non-success code.
            try
            {
                if (HT_Success == HTOP_RegisterToWebSite())
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        #region SingleTon
        /// <summary>
        /// Every caller gets the same label, held in Nested's static readonly field and built once
        /// when that type initializes.
        /// </summary>
        public static pelleLixOptionPackWebSiteLinkLabel Instance
        {
            get { return Nested.instance; }
        }

        private class Nested
        {
            public Nested()
            {
            }

            internal static readonly pelleLixOptionPackWebSiteLinkLabel instance = new pelleLixOptionPackWebSiteLinkLabel();
        }
        #endregion
        #region Get Visible Status
        /// <summary>
        /// 根據是否有任一個服務啟動決定該物件是否需要顯示
        /// true  -> Visible 
        /// false -> Hide
        /// </summary>
        public bool GetVisibleStatus()
        {
            bool bResult=false;	
            // bResult starts false, so unless the call sets it true the method reports the link as
            // visible.
            HTOP_IsAnyAPActivated(ref bResult);

            if (bResult)
                return false;
            else
                return true;
        }
        #endregion
    }
}
