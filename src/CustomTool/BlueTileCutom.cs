/*
 * A tile preset with a blue background and white text, centered at 75 by 40 pixels, painted
 * through CustomTile's frame and font logic.
 */
using MetroFramework.Controls;
using System.Drawing;

namespace CanEditor.Src.CustomTool {
    internal class BlueTileCutom : CustomTile {

        public BlueTileCutom() {
            UseCustomBackColor = true;

            ForeColor = Color.White;
            BackColor = Color.FromArgb(74, 130, 213);

            // Default
            TextAlign = ContentAlignment.MiddleCenter;
            Size = new Size(75, 40);
        }

    }

}
