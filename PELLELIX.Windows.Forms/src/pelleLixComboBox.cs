/*
 * Runs the designer setup first, then writes the AlririoModel colours, buffering, font and scale
 * mode straight to base. The designer's AutoScaleMode and ForeColor writes hit the empty hiding
 * setters and are dropped, and its font passes through GetFont before InitFont replaces it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Combo box whose colours, buffering and scale mode are fixed from AlririoModel. Only the font
    /// can change, through GetFont with false.
    /// </summary>
    public class pelleLixComboBox : Framework.UIComponent.ComboBox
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
            // 
            // pelleLixComboBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.Name = "pelleLixComboBox";
            this.ResumeLayout(false);

        }
        public pelleLixComboBox()
        {
            InitializeComponent();

            base.SelectedBackColor = AlririoModel.AlririoComboBox.SelectedBackColor;
            base.ForeColor = AlririoModel.AlririoComboBox.ForeColor;
            base.DoubleBuffered = true;
            base.Font = AlririoModel.InitFont;
            // Written through base because the hiding AutoScaleMode setter discards every value.
            base.AutoScaleMode = AlririoModel.AutoScaleMode;
        }

        public new AutoScaleMode AutoScaleMode
        {
            get { return base.AutoScaleMode; }
            set { }
        }

        public new Color SelectedBackColor
        {
            get { return base.SelectedBackColor; }
            set { }
        }

        public new Color ForeColor
        {
            get { return base.ForeColor; }
            // Empty, so a ForeColor set by a form that uses this box has no effect unless made
            // through a base-typed reference.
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
            // The false argument matches pelleLixButton, while pelleLixNormalLabel passes true.
            set { base.Font = AlririoModel.GetFont(value, false); }
        }
    }
}
