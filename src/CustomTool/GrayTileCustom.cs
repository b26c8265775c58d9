/*
 * A tile preset with a light gray background and the system control-text color, both forced
 * through the custom-color flags, centered at 75 by 40 pixels.
 */
using MetroFramework.Controls;
using System.Drawing;

namespace CanEditor.Src.CustomTool {
    internal class GrayTileCustom : CustomTile {

        public GrayTileCustom() {
            UseCustomBackColor = true;
            UseCustomForeColor = true;

            BackColor = Color.FromArgb(229, 229, 235);

            // Default
            TextAlign = ContentAlignment.MiddleCenter;
            Size = new Size(75, 40);
            ForeColor = SystemColors.ControlText;
        }
    }
}
