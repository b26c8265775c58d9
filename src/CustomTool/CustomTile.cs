/*
 * A MetroTile whose look follows hover, press and focus flags. Focus, keyboard and mouse handlers
 * set these flags and call Invalidate, and OnPaintForeground reads them. When any flag is set, the
 * tile draws a 3-pixel frame. It draws TileCount in the top-right corner when positive. Text goes
 * into an inset rectangle, which shrinks further while pressed, in a font chosen from the
 * configured language.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Drawing;
using CanEditor.Src.Config;

namespace CanEditor.Src.CustomTool {
    internal class CustomTile : MetroTile {
        /// <summary>
        /// Focus sets hovered as well, so a focused tile keeps its frame after the mouse leaves.
        /// </summary>
        private bool isHovered;
        private bool isPressed;
        private bool isFocused;

        protected override void OnPaintForeground(PaintEventArgs e) {
            Color borderColor = MetroPaint.BorderColor.Button.Normal(Theme);
            Color textColor = ForeColor;

            // Frame when active
            if(isPressed || isHovered || isFocused) {
                using(Pen pen = new Pen(borderColor)) {
                    pen.Width = 3;
                    // For a 75 by 40 tile this strokes a 72 by 37 rectangle from (1,1), keeping
                    // the 3-pixel pen inside the edges.
                    Rectangle frame = new Rectangle(1, 1, Width - 3, Height - 3);
                    e.Graphics.DrawRectangle(pen, frame);
                }
            }

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;

            // Count in the top right corner
            if(TileCount > 0) {
                // The measured width right-aligns the count against the top edge. The rendering
                // hint is switched to anti-aliasing for the count only and then restored.
                Size countSize = TextRenderer.MeasureText(TileCount.ToString(), MetroFonts.TileCount);
                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                TextRenderer.DrawText(e.Graphics, TileCount.ToString(), MetroFonts.TileCount, new Point(Width - countSize.Width, 0), textColor);
                e.Graphics.TextRenderingHint = TextRenderingHint.SystemDefault;
            }

            TextFormatFlags flags = MetroPaint.GetTextFormatFlags(TextAlign) | TextFormatFlags.LeftAndRightPadding | TextFormatFlags.EndEllipsis;
            Rectangle textRect = ClientRectangle;

            // The pressed inset is deeper so the text appears to sink. On a 75 by 40 tile the
            // normal text area is 71 by 20, pressed English is 67 by 16, and pressed Chinese is 69
            // by 18.
            if(isPressed) {
                if(MainForm.GetConfP().GetBaseP().GetLanguage() == ConfigBase.ELanguage.Chinese) {
                    textRect.Inflate(-3, -11);
                } else {
                    textRect.Inflate(-4, -12);
                }
            } else {
                textRect.Inflate(-2, -10);
            }

            Font textFont;
            // A new font is created on every paint and disposed by the using block after drawing.
            if(MainForm.GetConfP().GetBaseP().GetLanguage() == ConfigBase.ELanguage.Chinese) {
                textFont = new Font("Microsoft YaHei", 11);
            } else {
                textFont = new Font("Segoe UI", 10);
            }

            using(textFont) {
                TextRenderer.DrawText(e.Graphics, Text, textFont, textRect, textColor, flags);
            }
        }

        protected override void OnGotFocus(EventArgs e) {
            isFocused = true;
            isHovered = true;
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e) {
            isFocused = false;
            isHovered = false;
            isPressed = false;
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnEnter(EventArgs e) {
            isFocused = true;
            isHovered = true;
            Invalidate();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e) {
            isFocused = false;
            isHovered = false;
            isPressed = false;
            Invalidate();
            base.OnLeave(e);
        }

        /// <summary>
        /// Space acts like a left mouse press, setting hovered and pressed together.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            if(e.KeyCode == Keys.Space) {
                isHovered = true;
                isPressed = true;
                Invalidate();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Every key release repaints, but only Space clears pressed.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e) {
            if(e.KeyCode == Keys.Space) {
                isPressed = false;
            }
            Invalidate();
            base.OnKeyUp(e);
        }

        protected override void OnMouseEnter(EventArgs e) {
            isHovered = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Only the left button marks the tile as pressed; any button release clears it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) {
                isPressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            isPressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// While focused, the tile stays hovered after the mouse leaves, so its frame remains.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            if(!isFocused) {
                isHovered = false;
            }
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e) {
            base.OnEnabledChanged(e);
            Invalidate();
        }
    }
}
