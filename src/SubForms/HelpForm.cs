using System.Reflection;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Shows the program's version (the assembly version).
    /// </summary>
    public partial class HelpForm : CanEditorBaseForm
    {
        public HelpForm()
        {
            InitializeComponent();
            versionLabel.Text = "Ver. " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
