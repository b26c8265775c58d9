/*
 * A panel that fills its client area with a vertical gradient from ColorTop to ColorBottom before
 * the base paint, so Paint handlers draw over it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CanEditor.Src.CustomTool {
    internal class PanelCustom : Panel {
        public Color ColorTop { get; set; }
        public Color ColorBottom { get; set; }

        protected override void OnPaint(PaintEventArgs e) {
            LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, ColorTop, ColorBottom, LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();

            base.OnPaint(e);
        }
    }
}
