using System.Data;
using System.Windows.Forms;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Imports input signals from DBC, CDF and CES files with ImportControl. OK keeps the imported
    /// signals; Cancel (or closing the form) puts the input table back as it was when it opened.
    /// </summary>
    public partial class ImportForm : CanEditorBaseForm
    {
        public ImportForm()
        {
            InitializeComponent();
            importControl1.SetDbcMaxLabel(ref labelDbcMax);
        }

        private void ImportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                // Into the existing table, which the input list stays bound to.
                DataTable dt = MainForm.GetConfP().GetCanP().GetDtInput();
                dt.Clear();
                foreach (DataRow row in importControl1.GetBackUpDt().Rows)
                {
                    dt.Rows.Add(row.ItemArray);
                }
            }
        }
    }
}
