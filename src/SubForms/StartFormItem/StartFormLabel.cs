using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.SubForms.StartFormItem
{
    /// <summary>
    /// One choice of the start dialog: a label with a frame while hovered and a blue background
    /// while selected.
    /// </summary>
    public class StartFormLabel : Label
    {
        private bool m_IsBorder = false;

        /// <summary>
        /// Tells the choices apart in StartForm2.Lbl_Selected.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Shows the hover frame.
        /// </summary>
        public void SetBorder()
        {
            m_IsBorder = true;
            Invalidate();
        }

        /// <summary>
        /// Removes the hover frame.
        /// </summary>
        public void RefreshBorder()
        {
            m_IsBorder = false;
            Invalidate();
        }

        public void changeBG_Default()
        {
            BackColor = Color.FromArgb(229, 229, 235);
            ForeColor = SystemColors.ControlText;
        }

        public void changeBG_Enter()
        {
            BackColor = Color.FromArgb(74, 130, 213);
            ForeColor = Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_IsBorder)
            {
                // The 3-pixel pen is centred on the path, so the rectangle is inset to keep it
                // inside the label.
                using (Pen pen = new Pen(Color.FromArgb(74, 130, 213), 3))
                {
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
                }
            }
        }
    }
}
