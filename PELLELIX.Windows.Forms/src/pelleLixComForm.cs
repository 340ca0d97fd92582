/*
 * Fixes double buffering, font and scale mode from AlririoModel in the constructor, after
 * InitializeComponent. The shadowing properties make later writes to AutoScaleMode and
 * DoubleBuffered do nothing.
 */
using System;
using Framework.UIComponent;
using System.Windows.Forms;
using System.Drawing;

namespace PELLELIX.Windows.Forms
{
    public partial class pelleLixComForm : ComForm
    {
        public pelleLixComForm()
        {
            InitializeComponent();

            base.DoubleBuffered = true;
            base.Font = AlririoModel.InitFont;
            base.AutoScaleMode = AlririoModel.AutoScaleMode;
        }

        public new AutoScaleMode AutoScaleMode
        {
            get { return base.AutoScaleMode; }
            // Writes are discarded, so the designer's AutoScaleMode.None has no effect.
            set { ; }
        }

        public new Boolean DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { ; }
        }

        public new Font Font
        {
            get { return base.Font; }
            // Every font passes through AlririoModel.GetFont.
            set { base.Font = AlririoModel.GetFont(value, true); }
        }
    }
}
