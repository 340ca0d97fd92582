using Framework.UIComponent;
using System.Drawing;
using System.Windows.Forms;
using PELLELIX.ApplicationLogic;


namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Checkbox whose colors, buffering and font are fixed to the shared theme set in the
    /// constructor.
    /// </summary>
    public class pelleLixCheckBox : Framework.UIComponent.CheckBox
    {
        public pelleLixCheckBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Writes go to base directly, because the public setters below ignore assigned values.
            base.ForeColor = AlririoModel.AlririoCheckBox.ForeColor;
            base.EnabledTextColor = AlririoModel.AlririoCheckBox.EnabledTextColor;
            base.DoubleBuffered = true;
            
            //Set the Basic Font
            base.Font = AlririoModel.InitFont;

        }

        /// <summary>
        /// The setter is a no-op, so designer-serialized or caller-assigned colors cannot override
        /// the theme.
        /// </summary>
        public new Color ForeColor
        {
            set { ; }
            get { return base.ForeColor; }
        }
        public new Color EnabledTextColor
        {
            get { return base.EnabledTextColor; }
            set { ; }
        }
        public new bool DoubleBuffered
        {
            set { ; }
            get { return base.DoubleBuffered; }
        }
        /// <summary>
        /// Any assigned font is passed through GetFont, so the stored font follows the theme's
        /// rules rather than the raw value.
        /// </summary>
        public new Font Font
        {
            set
            {
                // This also applies to the Segoe UI font set in InitializeComponent.
                base.Font = AlririoModel.GetFont(value, false);
            }
            
            get{
                return base.Font;
            }
        }


        #region Component Designer generated code


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        //Required by the Windows.Forms Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows.Forms Designer
        // It can be modified using the Windows.Forms Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Segoe UI",
               12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
