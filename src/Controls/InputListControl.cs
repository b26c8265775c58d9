// @file   Src/Controls/InputListControl.cs 
// @brief  中断入力信一覧のUI Checked

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;
using CanEditor.Src.Lib;

namespace CanEditor.Src.Controls
{
    public partial class InputListControl : UserControl
    {
        /// <summary>
        /// Identifies what each grid column shows. SetColumns stores one entry per column, and
        /// CellFormatting switches on it by column index. The names Check, Ch, Size and Store are
        /// also used as column Names, and dataGrid1_CellContentClick compares clicked columns
        /// against those strings. Unknown marks a header SetColumns does not recognise.
        /// </summary>
        public enum ItemID { Check = 0, Ch, Size, Enable, Store, Signal, Comment, Unit, Kind, ID, Format, StartBit, BitLength,
            ByteOrder, ValType, InputType, Factor, Offset, Max, Min, DiagReqNo, DispMax, DispMin, Digit, DispFormat, DispColor, Threshold, Unknown, Num }
        /// <summary>
        /// Values are used as indices into metroContextMenu1.Items, so the Add calls in
        /// CreateRightMenu must run in exactly this order, with the separator taking the Separation1
        /// slot. DefaultColor is never added.
        /// </summary>
        public enum RightMenuID { Add = 0, OneUp, OneDown, Separation1, Sort, Patch, DefaultColor, Num};

        /// <summary>
        /// Maps each grid column index to an ItemID. It stays null until UpdateItem first reaches
        /// SetColumns, and CellFormatting does nothing while it is null. After that it is never
        /// rebuilt, because SetColumns returns at once for a non-null array.
        /// </summary>
        private ItemID[] m_ItemList;

        /// <summary>
        /// The row index from which stored rows are painted in the alert color. UpdateSize sets it
        /// to the channel reported by LibControl.GetTotalSettingSize, or to the unit's maximum size
        /// when none is reported. CellFormatting reads it as maxPos.
        /// </summary>
        private int m_TopErrNo;

        // init
        private bool m_Init = false;

        // isDtUpdate
        private bool m_isDtUpdating;

        /// <summary>
        /// True only while the import dialog is open. UpdateItem returns early in that state, so
        /// VisibleChanged or RowsAdded events raised during the import do not rebind or renumber
        /// the grid. ImportTile_Click then refreshes once after the dialog closes.
        /// </summary>
        private bool m_isImport = false;
       
