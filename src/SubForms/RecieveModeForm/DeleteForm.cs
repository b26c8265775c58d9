using System;

namespace CanEditor.Src.SubForms.RecieveModeForm
{
    /// <summary>
    /// Asks whether to delete the selected items or all items; GetDeleteAct returns the choice.
    /// </summary>
    public partial class DeleteForm : CanEditorBaseForm
    {
        /// <summary>
        /// Non and Cancel are the same value: the dialog was closed without deleting.
        /// </summary>
        public enum DeleteAct { Non = 0, Cancel = 0, Selected, All }

        private DeleteAct m_Act = DeleteAct.Non;

        public DeleteForm()
        {
            InitializeComponent();
        }

        public DeleteAct GetDeleteAct()
        {
            return m_Act;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            m_Act = radioSelected.Checked ? DeleteAct.Selected : DeleteAct.All;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
