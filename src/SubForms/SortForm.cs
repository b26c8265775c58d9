using System;
using System.Data;
using System.Linq;

using CanEditor.Src.Config;
using CanEditor.Src.Controls.RecieveModeItem;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Rearranges the enabled input signals by the item and order chosen in SortControl.
    /// </summary>
    public partial class SortForm : CanEditorBaseForm
    {
        /// <summary>
        /// Input table column of each SortControl.EItemID, in that order.
        /// </summary>
        private static readonly string[] m_SortCol = { ConfigCanInput.m_ColSigName, ConfigCanInput.m_ColUnit,
            ConfigCanInput.m_ColId, ConfigCanInput.m_ColFormat, ConfigCanInput.m_ColStartBit, ConfigCanInput.m_ColLen,
            ConfigCanInput.m_ColEndian, ConfigCanInput.m_ColValType, ConfigCanInput.m_ColRatio, ConfigCanInput.m_ColOffset };

        private bool m_IsExec = false;

        public SortForm()
        {
            InitializeComponent();
        }

        public bool IsExec()
        {
            return m_IsExec;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            sortControl1.SetStaticValue();

            // The enabled rows, sorted (equal keys keep their order), fill the table from row 0;
            // the disabled rows follow as they were.
            DataTable dt = MainForm.GetConfP().GetCanP().GetDtInput();
            string col = m_SortCol[(int)sortControl1.GetSortItemID()];
            var rows = dt.Rows.Cast<DataRow>().ToList();
            var enabled = rows.Where(r => (LgDt.OnOff)r[ConfigCanInput.m_ColEnable] != LgDt.OnOff.Off);
            var sorted = (sortControl1.GetSortOrderID() == SortControl.EOrderID.Ascending) ?
                enabled.OrderBy(r => r[col]) : enabled.OrderByDescending(r => r[col]);
            var items = sorted.Concat(rows.Where(r => (LgDt.OnOff)r[ConfigCanInput.m_ColEnable] == LgDt.OnOff.Off))
                .Select(r => r.ItemArray).ToList();
            for (int i = 0; i < items.Count; i++)
            {
                dt.Rows[i].ItemArray = items[i];
            }

            m_IsExec = true;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
