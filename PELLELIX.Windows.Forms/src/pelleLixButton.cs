/*
 * Button whose text colours, translucent docking and double buffering are fixed from AlririoModel
 * by writing to base in the constructor. The new properties hide those setters with empty bodies,
 * so settings made through a pelleLixButton reference, designer code included, are dropped. Fonts
 * go through AlririoModel.GetFont with false.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    public class pelleLixButton : Framework.UIComponent.Button
    {
        private System.ComponentModel.IContainer components;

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
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ResumeLayout(false);

        }

        public pelleLixButton()
        {
            // Its Font assignment passes through the hiding setter and GetFont, then InitFont
            // below replaces it.
            InitializeComponent();
            
            base.ForeColor = AlririoModel.AlririoButton.ForeColor;
            base.DisableTextColor = AlririoModel.AlririoButton.DisableTextColor;
            base.DocksOnTranslucentParent = true;
            base.DoubleBuffered = true;
            base.Font = AlririoModel.InitFont;
        }

        public new Color ForeColor
        {
            get { return base.ForeColor; }
            // Ignored; a write through a base-typed reference still reaches the base property,
            // since these members hide rather than override.
            set { }
        }

        public new Color DisableTextColor
        {
            get { return base.DisableTextColor; }
            set { }
        }

        public new bool DocksOnTranslucentParent
        {
            get { return base.DocksOnTranslucentParent; }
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
            set { base.Font = AlririoModel.GetFont(value, false); }
        }
    }
}