        public InputListControl()
        {
            // Only builds and wires the designer controls. Column setup and data binding wait for
            // the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Mode test used throughout this control. The control runs in PW4001 mode only when its
        /// Name equals "inputListControlPW" exactly, compared by ordinal and case-sensitive. Any
        /// other Name leaves the context menu empty, shows no channel numbers and uses the generic
        /// channel header.
        /// </summary>
        public static bool IsPw4001(string name)
        {
            bool ret = false;
            if (name.Equals("inputListControlPW"))
            {
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// Builds the grid's fixed leading columns, then binds the PW4001s input table, whose
        /// columns follow them. The Check column is always first. With isEdit, a button column
        /// named Ch comes second and a Size column third. The fixed widths and hidden flags below
        /// count on this order.
        /// </summary>
        public static void SetInputListViewParam(ref CustomGrid grid, bool isPW4001, bool isEdit = true)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Checkbox 
            var dgvc = new DataGridViewCheckBoxColumn();
            // The header text "Check" is what SetColumns later matches and replaces with the
            // localized store label. If this text changes, the column maps to Unknown instead.
            dgvc.HeaderText = "Check";
            dgvc.Name = ItemID.Check.ToString();
            grid.Columns.Add(dgvc);

            // Load calls this without isEdit, so it defaults to true and the Ch button column is
            // always added for this control.
            if (isEdit)
            {
                // ボタンを入れる
                var dgvbc = new DataGridViewButtonColumn();
                dgvbc.HeaderText = ItemID.Ch.ToString();
                dgvbc.Name = ItemID.Ch.ToString();
                // Every button starts by showing the shared Edit text. UpdateItem turns this off
                // per cell so stored rows can show their own channel number instead.
                dgvbc.UseColumnTextForButtonValue = true;
                dgvbc.Text = String.Table.StrLib.GetStr(String.Table.StrTblID.Edit);
                grid.Columns.Add(dgvbc);
            }
            else if (isPW4001)
            {
                grid.Columns.Add(ItemID.Size.ToString(), String.Table.StrLib.GetStr(String.Table.StrTblID.OutTNo));
            }

            // The values in this column are not taken from the table. RowPostPaint and
            // CellFormatting fill them from LibControl.GetChWordSize for each row.
            grid.Columns.Add(ItemID.Size.ToString(), ItemID.Size.ToString());

            // The PW4001s table is bound whatever isPW4001 says. The ID lookup below needs that
            // table to supply a column named "ID".
            var dtDbc = MainForm.GetConfP().GetDtInput(ConfigBase.ESeries.PW4001s);
            grid.DataSource = dtDbc;

            // The "X" format shows an integer ID as uppercase hexadecimal, e.g. 255 as "FF". This
            // applies only when the cell holds an integer.
            grid.Columns["ID"].DefaultCellStyle.Format = "X";

            // Sorting stays off because the row index doubles as the channel index everywhere, in
            // GetStore(i), CellFormatting and SwapRow. A sorted view would show one channel's
            // settings on another channel's row.
            foreach (DataGridViewColumn c in grid.Columns) // Sortを無効に
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // These indices are positions: 0 is Check, 1 is the Ch button, 2 is Size, and the
            // table's columns follow from 3. Adding a fixed column or reordering the table shifts
            // every one of them.
            if (isPW4001)
            {
                // Column Width
                grid.Columns[1].Width = 48;
                // Widths are in pixels and are set only in PW4001 mode. Other layouts keep the
                // grid's default widths.
                grid.Columns[7].Width = 56;
                grid.Columns[9].Width = 64;
                grid.Columns[10].Width = 96;
                grid.Columns[11].Width = 84;
                grid.Columns[12].Width = 64;
                grid.Columns[13].Width = 112;
                grid.Columns[14].Width = 72;
                grid.Columns[16].Width = 112;
                grid.Columns[17].Width = 112;

                // Column Hidden
                grid.Columns[0].Visible = false;
                // The Check column (0) and the Size column (2) are hidden in PW4001 mode. Their
                // click branch in dataGrid1_CellContentClick therefore cannot be reached from the
                // grid there.
                grid.Columns[2].Visible = false;
                grid.Columns[8].Visible = false;
                grid.Columns[3].Visible = false;
                grid.Columns[4].Visible = false;
                grid.Columns[6].Visible = false;
                grid.Columns[15].Visible = false;
                grid.Columns[18].Visible = false;
                grid.Columns[19].Visible = false;
                grid.Columns[20].Visible = false;

                // Column Frozen
                grid.Columns[1].Frozen = true;
            }
        }

        /// <summary>
        /// Fills the right-click menu only in PW4001 mode. In any other mode the menu stays empty,
        /// but it still gets the shared font.
        /// </summary>
        private void CreateRightMenu()
        {
            // This assumes the menu starts empty. A second call would append a second set of
            // items, and the RightMenuID indices would still point at the first set.
            if (IsPw4001(Name))
            {
                metroContextMenu1.Items.Add(String.Table.StrLib.GetStr(String.Table.StrTblID.Add));
                // Items.Add returns the new item, but the handler is attached through the enum
                // index instead. Each Add must therefore come before its index lookup, and the
                // menu order must not change. Handlers attach to MouseUp, not Click.
                metroContextMenu1.Items[(int)RightMenuID.Add].MouseUp += new MouseEventHandler(RightMenuItemsAdd_Click);

                metroContextMenu1.Items.Add(String.Table.StrLib.GetStr(String.Table.StrTblID.InputMenuUpperPw));
                metroContextMenu1.Items[(int)RightMenuID.OneUp].MouseUp += new MouseEventHandler(RightMenuItemsUpside_Click);

                metroContextMenu1.Items.Add(String.Table.StrLib.GetStr(String.Table.StrTblID.InputMenuLowwerPw));
                metroContextMenu1.Items[(int)RightMenuID.OneDown].MouseUp += new MouseEventHandler(RightMenuItemsDownside_Click);

                // A text of "-" makes the strip create a separator item instead of a clickable
                // entry.
                metroContextMenu1.Items.Add("-");

                metroContextMenu1.Items.Add(String.Table.StrLib.GetStr(String.Table.StrTblID.InputMenuRelocatePw));
                metroContextMenu1.Items[(int)RightMenuID.Sort].MouseUp += new MouseEventHandler(RightMenuItemSort_Click);

                metroContextMenu1.Items.Add(String.Table.StrLib.GetStr(String.Table.StrTblID.InputMenuCopyPw));
                metroContextMenu1.Items[(int)RightMenuID.Patch].MouseUp += new MouseEventHandler(RightMenuItemPatch_Click);
            }

            // Runs in every mode, so even an empty menu gets the shared context-menu font.
            LibControl.SetFontContext(ref metroContextMenu1);
        }
        /// <summary>
        /// The order matters here. Columns and binding come first, and m_Init is set before
        /// UpdateItem, because UpdateItem returns at once while m_Init is false. The menu is built
        /// last.
        /// </summary>
        private void InputListControl_Load(object sender, EventArgs e)
        {
            SetInputListViewParam(ref dataGrid1, IsPw4001(Name));

            m_Init = true;

            UpdateItem();

            CreateRightMenu();
        }

        // static method
        public static void SetColumns(ref ItemID[] id, ref CustomGrid grid, string name, int offset = 0)
        {
            // Builds the mapping only once per array. Header texts are replaced by localized
            // strings below, so a second pass would no longer find "Ch" or "Size" and would mark
            // every column Unknown.
            if (id != null)
            {
                return;
            }
            // New entries default to 0, which is ItemID.Check. The "No" and "Msg" cases never
            // assign, so those columns keep Check. The "Edit" case assigns Check explicitly.
            id = new ItemID[grid.Columns.Count];
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                // Matching uses the header text given in SetInputListViewParam or taken from the
                // table's column names. The same line then overwrites that text, so the match
                // works only on the first pass.
                switch (grid.Columns[i].HeaderText)
                {
                    case "No":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.DbcNo);
                        break;

                    case "Ch":
                        // In PW4001 mode the channel column gets the number header. Otherwise it
                        // gets the channel header.
                        if (IsPw4001(name))
                        {
                            grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.OutTNo);
                        }
                        else
                        {
                            grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.OutTCh);
                        }
                        id[i] = ItemID.Ch;
                        break;

                    case "Msg":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.DbcMsg);
                        break;

