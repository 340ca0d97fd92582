/*
 * Consumer-theme main form: after its designer layout, it hands itself to pelleLixMgrCore, copies
 * the core's form images into the base form, replaces the title and adds height for screens above
 * 96 DPI.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using PELLELIX.Windows.Forms;

namespace Egis.eDataSecurity.Mgr
{
    public class pelleLixMgr_Consumer : pelleLixFormEx
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pelleLixMgr_Consumer));
          this.SuspendLayout();
          // 
          // uiPanel
          // 
              this.uiPanel.Size = new System.Drawing.Size(506, 477);
          // 
          // pelleLixMgr
          // 
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ButtonHelp = true;
          this.ClientSize = new System.Drawing.Size(506, 576);
          this.DoubleBuffered = true;
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.MinimumSize = new System.Drawing.Size(510, 301);
            this.Name = "pelleLixMgr";
            this.ShowIcon = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.SwitchPanel = true;
            this.Text = "pelleLixMgr";
            this.ResumeLayout(false);

        }

        #endregion
		pelleLixMgrCore Core; 
        System.ComponentModel.IContainer components;

        public pelleLixMgr_Consumer() 
        {
            InitializeComponent();

			Core = new pelleLixMgrCore(this, new pelleLixMgrCore.LoadUIType(LoadUI));
            // Core is always set here, because the pelleLixMgrCore constructor throws
            // MainException rather than returning on failure.
            AppImage = Core.AppFormImage;
            AppTextImage = Core.AppFormTextImage;
            // Replaces the title that ImpReady set from Core.AppTitle.
            this.Text = "Empowering Technology";

            using (Graphics g = CreateGraphics())
            {
                // Adds the full extra DPI in pixels, e.g. 144 DPI adds 48; unlike the Commercial
                // form there is no scaling factor, and the already centred form grows downward.
                if (96.0f < g.DpiX)
                {
                    this.Height += (int)Math.Round((g.DpiX - 96.0f), 0);
                }
                
            }
        }

        protected override void OnBtnHelp()
        {
            if (Core != null) Core.OpenHelp();
        }
    }
}
