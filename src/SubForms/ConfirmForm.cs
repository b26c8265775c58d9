using System;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Asks a question with two answers. Result1 is the first button; the second button and the
    /// close box give other values.
    /// </summary>
    public partial class ConfirmForm : CanEditorBaseForm
    {
        public enum EResult
        {
            None,
            Result1,
            Result2,
        }

        private EResult m_Result = EResult.None;

        public ConfirmForm(string message, string button1, string button2)
        {
            InitializeComponent();
            messageLabel.Text = message;
            Button1.Text = button1;
            Button2.Text = button2;
        }

        public EResult GetResult()
        {
            return m_Result;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            m_Result = EResult.Result1;
            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            m_Result = EResult.Result2;
            Close();
        }
    }
}
