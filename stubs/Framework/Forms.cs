// Stand-in for the outside UI framework's main windows (Framework.UIComponent.ComForm and FormEx),
// which no registry serves: a window with a header holding a help button, and a content panel
// uiPanel that shows the page handed to LoadUI.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.UIComponent
{
    /// <summary>The part ComForm and FormEx share: header, help button and content panel.</summary>
    public class FrameForm : Form
    {
        protected readonly Panel header = new Panel();
        private readonly System.Windows.Forms.Button helpButton = new System.Windows.Forms.Button();

        /// <summary>The panel that holds the current page.</summary>
        public Panel uiPanel = new Panel();

        public FrameForm(int headerHeight)
        {
            header.Dock = DockStyle.Top;
            header.Height = headerHeight;
            helpButton.Text = "?";
            helpButton.Name = "btnHelp";
            helpButton.Size = new Size(24, 24);
            helpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            helpButton.Location = new Point(header.Width - 30, 5);
            helpButton.Click += delegate { OnBtnHelp(); };
            header.Controls.Add(helpButton);
            uiPanel.Dock = DockStyle.Fill;
            Controls.Add(uiPanel);
            Controls.Add(header);
        }

        /// <summary>When true, a new page replaces the one shown; else it is laid over it.</summary>
        public bool SwitchPanel { get; set; }

        protected bool HelpButtonVisible
        {
            get { return helpButton.Visible; }
            set { helpButton.Visible = value; }
        }

        /// <summary>Shows the page in the content panel.</summary>
        public void LoadUI(Control page)
        {
            if (SwitchPanel)
            {
                uiPanel.Controls.Clear();
            }
            page.Location = Point.Empty;
            uiPanel.Controls.Add(page);
            page.BringToFront();
        }

        /// <summary>Called by the header's help button.</summary>
        protected virtual void OnBtnHelp()
        {
        }
    }

    /// <summary>The commercial-style main window.</summary>
    public class ComForm : FrameForm
    {
        public ComForm() : base(34)
        {
        }
    }

    /// <summary>The consumer-style main window, with the application's images in its header.</summary>
    public class FormEx : FrameForm
    {
        private Image appImage;
        private Image appTextImage;

        public FormEx() : base(99)
        {
            HelpButtonVisible = false;
            header.Paint += PaintHeader;
        }

        /// <summary>Shows the header's help button.</summary>
        public bool ButtonHelp
        {
            get { return HelpButtonVisible; }
            set { HelpButtonVisible = value; }
        }

        public Image AppImage
        {
            get { return appImage; }
            set { appImage = value; header.Invalidate(); }
        }

        public Image AppTextImage
        {
            get { return appTextImage; }
            set { appTextImage = value; header.Invalidate(); }
        }

        private void PaintHeader(object sender, PaintEventArgs e)
        {
            int left = 10;
            if (appImage != null)
            {
                e.Graphics.DrawImage(appImage, left, (header.Height - appImage.Height) / 2);
                left += appImage.Width + 10;
            }
            if (appTextImage != null)
            {
                e.Graphics.DrawImage(appTextImage, left, (header.Height - appTextImage.Height) / 2);
            }
        }
    }
}

namespace Framework.UIComponent.Components
{
    /// <summary>A host window handle as a dialog owner; IntPtr.Zero means no owner.</summary>
    public class CWin32Handle : IWin32Window
    {
        private readonly IntPtr handle;

        public CWin32Handle(IntPtr hwnd)
        {
            handle = hwnd;
        }

        public IntPtr Handle
        {
            get { return handle; }
        }
    }
}

namespace Framework.Library.Enum
{
    public enum UIStyle
    {
        CommercialStyle,
        ConsumerStyle
    }
}

namespace Framework.Utility
{
    using Framework.Library.Enum;

    public static class eAPHelper
    {
        /// <summary>
        /// The theme of the machine: the environment variable PELLELIX_UI_THEME set to
        /// "Consumer" chooses the consumer style; anything else, or unset, the commercial style.
        /// </summary>
        public static UIStyle GetCurrentUITheme()
        {
            string theme = Environment.GetEnvironmentVariable("PELLELIX_UI_THEME");
            return string.Equals(theme, "Consumer", StringComparison.OrdinalIgnoreCase) ? UIStyle.ConsumerStyle : UIStyle.CommercialStyle;
        }
    }
}
