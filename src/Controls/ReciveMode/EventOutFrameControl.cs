/*
 * Shows the PW4001s event frames from the configuration in a read-only grid and lets the user tick
 * rows on or off, open a per-row editor, copy one row over the others and open the DIAG dialog.
 * Load adds a check column and an Edit button column, binds the data table after them, then hides,
 * sizes and relabels columns. ItemID values are used as column positions, so the columns must stay
 * in that order. Cells in the visible columns get their values in CellFormatting from the shared
 * CAN event configuration rather than from the bound table, so changes to that configuration show
 * after a Refresh. UpdateItem renumbers the Edit buttons after rows or visibility change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Controls.RecieveModeItem;
using CanEditor.Src.CustomTool;
using CanEditor.Src.SubForms.RecieveModeForm;
using MetroFramework;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.DIAG;
using CanEditor.Src.String.Table;
using CanEditor.Src.Lib;

namespace CanEditor.Src.Controls.ReciveMode
{
    public partial class EventOutFrameControl : UserControl
    {
        /// <summary>
        /// Column positions in the grid: Check is 0 and Edit is 1 because Load adds them first, and
        /// Enable onward are the bound table's columns from position 2. Unknown marks headers
        /// SetColumns does not recognise, and Num is the count of named columns.
        /// </summary>
        private enum ItemID
        {
            Check = 0,
            Edit, Enable, No,
            Type, ID, DLC, DataLen, Timing, Data1, Data2, Data3,
            Data4, Data5, Data6, Data7, Data8,
            Unknown,
            Num,
        }

        /// <summary>
        /// Values must match the order items are added to metroContextMenu1 in CreateRightMenu,
        /// since the handler is attached by this index.
        /// </summary>
        public enum RightMenuID
        {
            Copy = 0,
            Num,
        }

        /// <summary>
        /// Maps each column position to its ItemID; SetColumns fills it once from the header texts.
        /// </summary>
        private ItemID[] m_ItemList;


        /// <summary>
        /// Used as the Edit button column's Name and compared in the click handlers; its header
        /// text is "No" so that SetColumns can find it.
        /// </summary>
        string m_StrEdit = "Edit";

        bool m_IsFirst = true;
        public EventOutFrameControl()
        {
            InitializeComponent();
        }

        private void UpdateSettingItem()
        {
        }

        private void EventOutFrameControl_Load(object sender, EventArgs e)
        {
            // 基本設定.
            this.dataGrid1.AllowUserToAddRows = false;      // ユーザー による新しい行の追加 を禁止.
            this.dataGrid1.AllowUserToDeleteRows = false;   // ユーザー による行の削除 を禁止.
            this.dataGrid1.RowHeadersVisible = false;
            this.dataGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Create Form Columns.
            DataGridViewCheckBoxColumn col0 = new DataGridViewCheckBoxColumn();
            col0.HeaderText = "Check";
            col0.Name = ItemID.Check.ToString();
            dataGrid1.Columns.Add(col0);

            DataGridViewButtonColumn col1 = new DataGridViewButtonColumn();
            col1.HeaderText = "No";
            col1.Name = m_StrEdit;
            col1.UseColumnTextForButtonValue = true;
            // With UseColumnTextForButtonValue set, every button shows this text until UpdateItem
            // turns the flag off per cell and writes row numbers instead.
            col1.Text = StrLib.GetStr(StrTblID.Edit);
            dataGrid1.Columns.Add(col1);


            // Binding after the two unbound columns appends the table's columns behind them, which
            // is what makes the ItemID indices used below line up.
            dataGrid1.DataSource = MainForm.GetConfP().GetDtEventCond(ConfigBase.ESeries.PW4001s);

            // ✡160317 To prevent sorting.
            foreach (DataGridViewColumn col in this.dataGrid1.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // ★表示形式を'X'にする.
            dataGrid1.Columns["ID"].DefaultCellStyle.Format = "X";    //大文字の16進数.

            // ★不要なカラムを非表示にする.
            dataGrid1.Columns[(int)ItemID.Enable].Visible = false;
            dataGrid1.Columns[(int)ItemID.No].Visible = false;
            dataGrid1.Columns[(int)ItemID.DataLen].Visible = false;

            // ★非表示に変更.
            dataGrid1.Columns[(int)ItemID.Check].Width = 40;
            dataGrid1.Columns[(int)ItemID.Data2].Visible = false;   // CAN データ.
            dataGrid1.Columns[(int)ItemID.Data3].Visible = false;   // CAN データ.
            dataGrid1.Columns[(int)ItemID.Data4].Visible = false;   // CAN データ.
            dataGrid1.Columns[(int)ItemID.Data5].Visible = false;   // CAN データ.
            dataGrid1.Columns[(int)ItemID.Data6].Visible = false;   // CAN データ.
            dataGrid1.Columns[(int)ItemID.Data7].Visible = false;   // CAN データ.
            dataGrid1.Columns[(int)ItemID.Data8].Visible = false;   // CAN データ.
            dataGrid1.Columns[(int)ItemID.Edit].Width = 30;

            dataGrid1.Columns[(int)ItemID.Type].Width = 105;
            dataGrid1.Columns[(int)ItemID.ID].Width = 63;
            // In ISO mode this column shows the data length rather than the DLC, so it is wider;
            // UpdateTable later resets it to 84 or 28 when a configuration is loaded.
            if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO() == true)
            {
                dataGrid1.Columns[(int)ItemID.DLC].Width = 63;
            }
            else
            {
                dataGrid1.Columns[(int)ItemID.DLC].Width = 28;
            }
            dataGrid1.Columns[(int)ItemID.Timing].Width = 80;
            // Data1 holds all data bytes joined into one hex string, so it sizes itself to the
            // widest displayed cell.
            dataGrid1.Columns[(int)ItemID.Data1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            // SetColumns must run while the headers still hold their original texts, and
            // UpdateItem needs the bound rows to exist.
            UpdateSettingItem();
            SetColumns();
            UpdateItem();
            CreateRightMenu();
        }

        //--------------------
        // User Function.
        //--------------------
        public void OpenControl()
        {
            // ビットレートが変更されている可能性があるため, 画面を最新の状態に更新する.
            InitItem();
        }

        private void CreateRightMenu()
        {
            // Added first so it sits at index RightMenuID.Copy (0), the index used to attach its
            // handler.
            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.IdRangeCopyExtended));    //選択範囲のIDをコピー

            //各メニュー項目にMouseUp処理を登録
            metroContextMenu1.Items[(int)RightMenuID.Copy].MouseUp += new System.Windows.Forms.MouseEventHandler(this.RightMenuItemsCopy_Click);
            //メニューのフォント
            Lib.LibControl.SetFontContext(ref metroContextMenu1);
        }

        private void SetColumns()
        {
            // Runs only once: the headers are replaced with localized text below, so a second pass
            // would no longer match any case.
            if (m_ItemList == null)
            {
                m_ItemList = new ItemID[this.dataGrid1.Columns.Count];
                for (int i = 0; i < this.dataGrid1.Columns.Count; i++)
                {
                    // "Check" and "No" are the header texts set in Load; the other cases match
                    // header texts coming from the bound table.
                    switch (dataGrid1.Columns[i].HeaderText)
                    {
                        case "Check":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChStore);
                            m_ItemList[i] = ItemID.Check;
                            break;
                        case "No":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.NumberTitle);
                            m_ItemList[i] = ItemID.Edit;
                            break;

                        case "Frame":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Frame);
                            m_ItemList[i] = ItemID.Type;
                            break;

                        case "ID":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ID);
                            m_ItemList[i] = ItemID.ID;
                            break;

                        case "Dlc":
                            if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO() == true)
                            {
                                dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.DataLenTbl);
                            }
                            else
                            {
                                dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Dlc);
                            }
                            m_ItemList[i] = ItemID.DLC;
                            break;

                        case "Timing":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.SendInterval);
                            m_ItemList[i] = ItemID.Timing;
                            break;

                        case "Data1":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.SendData);
                            m_ItemList[i] = ItemID.Data1;
                            break;

                        default:
                            m_ItemList[i] = ItemID.Unknown;
                            break;
                    }
                }
            }
        }

        //---------------------
        //--Item Cell Display--
        //---------------------
        //#######################################################################################
        /// <summary>
        /// 全アイテム更新. 
        /// NOTE：☆各アイテムの値が変更されるイベントで呼ぶ. 
        /// </summary>
        private void UpdateItem()
        {
            // Button cells are numbered 1 to N on each call, so the labels follow the current row
            // count after rebinding or a visibility change. Each cell shows its own value, not the
            // column text. (Assigning a new cell through the indexer inserts it under Mono.)
            int tmp_row_count = dataGrid1.Rows.Count;
            for (int i = 0; i < tmp_row_count; i++)
            {
                ((DataGridViewButtonCell)dataGrid1[(int)ItemID.Edit, i]).UseColumnTextForButtonValue = false;
                dataGrid1[(int)ItemID.Edit, i].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// 値更新. 
        /// </summary>
        private void InitItem()
        {
            UpdateItem();
        }

        //---------------------
        //--Event Handler--
        //---------------------
        /// <summary>
        /// アクション詳細表示.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void metroGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            if (grid.Columns[e.ColumnIndex].Name == m_StrEdit)
            {
                EventOneFrameItemForm.ShowFormAdd(e.RowIndex);
            }
        }

        private void metroGrid1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dataGrid1 != null)
            {
                if (m_IsFirst == true)
                {
                    m_IsFirst = false;
                }
            }
        }

        private void dataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            // Clicking a column header reports row -1, which has no row to act on.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (grid.Columns[e.ColumnIndex].Name == m_StrEdit)
            {
                EventOneFrameItemForm.ShowFormAdd(e.RowIndex);

                // Switching the auto-size mode off and back on makes Data1 measure its cells
                // again, since the editor form may have changed the data length.
                this.dataGrid1.Columns[(int)ItemID.Data1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dataGrid1.Columns[(int)ItemID.Data1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.dataGrid1.Refresh();
            }
            else if (grid.Columns[e.ColumnIndex].Name == ItemID.Check.ToString())
            {
                // 選択.
                ConfigCanEvent dt = MainForm.GetConfP().GetCanP().GetCanEvent();
                // Flips the stored enable of that row in the configuration: On becomes Off and
                // anything else becomes On.
                LgDt.OnOff onoff = (dt.GetEnable(e.RowIndex) == LgDt.OnOff.On) ?
                                LgDt.OnOff.Off : LgDt.OnOff.On;
                dt.SetEnable(e.RowIndex, onoff);

                // The cell gets an OnOff value here; on the next repaint CellFormatting sees it is
                // not the matching bool and replaces it.
                grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = onoff;

                UpdateItem();
                this.Refresh();
            }
        }

        private void dataGrid1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dataGrid1 != null)
            {
                if (m_IsFirst == true)
                {
                    m_IsFirst = false;
                }
            }
        }

        private ulong SwapData64(ulong data)
        {
            // Reverses the eight bytes of the word, e.g. 0x0102030405060708 becomes
            // 0x0807060504030201.
            return ((data & 0x00000000000000FF) << 56) |
                    ((data & 0x000000000000FF00) << 40) |
                    ((data & 0x0000000000FF0000) << 24) |
                    ((data & 0x00000000FF000000) << 8) |
                    ((data & 0x000000FF00000000) >> 8) |
                    ((data & 0x0000FF0000000000) >> 24) |
                    ((data & 0x00FF000000000000) >> 40) |
                    ((data & 0xFF00000000000000) >> 56);
        }

        // コンフィグ読み込み時に呼ばれる.
        public void UpdateTable()
        {
            // Columns exist only after Load, so a configuration load before the control was shown
            // changes nothing here.
            if (dataGrid1.Columns.Count == 0)
            {
                return;
            }
            if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO() == true)
            {
                dataGrid1.Columns[(int)ItemID.DLC].HeaderText = StrLib.GetStr(StrTblID.DataLenTbl); // 'DLC/DataLen'.
                dataGrid1.Columns[(int)ItemID.DLC].Width = 84;
            }
            else
            {
                dataGrid1.Columns[(int)ItemID.DLC].HeaderText = StrLib.GetStr(StrTblID.Dlc);    // 'DLC'.
                dataGrid1.Columns[(int)ItemID.DLC].Width = 28;
            }
            this.Refresh();
        }

        private void dataGrid1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The configuration is read for every formatted cell, so each redraw shows its current
            // values.
            ConfigCanEvent dt = MainForm.GetConfP().GetCanP().GetCanEvent();
            switch ((ItemID)e.ColumnIndex)
            {
                case ItemID.Check:
                    //----------------------------
                    //-CheckBox Enable/Disable-
                    //----------------------------
                    LgDt.OnOff onoff = MainForm.GetConfP().GetCanP().GetCanEvent().GetEnable(e.RowIndex);
                    // Stored as bool, which every runtime draws as a tick, and only when it changed:
                    // writing the value repaints the cell, which formats it again.
                    DataGridViewCell cell = (sender as System.Windows.Forms.DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    bool isOn = (onoff == LgDt.OnOff.On);
                    if (!isOn.Equals(cell.Value))
                    {
                        cell.Value = isOn;
                    }
                    break;

                case ItemID.Type:
                    e.Value = ConfigCanEvent.GetFrameStr(dt.GetFrame(e.RowIndex));
                    break;

                case ItemID.ID:
                    // The ID is turned into uppercase hex text and then passed through
                    // GetHexFooter.
                    e.Value = LibControl.GetHexFooter(ConfigCanEvent.GetIdStr(dt.GetId(e.RowIndex), "X"));
                    break;

                case ItemID.DLC:
                    if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO() == true)
                    {
                        // ISO mode shows the data length in bytes; otherwise the raw DLC value is
                        // shown.
                        e.Value = dt.GetDataLen(e.RowIndex);
                    }
                    else
                    {
                        e.Value = dt.GetDlc(e.RowIndex);
                    }
                    break;

                case ItemID.Timing:
                    switch (dt.GetTiming(e.RowIndex))
                    {
                        case ConfigCanEvent.ETiming.Rt10ms: e.Value = StrLib.GetStr(StrTblID.Interval_10ms); break;
                        case ConfigCanEvent.ETiming.Rt50ms: e.Value = StrLib.GetStr(StrTblID.Interval_50ms); break;
                        case ConfigCanEvent.ETiming.Rt200ms: e.Value = StrLib.GetStr(StrTblID.Interval_200ms); break;
                        case ConfigCanEvent.ETiming.Start: e.Value = StrLib.GetStr(StrTblID.TimingStartPW); break;
                        case ConfigCanEvent.ETiming.Stop: e.Value = StrLib.GetStr(StrTblID.TimingStopPW); break;
                        // A timing value outside the five handled ones shows as an empty cell.
                        default: e.Value = ""; break;
                    }
                    break;

                case ItemID.Data1:
                    {
                        //----取得----
                        int len;
                        if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO() == true)
                        {
                            len = dt.GetDataLen(e.RowIndex);
                        }
                        else
                        {
                            // Outside ISO mode the byte count comes from GetDlcByte, using the
                            // frame format and the DLC.
                            len = EventOutOneFrameControl.GetDlcByte(ConfigCanEvent.TransFormat(dt.GetFrame(e.RowIndex)), dt.GetDlc(e.RowIndex));
                        }

                        //----アップデート----
                        string data1 = "";
                        for (int i = 0; i < 8; i++)
                        {
                            string tmp = "";
                            // Only words that hold at least one of the len bytes are printed; the
                            // rest add nothing.
                            if (len > (i * 8))
                            {
                                // Bytes of this word, capped at 8. For len 12: word 0 gives 8 and
                                // word 1 gives 4, and words 2 to 7 are skipped because 12 is not
                                // greater than 16.
                                int len_each = len - (i * 8);
                                len_each = (8 < len_each) ? 8 : len_each;

                                // After the swap the word's lowest byte comes first in the 16 hex
                                // digits, so cutting the tail keeps its first len_each bytes.
                                tmp = ConfigCanEvent.GetDataStr(SwapData64(dt.GetData(e.RowIndex, i)), "X16");

                                // Two hex digits per byte; for len_each 4 this removes 8 of the 16
                                // digits, leaving 8.
                                int delLength = (16 - (len_each * 2));
                                tmp = tmp.Remove(tmp.Length - delLength, delLength);

                                // 8バイト毎にアンダーバー'_'を追加.
                                if (i != 0)
                                {
                                    tmp = "_" + tmp;
                                }
                            }

                            data1 += tmp;
                        }
                        // For len 12 the result is 16 digits, an underscore, 8 digits, then the
                        // 'h' suffix.
                        e.Value = data1 + "h";

                    }
                    break;
            }
        }

        private void EventOutFrameControl_VisibleChanged(object sender, EventArgs e)
        {
            // Renumbers the Edit buttons whenever the control is shown or hidden.
            UpdateItem();
        }

        private void comboBoxTiming_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void RightMenuItemsCopy_Click(object sender, EventArgs e)
        {
            // Copying needs exactly one selected row as the source.
            if (dataGrid1.SelectedRows.Count == 1)
            {
                int index = dataGrid1.SelectedRows[0].Index;
                ConfigCanEvent actionlist = MainForm.GetConfP().GetCanP().GetCanEvent();

                // Overwrites frames 0 to 19 with the selected frame's enable, frame, ID, DLC, data
                // length, timing and all eight data words; the source row itself is skipped.
                for (int count = 0; count < ConfigCanEvent.kMaxNumUserFrame; count++)
                {
                    if (index != count)
                    {
                        actionlist.SetEnable(count, actionlist.GetEnable(index));
                        actionlist.SetFrame(count, actionlist.GetFrame(index));
                        actionlist.SetId(count, actionlist.GetId(index));
                        actionlist.SetDlc(count, actionlist.GetDlc(index));
                        actionlist.SetDataLen(count, actionlist.GetDataLen(index));
                        actionlist.SetTiming(count, actionlist.GetTiming(index));
                        for (int dcount = 0; dcount < 8; dcount++)
                        {
                            actionlist.SetData(count, dcount, actionlist.GetData(index, dcount));
                        }
                    }
                }
                UpdateItem();
                this.Refresh();
            }
            else
            {
                // Zero rows or several selected rows only show a warning, and nothing is copied.
                WarningDialog warning =
                    new WarningDialog(StrTblIDErr.MultipleChoice);
                warning.ShowDialog(this);
            }
        }

        private void grayTileDIAG_Click(object sender, EventArgs e)
        {
            // Shown modally; the using block disposes the dialog once it is closed.
            using (DiagMainForm dialog = new DiagMainForm())
            {
                // 位置をフォーム中央にする
                dialog.StartPosition = FormStartPosition.CenterParent;

                dialog.ShowDialog(this);

                // After the dialog closes, this grid is renumbered and repainted from the
                // configuration, and then the main form updates its own items.
                UpdateItem();
                this.Refresh();
                MainForm.GetMainFormP().UpdateItems();
            }
        }
    }
}
