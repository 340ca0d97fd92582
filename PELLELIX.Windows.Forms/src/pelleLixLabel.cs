/*
 * Label whose colors follow the shared AlririoModel label style and whose font passes through
 * AlririoModel. Parent, ForeColor and BackColor changes all re-apply the shared colors, so a plain
 * color assignment is overwritten at once unless SetCustomizeColor has set its flag first. Writes
 * to UseCompatibleTextRendering are ignored, and an auto-sized label that reaches its width cap
 * reports a wrapped height.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace PELLELIX.Windows.Forms
{
    public class pelleLixLabel : Label
    {
        public object Image2;
        public bool DrawLine = false;
        public int ImageCount;
        /// <summary>
        /// Once SetCustomizeColor sets this, the shared-style updates stop; nothing here sets it
        /// back to false.
        /// </summary>
        private bool CustomizeColor = false;
        private System.ComponentModel.IContainer components;
        #region 建構
        public pelleLixLabel()
        {
            InitializeComponent();
            this.ParentChanged += new System.EventHandler(HT_Label_ParentChanged);
            this.ForeColorChanged += new System.EventHandler(HT_Label_ForeColorChanged);
            this.BackColorChanged += new System.EventHandler(HT_Label_BackColorChanged);
            // The handlers are attached after InitializeComponent set Black on Transparent, so
            // this call is what replaces those colors with the shared ones.
            UpdateColor();
            base.Font = AlririoModel.InitFont;
            base.UseCompatibleTextRendering = false;
        }

        public System.Drawing.Font Font
        {
            get { return base.Font; }
            set
            {
                // Underlined fonts pass false to GetFont and all other fonts pass true.
                base.Font = AlririoModel.GetFont(value, ((value.Style & FontStyle.Underline) == FontStyle.Underline ? false : true));
            }
        }
        /// <summary>
        /// 將值固定為False, 因為此項目沒有任何效果會造成換行但不影響顯示。
        /// </summary>
        public new bool UseCompatibleTextRendering 
        {
	        get { return base.UseCompatibleTextRendering; }
            // Writes are dropped, so designer code that sets it true, as FirstSetupInputForm does,
            // keeps the false value the constructor stored.
            set { }
        }

        private void HT_Label_BackColorChanged(object sender, System.EventArgs e)
        {
            UpdateColor();
        }

        private void HT_Label_ParentChanged(object sender, System.EventArgs e)
        {
            UpdateColor();
        }

        private void HT_Label_ForeColorChanged(object sender, System.EventArgs e)
        {
            UpdateColor();
        }


        private void UpdateColor()
        {
            if (!CustomizeColor)
            {
                // Setting a color raises its Changed event and re-enters here, but the second pass
                // assigns the same values, which raise no further change.
                this.ForeColor = AlririoModel.AlririoLabel.ForeColor;
                this.BackColor = AlririoModel.AlririoLabel.BackColor;
            }
        }

        /// <summary>
        /// An auto-sized label wraps its text at MaximumSize.Width and grows in height; Mono's
        /// Label keeps one line and cuts the rest off, so the wrapped height is measured here.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            // Only a label that has reached its width cap is measured again; e.g. with a 385 cap
            // and 4 pixels of horizontal padding, the text wraps at 381 and the taller height is
            // kept.
            if (MaximumSize.Width > 0 && size.Width >= MaximumSize.Width)
            {
                Size wrapped = TextRenderer.MeasureText(Text, Font, new Size(MaximumSize.Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak);
                size.Height = System.Math.Max(size.Height, wrapped.Height + Padding.Vertical);
            }
            return size;
        }

        public void SetCustomizeColor(Color Fore, Color Back)
        {
            CustomizeColor = true;
            this.ForeColor = Fore;
            this.BackColor = Back;

        }

        #endregion 建構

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
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Text = "Form1";
            this.UseMnemonic = false;
            this.ResumeLayout(false);
        }
    }
}
