using System;
using System.Linq;

using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Shows one row of the error table in the current language, with its error or warning code.
    /// </summary>
    public partial class WarningDialog : CanEditorBaseForm
    {
        public WarningDialog()
        {
            InitializeComponent();
        }

        public WarningDialog(StrTblIDErr id)
        {
            InitializeComponent();
            SetErr(id);
        }

        /// <summary>
        /// name is a file error's name (NoErr, AccessErr, ...); a name with no row shows AnyErr.
        /// </summary>
        public void setFileErr(string name)
        {
            StrTblIDErr id = StrTblIDErr.AnyErr;
            if (Enum.IsDefined(typeof(StrTblIDErr), name))
            {
                id = (StrTblIDErr)Enum.Parse(typeof(StrTblIDErr), name);
            }
            SetErr(id);
        }

        private void SetErr(StrTblIDErr id)
        {
            StrTblErr.StrErrItem item = StrTblErr.StringData.ElementAt((int)id);
            messageLabel.Text = StrLib.GetStrErr(id);
            // Only error and warning rows carry a code, e.g. "Error code: 706".
            if (item.type == StrConst.MesBox.Err)
            {
                codeLabel.Text = StrLib.GetStr(StrTblID.ErrCode) + ": " + item.ID;
            }
            else if (item.type == StrConst.MesBox.Warn)
            {
                codeLabel.Text = StrLib.GetStr(StrTblID.WarningCode) + ": " + item.ID;
            }
            else
            {
                codeLabel.Text = "";
            }
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
