using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// List view in the theme font whose rows can alternate between two background colours and
    /// whose header can draw a splitter line between columns.
    /// </summary>
    public class pelleLixListView : ListView
    {
        private bool isCustomBackground;

        public pelleLixListView()
        {
            base.Font = AlririoModel.InitFont;
        }

        /// <summary>Draws a line at the right edge of each column header.</summary>
        public bool ColumnSplitter { get; set; }

        /// <summary>Background of the even rows (0, 2, ...).</summary>
        public Color CustomBackgroundColor1 { get; set; }

        /// <summary>Background of the odd rows.</summary>
        public Color CustomBackgroundColor2 { get; set; }

        /// <summary>When true, rows take the two custom background colours in turn.</summary>
        public bool IsCustomBackground
        {
            get { return isCustomBackground; }
            set { isCustomBackground = value; OwnerDraw = value; Invalidate(); }
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            e.DrawText(TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (ColumnSplitter)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, e.Bounds.Right - 1, e.Bounds.Top + 2, e.Bounds.Right - 1, e.Bounds.Bottom - 3);
            }
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (View != View.Details)
            {
                e.DrawDefault = true;
            }
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            using (Brush back = new SolidBrush(e.Item.Selected ? SystemColors.Highlight
                : (e.ItemIndex % 2 == 0 ? CustomBackgroundColor1 : CustomBackgroundColor2)))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, e.Bounds,
                e.Item.Selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
