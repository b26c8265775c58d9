using System;

using CanEditor.Src.Connect;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Shows the progress of a settings transfer; the connection thread reports it through
    /// DataExchange, and 100 (success or failure) closes the dialog.
    /// </summary>
    public partial class ProgressForm : CanEditorBaseForm
    {
        public ProgressForm(string title)
        {
            InitializeComponent();
            titleLabel.Text = title;
        }

        private void progressTimer_Tick(object sender, EventArgs e)
        {
            int progress = DataExchange.GetProgress();
            progressBar1.Value = progress;
            if (progress >= 100)
            {
                progressTimer.Stop();
                Close();
            }
        }
    }
}
