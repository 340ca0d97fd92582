/*
 * The constructor writes InitFont straight to base, so only later assignments, such as a form
 * designer's Font line, reach GetFont.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Label that starts with AlririoModel.InitFont. Every later font passes through
    /// AlririoModel.GetFont with true.
    /// </summary>
    public class pelleLixNormalLabel : Label
    {
        private System.ComponentModel.IContainer components;

        public pelleLixNormalLabel()
        {
            InitializeComponent();

            base.Font = AlririoModel.InitFont;
        }

        /// <summary>
        /// A write through a base Label reference skips this conversion, since the property hides
        /// rather than overrides.
        /// </summary>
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

        /// <summary>
        /// Creates the container that Dispose releases; nothing is added to it here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
