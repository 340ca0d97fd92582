// Stand-in for the outside UI framework's controls (Framework.UIComponent), which no registry
// serves: the themed button, check box, radio button, combo box, progress bar, text box, list view
// item and tab panel bases that the pelleLix* controls derive from, with only the members they use.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Framework.UIComponent
{
    /// <summary>A flat button that paints its own face, icon and text.</summary>
    public class Button : System.Windows.Forms.Button
    {
        private static readonly Color FaceColor = Color.FromArgb(3, 62, 104);
        private Color enabledTextColor = Color.Empty;
        private bool autoResizeWithText;

        /// <summary>Colour of the text while the button is disabled.</summary>
        public Color DisableTextColor { get; set; } = Color.Gray;

        /// <summary>Colour of the text while the button is enabled; ForeColor when not set.</summary>
        public Color EnabledTextColor
        {
            get { return enabledTextColor.IsEmpty ? ForeColor : enabledTextColor; }
            set { enabledTextColor = value; Invalidate(); }
        }

        public bool DocksOnTranslucentParent { get; set; }

        /// <summary>When true, the button grows so that its whole text fits.</summary>
        public bool AutoResizeWithText
        {
            get { return autoResizeWithText; }
            set { autoResizeWithText = value; FitText(); }
        }

        /// <summary>Drawn left of the text.</summary>
        public Image ButtonIcon { get; set; }

        /// <summary>When true, the parent shows through around the face.</summary>
        public bool SetTransparency { get; set; }

        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.SystemDefault;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }

        private void FitText()
        {
            if (!autoResizeWithText || string.IsNullOrEmpty(Text))
            {
                return;
            }
            int needed = TextRenderer.MeasureText(Text, Font).Width + 20 + (ButtonIcon != null ? ButtonIcon.Width + 4 : 0);
            if (needed > Width)
            {
                Width = needed;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRendering;
            g.Clear(SetTransparency && Parent != null ? Parent.BackColor : BackColor);
            using (Brush face = new SolidBrush(Enabled ? FaceColor : Color.FromArgb(200, 200, 200)))
            {
                g.FillRectangle(face, 1, 1, Width - 2, Height - 2);
            }
            int textLeft = 0;
            if (ButtonIcon != null)
            {
                g.DrawImage(ButtonIcon, 6, (Height - ButtonIcon.Height) / 2);
                textLeft = ButtonIcon.Width + 4;
            }
            Rectangle textArea = new Rectangle(textLeft, 0, Width - textLeft, Height);
            TextRenderer.DrawText(g, Text, Font, textArea, Enabled ? EnabledTextColor : DisableTextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (Focused)
            {
                ControlPaint.DrawFocusRectangle(g, new Rectangle(3, 3, Width - 6, Height - 6));
            }
        }
    }

    /// <summary>A check box whose text takes EnabledTextColor while enabled.</summary>
    public class CheckBox : System.Windows.Forms.CheckBox
    {
        private Color enabledTextColor = Color.Empty;

        public Color EnabledTextColor
        {
            get { return enabledTextColor; }
            set { enabledTextColor = value; ApplyTextColor(this, value); }
        }

        /// <summary>Sizes the box to its text.</summary>
        public bool AutoResize
        {
            get { return AutoSize; }
            set { AutoSize = value; }
        }

        protected override void OnEnabledChanged(EventArgs e) { ApplyTextColor(this, enabledTextColor); base.OnEnabledChanged(e); }

        internal static void ApplyTextColor(Control box, Color color)
        {
            if (!color.IsEmpty && box.Enabled)
            {
                box.ForeColor = color;
            }
        }
    }

    /// <summary>A radio button whose text takes EnabledTextColor while enabled.</summary>
    public class RadioButton : System.Windows.Forms.RadioButton
    {
        private Color enabledTextColor = Color.Empty;

        public Color EnabledTextColor
        {
            get { return enabledTextColor; }
            set { enabledTextColor = value; CheckBox.ApplyTextColor(this, value); }
        }

        public bool AutoResize
        {
            get { return AutoSize; }
            set { AutoSize = value; }
        }

        protected override void OnEnabledChanged(EventArgs e) { CheckBox.ApplyTextColor(this, enabledTextColor); base.OnEnabledChanged(e); }
    }

    /// <summary>A drop-down list in a container, drawing the selected item in SelectedBackColor.</summary>
    public class ComboBox : UserControl
    {
        private readonly System.Windows.Forms.ComboBox list = new System.Windows.Forms.ComboBox();

        public ComboBox()
        {
            list.Dock = DockStyle.Fill;
            list.DropDownStyle = ComboBoxStyle.DropDownList;
            list.DrawMode = DrawMode.OwnerDrawFixed;
            list.DrawItem += DrawListItem;
            Controls.Add(list);
        }

        public Color SelectedBackColor { get; set; } = SystemColors.Highlight;

        private void DrawListItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? SelectedBackColor : list.BackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, list.GetItemText(list.Items[e.Index]), Font, e.Bounds, ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A bar that paints Percentage (or Value of Maximum) inside an optional border.</summary>
    public class ProgressBar : UserControl
    {
        private int percentage;
        private int value;
        private int maximum = 100;

        public ProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderColor { get; set; }

        public int Step { get; set; } = 1;

        public int Maximum
        {
            get { return maximum; }
            set { maximum = Math.Max(1, value); Value = this.value; }
        }

        /// <summary>Filled share of the bar, 0 to 100.</summary>
        public int Percentage
        {
            get { return percentage; }
            set { percentage = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        /// <summary>Progress out of Maximum; setting it also sets Percentage.</summary>
        public int Value
        {
            get { return value; }
            set
            {
                this.value = Math.Max(0, Math.Min(maximum, value));
                Percentage = this.value * 100 / maximum;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            int filled = (Width - 2) * percentage / 100;
            int left = RightToLeft == RightToLeft.Yes ? Width - 1 - filled : 1;
            using (Brush bar = new SolidBrush(Color.FromArgb(3, 62, 104)))
            {
                e.Graphics.FillRectangle(bar, left, 1, filled, Height - 2);
            }
            if (!BorderColor.IsEmpty)
            {
                using (Pen border = new Pen(BorderColor))
                {
                    e.Graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }

    public class TextBox : System.Windows.Forms.TextBox
    {
    }

    public class ListViewItem : System.Windows.Forms.ListViewItem
    {
    }

    public class MainTab : UserControl
    {
    }
}
