/*
 * A Button that carries a number, a mark color, a selected color and a selectable flag, with
 * private helpers for custom drawing. SetColors derives hover-darkened variants of the three
 * colors, using IsInMousePoint to tell whether the cursor is over the button. GetStringFormat
 * turns TextAlign into a StringFormat for drawing text. OnPaint passes straight to the base Button
 * paint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CanEditor.Src.CustomTool {
    internal class ButtonUnitCustom : Button {
        public int MyNumber { get; set; }
        public Color ColorMark { get; set; }
        public Color ColorSelected { get; set; }
        public Boolean Selectable { get; set; }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
        }

        /// <summary>
        /// All three outputs are returned through the ref parameters. When the cursor is over the
        /// button, each channel of BackColor, ColorMark and ColorSelected drops by 10 and is
        /// clamped at 0, so (74,130,213) becomes (64,120,203) and (5,5,5) becomes (0,0,0).
        /// Otherwise the colors are copied unchanged. Both branches rebuild the colors from R, G
        /// and B only, so the results are always fully opaque.
        /// </summary>
        private void SetColors(ref Color color1, ref Color color2, ref Color color3) {
            if(IsInMousePoint()) {
                int R = Math.Max((BackColor.R - 10), 0);
                int G = Math.Max((BackColor.G - 10), 0);
                int B = Math.Max((BackColor.B - 10), 0);
                color1 = Color.FromArgb(R, G, B);
                R = Math.Max((ColorMark.R - 10), 0);
                G = Math.Max((ColorMark.G - 10), 0);
                B = Math.Max((ColorMark.B - 10), 0);
                color2 = Color.FromArgb(R, G, B);
                R = Math.Max((ColorSelected.R - 10), 0);
                G = Math.Max((ColorSelected.G - 10), 0);
                B = Math.Max((ColorSelected.B - 10), 0);
                color3 = Color.FromArgb(R, G, B);

            } else {
                color1 = Color.FromArgb(BackColor.R, BackColor.G, BackColor.B);
                color2 = Color.FromArgb(ColorMark.R, ColorMark.G, ColorMark.B);
                color3 = Color.FromArgb(ColorSelected.R, ColorSelected.G, ColorSelected.B);
            }
        }

        /// <summary>
        /// Converts the screen cursor position to client coordinates and tests it against the
        /// client rectangle. Both edges are inclusive, so a point at x equal to Width still counts
        /// as inside.
        /// </summary>
        private bool IsInMousePoint() {
            bool flag = false;

            int x = ClientRectangle.Left;
            int right = (x + ClientRectangle.Width);
            int y = ClientRectangle.Top;
            int bottom = (y + ClientRectangle.Height);
            Point pos = Cursor.Position;
            Point ptnPosition = PointToClient(pos);
            if(x <= ptnPosition.X && ptnPosition.X <= right && y <= ptnPosition.Y && ptnPosition.Y <= bottom) {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Returns a new StringFormat on each call. The column of the ContentAlignment sets
        /// Alignment and its row sets LineAlignment, each as Near, Center or Far.
        /// </summary>
        private StringFormat GetStringFormat() {
            StringFormat stringFormat = new StringFormat();
            switch(TextAlign) {
            case ContentAlignment.TopLeft: {
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Near;
                break;
            }

            case ContentAlignment.TopCenter: {
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Near;
                break;
            }

            case ContentAlignment.TopRight: {
                stringFormat.Alignment = StringAlignment.Far;
                stringFormat.LineAlignment = StringAlignment.Near;
                break;
            }

            case ContentAlignment.MiddleLeft: {
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Center;
                break;
            }

            case ContentAlignment.MiddleCenter: {
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                break;
            }

            case ContentAlignment.MiddleRight: {
                stringFormat.Alignment = StringAlignment.Far;
                stringFormat.LineAlignment = StringAlignment.Center;
                break;
            }

            case ContentAlignment.BottomLeft: {
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Far;
                break;
            }

            case ContentAlignment.BottomCenter: {
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Far;
                break;
            }

            case ContentAlignment.BottomRight: {
                stringFormat.Alignment = StringAlignment.Far;
                stringFormat.LineAlignment = StringAlignment.Far;
                break;
            }
            // Any value outside the nine named alignments keeps the StringFormat defaults, which
            // are Near for both.
            default: {
                break;
            }
            }
            return stringFormat;
        }

    }

}
