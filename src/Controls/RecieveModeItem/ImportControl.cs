/*
 * Lets the user load a signal list from a file into a left grid and copy chosen signals into the
 * CAN input configuration shown in a right grid. A .DBC file is re-encoded to Shift-JIS into a
 * temporary file and converted to CSV by an external DbcConverter.exe; other files go through
 * Import.ReadImportAction, and both paths end in ReadTransDbcFile, which parses the CSV into the
 * static table ms_dtDbcList. That table outlives each control instance, and its row order must
 * match the left grid's row order, because filtering, validation, formatting and adding all index
 * both by the same row number. Selected visible rows are appended to ConfigCanInput by the add
 * tiles or by dragging onto the right grid. UpdateItem then refreshes check boxes, numbering, the
 * filter and the size labels.
 */
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;
using CanEditor.Src.File;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.RecieveModeForm;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    /// <summary>
    /// Column positions in both grids are addressed through the enums below cast to int, so any
    /// change to a grid's column order must be mirrored in the matching enum.
    /// </summary>
    public class ImportControl : UserControl
    {
        #region Common

        /// <summary>
        /// Column indexes of customGridUnit, used as cell indexes; ItemNum is the column count, not
        /// a column. Check must also equal the grid column's Name, since
        /// customGridUnit_CellContentClick matches the column by EDstItem.Check.ToString().
        /// </summary>
        private enum EDstItem
        {
            Check,
            Edit,
            Size,
            Port,
            ChKind,
            Format,
            ID,
            Signal,
            StartBit,
            DataLen,
            ByteOrder,
            ValueType,
            Unit,
            Factor,
            Offset,
            Max,
            Min,
            SrcCh,

            ItemNum,
        }

        /// <summary>
        /// Column ordinals of customGridDbc, which auto-generates its columns from ms_dtDbcList: No
        /// and Msg first, then the input table's columns in their own order. FilterUpdate reads
        /// cells 1 and 4 directly, which are Msg and Signal here. Num counts the members and is not
        /// a column.
        /// </summary>
        private enum ESrcItem
        {
            No,
            Msg,
            Enable,
            Store,
            Signal,
            Comment,
            Unit,
            Kind,
            ID,
            Format,
            StartBit,
            BitLength,
            ByteOrder,
            ValType,
            InputType,
            Factor,
            Offset,
            Max,
            Min,
            DiagReqNo,
            Unknown,

            Num
        };

        /// <summary>
        /// Field positions in one CSV record written by the converter or the importer. ItemNum (17)
        /// is the exact field count ReadTransDbcFile expects: fewer fields mean the record
        /// continues on the next line, more fields stop the read.
        /// </summary>
        private enum EConvItem
        {
            Message,
            MessageLen,
            Sender,
            ID,
            Signal,
            Comment,
            Unit,
            Type,
            StartBit,
            BitLen,
            ByteOrder,
            Sign,
            ValueType,
            Factor,
            Offset,
            Max,
            Min,

            ItemNum,
        }

        /// <summary>
        /// Static, so loaded signals and their column schema survive when this control is disposed
        /// and created again. Replaced by a sorted copy in customGridDbc_Sorted.
        /// </summary>
        private static DataTable ms_dtDbcList = new DataTable();
        /// <summary>
        /// Last path from which a .DBC file was converted; restored into textBoxPath on load.
        /// </summary>
        private static string ms_PathBackUp = "";

        /// <summary>
        /// Map each grid column index to an InputListControl.ItemID and are filled by
        /// InputListControl.SetColumns during load. m_ItemListSrc stays null until then, which
        /// customGridDbc_CellFormatting checks.
        /// </summary>
        InputListControl.ItemID[] m_ItemListSrc;
        InputListControl.ItemID[] m_ItemListDst;

        /// <summary>
        /// Passed by reference to InputListControl.UpdateSize, which can write it.
        /// </summary>
        private int m_TopErrNo;
        /// <summary>
        /// Copy of the PW4001s input table taken at load, rows included, handed out by reference
        /// through GetBackUpDt.
        /// </summary>
        private DataTable m_dtBackUp = new DataTable();

        /// <summary>
        /// Splits on commas followed by an even number of double quotes up to the end of the text,
        /// so commas inside quoted fields do not split. For a,"b,c",d the comma after a is followed
        /// by two quotes and splits, the one inside the quotes is followed by one quote and does
        /// not, and the last is followed by none and splits, giving three fields.
        /// </summary>
        private System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

        /// <summary>
        /// Encoding name for reading the CSV, set by buttonOpen_Click before each ReadTransDbcFile
        /// call. A name Encoding.GetEncoding rejects throws inside that method's try, after the
        /// list was cleared, so the list ends up empty.
        /// </summary>
        private string m_StrCode;

        public ImportControl()
        {
            InitializeComponent();
        }

        private void ImportControl_Load(object sender, EventArgs e)
        {
            ConfigBase.ESeries series = MainForm.GetConfP().GetBaseP().GetSeries();

            // ms_dtDbcList gets its columns here only while it has none; Clear and the sorted copy
            // both keep columns, so later loads reuse the existing schema.
            if (ms_dtDbcList.Columns.Count == 0)
            {
                // Clone copies the PW4001s input table's columns without its rows, so imported
                // signals carry the same column names and types as real input entries.
                ms_dtDbcList = MainForm.GetConfP().GetDtInput(ConfigBase.ESeries.PW4001s).Clone();

                DataTable dt = MainForm.GetConfP().GetDtInput(ConfigBase.ESeries.PW4001s);

                // Both new columns are appended at the end and then each moved to position 0:
                // [..., No, Msg] becomes [Msg, ..., No] after the first SetOrdinal and [No, Msg,
                // ...] after the second, matching ESrcItem.No = 0 and ESrcItem.Msg = 1.
                ms_dtDbcList.Columns.Add("No", typeof(string));
                ms_dtDbcList.Columns.Add("Msg", typeof(string));
                ms_dtDbcList.Columns[ms_dtDbcList.Columns.Count - 1].SetOrdinal(0);
                ms_dtDbcList.Columns[ms_dtDbcList.Columns.Count - 1].SetOrdinal(0);
            }
            customGridDbc.AllowUserToAddRows = false;
            customGridDbc.AllowUserToDeleteRows = false;
            customGridDbc.RowHeadersVisible = false;
            customGridDbc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            customGridDbc.ReadOnly = true;
            // Binding auto-generates one grid column per table column, which is why ESrcItem
            // values work as indexes into Columns below.
            customGridDbc.DataSource = ms_dtDbcList;


            // These columns stay in the table but are not shown.
            customGridDbc.Columns[(int)ESrcItem.Enable].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.Store].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.Kind].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.InputType].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.DiagReqNo].Visible = false;

            customGridDbc.Columns[(int)ESrcItem.No].Width = 40;
            customGridDbc.Columns[(int)ESrcItem.Msg].Width = 80;
            customGridDbc.Columns[(int)ESrcItem.Signal].Width = 240;
            customGridDbc.Columns[(int)ESrcItem.Factor].Width = 112;
            customGridDbc.Columns[(int)ESrcItem.Offset].Width = 112;

            // Freezing Msg keeps No and Msg in view while scrolling sideways, since freezing a
            // column also freezes every column left of it.
            customGridDbc.Columns[(int)ESrcItem.Msg].Frozen = true;

            // Adds 5 pixels to every column, including the widths set just above.
            for (int i = 0; i < customGridDbc.ColumnCount; i++)
            {
                customGridDbc.Columns[i].Width += 5;
            }
            // Sorting is first turned off for all columns, then enabled only for the signal
            // attribute columns; each sort raises customGridDbc_Sorted, which rebuilds
            // ms_dtDbcList in the new order.
            foreach (DataGridViewColumn col in customGridDbc.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            customGridDbc.Columns[(int)ESrcItem.Msg].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.Signal].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.Comment].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.Unit].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.ID].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.Format].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.StartBit].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.BitLength].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.ByteOrder].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.ValType].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.Factor].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.Offset].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.Max].SortMode = DataGridViewColumnSortMode.Automatic;
            customGridDbc.Columns[(int)ESrcItem.Min].SortMode = DataGridViewColumnSortMode.Automatic;

            // customGridDbc_CellFormatting returns early while m_ItemListSrc is null, so source
            // cells show raw values until this has run.
            InputListControl.SetColumns(ref m_ItemListSrc, ref customGridDbc, this.Name);
            m_dtBackUp = MainForm.GetConfP().GetDtInput(ConfigBase.ESeries.PW4001s).Copy();

            // isP13 is true only for the PW4001s series and selects the unit grid's layout in
            // SetInputListViewParam.
            bool isP13 = false;
            if (series == ConfigBase.ESeries.PW4001s)
            {
                isP13 = true;
            }
            InputListControl.SetInputListViewParam(ref customGridUnit, isP13, false);

            // Shows how many entries the unit holds against LibControl.GetUnitMaxSize.
            LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LibControl.GetUnitMaxSize());

            InputListControl.SetColumns(ref m_ItemListDst, ref customGridUnit, this.Name);

            // Restores the last converted .DBC path, because ms_PathBackUp is static and the text
            // box is not.
            textBoxPath.Text = ms_PathBackUp;

            UpdateItem();
        }
        /// <summary>
        /// Substring test; isDistinction true makes it case-sensitive (Ordinal), false ignores
        /// case. An empty filter matches every target, because IndexOf of an empty string returns
        /// 0.
        /// </summary>
        private bool IsFilterContains(string strTarget, string strFilter, bool isDistinction)
        {
            bool ret = false;
            StringComparison strCmp = isDistinction ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (0 <= strTarget.IndexOf(strFilter, strCmp))
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Decides whether one source row is shown. With filtering off every row passes. In OR mode
        /// an empty filter is skipped, and if both are empty the row passes. In AND mode both
        /// filters are tested and an empty one matches everything, so message filter "EN" with an
        /// empty signal filter shows every row whose message contains EN.
        /// </summary>
        private bool CheckContainsFilter(string strTargetMsg, string strTargetSig, string strFltMsg, string strFltSig, bool isFlt, bool isOr, bool isDistinction)
        {
            bool ret = false;
            if (isFlt == true)
            {
                bool isMsg = false;
                bool isSig = false;
                bool isExecFlt = false; // いずれかのフィルタ有効フラグ

                if (isOr == true)
                {
                    // フィルタ有効確認（どちらかがフィルタ有効であるか）
                    if (0 < strFltMsg.Length)
                    {
                        isMsg = IsFilterContains(strTargetMsg, strFltMsg, isDistinction);
                        isExecFlt = true;
                    }
                    if (0 < strFltSig.Length)
                    {
                        isSig = IsFilterContains(strTargetSig, strFltSig, isDistinction);
                        isExecFlt = true;
                    }
                    // いずれかがフィルタ一致、またはフィルタ無効は、表示
                    if (isMsg || isSig || isExecFlt == false)
                    {
                        ret = true;
                    }
                }
                else
                {
                    isMsg = IsFilterContains(strTargetMsg, strFltMsg, isDistinction);
                    isSig = IsFilterContains(strTargetSig, strFltSig, isDistinction);
                    // 共にフィルタ一致は、表示
                    if (isMsg && isSig)
                    {
                        ret = true;
                    }
                }
            }
            else
            {
                ret = true;
            }
            return ret;
        }

        // フィルタ実行
        private void FilterUpdate(bool isFilterUpdate)
        {
            // Applies the filter settings stored in the base config to customGridDbc. The label
            // text is always refreshed; visibility and the No column change only when
            // isFilterUpdate is true and there are rows, so UpdateItem(false) after adding or
            // deleting keeps the current view.
            ConfigBase cfgBase = MainForm.GetConfP().GetBaseP();

            // ラベル名更新
            if (cfgBase.GetFilter() == ConfigBase.EFilter.Off)
            {
                labelFilter.Text = StrLib.GetStr(StrTblID.DBCFilter) + " " + StrLib.GetStr(StrTblID.Off);
            } 
            else
            {
                labelFilter.Text = StrLib.GetStr(StrTblID.DBCFilter) + " " + StrLib.GetStr(StrTblID.On);
            }

            if (customGridDbc.RowCount == 0 || isFilterUpdate == false)
            {
                return;
            }

            if (customGridDbc.RowCount != 0)
            {
                int rowNum = customGridDbc.RowCount;
                int actualNumber = 0;

                // Leaves the current cell on the last visible row before the per-row pass begins.
                for (int i = 0; i < rowNum; ++i)
                {
                    if (customGridDbc.Rows[i].Visible) customGridDbc.CurrentCell = customGridDbc[1, i];
                }

                // フィルタ条件
                bool isFilter = cfgBase.GetFilter() == ConfigBase.EFilter.On ? true : false;
                bool isOr = (cfgBase.GetFilterCondition() == ConfigBase.EFilterCond.Or) ? true : false;
                bool isDistinction = (cfgBase.GetFilterDistinction() == ConfigBase.EFilterDistinction.On) ? true : false;
                // Settings are read once before the loop, so the whole pass uses one consistent
                // set.
                string strFltMsg = cfgBase.GetFilterMessage();
                string strFltSig = cfgBase.GetFilterSignal();
                // Currency manager of the bound table; its Position is moved in the loop below.
                BindingManagerBase binding = customGridDbc.BindingContext[customGridDbc.DataSource];

                for (int i = 0; i < rowNum; ++i)
                {
                    var name = (string)ms_dtDbcList.Rows[i]["SigName"];

                    // The current cell is cleared before each visibility change, because
                    // DataGridView does not allow hiding the row that holds the current cell.
                    // Mono also refuses to hide the row at the binding's position, so the
                    // position moves on to the next row. Mono puts it on a shown row, so the
                    // last row still shown stays: a filter that matches nothing leaves one.
                    customGridDbc.CurrentCell = null;
                    // Example: with rowNum = 5, row 4 sets the position to 0. With a single row
                    // the position is 0, equal to i, so the branch below never hides it.
                    binding.Position = (i + 1) % rowNum;

                    var strMsg = (string)customGridDbc.Rows[i].Cells[1].Value;
                    var strSig = (string)customGridDbc.Rows[i].Cells[4].Value;
                    if (CheckContainsFilter((string)customGridDbc.Rows[i].Cells[1].Value, (string)customGridDbc.Rows[i].Cells[4].Value, strFltMsg, strFltSig, isFilter, isOr, isDistinction))
                    {
                        // No numbers only the rows that pass, starting at 1, so shown rows read 1,
                        // 2, 3 without gaps; hidden rows keep whatever number they had.
                        ++actualNumber;

                        customGridDbc.Rows[i].Cells[(int)ESrcItem.No].Value = actualNumber.ToString();
                        customGridDbc.Rows[i].Visible = true;
                    }
                    else if (binding.Position != i)
                    {
                        // Hidden only when the binding did not stay on this row, as explained at
                        // the top of the loop.
                        customGridDbc.Rows[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Counts visible rows of customGridDbc for the external count label.
        /// </summary>
        private int GetCountVisibleNum()
        {
            int searchCnt = 0;
            int allRow = customGridDbc.RowCount;
            for (int i = 0; i < allRow; i++)
            {
                if (customGridDbc.Rows[i].Visible == true)
                {
                    ++searchCnt;
                }
            }
            return searchCnt;
        }

        /// <summary>
        /// Refreshes the right grid from ConfigCanInput and then the left grid's filter. Callers
        /// that only changed the unit pass false, so the left grid's visibility and numbering stay
        /// as they are.
        /// </summary>
        private void UpdateItem(bool isFilterUpdate = true)
        {
            bool isNpvP13 = false;

            // For PW4001s the add tile gets its own caption and the label and frame around it are
            // hidden; other series leave these controls as they are.
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                tileAdd.Text = StrLib.GetStr(StrTblID.DbcAddPw);
                labelAdd.Visible = false;
                groupBoxCustom1.Visible = false;
                isNpvP13 = true;
            }

            ConfigCanInput inputP = MainForm.GetConfP().GetCanP().GetCanInput();
            int storeNo = 0;
            // Each row's check box mirrors GetStore. For PW4001s the Edit column gets a running
            // number over stored rows only: stores at rows 0, 2 and 3 give 1, 2 and 3. Unstored
            // rows get an empty Edit cell in every series; stored rows of other series keep their
            // Edit value.
            for (int i = 0; i < customGridUnit.Rows.Count; i++)
            {
                bool store = inputP.GetStore(i);
                customGridUnit.Rows[i].Cells[(int)EDstItem.Check].Value = store;
                if (store)
                {
                    if (isNpvP13 == true)
                    {
                        customGridUnit[(int)EDstItem.Edit, i].Value = (storeNo + 1).ToString();
                        storeNo++;
                    }
                }
                else
                {
                    customGridUnit[(int)EDstItem.Edit, i].Value = "";
                }
            }

            FilterUpdate(isFilterUpdate);

            // The count label belongs to the host and exists only after SetDbcMaxLabel; until then
            // this step is skipped. With no source rows it is hidden instead of showing 0.
            if (m_DbcMaxLabel != null)
            {
                if (customGridDbc.RowCount == 0)
                {
                    m_DbcMaxLabel.Visible = false;
                }
                else
                {
                    m_DbcMaxLabel.Visible = true;

                    m_DbcMaxLabel.Text = GetCountVisibleNum().ToString() + " " + StrLib.GetStr(StrTblID.DbcSignalNum);
                }
            }

            InputListControl.UpdateSize(ref LabelSize, ref m_TopErrNo, (int)All.UnitNo.InputList);
        }
        /// <summary>
        /// Set around a selected-row delete: it is passed to the unit grid's formatter and makes
        /// the source grid's formatter return early while DelateDtUpdate runs.
        /// </summary>
        private bool m_isDtUpdating = false;

        private Label m_DbcMaxLabel = null;
        /// <summary>
        /// Keeps the host's label instance; the ref parameter is only read, not reassigned.
        /// </summary>
        public void SetDbcMaxLabel(ref Label label)
        {
            m_DbcMaxLabel = label;
        }

        /// <summary>
        /// Parses the CSV at outputPath into ms_dtDbcList, one row per record with a valid ID. Any
        /// exception ends the parse silently: rows added so far stay, and UpdateItem is not called
        /// because it sits inside the try.
        /// </summary>
        private void ReadTransDbcFile(string outputPath)
        {
            int itemNo = 0;
            // Clear drops old rows but keeps the columns built on load; rebinding shows the
            // emptied table at once.
            ms_dtDbcList.Clear();

            customGridDbc.DataSource = ms_dtDbcList;

            string strText;

            int digit;
            ConfigBase.ESeries series = MainForm.GetConfP().GetBaseP().GetSeries();

            // Decimal digits kept for factor and offset by StrParse.TransDigit: 6 for PW4001s, 11
            // otherwise. Max and Min always use 5.
            if (series == ConfigBase.ESeries.PW4001s)
            {
                digit = 6;
            }
            else
            {
                digit = 11;
            }

            try
            {
                // FileShare.ReadWrite lets the file be opened while another process still holds it
                // open for writing.
                using (FileStream readStream = new FileStream(outputPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (TextReader textReader = new StreamReader(readStream, Encoding.GetEncoding(m_StrCode)))
                {
                    // The first three lines of the CSV are skipped as header lines.
                    textReader.ReadLine();
                    textReader.ReadLine();
                    textReader.ReadLine();

                    // Collects physical lines until they form one record. A quoted field
                    // containing a line break arrives split, and the pieces are joined with a
                    // space, so a comment written over two lines becomes one line with a space in
                    // place of the break.
                    string strMulti = "";
                    while ((strText = textReader.ReadLine()) != null)
                    {
                        strMulti += strText;
                        // Fewer than 17 fields: keep reading. The split is repeated below once the
                        // count is reached.
                        if (reg.Split(strMulti).Length < (int)EConvItem.ItemNum)
                        {
                            strMulti += " ";
                            continue;
                        }
                        else
                        {
                            //カンマ区切りで分割して配列に格納する
                            string[] strs = reg.Split(strMulti);
                            // More than 17 fields ends the whole read, not only this record; rows
                            // parsed so far are kept and UpdateItem still runs.
                            if ((int)EConvItem.ItemNum < strs.Length)
                            {
                                break;
                            }
                            //「"」で囲まれた項目から「"」を除去する
                            for (int i = 0; i < strs.Length; ++i)
                            {
                                // Trim removes quotes only at both ends, so quotes inside a field
                                // stay.
                                strs[i] = strs[i].Trim('"');
                            }

                            // Reset before validation, so a record skipped for its ID does not
                            // carry into the next one.
                            strMulti = "";

                            bool isIDValid = false;
                            uint id = 0;

                            // NumberStyles.None accepts only decimal digits: no sign, spaces or
                            // hex prefix. An unparsable ID or the value 0xC0000000 drops the whole
                            // record.
                            if (StrParse.ToNum<uint>(strs[(int)EConvItem.ID], ref id, NumberStyles.None) == true)
                            {
                                if (id != 0xC0000000)
                                {
                                    isIDValid = true;
                                }
                            }

                            if (isIDValid == true) // ID Valid or Konwn ID
                            {
                                // The new row's index equals itemNo, because the table was cleared
                                // at the start and rows are only added here.
                                ms_dtDbcList.Rows.Add();

                                // Attribute
                                ms_dtDbcList.Rows[itemNo]["Enable"] = LgDt.OnOff.On;
                                ms_dtDbcList.Rows[itemNo]["Format"] = ConfigCan.FrameFormat.StandardID;

                                // ID
                                if (isIDValid == true)
                                {
                                    // Keeps the low 29 bits as the ID; any higher bit set marks
                                    // the frame as extended. For 2147484320 (0x800002A0) the ID
                                    // becomes 0x2A0 and the format ExtendedID; for 256 the value
                                    // is unchanged and the format stays StandardID.
                                    uint valueid = id & (0x1FFFFFFF); // 拡張IDマスク

                                    ms_dtDbcList.Rows[itemNo]["Format"] = (valueid == id) ? ConfigCan.FrameFormat.StandardID : ConfigCan.FrameFormat.ExtendedID;
                                    ms_dtDbcList.Rows[itemNo]["ID"] = valueid;
                                }

                                // Name
                                ms_dtDbcList.Rows[itemNo]["SigName"] = strs[(int)EConvItem.Signal];
                                ms_dtDbcList.Rows[itemNo]["Comment"] = strs[(int)EConvItem.Comment];

                                // Input type
                                ms_dtDbcList.Rows[itemNo]["Type"] = ConfigCanInput.EItemType.CanData;
                                ms_dtDbcList.Rows[itemNo]["InputType"] = ConfigCanInput.EInputType.Ratio;

                                // StartBit
                                short startBit = 0;
                                // A field that does not parse leaves that column at the new row's
                                // default; the same holds for length, byte order, value type,
                                // factor and offset.
                                if (StrParse.ToNum<short>(strs[(int)EConvItem.StartBit], ref startBit, NumberStyles.None) == true)
                                {
                                    ms_dtDbcList.Rows[itemNo]["StartBit"] = startBit;
                                }

                                // DataLen
                                byte dataLen = 0;
                                byte byteOrder = 0;
                                byte valType = 0;
                                byte vtSrc = 0;
                                if (StrParse.ToNum<byte>(strs[(int)EConvItem.BitLen], ref dataLen, NumberStyles.None) == true)
                                {
                                    ms_dtDbcList.Rows[itemNo]["Len"] = dataLen;
                                }
                                if (StrParse.ToNum<byte>(strs[(int)EConvItem.ByteOrder], ref byteOrder, NumberStyles.None) == true)
                                {
                                    // The byte order number is cast to EEndianType and passed
                                    // through ReverseEndian before storing.
                                    ms_dtDbcList.Rows[itemNo]["Endian"] =
                                        ConfigCanInput.ReverseEndian((ConfigCanInput.EEndianType)byteOrder);
                                }

                                ms_dtDbcList.Rows[itemNo]["Unit"] = strs[(int)EConvItem.Unit];
                                // ValType needs both Sign and ValueType to parse. A ValueType
                                // above 0 counts from EValType.Float: 1 gives Float, 2 the member
                                // after it. A ValueType of 0 uses the Sign number cast to
                                // EValType.
                                if (StrParse.ToNum<byte>(strs[(int)EConvItem.Sign], ref valType, NumberStyles.None) == true)// Sign
                                {
                                    if (StrParse.ToNum<byte>(strs[(int)EConvItem.ValueType], ref vtSrc, NumberStyles.None) == true) // Value type
                                    {
                                        if (0 < vtSrc)
                                        {
                                            ms_dtDbcList.Rows[itemNo]["ValType"] =
                                                (ConfigCanInput.EValType)((sbyte)ConfigCanInput.EValType.Float + vtSrc - 1);
                                        }
                                        else
                                        {
                                            ms_dtDbcList.Rows[itemNo]["ValType"] = (ConfigCanInput.EValType)(sbyte)valType;
                                        }
                                    }
                                }

                                double factor = 0;
                                double offset = 0;
                                double max = 0;
                                double min = 0;
                                // Factor and offset are stored only if they parse and TransDigit
                                // succeeds at the series digit count.
                                if (StrParse.ToNum<double>(strs[(int)EConvItem.Factor], ref factor, NumberStyles.None) == true) // Factor
                                {
                                    if (StrParse.TransDigit(factor, ref factor, digit) == true)
                                    {
                                        ms_dtDbcList.Rows[itemNo]["Ratio"] = factor;
                                    }
                                }
                                if (StrParse.ToNum<double>(strs[(int)EConvItem.Offset], ref offset, NumberStyles.None) == true) // Offset
                                {
                                    if (StrParse.TransDigit(offset, ref offset, digit) == true)
                                    {
                                        ms_dtDbcList.Rows[itemNo]["Offset"] = offset;
                                    }
                                }
                                bool isMaxW = false;
                                bool isMinW = false;
                                if (StrParse.ToNum<double>(strs[(int)EConvItem.Max], ref max, NumberStyles.None) == true) // Max
                                {
                                    if (StrParse.TransDigit(max, ref max, 5) == true)
                                    {
                                        isMaxW = true;
                                    }
                                }
                                if (StrParse.ToNum<double>(strs[(int)EConvItem.Min], ref min, NumberStyles.None) == true) // Min
                                {
                                    if (StrParse.TransDigit(min, ref min, 5) == true)
                                    {
                                        isMinW = true;
                                    }
                                }
                                // Max and Min are stored only if both parse and pass the 5-digit
                                // TransDigit; they are then ordered, so Max 0 and Min 100 in the
                                // file become Max 100 and Min 0. Otherwise both are set to 0.
                                if (isMaxW == true && isMinW)
                                {
                                    ms_dtDbcList.Rows[itemNo]["Max"] = Math.Max(max, min);
                                    ms_dtDbcList.Rows[itemNo]["Min"] = Math.Min(max, min);
                                }
                                else
                                {
                                    ms_dtDbcList.Rows[itemNo]["Max"] = 0;
                                    ms_dtDbcList.Rows[itemNo]["Min"] = 0;
                                }

                                // Msg
                                customGridDbc.Rows[itemNo].Cells[(int)ESrcItem.Msg].Value = strs[(int)EConvItem.Message];

                                ++itemNo;
                            }
                        }
                    }
                }
                UpdateItem();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// True when the text survives a Shift-JIS encode and decode unchanged, meaning every
        /// character has a Shift-JIS form; characters without one come back as a replacement and
        /// break the comparison.
        /// </summary>
        private bool checkDoubleQOneLine(string checkStr)
        {
            bool ret = false;

            // ダブルクォーテーション囲みの文字列をエンコードする
            var data = System.Text.Encoding.GetEncoding("shift_jis").GetBytes(checkStr);
            var converted = System.Text.Encoding.GetEncoding("shift_jis").GetString(data);

            // エンコード前とエンコード後が一致すればテキストと判定
            if (checkStr.CompareTo(converted) == 0)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Rewrites UTF-8 text line by line: each quoted run, matched as a quote, one or more
        /// non-quote characters and a quote, that fails the Shift-JIS round trip is replaced by an
        /// empty pair of quotes. Replace swaps every occurrence of that run in the line. Each
        /// output line ends with CRLF, including the last, whatever line ends the input used.
        /// </summary>
        private string TransUtf8(string utf8Str)
        {
            string ret = "";

            // 正規表現を使用して、ダブルクォーテーションで囲まれた文字列たちを抽出する
            StringReader sr = new StringReader(utf8Str);
            string s;
            string pattern = @"""[^""]+""";

            while ((s = sr.ReadLine()) != null)
            {
                // SHIFT-JIS で表せない文字列は空の囲みに置き換える
                foreach (string element in Regex
                    .Matches(s, pattern)
                    .Cast<Match>()
                    .Select(x => x.Value.Replace("\"", "\"")).ToArray())
                {
                    if (!checkDoubleQOneLine(element))
                    {
                        s = s.Replace(element, "\"\"");
                    }
                }
                ret += s + "\r\n";
            }

            return ret;
        }

        /// <summary>
        /// Writes a Shift-JIS copy of srcPath to dstPath and returns whether the source already was
        /// Shift-JIS. The bytes are decoded and re-encoded as Shift-JIS; identical bytes mean
        /// Shift-JIS and the decoded text is written back unchanged. Otherwise the bytes are read
        /// as UTF-8 and quoted strings with no Shift-JIS form are blanked before writing.
        /// </summary>
        private bool CheckDBCFileCode(string srcPath, string dstPath)
        {
            bool existShiftJisText = false;

            byte[] input = FileIo.ReadBin(srcPath);

            // 読み込んだデータを SHIFT-JIS として変換し直す
            var asciiConverted = System.Text.Encoding.GetEncoding("shift_jis").GetString(input);
            var data = System.Text.Encoding.GetEncoding("shift_jis").GetBytes(asciiConverted);

            string uniStr;
            // エンコード前とエンコード後が一致すればシフトJIS 他は UTF-8 と判定
            if (input.SequenceEqual(data))
            {
                existShiftJisText = true;
                uniStr = asciiConverted;
            }
            else
            {
                // 読み込んだデータを文字列に変換（UTF-8形式と仮定して文字列に変換）
                string tmpStr = System.Text.Encoding.GetEncoding("utf-8").GetString(input);

                // BOMを除去する
                if(tmpStr.Substring(0,1).CompareTo("\uFEFF") == 0)
                {
                    tmpStr = tmpStr.Substring(1);
                }

                uniStr = TransUtf8(tmpStr);
            }

            // 変換したデータを保存(文字列を SHIFT-JIS へ変換)
            var dst = System.Text.Encoding.GetEncoding("shift_jis").GetBytes(uniStr);

            // テンポラリファイル作成
            FileIo.WriteBin(dstPath, dst);

            return existShiftJisText;
        }

        /// <summary>
        /// Converts a DBC file with the external DbcConverter.exe, looked up in the program's
        /// folder, then parses the CSV it writes.
        /// </summary>
        private void LoadDbcFile()
        {
            // The converter is looked up in the application's base directory, not the working
            // directory.
            string cdirPath = AppDomain.CurrentDomain.BaseDirectory;

            if (!System.IO.File.Exists(Path.Combine(cdirPath, "DbcConverter.exe")))
            {
                WarningDialog warningDialog = new WarningDialog(StrTblIDErr.NotFindApp);
                warningDialog.ShowDialog(this);
                return;
            }

            string inputPath = FileIo.GetDefaultDbcFileFullPath();

            // Copies the chosen file into the temporary input as Shift-JIS; the returned flag is
            // not used here.
            CheckDBCFileCode(openFileDialog1.FileName, inputPath);

            // Remembered before conversion, so the path is restored on the next load even if the
            // conversion fails.
            ms_PathBackUp = textBoxPath.Text;
            System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo();

            psInfo.FileName = Path.Combine(cdirPath, "DbcConverter.exe");

            string outputPath = FileIo.GetDefaultDbcToCsvFullPath();

            // Both paths are quoted so spaces in them stay within one argument.
            string strOutput = "\"" + outputPath + "\"";
            string strInput = "\"" + inputPath + "\"";

            psInfo.Arguments = "R " + strInput + " " + strOutput + " CONV";
            psInfo.UseShellExecute = true;

            // WaitForExit blocks the UI thread until the converter ends; ExitCode is only valid
            // after it returns, and 0 is treated as success.
            Process p = Process.Start(psInfo);
            p.WaitForExit();

            if (p.ExitCode == 0)
            {
                ReadTransDbcFile(outputPath);
            }
            else
            {
                WarningDialog warningDialog = new WarningDialog(StrTblIDErr.ReadFailed);
                warningDialog.ShowDialog(this);
            }
            p.Dispose();

            // 中間ファイルの削除
            if (System.IO.File.Exists(outputPath))
            {
                try
                {
                    System.IO.File.Delete(outputPath);
                }
                catch { }
            }

            // テンポラリファイルの削除
            if (System.IO.File.Exists(inputPath))
            {
                try
                {
                    System.IO.File.Delete(inputPath);
                }
                catch { }
            }
        }

        /// <summary>
        /// Chooses a source file and routes it by extension: .DBC in any letter case goes through
        /// LoadDbcFile and is read as Shift-JIS; every other extension is converted by
        /// Import.ReadImportAction into the same CSV path and read with the encoding Import
        /// reports.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // Clearing the name stops the dialog from showing the previous or placeholder file
            // name.
            openFileDialog1.FileName = "";

            openFileDialog1.Filter = StrLib.GetStr(StrTblID.DBCFilesImport) + "|*.ces;*dbc;*cdf|" + StrLib.GetStr(StrTblID.AllFile) + "|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxPath.Text = openFileDialog1.FileName;

                if(string.Compare(System.IO.Path.GetExtension(textBoxPath.Text), ".DBC", true) == 0)
                {
                    m_StrCode = "shift-jis";
                    LoadDbcFile();
                }
                else
                {
                    string outputPath  = FileIo.GetDefaultDbcToCsvFullPath();
                    Import import = new Import();
                    // -1 marks a file Import cannot convert; the list is then left as it was.
                    if(import.ReadImportAction(textBoxPath.Text, outputPath) == -1)
                    {
                        WarningDialog warningDialog = new WarningDialog(StrTblIDErr.IllegalDBCfile);
                        warningDialog.ShowDialog(this);
                    }
                    else
                    {
                        m_StrCode = import.GetStrCode();

                        ReadTransDbcFile(outputPath);
                    }
                }
                // Repaints the whole control after either path.
                Refresh();
            }
        }

        #endregion

        #region DragAndDrop

        private void customGridUnit_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag entering the unit grid is offered as a copy; the drop handler ignores what
            // is dragged.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Outcome of adding one source row: NoErr added, OverNum unit full. DbcErr is only the
        /// starting value.
        /// </summary>
        private enum EDbcImport
        {
            NoErr,
            DbcErr,
            OverNum,
        }
        /// <summary>
        /// True only for Signed or Unsigned value types whose factor and offset are both whole
        /// numbers: factor 2 with offset -40 gives true, factor 0.5 gives false, and any other
        /// value type gives false.
        /// </summary>
        private bool IsDigitZero(ConfigCanInput.EValType dataType, double factor, double offset)
        {
            bool isZeroDigit = false;
            if (dataType == ConfigCanInput.EValType.Signed || dataType == ConfigCanInput.EValType.Unsigned)
            {
                if (Math.Floor(factor) == factor && Math.Floor(offset) == offset)
                {
                    isZeroDigit = true;
                }
            }
            return isZeroDigit;
        }
        /// <summary>
        /// Appends one source row to ConfigCanInput at index customGridUnit.Rows.Count, read afresh
        /// on each call. The limit is All.CanChNum.InputCh entries for PW4001s and 500 otherwise;
        /// at or beyond it nothing is written and OverNum is returned. isData chooses a CAN data
        /// entry built from the row's values or an ID count entry.
        /// </summary>
        private EDbcImport ExecAddToUnit(DataGridViewRow r, int dbcNo, bool isData)
        {
            EDbcImport rc = EDbcImport.DbcErr;

            int listNum = customGridUnit.Rows.Count;
            ConfigCanInput input = MainForm.GetConfP().GetCanP().GetCanInput();

            // r.Index addresses ms_dtDbcList, relying on the table row order matching the grid row
            // order.
            int no = r.Index;
            string strMsg = "";

            int max;
            if (MainForm.GetConfP().GetBaseP().GetSeries()
                == ConfigBase.ESeries.PW4001s)
            {
                max = (int)(All.CanChNum.InputCh);
            }
            else
            {
                max = 500;
            }

            if (listNum < max)
            {
                input.SetStore(listNum, true);
                input.SetEnable(listNum, LgDt.OnOff.On);
                input.SetFormat(listNum, (ConfigCan.FrameFormat)ms_dtDbcList.Rows[no]["Format"]);
                input.SetId(listNum, (uint)ms_dtDbcList.Rows[no]["ID"]);
                if (isData == true)
                {
                    input.SetItemType(listNum, ConfigCanInput.EItemType.CanData);
                }
                else
                {
                    input.SetItemType(listNum, ConfigCanInput.EItemType.IdCount);
                }

                // Signal names are cut to 32 characters and units to 7 by StrParse.TruncateString.
                StrParse.TruncateString(ref strMsg, (string)ms_dtDbcList.Rows[no]["SigName"], 32);
                input.SetSigName(listNum, strMsg);

                input.SetStartBit(listNum, (short)ms_dtDbcList.Rows[no]["StartBit"]);
                input.SetEndian(listNum, (ConfigCanInput.EEndianType)ms_dtDbcList.Rows[no]["Endian"]);
                // An ID count entry keeps the row's ID, format, start bit and byte order but fixes
                // value type Unsigned, length IdBitLen, ratio 1, offset 0 and unit "c".
                if (isData == false)
                {
                    input.SetValType(listNum, ConfigCanInput.EValType.Unsigned);
                    input.SetDataLen(listNum, ConfigCanInput.IdBitLen);
                    input.SetRatio(listNum, 1);
                    input.SetOffset(listNum, 0);
                    StrParse.TruncateString(ref strMsg, (string)ms_dtDbcList.Rows[no]["Unit"], 7);
                    input.SetUnit(listNum, "c");
                }
                else
                {
                    input.SetValType(listNum, (ConfigCanInput.EValType)ms_dtDbcList.Rows[no]["ValType"]);
                    input.SetDataLen(listNum, (ushort)ms_dtDbcList.Rows[no]["Len"]);
                    input.SetRatio(listNum, (double)ms_dtDbcList.Rows[no]["Ratio"]);
                    input.SetOffset(listNum, (double)ms_dtDbcList.Rows[no]["Offset"]);
                    StrParse.TruncateString(ref strMsg, (string)ms_dtDbcList.Rows[no]["Unit"], 7);
                    input.SetUnit(listNum, strMsg);
                }

                rc = EDbcImport.NoErr;
            }
            else
            {
                rc = EDbcImport.OverNum;
            }

            return rc;
        }
        /// <summary>
        /// False if any selected row has a factor (Ratio) of exactly 0. Selected rows are checked
        /// even when hidden by the filter, though only visible ones are added.
        /// </summary>
        private bool CheckInValidDbcItem()
        {
            bool isValid = true;

            int num = customGridDbc.RowCount;
            for(int i = 0; i < num; i++)
            {
                if(customGridDbc.Rows[i].Selected == true)
                {
                    if((double)ms_dtDbcList.Rows[i]["Ratio"]==0)
                    {
                        isValid = false;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Adds every selected and visible source row in grid order. A zero factor anywhere in the
        /// selection blocks the whole add before anything is written. Adding stops at the first
        /// OverNum; entries added before it stay, and the max-size warning follows. With nothing
        /// selected nothing is added and no dialog appears.
        /// </summary>
        private void ExecListToUnit(bool isData)
        {
            EDbcImport rc = EDbcImport.DbcErr;

            if (CheckInValidDbcItem() == false)
            {
                WarningDialog warningDialog = new WarningDialog(StrTblIDErr.DbcFactorErr);
                warningDialog.ShowDialog(this);
                return;
            }

            for (int i = 0; i < customGridDbc.RowCount; i++)
            {
                if (customGridDbc.Rows[i].Selected == true && customGridDbc.Rows[i].Visible == true)
                {
                    rc = ExecAddToUnit(customGridDbc.Rows[i], i, isData);

                    if (rc == EDbcImport.OverNum)
                    {
                        break;
                    }
                }
            }

            if (rc == EDbcImport.OverNum)
            {
                WarningDialog warningDialog = new WarningDialog(StrTblIDErr.MaxSize);
                warningDialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// A drop adds the current selection as data entries, the same as the add tile;
        /// UpdateItem(false) refreshes the unit grid without refiltering the source list.
        /// </summary>
        private void customGridUnit_DragDrop(object sender, DragEventArgs e)
        {
            ExecListToUnit(true);

            LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LibControl.GetUnitMaxSize());

            UpdateItem(false);
        }
        /// <summary>
        /// A left press on a data row outside the No column starts a copy drag; header clicks have
        /// RowIndex -1 and start no drag, so column sorting still works.
        /// </summary>
        private void customGridDbc_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTest = customGridDbc.HitTest(e.X, e.Y);

                int select = customGridDbc.NewRowIndex;
                int selectRow = hitTest.RowIndex;
                int selectColumn = hitTest.ColumnIndex;

                if ((0 <= selectRow) && (selectColumn != (int)ESrcItem.No))
                {
                    DataGridViewRow row = customGridDbc.Rows[selectRow];
                    customGridDbc.DoDragDrop(row, DragDropEffects.Copy);
                }
            }
        }

        #endregion

        #region Unit to Can Input

        /// <summary>
        /// Adds the selection as CAN data entries.
        /// </summary>
        private void tileAdd_Click(object sender, EventArgs e)
        {
            ExecListToUnit(true);

            LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LibControl.GetUnitMaxSize());

            UpdateItem(false);
        }

        /// <summary>
        /// Adds the selection as ID count entries; otherwise the same as tileAdd_Click.
        /// </summary>
        private void TileAddId_Click(object sender, EventArgs e)
        {
            ExecListToUnit(false);

            LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LibControl.GetUnitMaxSize());

            UpdateItem(false);
        }

        #endregion

        #region BackUp

        /// <summary>
        /// Returns the field by reference, so a caller can replace the backup table itself, not
        /// only its rows.
        /// </summary>
        public ref DataTable GetBackUpDt()
        {
            return ref m_dtBackUp;
        }

        #endregion

        #region Unit

        // 削除
        private void Del_Click(object sender, EventArgs e)
        {
            // Delete acts on the unit only; DeleteForm reports whether to delete the selected
            // entries, all entries, or cancel.
            using (DeleteForm deleteForm = new DeleteForm())
            {
                deleteForm.StartPosition = FormStartPosition.CenterParent;
                deleteForm.ShowDialog(this);

                if (deleteForm.GetDeleteAct() == DeleteForm.DeleteAct.Selected)
                {
                    m_isDtUpdating = true;
                    MainForm.GetConfP().GetCanP().GetCanInput().DelateDtUpdate(ref customGridUnit, (int)(All.CanChNum.InputCh));
                    m_isDtUpdating = false;
                }
                else if (deleteForm.GetDeleteAct() == DeleteForm.DeleteAct.All)
                {
                    // ConfigReset clears all input entries; the size label is refreshed here.
                    MainForm.GetConfP().GetCanP().GetCanInput().ConfigReset();

                    LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LibControl.GetUnitMaxSize());
                }

                if (deleteForm.GetDeleteAct() != DeleteForm.DeleteAct.Cancel)
                {
                    UpdateItem(false);
                }
            }
        }

        /// <summary>
        /// Toggles an entry's store flag when its check box is clicked: the flag is flipped in the
        /// config first and the cell then set to match. Header clicks (row -1) are ignored.
        /// </summary>
        private void customGridUnit_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView gridView = (DataGridView)sender;

            // ☑
            if (gridView.Columns[e.ColumnIndex].Name == EDstItem.Check.ToString())
            {
                if (0 <= e.RowIndex)
                {
                    ConfigCanInput input = MainForm.GetConfP().GetCanP().GetCanInput();
                    bool store = !input.GetStore(e.RowIndex);
                    input.SetStore(e.RowIndex, store);
                    gridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = store;

                    UpdateItem(false);
                    InputListControl.UpdateSize(ref LabelSize, ref m_TopErrNo, (int)All.UnitNo.InputList);

                    Refresh();
                }
            }
        }
        #endregion

        #region DataGridView Format Changing

        private void customGridUnit_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView gridView = (DataGridView)sender;

            // The Size cell is recomputed from LibControl.GetChWordSize each time a row is
            // painted, so it follows the current config without a separate refresh.
            int hex_size = LibControl.GetChWordSize(0, e.RowIndex);
            gridView.Rows[e.RowIndex].Cells[(int)EDstItem.Size].Value = hex_size;
        }

        /// <summary>
        /// Replaces raw table values with display strings for ID (hex), the enum columns, factor,
        /// offset and 5-digit max and min. Values come from ms_dtDbcList by row index, so table and
        /// grid order must agree. Other columns show the bound value as is.
        /// </summary>
        private void customGridDbc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (m_ItemListSrc == null)
            {
                return;
            }
            if (m_isDtUpdating == true)
            {
                return;
            }

            ConfigCanInput input = MainForm.GetConfP().GetCanP().GetCanInput();

            int row = e.RowIndex;
            switch (m_ItemListSrc[e.ColumnIndex])
            {
                case InputListControl.ItemID.ID:
                    e.Value = LibControl.GetHexFooter(ConfigCanInput.GetIdStr((uint)ms_dtDbcList.Rows[row]["ID"]));
                    break;
                case InputListControl.ItemID.Kind:
                    e.Value = ConfigCanInput.GetItemTypeStr((ConfigCanInput.EItemType)ms_dtDbcList.Rows[row]["Type"]);
                    break;
                case InputListControl.ItemID.Format:
                    e.Value = ConfigCanInput.GetFormatStr((ConfigCan.FrameFormat)ms_dtDbcList.Rows[row]["Format"]);
                    break;
                case InputListControl.ItemID.ByteOrder:
                    e.Value = ConfigCanInput.GetEndianStr((ConfigCanInput.EEndianType)ms_dtDbcList.Rows[row]["Endian"]);
                    break;
                case InputListControl.ItemID.InputType:
                    e.Value = ConfigCanInput.GetInputTypeStr((ConfigCanInput.EInputType)ms_dtDbcList.Rows[row]["InputType"]);
                    break;
                case InputListControl.ItemID.Factor:
                    e.Value = ConfigCanInput.GetRatioStr((double)ms_dtDbcList.Rows[row]["Ratio"]);
                    break;
                case InputListControl.ItemID.Offset:
                    e.Value = ConfigCanInput.GetOffsetStr((double)ms_dtDbcList.Rows[row]["Offset"]);
                    break;
                case InputListControl.ItemID.Max:
                    e.Value = StrParse.GetDigitStr((double)ms_dtDbcList.Rows[row]["Max"], 5);
                    break;
                case InputListControl.ItemID.Min:
                    e.Value = StrParse.GetDigitStr((double)ms_dtDbcList.Rows[row]["Min"], 5);
                    break;
                default:
                    break;
            }
        }

        private void customGridUnit_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Unit grid formatting is delegated; 500 is passed along with the update flag.
            InputListControl.CellFormatting(m_ItemListDst, e, 500, m_isDtUpdating);
        }

        #endregion

        #region Event
        /// <summary>
        /// Splits the control around its horizontal center. With width 1101 and the 98-pixel add
        /// tile: halfW 550 and AddOffset 59, so the unit grid starts at 609, the source grid is 491
        /// wide, and the tile's left edge is 503.
        /// </summary>
        private void ImportControl_Resize(object sender, EventArgs e)
        {
            //　テーブルのレイアウト変更
            int halfW = this.Size.Width / 2;
            int AddOffset = tileAdd.Width / 2 + 10;
            customGridUnit.Left = halfW + AddOffset;
            customGridUnit.Width = this.Right - customGridUnit.Left;

            customGridDbc.Left = this.Left;
            customGridDbc.Width = halfW - AddOffset;

            tileAdd.Left = halfW - tileAdd.Width / 2 + 2;

            groupBoxCustom1.Left = tileAdd.Left - 3;
            groupBoxCustom1.Width = tileAdd.Width + 7;

            labelAdd.Left = halfW - labelAdd.Width / 2;
        }
        /// <summary>
        /// Showing or hiding the control reruns the full update, including the filter.
        /// </summary>
        private void ImportControl_VisibleChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        private void radioButtonPort2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonPort1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After a header sort the grid shows the old table through its sorted DefaultView. ToTable
        /// copies the rows in that order, so row i of the new ms_dtDbcList is the row shown at grid
        /// index i, which FilterUpdate, CheckInValidDbcItem, ExecAddToUnit and CellFormatting rely
        /// on. DataSource is not reassigned.
        /// </summary>
        private void customGridDbc_Sorted(object sender, EventArgs e)
        {
            // ソート後の内容をdtに反映
            var dataView = new DataView(ms_dtDbcList);
            ms_dtDbcList = ((DataTable)customGridDbc.DataSource).DefaultView.ToTable();

            // フィルタ更新
            UpdateItem(true);
        }

        /// <summary>
        /// FilterForm is modal; once it closes, the filter is rerun with whatever is now stored in
        /// the base config.
        /// </summary>
        private void buttonFilter_Click(object sender, EventArgs e)
        {
            FilterForm form = new FilterForm();
            form.ShowDialog(this);
            form.Dispose();

            // データ更新
            UpdateItem(true);
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Left grid: the loaded source signals.
        /// </summary>
        private CustomGrid customGridDbc;
        /// <summary>
        /// Right grid: the unit's CAN input entries.
        /// </summary>
        private CustomGrid customGridUnit;
        private System.Windows.Forms.Label LabelSize;
        private GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.Label labelAdd;
        private GrayTileCustom tileAdd;
        /// <summary>
        /// Delete tile, wired to Del_Click.
        /// </summary>
        private GrayTileCustom grayTileCustom1;
        private System.Windows.Forms.Label labelFilter;
        private System.Windows.Forms.Button buttonFilter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, sets their layout and styles, and subscribes the handlers
        /// above; AllowDrop on customGridUnit is what lets it receive drags from customGridDbc.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.LabelSize = new System.Windows.Forms.Label();
            this.labelAdd = new System.Windows.Forms.Label();
            this.tileAdd = new GrayTileCustom();
            this.customGridUnit = new CustomGrid();
            this.customGridDbc = new CustomGrid();
            this.groupBoxCustom1 = new GroupBoxCustom();
            this.grayTileCustom1 = new GrayTileCustom();
            this.labelFilter = new System.Windows.Forms.Label();
            this.buttonFilter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.customGridUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridDbc)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFile.Location = new System.Drawing.Point(5, 8);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(25, 15);
            this.labelFile.TabIndex = 17;
            this.labelFile.Tag = "FileOpen";
            this.labelFile.Text = "File";
            // 
            // textBoxPath
            // 
            this.textBoxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPath.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPath.Location = new System.Drawing.Point(53, 4);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(276, 23);
            this.textBoxPath.TabIndex = 10;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpen.Location = new System.Drawing.Point(335, 4);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(58, 23);
            this.buttonOpen.TabIndex = 11;
            this.buttonOpen.Tag = "Open";
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // LabelSize
            // 
            this.LabelSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelSize.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSize.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelSize.Location = new System.Drawing.Point(747, 7);
            this.LabelSize.Name = "LabelSize";
            this.LabelSize.Size = new System.Drawing.Size(172, 40);
            this.LabelSize.TabIndex = 74;
            this.LabelSize.Tag = "";
            this.LabelSize.Text = "Recieve Size";
            this.LabelSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdd
            // 
            this.labelAdd.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdd.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelAdd.Location = new System.Drawing.Point(512, 221);
            this.labelAdd.Name = "labelAdd";
            this.labelAdd.Size = new System.Drawing.Size(60, 23);
            this.labelAdd.TabIndex = 94;
            this.labelAdd.Tag = "Add";
            this.labelAdd.Text = "Add";
            this.labelAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tileAdd
            // 
            this.tileAdd.ActiveControl = null;
            this.tileAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.tileAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tileAdd.Location = new System.Drawing.Point(495, 257);
            this.tileAdd.Name = "tileAdd";
            this.tileAdd.Size = new System.Drawing.Size(98, 40);
            this.tileAdd.TabIndex = 201;
            this.tileAdd.Tag = "DbcAddData";
            this.tileAdd.Text = "Add >>";
            this.tileAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tileAdd.UseCustomBackColor = true;
            this.tileAdd.UseCustomForeColor = true;
            this.tileAdd.UseSelectable = true;
            this.tileAdd.Click += new System.EventHandler(this.tileAdd_Click);
            // 
            // customGridUnit
            // 
            this.customGridUnit.AllowDrop = true;
            this.customGridUnit.AllowUserToAddRows = false;
            this.customGridUnit.AllowUserToDeleteRows = false;
            this.customGridUnit.AllowUserToResizeRows = false;
            this.customGridUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customGridUnit.BackgroundColor = System.Drawing.SystemColors.Control;
            this.customGridUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customGridUnit.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.customGridUnit.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.customGridUnit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.customGridUnit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.customGridUnit.DefaultCellStyle = dataGridViewCellStyle2;
            this.customGridUnit.EnableHeadersVisualStyles = false;
            this.customGridUnit.Location = new System.Drawing.Point(593, 58);
            this.customGridUnit.Name = "customGridUnit";
            this.customGridUnit.ReadOnly = true;
            this.customGridUnit.RowTemplate.Height = 21;
            this.customGridUnit.Size = new System.Drawing.Size(486, 514);
            this.customGridUnit.TabIndex = 200;
            this.customGridUnit.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.customGridUnit_CellContentClick);
            this.customGridUnit.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.customGridUnit_CellFormatting);
            this.customGridUnit.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.customGridUnit_RowPostPaint);
            this.customGridUnit.DragDrop += new System.Windows.Forms.DragEventHandler(this.customGridUnit_DragDrop);
            this.customGridUnit.DragEnter += new System.Windows.Forms.DragEventHandler(this.customGridUnit_DragEnter);
            // 
            // customGridDbc
            // 
            this.customGridDbc.AllowUserToAddRows = false;
            this.customGridDbc.AllowUserToDeleteRows = false;
            this.customGridDbc.AllowUserToResizeRows = false;
            this.customGridDbc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.customGridDbc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.customGridDbc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customGridDbc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.customGridDbc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.customGridDbc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.customGridDbc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.customGridDbc.DefaultCellStyle = dataGridViewCellStyle4;
            this.customGridDbc.EnableHeadersVisualStyles = false;
            this.customGridDbc.Location = new System.Drawing.Point(13, 58);
            this.customGridDbc.Name = "customGridDbc";
            this.customGridDbc.ReadOnly = true;
            this.customGridDbc.RowTemplate.Height = 21;
            this.customGridDbc.Size = new System.Drawing.Size(466, 514);
            this.customGridDbc.TabIndex = 100;
            this.customGridDbc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.customGridDbc_CellFormatting);
            this.customGridDbc.Sorted += new System.EventHandler(this.customGridDbc_Sorted);
            this.customGridDbc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.customGridDbc_MouseDown);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxCustom1.Location = new System.Drawing.Point(493, 231);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new System.Drawing.Size(100, 154);
            this.groupBoxCustom1.TabIndex = 92;
            this.groupBoxCustom1.TabStop = false;
            // 
            // grayTileCustom1
            // 
            this.grayTileCustom1.ActiveControl = null;
            this.grayTileCustom1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grayTileCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location = new System.Drawing.Point(950, 8);
            this.grayTileCustom1.Name = "grayTileCustom1";
            this.grayTileCustom1.Size = new System.Drawing.Size(110, 40);
            this.grayTileCustom1.TabIndex = 203;
            this.grayTileCustom1.Tag = "Delete";
            this.grayTileCustom1.Text = "Delete";
            this.grayTileCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable = true;
            this.grayTileCustom1.Click += new System.EventHandler(this.Del_Click);
            // 
            // labelFilter
            // 
            this.labelFilter.AutoSize = true;
            this.labelFilter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilter.Location = new System.Drawing.Point(5, 34);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new System.Drawing.Size(57, 15);
            this.labelFilter.TabIndex = 204;
            this.labelFilter.Tag = "FilterImport";
            this.labelFilter.Text = "Filter OFF";
            // 
            // buttonFilter
            // 
            this.buttonFilter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFilter.Location = new System.Drawing.Point(86, 31);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(91, 23);
            this.buttonFilter.TabIndex = 205;
            this.buttonFilter.Tag = "DBCFilterSettings";
            this.buttonFilter.Text = "Filter settings";
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // ImportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonFilter);
            this.Controls.Add(this.labelFilter);
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.tileAdd);
            this.Controls.Add(this.labelAdd);
            this.Controls.Add(this.LabelSize);
            this.Controls.Add(this.customGridUnit);
            this.Controls.Add(this.customGridDbc);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.groupBoxCustom1);
            this.Name = "ImportControl";
            this.Size = new System.Drawing.Size(1101, 590);
            this.Load += new System.EventHandler(this.ImportControl_Load);
            this.VisibleChanged += new System.EventHandler(this.ImportControl_VisibleChanged);
            this.Resize += new System.EventHandler(this.ImportControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.customGridUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridDbc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
