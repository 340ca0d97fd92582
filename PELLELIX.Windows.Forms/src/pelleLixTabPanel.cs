/*
 * A MainTab panel whose constructor turns on double buffering and replaces the designer font with
 * AlririoModel.InitFont. It hides DoubleBuffered with a setter that does nothing, and it routes
 * fonts assigned through this type via AlririoModel.GetFont with false.
 */
using System.Windows.Forms;
using System.Drawing;
using Framework.UIComponent;

namespace PELLELIX.Windows.Forms
{
    public class pelleLixTabPanel : MainTab
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pelleLixTabPanel
            // 
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor
        public pelleLixTabPanel()
            : base()
        {
            this.InitializeComponent();

            base.DoubleBuffered = true;

            // This assigns base.Font directly, so InitFont skips GetFont. It also replaces the
            // Segoe UI font that InitializeComponent set through the hiding setter.
            base.Font = AlririoModel.InitFont;
        }

        #endregion

        #region Properties
        /// <summary>
        /// The setter is empty, so assignments made through this type are ignored and double
        /// buffering stays as the constructor set it.
        /// </summary>
        public new bool DoubleBuffered
        {
            set
            {
            }
            get
            {
                return base.DoubleBuffered;
            }
        }

        public new Font Font
        {
            // Every assigned font is routed through AlririoModel.GetFont with false, so callers
            // never set base.Font to the raw value directly.
            set
            {
                base.Font = AlririoModel.GetFont(value, false);
            }
            get
            {
                return base.Font;
            }
        }
        #endregion
    }
}
