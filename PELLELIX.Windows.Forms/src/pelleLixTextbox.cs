/*
 * Fixes the text box's font and text colour to the shared AlririoModel values. The constructor
 * sets both after InitializeComponent. The Font setter passes each value through
 * AlririoModel.GetFont, and the ForeColor setter drops any value it is given.
 */
#region
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
#endregion

namespace PELLELIX.Windows.Forms
{
    public class pelleLixTextBox : Framework.UIComponent.TextBox
    {
        #region layout
        private System.ComponentModel.IContainer components;
        #endregion
        #region constructor
        /// <summary>
        /// The designer values set in InitializeComponent go through the new properties, so the
        /// colour is dropped; the model's font and colour then replace them directly on base.
        /// </summary>
        public pelleLixTextBox()
        {
            InitializeComponent();
            base.ForeColor = AlririoModel.AlririoTextBox.ForeColor;
            base.Font = AlririoModel.InitFont;
        }
        #endregion
        #region Interface
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = AlririoModel.GetFont(value, false);
            }
        }

        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            // The empty setter means colours set by the designer or a caller, such as those in
            // ChangeSupPswdInputForm, have no effect.
            set
            {
            }
        }
        #endregion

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
            // pelleLixTextBox
            // 
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(41)))), ((int)(((byte)(68)))));
            this.ResumeLayout(false);
        }
    }
}
