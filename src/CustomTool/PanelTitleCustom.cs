/*
 * A panel that paints a vertical gradient from ColorTop to ColorBottom, runs the base paint, and
 * then draws Title. The title uses the panel's Font and ColorFont and is placed by TitleAlignment
 * horizontally and TitleLineAlignment vertically.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CanEditor.Src.CustomTool {
    internal class PanelTitleCustom : Panel {
        public Color ColorTop { get; set; }
        public Color ColorBottom { get; set; }
        public Color ColorFont { get; set; }
        public string Title { get; set; }
        public StringAlignment TitleAlignment { get; set; }
        public StringAlignment TitleLineAlignment { get; set; }

        protected override void OnPaint(PaintEventArgs e) {
            LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, ColorTop, ColorBottom, LinearGradientMode.Vertical);
            Graphics graphics = e.Graphics;
            graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();

            // Running the base paint between the gradient and the title lets Paint handlers draw
            // over the background but under the title.
            base.OnPaint(e);

            StringFormat format = new StringFormat();
            //horizontal aligment
            format.Alignment = TitleAlignment;            
            //vertical aligment
            format.LineAlignment = TitleLineAlignment;

            //font color
            SolidBrush brush2 = new SolidBrush(ColorFont);
            // Drawn with the panel's Font and ColorFont, clipped to the client area.
            graphics.DrawString(Title, Font, brush2, this.ClientRectangle, format);
            // The brush and format are created anew on each paint, so both are disposed here.
            brush2.Dispose();
            format.Dispose();
        }
    }
}
