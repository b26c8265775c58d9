// Stand-in for the Metro UI control library (not served by any registry here):
// the colours, fonts and text flags the editor's tiles paint with.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Drawing {
    public static class MetroPaint {
        public static class BorderColor {
            public static class Button {
                /// <summary>
                /// Always returns one grey and ignores theme in this stub, unlike MetroFramework,
                /// which picks the colour by theme.
                /// </summary>
                public static Color Normal(MetroThemeStyle theme) {
                    return Color.FromArgb(155, 155, 155);
                }
            }
        }

        public static TextFormatFlags GetTextFormatFlags(ContentAlignment align) {
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            switch(align) {
                case ContentAlignment.TopLeft: flags |= TextFormatFlags.Top | TextFormatFlags.Left; break;
                case ContentAlignment.TopCenter: flags |= TextFormatFlags.Top | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: flags |= TextFormatFlags.Top | TextFormatFlags.Right; break;
                case ContentAlignment.MiddleLeft: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left; break;
                case ContentAlignment.MiddleCenter: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.MiddleRight: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
                case ContentAlignment.BottomLeft: flags |= TextFormatFlags.Bottom | TextFormatFlags.Left; break;
                case ContentAlignment.BottomCenter: flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.BottomRight: flags |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
            }
            return flags;
        }
    }

    public static class MetroFonts {
        public static Font TileCount { get; } = new Font("Segoe UI", 44f, FontStyle.Regular, GraphicsUnit.Pixel);
    }
}
