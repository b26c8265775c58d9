using System;

namespace CanEditor.Src.SubForms.RecieveModeForm
{
    /// <summary>
    /// Copies the settings of input item ch (shown as src) to the other items with CopyChControl.
    /// </summary>
    public partial class CopyChForm : CanEditorBaseForm
    {
        private bool m_IsExec = false;

        public CopyChForm(string src, int ch)
        {
            InitializeComponent();
            copyChControl1.SetSourceStr(src, ch);
        }

        public bool IsExec()
        {
            return m_IsExec;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            copyChControl1.ExecCopy();
            m_IsExec = true;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