                    case "Size":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChSize);
                        id[i] = ItemID.Size;
                        break;

                    case "Check":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChStore);
                        id[i] = ItemID.Check;
                        break;

                    case "Edit":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.OutTCh);
                        id[i] = ItemID.Check;
                        break;

                    case "Type":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChKind);
                        id[i] = ItemID.Kind;
                        break;

                    case "Format":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChFormat);
                        id[i] = ItemID.Format;
                        break;

                    case "SigName":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChSignalName);
                        id[i] = ItemID.Signal;
                        break;

                    case "ID":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ID);
                        id[i] = ItemID.ID;
                        break;

                    case "Comment":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChComment);
                        id[i] = ItemID.Comment;
                        break;

                    case "StartBit":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChStartBit);
                        id[i] = ItemID.StartBit;
                        break;

                    case "Len":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChBitLength);
                        id[i] = ItemID.BitLength;
                        break;

                    case "Endian": // ByteOrder
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChByteOrder);
                        id[i] = ItemID.ByteOrder;
                        break;

                    case "ValType":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChSign);
                        id[i] = ItemID.ValType;
                        break;

                    case "Unit":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChUnit);
                        id[i] = ItemID.Unit;
                        break;

                    case "InputType":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChInputKind);
                        id[i] = ItemID.InputType;
                        break;

                    // The table column "Ratio" is shown and formatted as the Factor item.
                    case "Ratio":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChFactor);
                        id[i] = ItemID.Factor;
                        break;

                    case "Offset":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChOffset);
                        id[i] = ItemID.Offset;
                        break;

                    case "Max":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChMax);
                        id[i] = ItemID.Max;
                        break;

                    case "Min":
                        grid.Columns[i].HeaderText = String.Table.StrLib.GetStr(String.Table.StrTblID.ChMin);
                        id[i] = ItemID.Min;
                        break;

                    // CellFormatting has no case for Unknown. Such columns show their bound value
                    // unchanged, although they still get the row background color.
                    default:
                        id[i] = ItemID.Unknown;
                        break;
                }
            }
        }

        /// <summary>
        /// Public entry point for refreshing this list from outside the control.
        /// </summary>
        public void UpdateItemControl()
        {
            UpdateItem();
        }
        /// <summary>
        /// Rebinds the grid to the current PW4001s table. When that table holds exactly InputCh
        /// rows, it then refreshes the check values, the channel numbering, the column mapping and
        /// the size label.
        /// </summary>
        public void UpdateItem()
        {
            // Returns before Load has set up the columns, and while an import dialog is open.
            if (!m_Init || m_isImport)
            {
                return;
            }

            var dt = MainForm.GetConfP().GetDtInput(ConfigBase.ESeries.PW4001s);

            dataGrid1.DataSource = dt;


            // Unless the table holds exactly InputCh rows, everything below is skipped. The
            // scrollbars, check values, numbering and size label then keep their previous state.
            if (MainForm.GetConfP().GetDtInput(ConfigBase.ESeries.PW4001s).Rows.Count == (int)(All.CanChNum.InputCh))
            {
                if (dataGrid1.Rows.Count == 0)
                {
                    dataGrid1.ScrollBars = ScrollBars.None;
                }
                else
                {
                    dataGrid1.ScrollBars = ScrollBars.Both;
                }

                var input = MainForm.GetConfP().GetCanP().GetCanInput();

                // Running count of stored rows, shown starting from 1. For store flags [true,
                // false, true], column 1 shows "1", "" and "2".
                int chNo = 0;

                for (int i = 0; i < dataGrid1.Rows.Count; i++)
                {
                    // The store flag from the configuration is copied into the Check column on
                    // every refresh. The config, not the grid, is the source of truth.
                    var chStore = input.GetStore(i);
                    dataGrid1.Rows[i].Cells[0].Value = chStore;

                    // Column 1 shows each cell's own value (its number or empty), not the column
                    // text. (Assigning a new cell through the indexer inserts it under Mono.)
                    ((DataGridViewButtonCell)dataGrid1[1, i]).UseColumnTextForButtonValue = false;
                    // A stored row outside PW4001 mode keeps whatever column 1 already held. Only
                    // an unstored row is explicitly cleared.
                    if (chStore)
                    {
                        if (IsPw4001(Name))
                        {
                            dataGrid1[1, i].Value = (chNo + 1).ToString();
                            chNo++;
                        }

                    }
                    else
                    {
                        dataGrid1[1, i].Value = "";
                    }
                }
                // Builds the column mapping only on the first successful refresh, once the header
                // texts are final.
                SetColumns(ref m_ItemList, ref dataGrid1, Name, (int)All.UnitNo.InputList);

                // Must run before Refresh, so the repaint's CellFormatting uses the new
                // m_TopErrNo.
                UpdateSize(ref LabelSize, ref m_TopErrNo, (int)All.UnitNo.InputList);

                // Repaints so every cell passes through CellFormatting again with the new values.
                Refresh();
            }

        }

        /// <summary>
        /// Runs both when the control is shown and when it is hidden.
        /// </summary>
        private void InputListControl_VisibleChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        /// <summary>
        /// Opens the add form for the first free channel. A channel is free when its enable flag is
        /// Off. If none is free, or the series is not PW4001s, a maximum-size warning is shown
        /// instead.
        /// </summary>
        private void AddTile_Click(object sender, EventArgs e)
        {
            int topNo = -1;

            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                var conf = MainForm.GetConfP().GetCanP().GetCanInput();

                // Scans channels 0 to InputCh-1, and the first Off channel wins. For enable flags
                // On, On, Off, topNo becomes 2.
                for (int i = 0; i < (int)(All.CanChNum.InputCh); i++)
                {
                    if (conf.GetEnable(i) == LgDt.OnOff.Off)
                    {
                        topNo = i;
                        break;
                    }
                }
            }

            if (topNo != -1)
            {
                SubForms.InputItemForm.ShowFormAdd(topNo, String.Table.StrLib.GetStr(String.Table.StrTblID.Add));
            }
            else
            {
                Form dialog = new SubForms.WarningDialog(String.Table.StrTblIDErr.MaxSize);
                dialog.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                dialog.Dispose();
            }
            // Refreshes after either path, including after the warning.
            UpdateItem();
        }
        private void ImportTile_Click(object sender, EventArgs e)
        {
            using (var dialog = new SubForms.ImportForm())
            {
                // Setting this before ShowDialog blocks refreshes from events raised while the
                // import runs. One UpdateItem after the dialog then shows the result.
                m_isImport = true;

                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(this);
                m_isImport = false;

                UpdateItem();
                Refresh();
            }
        }

        /// <summary>
        /// Opens the sort dialog modally. Unlike RightMenuItemSort_Click, it does not refresh the
        /// grid afterward.
        /// </summary>
        private void sortButon_Click(object sender, EventArgs e)
        {
            using (var dialog = new SubForms.SortForm())
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(this);
            }
        }

        //  ==============================================================================
        // static method
        public static int GetLastChNo(int unitNo)
        {
            
            // A value of -1 means no channel was reported. LibControl.GetTotalSettingSize sets it
            // through ref, and only for the PW4001s series.
            int topNo = -1;

            int maxSize = LibControl.GetUnitMaxSize(unitNo);


            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                LibControl.GetTotalSettingSize(ref topNo, maxSize, (int)(All.CanChNum.InputCh));
            }

            if (topNo != -1)
            {
                return topNo;
            }
            else
            {
                // When no channel is reported, the unit's maximum size is returned in its place.
                return maxSize;
            }
        }

        /// <summary>
        /// Updates the size label text and color, and returns through topErrNo the row index from
        /// which stored rows are flagged. It is static, so other list controls can reuse it with
        /// their own label and unit number.
        /// </summary>
        public static void UpdateSize(ref Label labelSize, ref int topErrNo, int unitNo)
        {
            int topErrCh = -1;

            int iMaxSize = LibControl.GetUnitMaxSize(unitNo);

            // Stays 0 for any series other than PW4001s, so the label then shows zero used.
            int totalSize = 0;
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                totalSize = LibControl.GetTotalSettingSize(ref topErrCh, iMaxSize, (int)(All.CanChNum.InputCh));
            }

            // Without a reported channel, topErrNo falls back to iMaxSize. Only rows whose index
            // reaches that value can then be painted in the alert color.
            if (topErrCh != -1)
            {
                topErrNo = topErrCh;
            }
            else
            {
                topErrNo = iMaxSize;
            }

            labelSize.Text = StrParse.UnitPossibleSizeString(totalSize, iMaxSize);

            // The total is checked as a plain digit string against iMaxSize and 0. A true result
            // keeps the normal background, and false switches to the alert color.
            if (LibControl.RangeCompare(totalSize.ToString(), (uint)iMaxSize, 0u, System.Globalization.NumberStyles.None))
            {
                labelSize.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            else
            {
                labelSize.BackColor = LibControl.GetAlartColor();
            }
        }

        /// <summary>
        /// After each row paints, the computed word size is written into column 2. That is the Size
        /// column in the layout built by SetInputListViewParam.
        /// </summary>
        private void dataGrid1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            int bit = LibControl.GetChWordSize(0, e.RowIndex);

            grid.Rows[e.RowIndex].Cells[2].Value = bit;

        }

        /// <summary>
        /// Marks items that do not apply to a channel. Only an IdCount channel hides anything, and
        /// then only its start bit, bit length, byte order and value type. Every other combination
        /// returns false.
        /// </summary>
        static private bool IsInvalidItem(bool store, ConfigCanInput.EItemType chType, ItemID id)
        {
            bool ret = false;
            if (chType == ConfigCanInput.EItemType.IdCount)
            {
                switch (id)
                {
                    case ItemID.StartBit: // start bit               
                    case ItemID.BitLength:
                    case ItemID.ByteOrder:
                    case ItemID.ValType:

                        ret = true;

                        break;

                    default:
                        ret = false;
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Shared formatter that turns raw table values into display text and sets each row's
        /// background. It does nothing before the column mapping exists, and nothing during a bulk
        /// delete (isUpdating), so rows are not read while the table is being changed.
        /// </summary>
        static public void CellFormatting(ItemID[] id, DataGridViewCellFormattingEventArgs e, int maxPos, bool isUpdating)
        {
            if (id == null || isUpdating)
            {
                return;
            }

            bool revised = false;

            var input = MainForm.GetConfP().GetCanP().GetCanInput();

            // e.RowIndex is used directly as the channel index into the input configuration.
            ConfigCanInput.EItemType chType = input.GetItemType(e.RowIndex);

            if (IsInvalidItem(input.GetStore(e.RowIndex), chType, id[e.ColumnIndex]))
            {
                // Items that do not apply show blank instead of their stored value.
                e.Value = "";
            }
            else
            {

                switch (id[e.ColumnIndex])
                {
                    // Start bit and bit length show their bound values unchanged.
                    case ItemID.StartBit: // start bit               
                    case ItemID.BitLength:
                        break;

                    case ItemID.Size:
                        // Size is recomputed for each cell, matching what RowPostPaint writes.
                        e.Value = (LibControl.GetChWordSize(0, e.RowIndex)).ToString();

                        break;



                    case ItemID.ID:
                        // The ID is shown as hexadecimal text from GetIdStr with "X", with the hex
                        // footer that GetHexFooter adds.
                        e.Value = LibControl.GetHexFooter(ConfigCanInput.GetIdStr(input.GetId(e.RowIndex), "X"));
                        break;

                    case ItemID.Format:
                        e.Value = ConfigCanInput.GetFormatStr(input.GetFormat(e.RowIndex));
                        break;

                    case ItemID.ByteOrder:
                        e.Value = ConfigCanInput.GetEndianStr(input.GetEndian(e.RowIndex));
                        break;

                    case ItemID.ValType:
                        e.Value = ConfigCanInput.GetValTypeStr(input.GetValType(e.RowIndex));
                        break;

                    case ItemID.InputType:
                        e.Value = ConfigCanInput.GetInputTypeStr(input.GetInputType(e.RowIndex));
                        break;

                    case ItemID.Factor: // Factor
                        e.Value = ConfigCanInput.GetRatioStr(input.GetRatio(e.RowIndex));
                        break;

                    case ItemID.Offset:
                        e.Value = ConfigCanInput.GetOffsetStr(input.GetOffset(e.RowIndex));
                        break;
                }
            }

            if (!revised)
            {
                // Rows at or past maxPos are painted in the alert color only when stored. With
                // maxPos 5, stored row 5 turns the alert color, unstored row 5 stays white, and
                // row 2 stays white either way.
                if (maxPos <= e.RowIndex)
                {
                    e.CellStyle.BackColor = input.GetStore(e.RowIndex) ? LibControl.GetAlartColor() : System.Drawing.Color.White;
                }
                else
                {
                    e.CellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }
        private void dataGrid1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Passes this instance's state to the shared static formatter.
            CellFormatting(m_ItemList, e, m_TopErrNo, m_isDtUpdating);
        }

        /// <summary>
        /// Opens the delete dialog and applies the chosen action. Selected deletes the checked
        /// rows, All resets the whole input configuration, and Non leaves everything unchanged.
        /// </summary>
        private void DelTile_Click_1(object sender, EventArgs e)
        {
            using (var dialog = new SubForms.RecieveModeForm.DeleteForm())
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(this);

                if (dialog.GetDeleteAct() == SubForms.RecieveModeForm.DeleteForm.DeleteAct.Selected)
                {
                    // Formatting is paused while DelateDtUpdate changes the grid and the table, so
                    // CellFormatting cannot read rows partway through the change.
                    m_isDtUpdating = true;
                    MainForm.GetConfP().GetCanP().GetCanInput().DelateDtUpdate(ref dataGrid1, (int)(All.CanChNum.InputCh));
                    m_isDtUpdating = false;
                    UpdateItem();
                }
                else if (dialog.GetDeleteAct() == SubForms.RecieveModeForm.DeleteForm.DeleteAct.All)
                {
                    MainForm.GetConfP().GetCanP().GetCanInput().ConfigReset();
                    // After a full reset, the size label and error row are recomputed at once,
                    // before the shared refresh below.
                    UpdateSize(ref LabelSize, ref m_TopErrNo, (int)All.UnitNo.InputList);
                }

                // Any action other than Non also refreshes and repaints. On the Selected path,
                // UpdateItem therefore runs twice.
                if (dialog.GetDeleteAct() != SubForms.RecieveModeForm.DeleteForm.DeleteAct.Non)
                {
                    UpdateItem();
                    Refresh();
                }
            }
        }

        private void dataGrid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // New rows get their numbering and check values through UpdateItem. While an import
            // dialog is open, this call returns early.
            UpdateItem();
        }

        /// <summary>
        /// Handles clicks by the clicked column's Name. The Ch button edits a stored channel, and
        /// Check or Store toggles the channel's store flag.
        /// </summary>
        private void dataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var grid = (DataGridView)sender;

            if (grid.Columns[e.ColumnIndex].Name == ItemID.Ch.ToString()) // input ch setting
            {
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex > -1)
                {
                    if (MainForm.GetConfP().GetCanP().GetCanInput().GetStore(e.RowIndex))// if checked
                    {
                        // Only stored channels open the edit form. It gets the row index and
                        // column 1's text, which is the shown channel number or empty. A null cell
                        // value casts to null.
                        SubForms.InputItemForm.ShowFormAdd(e.RowIndex, (string)dataGrid1[1, e.RowIndex].Value);
                        UpdateSize(ref LabelSize, ref m_TopErrNo, (int)All.UnitNo.InputList);

                        Refresh();
                    }
                }
            }
            else if (grid.Columns[e.ColumnIndex].Name == ItemID.Check.ToString()) // check to store
            {
                if (e.RowIndex > -1)
                {
                    var input = MainForm.GetConfP().GetCanP().GetCanInput();

                    bool store = !input.GetStore(e.RowIndex);

                    // The config is updated first, then the cell. UpdateItem then renumbers column
                    // 1 to match the new set of stored rows.
                    input.SetStore(e.RowIndex, store);
                    grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = store;

                    UpdateItem();
                    UpdateSize(ref LabelSize, ref m_TopErrNo, (int)All.UnitNo.InputList);
                    Refresh();
                }
            }
            else if (grid.Columns[e.ColumnIndex].Name == ItemID.Store.ToString()) // check to store
            {
                if (e.RowIndex > -1)
                {
                    var input = MainForm.GetConfP().GetCanP().GetCanInput();

                    bool store = !input.GetStore(e.RowIndex);

                    // Toggles the flag without writing any cell or calling UpdateItem. Column 1's
                    // numbering is only updated by a later refresh.
                    input.SetStore(e.RowIndex, store);

                    UpdateSize(ref LabelSize, ref m_TopErrNo, (int)All.UnitNo.InputList);
                    Refresh();
                }
            }

        }

        private void RightMenuItemsAdd_Click(object sender, EventArgs e)
        {
            // The menu's Add runs the same free-channel search and dialog as the Add tile.
            AddTile_Click(sender, e);
        }

        /// <summary>
        /// Swaps two rows of one DataTable by inserting copies and removing the originals. For
        /// [A,B,C] with row1 A and row2 B, the table becomes [A,A',B,C], then [A,A',C], then
        /// [B',A,A',C], and finally [B',A',C]. Both original DataRow objects end up detached, and
        /// the copies are new rows.
        /// </summary>
        private bool SwapRow(DataRow row1, DataRow row2)
        {
            // confirm len and col
            if (row1.Table != row2.Table)
            {
                // Rows from different tables are left untouched and the method returns false.
                // ExecSwapRowItem ignores this result.
                return false;
            }

            DataTable dt = row1.Table;

            // get Original data
            int elm0 = dt.Rows.IndexOf(row1);

            var newDr0 = dt.NewRow();
            newDr0.ItemArray = row1.ItemArray;//copy


            int elm1 = dt.Rows.IndexOf(row2);

            var newDr1 = dt.NewRow();
            newDr1.ItemArray = row2.ItemArray;

            // Swap row
            dt.Rows.InsertAt(newDr0, elm1);
            dt.Rows.Remove(row2);

            dt.Rows.InsertAt(newDr1, elm0);
            dt.Rows.Remove(row1);

            return true;
        }
        /// <summary>
        /// Moves the single selected row up or down by one and keeps it selected. Anything other
        /// than exactly one selected row shows a warning.
        /// </summary>
        private void ExecSwapRowItem(bool isUp)
        {
            if (dataGrid1.SelectedRows.Count == 1)
            {
                int selRow = dataGrid1.SelectedRows[0].Index;
                int selRowB = isUp ? selRow - 1 : selRow + 1;

                int lastRow = dataGrid1.RowCount - 1;
                var isUpRange = selRow > 0;
                var isDownRange = selRow < lastRow;

                // The range checks stop moves past either end. With 10 rows, moving row 0 up or
                // row 9 down does nothing, and no warning is shown.
                if (isUp ?  isUpRange : isDownRange)
                {
                    // The swap works on the table from GetCanP().GetDtInput(). Its row order is
                    // assumed to match the grid's row indices.
                    var dt = MainForm.GetConfP().GetCanP().GetDtInput();

                    SwapRow(dt.Rows[selRow], dt.Rows[selRowB]);

                    int rowNum = dataGrid1.SelectedRows.Count;
                    for (int i = 0; i < rowNum; i++)
                    {
                        dataGrid1.Rows[dataGrid1.SelectedRows[i].Index].Selected = false;
                    }
                    // Selection moves to the neighbor index, which now holds the moved row.
                    dataGrid1.Rows[selRowB].Selected = true;

                    UpdateItem();
                    Refresh();
                }
            }
            else
            {
                Form dialog = new SubForms.WarningDialog(String.Table.StrTblIDErr.MultipleChoice);
                dialog.ShowDialog(this);
                dialog.Dispose();
            }
        }
        private void RightMenuItemsUpside_Click(object sender, EventArgs e)
        {
            ExecSwapRowItem(true);
        }

        private void RightMenuItemsDownside_Click(object sender, EventArgs e)
        {
            ExecSwapRowItem(false);
        }


        private void RightMenuItemSort_Click(object sender, EventArgs e)
        {
            using (var dialog = new SubForms.SortForm())
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(this);

                // The grid refreshes only when the sort dialog reports that it ran.
                if (dialog.IsExec())
                {
                    UpdateItem();
                    Refresh();
                }
            }
        }
        private void RightMenuItemPatch_Click(object sender, EventArgs e)
        {
            if (dataGrid1.SelectedRows.Count == 1)
            {
                string str;
                // For series value 0, the title is the number label plus the 1-based row, e.g.
                // selected row 3 gives the label followed by "4". Other series use the
                // unit/channel text from LibControl.GetCanUnitStr.
                if ((int)(MainForm.GetConfP().GetBaseP().GetSeries()) == 0)
                {
                    str = String.Table.StrLib.GetStr(String.Table.StrTblID.NumberTitle) + (dataGrid1.SelectedRows[0].Index + 1);
                }
                else
                {
                    str = LibControl.GetCanUnitStr((int)All.UnitNo.InputList, dataGrid1.SelectedRows[0].Index);
                }

                using (var dialog = new SubForms.RecieveModeForm.CopyChForm(str, dataGrid1.SelectedRows[0].Index))
                {
                    dialog.StartPosition = FormStartPosition.CenterParent;
                    dialog.ShowDialog(this);

                    // The grid refreshes only when the copy dialog reports that it ran.
                    if (dialog.IsExec())
                    {
                        UpdateItem();
                        Refresh();
                    }
                }
            }
            else
            {
                Form dialog = new SubForms.WarningDialog(String.Table.StrTblIDErr.MultipleChoice);
                dialog.ShowDialog(this);
                dialog.Dispose();
            }
        }
        private void dataGrid1_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void grayTileDIAG_Click(object sender, EventArgs e)
        {
            using (var dialog = new SubForms.DIAG.DiagMainForm())
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(this);

                // The refresh here and in the main form runs whatever the diagnostic dialog did,
                // because it has no result to check.
                UpdateItem();
                Refresh();
                MainForm.GetMainFormP().UpdateItems();
            }

        }
    }

}
