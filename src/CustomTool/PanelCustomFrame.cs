using System;
using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.CustomTool {
    internal class PanelCustomFrame : Panel {
        public Color ColorFrame { get; set; }
        public Int32 WidthFrame { get; set; }

        protected override void OnPaint(PaintEventArgs e) {
            Pen pen = new Pen(ColorFrame, WidthFrame);
            // Each side is inset by 1 because DrawRectangle covers width + 1 pixels. With Width
            // 100 the right edge lands on x = 99.
            e.Graphics.DrawRectangle(pen, 0, 0, (Width - 1), (Height - 1));
            pen.Dispose();
            // After the frame, so Paint handlers draw on top of it.
            base.OnPaint(e);
        }
    }
}
