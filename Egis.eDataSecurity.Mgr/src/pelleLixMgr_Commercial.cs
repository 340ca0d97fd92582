/*
 * Commercial-theme main form: it builds its designer layout, hands itself to pelleLixMgrCore to
 * load the start page, then adds height for screens above 96 DPI.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PELLELIX.Windows.Forms;

namespace Egis.eDataSecurity.Mgr
{
    public class pelleLixMgr_Commercial : pelleLixComForm
    {
       pelleLixMgrCore Core; 
       System.ComponentModel.IContainer components;
        public pelleLixMgr_Commercial()
        {
            InitializeComponent();

			// Must follow InitializeComponent so that uiPanel exists when the core calls LoadUI; a
			// MainException raised here leaves the constructor.
			Core = new pelleLixMgrCore(this, new pelleLixMgrCore.LoadUIType(LoadUI));
			
            using (Graphics g = CreateGraphics())
            {
                // Adds about a third of the extra DPI to the height, e.g. 120 DPI gives
                // round(0.334 × 24) = 8 pixels; the form was already centred, so it grows
                // downward.
                if (96.0f < g.DpiX)
                {
                    this.Height += (int)Math.Round(0.334 * (g.DpiX - 96.0f), 0);
                }

            }
        }

        protected override void OnBtnHelp()
        {
            if (Core != null) Core.OpenHelp();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pelleLixMgr_Commercial));
          this.SuspendLayout();
          // 
          // uiPanel
          // 
              this.uiPanel.Size = new System.Drawing.Size(506, 477);
          // 
          // pelleLixMgr
          // 
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          this.ClientSize = new System.Drawing.Size(506, 511);
          this.DoubleBuffered = true;
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.MinimumSize = new System.Drawing.Size(510, 301);
          this.Name = "pelleLixMgr";
          this.ShowIcon = true;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.SwitchPanel = true;
          this.Text = "pelleLixMgr";
          this.ResumeLayout(false);

        }
    }
}
