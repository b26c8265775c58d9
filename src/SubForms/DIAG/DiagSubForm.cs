/*
 * Edits one DIAG configuration entry through the embedded DiagSubControl. The constructor passes
 * the entry number and measurement type to the control, and the load handler titles the form from
 * them. OK writes the config only after the control's check passes; otherwise a warning shows and
 * the form stays open.
 */
using System;
using System.Windows.Forms;
   

using CanEditor.Src.Config;
using CanEditor.Src.String.Table;



namespace CanEditor.Src.SubForms.DIAG
{
    public partial class DiagSubForm : CanEditorBaseForm
    {
        public DiagSubForm( int no, ConfigCanDIAG.DiagMeasType type)
        {
            InitializeComponent();
            // InitializeComponent must run first, since it creates the control.
            diagSubControl1.SetInfo( no, type);
        }

        //Load title
        private void DiagSubForm_Load(object sender, EventArgs e)
        {
            // The number is shown one-based, so entry 0 appears as 1.
            titleLabel.Text = StrLib.GetStr( StrTblID.DIAGCAN) + (diagSubControl1.GetNo() + 1);
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            if ( diagSubControl1.IsCheckItems())
            {
                diagSubControl1.SetConfig();
                Close();
            }
            else
            {
                var dialog = new WarningDialog( StrTblIDErr.InvalidValue);
                dialog.ShowDialog(this);
                dialog.Dispose();
            }
        }


        //--------------------------------------------------------------------------------------------------

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
