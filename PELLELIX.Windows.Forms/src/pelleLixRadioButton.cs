/*
 * Provides a radio button whose double buffering, font and enabled text color are fixed by the
 * constructor from AlririoModel. The DoubleBuffered and EnabledTextColor setters discard values.
 * Font assignments are rewritten through AlririoModel.GetFont. These are new members, so they take
 * effect only when the control is used through this type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Framework.UIComponent;

namespace PELLELIX.Windows.Forms
{
    public class pelleLixRadioButton : Framework.UIComponent.RadioButton
    {
        private System.ComponentModel.IContainer components;

        public pelleLixRadioButton()
        {
            // Order matters: InitializeComponent sets a font through GetFont, then the next lines
            // write base members directly. That overwrites the font with AlririoModel.InitFont
            // without calling GetFont.
            InitializeComponent();

            base.DoubleBuffered = true;
            base.Font = AlririoModel.InitFont;
            base.EnabledTextColor = AlririoModel.AlririoRadioButton.EnabledTextColor;
        }

        public new bool DoubleBuffered
        {
            get
            {
                return base.DoubleBuffered;
            }
            // Ignored so designers or callers cannot turn double buffering off through this type.
            set { }
        }

        public new System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                // Every assigned font passes through AlririoModel.GetFont, including the one set
                // in InitializeComponent.
                base.Font = AlririoModel.GetFont(value, false);
            }
        }

        public new System.Drawing.Color EnabledTextColor
        {
            get
            {
                return base.EnabledTextColor;
            }
            // Ignored so the color set in the constructor stays.
            set { }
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
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ResumeLayout(false);
        }
    }
}
