/*
 * Copies the settings of one CAN input channel onto the other channels, either item by item or as
 * a whole row. The constructor fills the mode combo box, restores the last mode and item ticks
 * from static fields, and maps each EItem to its check box. The caller sets the source channel
 * with SetSourceStr, then calls ExecCopy. ExecCopy walks the channels in order, hands each one to
 * ExecCopyAll or ExecCopySelect, and then writes the current choices back to the static fields, so
 * the next instance of the control opens with them.
 */
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    public partial class CopyChControl : UserControl
    {
        /// <summary>
        /// Each value indexes both m_cbItem and m_ItemSetting, and Num is their length.
        /// CheckBoxSetting must map every value to its own check box.
        /// </summary>
        public enum EItem
        {
            Name,
            Unit,
            Id,
            Format,
            StartBit,
            BitLen,
            ByteOrder,
            ValueType,
            BitRate,
            Offset,

            Num,
        }
        /// <summary>
        /// The values are combo box indexes, so their order must match the order in which the
        /// constructor adds the two items.
        /// </summary>
        public enum EType
        {
            Selected,
            All,

            Num,
        }

        int m_SrcCh;
        /// <summary>
        /// Static, so the chosen mode outlives this control. Only SaveItems writes it.
        /// </summary>
        static EType m_CopyType = EType.Selected;
        /// <summary>
        /// Static like m_CopyType. Every item starts unticked, because a new Boolean array holds
        /// false.
        /// </summary>
        static Boolean[] m_ItemSetting = new Boolean[(int)EItem.Num];
        /// <summary>
        /// Filled by CheckBoxSetting, which must run before SaveItems or ExecCopySelect read it.
        /// </summary>
        CheckBox[] m_cbItem = new CheckBox[(int)EItem.Num];



        public CopyChControl()
        {
            InitializeComponent();
            m_SrcCh = 0;
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                ComboBoxType.Items.Add(StrLib.GetStr(StrTblID.CopySelectedItemPw));
                ComboBoxType.Items.Add(StrLib.GetStr(StrTblID.CopyAllItemPw));
            }
            else
            {
                ComboBoxType.Items.Add(StrLib.GetStr(StrTblID.CopySelectedItem));
                ComboBoxType.Items.Add(StrLib.GetStr(StrTblID.CopyAllItem));
            }
            // The two items must already be added here, or the index would be out of range.
            // InitializeComponent has already hooked SelectedIndexChanged, so this assignment can
            // run UpdateItem.
            ComboBoxType.SelectedIndex = (int)m_CopyType;


            // Centres labelItem over the group box. With Left 119, width 441 and a label 81 wide,
            // Left becomes 119 + (441 - 81) / 2 = 299.
            int left = groupBoxCustom1.Left;
            int w = groupBoxCustom1.Right - left;
            labelItem.Left = left + (w - labelItem.Width) / 2;


            CheckBoxSetting();
            UpdateItem();
        }
        /// <summary>
        /// The channel given here is the one copied from, and ExecCopy skips it as a destination.
        /// </summary>
        public void SetSourceStr(string sourceStr, int ch)
        {
            labelSource.Text = StrLib.GetStr(StrTblID.CopySource) + " : " + sourceStr;
            m_SrcCh = ch;
        }
        /// <summary>
        /// In Selected mode the item check boxes are shown. In All mode they are hidden, because
        /// the whole row is copied anyway. Any other index leaves visibility as it is.
        /// </summary>
        private void UpdateItem()
        {
            switch ((EType)ComboBoxType.SelectedIndex)
            {
                case EType.Selected:
                    ShowSelectItem();
                    break;
                case EType.All:
                    ShowAllItem();
                    break;
            }
        }
        private void ShowSelectItem()
        {
            ShowBase(true);
        }
        private void ShowAllItem()
        {
            ShowBase(false);
        }
        private void ShowBase(Boolean visible)
        {
            labelItem.Visible = visible;
            groupBoxCustom1.Visible = visible;
        }
        private void CheckBoxSetting()
        {
            m_cbItem[(int)EItem.Name] = checkBoxName;
            m_cbItem[(int)EItem.Unit] = checkBoxUnit;
            m_cbItem[(int)EItem.Id] = checkBoxId;
            m_cbItem[(int)EItem.Format] = checkBoxFormat;
            m_cbItem[(int)EItem.StartBit] = checkBoxStartBit;
            m_cbItem[(int)EItem.BitLen] = checkBoxBitLen;
            m_cbItem[(int)EItem.ByteOrder] = checkBoxByteOrder;
            m_cbItem[(int)EItem.ValueType] = checkBoxValueType;
            m_cbItem[(int)EItem.BitRate] = checkBoxBitRate;
            m_cbItem[(int)EItem.Offset] = checkBoxOffset;
            for (int i = 0, item_num = (int)(EItem.Num); i < item_num; i++)
            {
                m_cbItem[i].Checked = m_ItemSetting[i];
                m_cbItem[i].CheckedChanged += new EventHandler(ItemChanged);
            }
        }
        private void CondChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            UpdateItem();
            Refresh();
        }
        private void ItemChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
        }
        private void ComboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }
        public void ExecCopy()
        {
            var conf = MainForm.GetConfP().GetCanP().GetCanInput();
            // The row count of the input table sets the highest channel the loop can reach.
            int rows = MainForm.GetConfP().GetDtInput(ConfigBase.ESeries.PW4001s).Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                if (conf.GetEnable(i) == LgDt.OnOff.Off)
                {
                    // The loop stops at the first disabled channel, so later channels are left
                    // untouched even when they are enabled.
                    break;
                }
                if (i != m_SrcCh)
                {
                    if (ComboBoxType.SelectedIndex == (int)(EType.All))
                    {
                        ExecCopyAll(m_SrcCh, i);
                    }
                    else
                    {
                        ExecCopySelect(ref conf, i);
                    }
                }
            }

            // Runs after the copy, so the mode and ticks are kept only when a copy is executed.
            SaveItems();
        }
        private void SaveItems()
        {
            m_CopyType = (EType)ComboBoxType.SelectedIndex;
            for (int i = 0, items_num = (int)(EItem.Num); i < items_num; i++)
            {
                m_ItemSetting[i] = m_cbItem[i].Checked;
            }
        }
        private void CopyChDataType(ref ConfigCanInput conf, int dst)
        {
            // When the value type is copied and the source holds Float or Double, the bit length
            // is copied with it, even if its box is unticked.
            var bitLenChecked = m_cbItem[(int)EItem.BitLen].Checked;
            var valType = conf.GetValType(m_SrcCh);
            if (m_cbItem[(int)EItem.ValueType].Checked)
            {
                if (valType == ConfigCanInput.EValType.Float)
                {
                    bitLenChecked = true;
                }
                else if (valType == ConfigCanInput.EValType.Double)
                {
                    bitLenChecked = true;
                }
            }
            // For start bit, length and byte order, the source channel is used when the item is
            // ticked and the destination's own value otherwise. This way the check below tests the
            // layout the destination will have afterwards.
            int srcp = m_cbItem[(int)EItem.StartBit].Checked ? m_SrcCh : dst;
            int srcl = bitLenChecked ? m_SrcCh : dst;
            int srce = m_cbItem[(int)EItem.ByteOrder].Checked ? m_SrcCh : dst;
            int startPos = conf.GetStartBit(srcp);
            int dataLen = conf.GetDataLen(srcl);
            var byteOrder = conf.GetEndian(srce);
            // If the combined layout fails the check, none of the four fields is written, the
            // value type included.
            if (LibControl.CheckBitPos(dataLen, startPos, byteOrder) == true)
            {
                if (m_cbItem[(int)EItem.StartBit].Checked)
                {
                    conf.SetStartBit(dst, conf.GetStartBit(m_SrcCh));
                }
                if (bitLenChecked)
                {
                    conf.SetDataLen(dst, (byte)dataLen);
                }
                if (m_cbItem[(int)EItem.ByteOrder].Checked)
                {
                    conf.SetEndian(dst, conf.GetEndian(m_SrcCh));
                }
                if (m_cbItem[(int)EItem.ValueType].Checked)
                {
                    conf.SetValType(dst, conf.GetValType(m_SrcCh));
                }
            }
        }
        private void CopyFormatId(ref ConfigCanInput conf, int dst)
        {
            var fChecked = m_cbItem[(int)EItem.Format].Checked;
            var iChecked = m_cbItem[(int)EItem.Id].Checked;
            var srcId = conf.GetId(m_SrcCh);
            var dstId = conf.GetId(dst);
            var srcFrm = conf.GetFormat(m_SrcCh);
            var dstFrm = conf.GetFormat(dst);
            // Largest ID of each format: 11 bits for a standard ID, 29 bits for an extended one.
            uint dstM = (dstFrm == ConfigCan.FrameFormat.StandardID) ? (uint)Constants.EId.Max : (uint)Constants.EId.ExpMax;
            uint srcM = (srcFrm == ConfigCan.FrameFormat.StandardID) ? (uint)Constants.EId.Max : (uint)Constants.EId.ExpMax;

            if ((fChecked == true) && (iChecked == true))
            {
                conf.SetFormat(dst, conf.GetFormat(m_SrcCh));
                conf.SetId(dst, conf.GetId(m_SrcCh));
            }
            else if ((fChecked == false) && (iChecked == true))
            {
                // ID only: the source ID is copied only if it fits the destination's format. For
                // example, an ID above the standard maximum is skipped when the destination uses a
                // standard ID.
                if (srcId <= dstM)
                {
                    conf.SetId(dst, srcId);
                }
            }
            else if ((fChecked == true) && (iChecked == false))
            {
                // Format only: the destination keeps its own ID, so the format is copied only if
                // that ID fits the source's format.
                if (dstId <= srcM)
                {
                    conf.SetFormat(dst, conf.GetFormat(m_SrcCh));
                }
            }
            // nop (meaning of SKIP)
        }
        /// <summary>
        /// Every field here is copied only when its box is ticked. Format and ID, and the bit
        /// layout, go through helpers that may refuse the copy.
        /// </summary>
        private void ExecCopySelect(ref ConfigCanInput conf, int dst)
        {
            // 名称
            if (m_cbItem[(int)EItem.Name].Checked)
            {
                conf.SetSigName(dst, conf.GetSigName(m_SrcCh));
            }
            // 単位
            if (m_cbItem[(int)EItem.Unit].Checked)
            {
                conf.SetUnit(dst, conf.GetUnit(m_SrcCh));
            }
            // format & ID
            CopyFormatId(ref conf, dst);
            // Data type
            CopyChDataType(ref conf, dst);
            // 比例
            if (m_cbItem[(int)EItem.BitRate].Checked)
            {
                conf.SetRatio(dst, conf.GetRatio(m_SrcCh));
            }
            // ｵﾌｾｯﾄ
            if (m_cbItem[(int)EItem.Offset].Checked)
            {
                conf.SetOffset(dst, conf.GetOffset(m_SrcCh));
            }
        }


        /// <summary>
        /// Copies every column of the source row into the destination row of the input table, with
        /// no per-item checks. Row index equals channel number.
        /// </summary>
        private void ExecCopyAll(int src, int dst)
        {
            DataTable dt = MainForm.GetConfP().GetCanP().GetDtInput();


            for (int i = 0; i < dt.Columns.Count; i++)
            {
                dt.Rows[dst][i] = dt.Rows[src][i];
            }
        }

    }
}
