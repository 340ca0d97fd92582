/*
 * Builds the manager's main form around a pelleLixCore. The form is hidden off-screen, the core is
 * initialised and its start page is loaded into the form through the caller's LoadUI delegate. The
 * form is then titled, centred and shown in the taskbar. Only after that does the code take a
 * second named mutex, held until the form closes, which Ready lets a later launch test to see
 * whether a finished window exists.
 */
using System.Security.Principal;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;
using PELLELIX.Windows.Forms;
using Egis.eDataSecurity.Plugin;

namespace Egis.eDataSecurity.Mgr
{
   class pelleLixMgrCore
   {      
      Program.SingleInstance si;

      Form                 Imp;       //MainForm    
      pelleLixCore              Core;
      static string MutexID = "{B57695C7-B147-43b3-AC61-3BD379BE4EB3}{FA929DEC-D708-4526-A365-F43EC55666C0}";

      #region hide mainform
      public delegate void LoadUIType(Control Ctl);

      public pelleLixMgrCore(Form _Imp, LoadUIType LoadUI)
      {
         //隱藏程式外型, Traditional UI 
         Imp = _Imp;
         // The form stays off-screen and out of the taskbar until ImpReady places it, so the
         // half-built form is not seen.
         Imp.Location = new System.Drawing.Point(-9999, -9999);
         Imp.ShowInTaskbar = false;

         //整個程式流程控制
         Core = new pelleLixCore();
         // Either failure throws MainException, which Main swallows without a message; a start
         // page that is not a PageMatrix throws an invalid cast instead and gets the generic
         // error.
         if (!Core.Init(Imp))
         {
            throw new Program.MainException();
         }

         PageMatrix Pm = (PageMatrix)Core.GetPage();//起始畫面(出現一些按鍵)
         if (Pm == null)  //沒有東西可以 Display
         {
            throw new Program.MainException();
         }

         LoadUI(Pm);//將起始畫面顯示到主視窗

         ImpReady();
         // Widening happens after ImpReady has centred the form, so the extra width extends to the
         // right of the centred position.
         if (Pm.Width > Imp.Width)
         {
            Imp.Width = Pm.Width;
         }

         //只能執行一個eDSMgr
         si = new Program.SingleInstance(MutexID);
         Imp.FormClosing += new FormClosingEventHandler(Imp_FormClosing);
      }
      void Imp_FormClosing(object sender, FormClosingEventArgs e)
      {
          if (si != null) 
         {
            si.Close();
         }
      }

      #endregion

      private void ImpReady()
      {
         Imp.Text = Core.AppTitle;
         Imp.Icon = PELLELIX.Windows.Forms.Properties.Resources.DialogIcon_app_v3;  

         // Centres the form on the primary screen's working area: a 1040-high area and a 600-high
         // form give Top 220, while a form taller than the area gives a negative value that the
         // checks below clamp to 0.
         Imp.Top = (Screen.PrimaryScreen.WorkingArea.Height - Imp.Height) / 2;
         Imp.Left = (Screen.PrimaryScreen.WorkingArea.Width - Imp.Width) / 2;

         if (Imp.Top < 0)
         {
            Imp.Top = 0;
         }
         if (Imp.Left < 0)
         {
            Imp.Left = 0;
         }
         Imp.ShowInTaskbar = true;
      }

      public void OpenHelp()
      {
          if (Core != null)
          {
              Core.LaunchHelp();
          }
      }

      /// <summary>
      /// 取得程式 FormBox 的 Image
      /// </summary>
       public Image AppFormImage
       {
           get { return Core.AppFormImage; }
       }
       /// <summary>
       /// 取得程式 FormBox 的 Text Image
       /// </summary>
       public Image AppFormTextImage
       {
           get { return Core.AppFormTextImage; }
       }
       /// <summary>
       /// Returns true only if the named mutex already exists; otherwise this call creates it and
       /// Close releases it at once.
       /// </summary>
       public static bool Ready()
       {
           Program.SingleInstance Check = new Program.SingleInstance(MutexID);
           bool bResult = false;
           if (Check != null)
           {
               bResult = Check.IsExist();
               Check.Close();
           }
           return bResult;
       }
   }
}
