using System;
using System.Windows.Forms;

using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms.RecieveModeForm
{
    /// <summary>
    /// Dialog that edits one arbitrary send frame through EventOutOneFrameControl.
    /// </summary>
    public partial class EventOneFrameItemForm : CanEditorBaseForm
    {
        /// <summary>
        /// Opens the editor for frame No frame (0 based) and returns when it closes.
        /// </summary>
        public static void ShowFormAdd(int frame)
        {
            using (EventOneFrameItemForm dialog = new EventOneFrameItemForm(frame))
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(MainForm.GetMainFormP());
            }
        }

        private EventOneFrameItemForm(int frame)
        {
            InitializeComponent();
            titleLabel.Text = StrLib.GetStr(StrTblID.SendFrameTab) + " " + StrLib.GetStr(StrTblID.NumberTitle) + (frame + 1);
            eventOutOneFrameControl1.OpenControl(frame);
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // WriteSettings shows the warning itself and writes nothing when a value is invalid.
            if (eventOutOneFrameControl1.WriteSettings())
            {
                Close();
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
