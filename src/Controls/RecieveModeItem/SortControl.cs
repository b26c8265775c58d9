/*
 * Lets the user pick a sort field and a sort direction from two drop-down lists, and keeps both
 * choices in static fields. Because the fields are static, every instance of the control shares
 * them, and a newly built control opens on the last choice. The selection handlers write each
 * change straight into the statics, SetStaticValue copies both lists at once, and the getters read
 * the values back.
 */
using System;
using System.Windows.Forms;

using CanEditor.Src.String.Table;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    public partial class SortControl : UserControl
    {
        #region enum
        /// <summary>
        /// Values double as combo box indices, so their order must match the order items are added
        /// in the constructor; Num counts the real entries and has no list item.
        /// </summary>
        public enum EItemID : int
        {
            Name = 0,
            Unit,
            ID,
            Format,
            StartBit,
            Length,
            ByteOrder,
            ValueType,
            Factor,
            Offset,
            Num
        }

        public enum EOrderID : int
        {
            Ascending = 0,
            Descending,
            Num
        }
        #endregion

        #region StaticParam
        /// <summary>
        /// Static, so a change in one instance shows in every other and survives the control being
        /// disposed.
        /// </summary>
        static private EItemID m_SortItem = EItemID.ID;
        static private EOrderID m_OrderItem = EOrderID.Ascending;
        #endregion

        #region Constructor
        public SortControl()
        {
            InitializeComponent();

            // Items are added in EItemID order, so for example the third item (index 2) maps to
            // EItemID.ID.
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChSignalName));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChUnit));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ID));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChFormat));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChStartBit));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChBitLength));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChByteOrder));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChSign));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChFactor));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChOffset));
            // InitializeComponent has already wired SelectedIndexChanged, so this assignment fires
            // the handler, which writes the same value back.
            comboBoxItem.SelectedIndex = (int)m_SortItem;

            comboBoxOrder.Items.Add(StrLib.GetStr(StrTblID.SortAsc));
            comboBoxOrder.Items.Add(StrLib.GetStr(StrTblID.SortDesc));
            comboBoxOrder.SelectedIndex = (int)m_OrderItem;

            // The explanation text depends on the configured series.
            if (MainForm.GetConfP().GetBaseP().GetSeries() == Config.ConfigBase.ESeries.PW4001s)
            {
                labelExplanation.Text = StrLib.GetStr(StrTblID.RelocationExpPw);
            }
            else
            {
                labelExplanation.Text = StrLib.GetStr(StrTblID.RelocationExp);
            }

        }
        #endregion

        #region Public API
        public EItemID GetSortItemID()
        {
            return m_SortItem;
        }
        public EOrderID GetSortOrderID()
        {
            return m_OrderItem;
        }
        public void SetStaticValue()
        {
            // Casts the indices directly, relying on the list order matching the enums.
            m_SortItem = (EItemID)comboBoxItem.SelectedIndex;
            m_OrderItem = (EOrderID)comboBoxOrder.SelectedIndex;
        }
        #endregion

        #region Events
        private void comboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_SortItem = (EItemID)comboBoxItem.SelectedIndex;
        }
        private void comboBoxOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_OrderItem = (EOrderID)comboBoxOrder.SelectedIndex;
        }
        #endregion
    }
}
