using System;

using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Edits one CAN input signal (the slot no of the input table) with InputItemControl.
    /// </summary>
    public partial class InputItemForm : CanEditorBaseForm
    {
        public InputItemForm(int no, string title)
        {
            InitializeComponent();
            // Before the base form turns the tags into texts: OpenControl changes one tag.
            inputItemControl1.OpenControl(no);
            titleLabel.Text = StrLib.GetStr(StrTblID.FormImputItem) + " - " + title;
        }

        /// <summary>
        /// Shows the form modally; the slot is written only when OK succeeds.
        /// </summary>
        public static void ShowFormAdd(int no, string title)
        {
            using (var form = new InputItemForm(no, title))
            {
                form.ShowDialog();
            }
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // WriteSettings shows the warning itself and returns false on invalid input.
            if (inputItemControl1.WriteSettings())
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
