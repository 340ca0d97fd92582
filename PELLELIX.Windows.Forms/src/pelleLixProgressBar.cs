using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Progress bar whose buffering and scale mode are fixed. Every font passes through
    /// AlririoModel.GetFont.
    /// </summary>
    public class pelleLixProgressBar : Framework.UIComponent.ProgressBar
    {
        private System.ComponentModel.IContainer components;

        public pelleLixProgressBar()
        {
            // The designer's AutoScaleMode assignment is dropped by the empty setter. The base
            // writes below then replace the designer font with AlririoModel values.
            InitializeComponent();

            base.DoubleBuffered = true;
            base.Font = AlririoModel.InitFont;
            base.AutoScaleMode = AlririoModel.AutoScaleMode;
        }

        public new AutoScaleMode AutoScaleMode 
        {
            get { return base.AutoScaleMode; }
            // The empty setter lets assignments compile but has no effect, so the value stays as
            // the constructor set it.
            set { } 
        }

        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { }
        }

        public new Font Font
        {
            get { return base.Font; }
            set { base.Font = AlririoModel.GetFont(value, true); }
        }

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
            this.SuspendLayout();
            // 
            // pelleLixProgressBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "pelleLixProgressBar";
            this.ResumeLayout(false);

        }
    }
}
