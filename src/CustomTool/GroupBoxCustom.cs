/*
 * A group box paints its own frame in a settable border colour. UserPaint and double buffering
 * hand all drawing to OnPaint, which draws the border first and then the caption over it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.CustomTool
{
    public class GroupBoxCustom : System.Windows.Forms.GroupBox
    {
        Color _borderColor = Color.Black;
        /// <summary>
        /// A private field holding a scaling mode, set to Font in InitializeComponent and otherwise
        /// read and written only through GetAutoScaleMode and SetAutoScaleMode.
        /// </summary>
        AutoScaleMode AutoScaleMode = AutoScaleMode.Font;

        public GroupBoxCustom()
        {

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);

            InitializeComponent();
        }
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        public AutoScaleMode GetAutoScaleMode()
        {
            return this.AutoScaleMode;
        }

        public void SetAutoScaleMode(AutoScaleMode mode)
        {
            AutoScaleMode = mode;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size tSize = TextRenderer.MeasureText(Text, Font);
            Rectangle borderRect = ClientRectangle;

            // Starting the border half the caption height down runs its top edge through the
            // middle of the caption; a 16-pixel caption moves the top to y=8 and shortens the
            // frame by 8.
            borderRect.Y = borderRect.Y + (tSize.Height / 2);
            borderRect.Height = borderRect.Height - (tSize.Height / 2);

            ControlPaint.DrawBorder(e.Graphics, borderRect, _borderColor, ButtonBorderStyle.Solid);

            Rectangle textRect = ClientRectangle;
            textRect.X = textRect.X + 6;
            textRect.Width = tSize.Width;
            textRect.Height = tSize.Height;

            using (SolidBrush backBrush = new SolidBrush(BackColor))
            using (SolidBrush foreBrush = new SolidBrush(ForeColor))
            {
                // Filling the caption box with the back colour first erases the border line behind
                // the text, which starts 6 pixels in from the left.
                e.Graphics.FillRectangle(backBrush, textRect);
                e.Graphics.DrawString(Text, Font, foreBrush, textRect);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();


            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
