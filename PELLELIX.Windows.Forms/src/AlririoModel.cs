using System;
using System.Drawing;
using System.Windows.Forms;
using PELLELIX.WinAPIs;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// The theme of the pelleLix controls: their font, scale mode, colours and the machine series.
    /// </summary>
    public static class AlririoModel
    {
        private static readonly FontFamily ThemeFamily = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel).FontFamily;
        private static readonly Color ThemeText = Color.FromArgb(2, 41, 68);

        /// <summary>The font every control starts with.</summary>
        public static Font InitFont
        {
            get { return new Font(ThemeFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel); }
        }

        /// <summary>
        /// The font a control keeps when one is assigned: with themeFamily the theme's face in the
        /// assigned size and style, else the assigned font itself. A null font gives InitFont.
        /// </summary>
        public static Font GetFont(Font font, bool themeFamily)
        {
            if (font == null)
            {
                return InitFont;
            }
            return themeFamily ? new Font(ThemeFamily, font.Size, font.Style, font.Unit) : font;
        }

        public static AutoScaleMode AutoScaleMode
        {
            get { return AutoScaleMode.None; }
        }

        /// <summary>
        /// The series named by the HT_ALRIRIO_MACHINE_TYPE setting; Aspire when it is unset or
        /// names no known series.
        /// </summary>
        public static SeriesType CurrentSeries
        {
            get
            {
                string machineType = "";
                SeriesType series;
                if (CPlatformInvoke.GetSetting(CPlatformInvoke.HT_ITEM_NAME.HT_ALRIRIO_MACHINE_TYPE, ref machineType) == CPlatformInvoke.HT_Success
                    && Enum.TryParse(machineType, true, out series))
                {
                    return series;
                }
                return SeriesType.Aspire;
            }
        }

        public static class AlririoButton
        {
            public static readonly Color ForeColor = Color.White;
            public static readonly Color DisableTextColor = Color.FromArgb(168, 168, 168);
        }

        public static class AlririoCheckBox
        {
            public static readonly Color ForeColor = ThemeText;
            public static readonly Color EnabledTextColor = ThemeText;
        }

        public static class AlririoComboBox
        {
            public static readonly Color SelectedBackColor = Color.FromArgb(194, 207, 218);
            public static readonly Color ForeColor = ThemeText;
        }

        public static class AlririoRadioButton
        {
            public static readonly Color EnabledTextColor = ThemeText;
        }

        public static class AlririoTextBox
        {
            public static readonly Color ForeColor = ThemeText;
        }

        public static class AlririoLabel
        {
            public static readonly Color ForeColor = ThemeText;
            public static readonly Color BackColor = Color.Transparent;
        }
    }
}

namespace PELLELIX.WinAPIs
{
    /// <summary>The notebook series the product is installed on.</summary>
    public enum SeriesType
    {
        TravelMate,
        Aspire
    }
}

// Namespaces that files name only in using lines; no type of them is used.
namespace PELLELIX.ApplicationLogic { }
namespace PELLELIX.Logs { }
namespace FSUApi { }
namespace Framework.Security { }
namespace Framework.Data { }
