/*
 * A read-only DataGridView with no outer or cell borders, Segoe UI fonts, AliceBlue headers and
 * the blue selection color. It also keeps the Enabled state of its inner scroll bars in step with
 * its own.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CanEditor.Src.CustomTool {

    public class CustomGrid : DataGridView {
        public CustomGrid() {
            BackgroundColor = SystemColors.Control;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Header visual styles are off so that the AliceBlue header BackColor is shown.
            EnableHeadersVisualStyles = false;

            ReadOnly = true;

            ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ColumnHeadersDefaultCellStyle.BackColor = Color.AliceBlue;

            DefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DefaultCellStyle.SelectionBackColor = Color.FromArgb(74, 130, 213);
        }
        /// <summary>
        /// Depth-first search. It checks ctl itself first, then recurses into its children, and
        /// returns the first scroll bar of the requested direction, or null if none is found.
        /// </summary>
        private ScrollBar GetScroll(bool horizontal, Control ctl) {
            if(ctl != null) {
                if(horizontal && ctl is HScrollBar)
                    return (ScrollBar)ctl;
                else if(!horizontal && ctl is VScrollBar)
                    return (ScrollBar)ctl;
                else {
                    foreach(Control c in ctl.Controls) {
                        ScrollBar result = GetScroll(horizontal, c);
                        if(result != null)
                            return result;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The base call runs first, so Enabled already holds the new value that is copied onto
        /// each scroll bar found.
        /// </summary>
        protected override void OnEnabledChanged(System.EventArgs e) {
            base.OnEnabledChanged(e);
            ScrollBar hScroll = GetScroll(true, this);
            ScrollBar vScroll = GetScroll(false, this);
            if(hScroll != null)
                hScroll.Enabled = Enabled;
            if(vScroll != null)
                vScroll.Enabled = Enabled;
        }
    }

}
