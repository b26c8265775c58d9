/*
 * Shows the CAN output message settings as a grid and lets the user change which items are sent. A
 * DataTable with localized column names backs a read-only DataGridView, and the grid's
 * CellFormatting replaces most displayed values with text read live from the shared CAN output
 * configuration. Changes come from a per-row edit dialog, a channel-assignment dialog, a click on
 * the Output cell and a right-click menu. Each of these writes the output flags to the
 * configuration, calls SetIdAll with the start ID, reruns the status check and repaints. The
 * status check compares the enabled outputs with a signal limit derived from the send interval,
 * and DBC export is refused while that check fails. Rows appear only after SetIsPw(true) and
 * UpdateItem.
 */
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;
using CanEditor.Src.File;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.OutputFormPw;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace CanEditor.Src.Controls
{
    internal partial class OutputListControl : UserControl
    {
        private const string CALC = "CALC-";
        private const string ALARM = "ALARM-";
        private const string PULSE = "PULSE-";
        private const string LOGIC = "LOGIC-";
        private const uint NORMAL = 0x00000800;
        private const uint EXPANTION = 0x20000000;
        /// <summary>
        /// Values count from 0, and CreateRightMenu adds its three items in the same order as
        /// Output, NotOutput and Reverse, so the first three values match the menu item indexes.
        /// </summary>
        public enum RightMenuID
        {
            Output = 0,
            NotOutput,
            Reverse,
            space,
            port1,
            port2

        }
        /// <summary>
        /// saveDBC raises this with SaveSuccess after the DBC file has been written without error.
        /// </summary>
        public delegate void ShowInfo(StrTblIDErr tag);
        public event ShowInfo showInfo;

        //メンバ変数定義
        private string table_No;
        /// <summary>
        /// These localized header strings serve both as DataTable column names and as the keys used
        /// to read and write row cells, so they are assigned once in UpdateTbl(true) and reused
        /// everywhere.
        /// </summary>
        private string table_Mode;
        private string table_Output;
        private string table_ID;
        private string table_Frame;
        private string table_Signame;
        private string table_Unit;
        private string table_interval;
        private string table_order;
        private string table_SendNum;

        /// <summary>
        /// Starts false; while false, UpdateItem clears the table and adds no rows.
        /// </summary>
        private bool m_isPw;
        /// <summary>
        /// Call this before UpdateItem, because the flag is read only there.
        /// </summary>
        public void SetIsPw(bool isPw)
        {
            m_isPw = isPw;
        }

        /// <summary>
        /// Grid column positions. The Edit button column is added to the grid before the table is
        /// bound, so it sits at index 0 and the ten table columns follow at 1 to 10 in the order
        /// UpdateTbl adds them; Num is 11. The width code and CellFormatting cast column indexes to
        /// this enum.
        /// </summary>
        enum ItemID
        {
            Edit = 0,
            No,
            Mode,
            Output,
            ID,
            Type,
            SigName,
            Unit,
            Interval,
            Order,
            SendNum,
            Num
        }
        /// <summary>
        /// none means the last check passed; OverItems means more outputs are enabled than the
        /// interval allows.
        /// </summary>
        public enum status : byte
        {
            none = 0x00,
            OverItems
        }

        //変数定義
        private DataTable m_OutDisplayTbl = new DataTable();
        private HashSet<string> hashset_p1 = new HashSet<string>();
        private HashSet<string> hashset_p2 = new HashSet<string>();
        /// <summary>
        /// Set only through updateStatus; GetDataOutputStatus and CreateDBC_Click_1 read it.
        /// </summary>
        private status m_OutStatus;

        public OutputListControl()
        {
            // Must run first so that the grid and the context menu exist before the load step and
            // CreateRightMenu use them.
            InitializeComponent();

            OutputListControl_Load();
            CreateRightMenu();
        }

        /// <summary>
        /// 右メニュー作成
        /// </summary>
        private void CreateRightMenu()
        {
            // Each handler is attached by index right after its Add, so index 0, 1 and 2 are the
            // items just added.
            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.OutMOutput));
            metroContextMenu1.Items[0].MouseUp += checkToolStripMenuItem_Click;

            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.OutMNonOut));
            metroContextMenu1.Items[1].MouseUp += uncheckedToolStripMenuItem_Click;

            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.OutMReverse));
            metroContextMenu1.Items[2].MouseUp += reverseToolStripMenuItem_Click;
            LibControl.SetFontContext(ref metroContextMenu1);
        }

        /// <summary>
        /// 初期ロード
        /// </summary>
        private void OutputListControl_Load()
        {
            // The columns must exist before the grid is bound; otherwise the binding yields no
            // table columns, and the width lines below would index columns that are not there.
            UpdateTbl(true);

            // None keeps the fixed widths set below from being overridden by automatic sizing.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            //1列目の非表示
            dataGridView1.RowHeadersVisible = false;

            //選択モードを行選択にする
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.ReadOnly = true;

            //折り返さない
            dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

            //編集ボダン作成
            var columnEdit = new DataGridViewButtonColumn();
            columnEdit.HeaderText = StrLib.GetStr(StrTblID.OutTEdit);
            columnEdit.Name = "Edit";
            // With this setting, every row's button shows the same column Text rather than a cell
            // value; the Name "Edit" is what CellContentClick matches.
            columnEdit.UseColumnTextForButtonValue = true;
            columnEdit.Text = StrLib.GetStr(StrTblID.Edit);
            dataGridView1.Columns.Add(columnEdit);

            // Binding after the button column was added keeps Edit at index 0, which ItemID
            // depends on.
            dataGridView1.DataSource = m_OutDisplayTbl;

            //ソートを禁止
            foreach (DataGridViewColumn co in dataGridView1.Columns)
            {
                // Sorting stays off because the handlers use a grid row index directly as the
                // table row index and as the configuration item index, so reordering would break
                // that mapping.
                co.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //Load
            dataGridView1.Columns[(int)ItemID.Edit].Width = 43;
            // Mode receives no width here and keeps the grid's default.
            dataGridView1.Columns[(int)ItemID.No].Width = 32;
            dataGridView1.Columns[(int)ItemID.Output].Width = 51;
            dataGridView1.Columns[(int)ItemID.ID].Width = 90;
            dataGridView1.Columns[(int)ItemID.Type].Width = 80;
            dataGridView1.Columns[(int)ItemID.SigName].Width = 95;
            dataGridView1.Columns[(int)ItemID.Unit].Width = 55;
            dataGridView1.Columns[(int)ItemID.Interval].Width = 80;
            dataGridView1.Columns[(int)ItemID.Order].Width = 100;
            dataGridView1.Columns[(int)ItemID.SendNum].Width = 100;
            //status
            m_OutStatus = status.none;
            // The check reads only the configuration, so it works even though the table is still
            // empty at this point.
            UpdateCheck();

        }

        /// <summary>
        /// テーブルの単語を更新
        /// </summary>
        /// <param name="isAddTbl">Table初期作成</param>
        public void UpdateTbl(bool isAddTbl = false)
        {
            // With the default false nothing happens, so the call from UpdateItem leaves the
            // columns and their header strings as they were at load.
            if (isAddTbl)
            {
                table_No = StrLib.GetStr(StrTblID.NumberTitle);
                table_Mode = StrLib.GetStr(StrTblID.PowerItem);
                table_Output = StrLib.GetStr(StrTblID.OutToutput);
                table_ID = StrLib.GetStr(StrTblID.OutTID);
                table_Frame = StrLib.GetStr(StrTblID.OutTFrame);
                table_Signame = StrLib.GetStr(StrTblID.OutTSigname);
                table_Unit = StrLib.GetStr(StrTblID.ChUnit);
                table_interval = StrLib.GetStr(StrTblID.OutTinterval);
                table_order = StrLib.GetStr(StrTblID.ChByteOrder);
                table_SendNum = StrLib.GetStr(StrTblID.SendItemSendNum);

                // No is stored as Int16, and CellContentClick unboxes it with an (Int16) cast.
                // Changing this type makes that cast throw.
                m_OutDisplayTbl.Columns.Add(table_No, typeof(Int16));
                m_OutDisplayTbl.Columns.Add(table_Mode, typeof(ConfigCanOutMsg.CalcItemType));
                m_OutDisplayTbl.Columns.Add(table_Output, typeof(bool));
                m_OutDisplayTbl.Columns.Add(table_ID, typeof(uint));
                m_OutDisplayTbl.Columns.Add(table_Frame, typeof(LgDtPW4001.FormatCAN_));
                m_OutDisplayTbl.Columns.Add(table_Signame, typeof(string));
                m_OutDisplayTbl.Columns.Add(table_Unit, typeof(string));
                m_OutDisplayTbl.Columns.Add(table_interval, typeof(LgDtPW4001.IntervalCAN_));
                m_OutDisplayTbl.Columns.Add(table_order, typeof(LgDtPW4001.ByteOrderCAN_));
                m_OutDisplayTbl.Columns.Add(table_SendNum, typeof(uint));
            }
        }

        /// <summary>
        /// 送信出力の出力データ設定のチェック
        /// </summary>
        /// <returns></returns>
        public bool GetDataOutputStatus()
        {
            // True only when the last UpdateCheck left the status at none.
            if (m_OutStatus != status.none)
            {
                return false;
            }

            return true;
        }

        #region Item表示

        /// <summary>
        /// 表示データ作成
        /// PW4001
        /// </summary>
        private void UpdateItemPW()
        {
            // Adds one row per editable output item. No is i + 1, so the row showing No 1 maps to
            // configuration item 0. Frame, interval, byte order and send number are single values
            // for the whole message and are repeated on every row. The argument order must match
            // the column order in UpdateTbl.
            ConfigCanOutMsg canOutMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            //data set
            for (int i = 0; i < LgDtPW4001.kMaxNumCanMeasOutputEdit; i++)
            {
                m_OutDisplayTbl.Rows.Add(
                    i + 1,
                    canOutMsg.GetCalcItem(i, true),
                    canOutMsg.GetOutput(i),
                    canOutMsg.GetId(i),
                    canOutMsg.GetFormat(),
                    ConfigCanOutMsg.GetSigName(i, true),
                    ConfigCanOutMsg.GetUnit(i),
                    canOutMsg.GetInterval(true),
                    canOutMsg.GetEndian(),
                    canOutMsg.GetSendNum()
                    );
            }
        }
        /// <summary>
        /// アイテム更新
        /// </summary>
        public void UpdateItem()
        {
            UpdateTbl();
            // Clear removes the rows but keeps the columns, so the table can be refilled without
            // rebuilding it.
            m_OutDisplayTbl.Clear();
            var s = MainForm.GetConfP().GetBaseP().GetSeries();
            if (m_isPw)
            {
                UpdateItemPW();
            }
            // Runs even when no rows were added, because the status depends only on the
            // configuration.
            UpdateCheck();
        }
        #endregion

        /// <summary>
        /// 一度になおす
        /// </summary>
        private void AddItems(int tblID, int no)
        {
            // no is the 1-based value from the No column, so for example a row showing No 5 reads
            // configuration item 4.
            int item = no - 1;
            ConfigCanOutMsg coutm = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            m_OutDisplayTbl.Rows[tblID][table_Mode] = coutm.GetCalcItem(item, true);
            m_OutDisplayTbl.Rows[tblID][table_Output] = coutm.GetOutput(item);
            m_OutDisplayTbl.Rows[tblID][table_ID] = coutm.GetId(item);
            m_OutDisplayTbl.Rows[tblID][table_Signame] = ConfigCanOutMsg.GetSigName(item, true);
            m_OutDisplayTbl.Rows[tblID][table_Unit] = ConfigCanOutMsg.GetUnit(item);

            // The message-wide values are rewritten on every row, not only on tblID, so a change
            // made in the edit dialog shows on all rows.
            for (int i = 0; i < m_OutDisplayTbl.Rows.Count; i++)
            {
                m_OutDisplayTbl.Rows[i][table_Frame] = coutm.GetFormat();
                m_OutDisplayTbl.Rows[i][table_interval] = coutm.GetInterval(true);
                m_OutDisplayTbl.Rows[i][table_order] = coutm.GetEndian();
                m_OutDisplayTbl.Rows[i][table_SendNum] = coutm.GetSendNum();
            }
        }

        #region Event
        /// <summary>
        /// Event function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;
            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (dg.Columns[e.ColumnIndex].Name == "Edit")
            {
                int no = (Int16)m_OutDisplayTbl.Rows[e.RowIndex][table_No];

                // The dialog receives the row index, the table by reference and the item number.
                // After it closes, AddItems reloads that row from the configuration whatever the
                // dialog returned.
                OutputFormPwOne frmOutput = new OutputFormPwOne(e.RowIndex, ref m_OutDisplayTbl, no);
                frmOutput.ShowDialog();
                AddItems(e.RowIndex, no);
                ConfigCanOutMsg canOut = MainForm.GetConfP().GetCanP().GetCanOutMsg();

                // SetIdAll gets the current interface mode and the start ID, and it runs after the
                // flags may have changed.
                LgDtPW4001.ModeCAN_ mode = MainForm.GetConfP().GetCanP().GetCanPort().GetInterface();
                uint id = canOut.GetStartId();
                canOut.SetIdAll(mode, id);

                // Repainting makes CellFormatting read the updated configuration.
                Refresh();
            }
            else if (dg.Columns[e.ColumnIndex].Name == table_Output)
            {
                int no = (Int16)m_OutDisplayTbl.Rows[e.RowIndex][table_No];
                ConfigCanOutMsg conf = MainForm.GetConfP().GetCanP().GetCanOutMsg();
                // The new value is the inverse of the configuration flag, not of the cell. For
                // example, if item No 3 is off, configuration index 2 and the cell both become
                // true.
                bool on = !conf.GetOutput(no - 1);
                m_OutDisplayTbl.Rows[e.RowIndex][table_Output] = on;

                conf.SetOutput(no - 1, on);

                LgDtPW4001.ModeCAN_ mode = MainForm.GetConfP().GetCanP().GetCanPort().GetInterface();
                uint id = conf.GetStartId();
                conf.SetIdAll(mode, id);

                Refresh();
            }
            // Runs after every content click, including clicks on columns that change nothing.
            UpdateCheck();
        }

        /// <summary>
        /// Event function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CHAssignButton_Click(object sender, EventArgs e)
        {
            ConfigAll confRoot = MainForm.GetConfP();

            ConfigBase.ESeries series = confRoot.GetBaseP().GetSeries();

            // Only the PW4001s series is handled; for any other series the button does nothing.
            switch (series)
            {
                case ConfigBase.ESeries.PW4001s:
                    OutputFormPw formPw = new OutputFormPw();
                    formPw.ShowDialog();
                    if (formPw.GetIsOk())
                    {
                        ConfigCanOutMsg canOut = MainForm.GetConfP().GetCanP().GetCanOutMsg();
                        // Row i is read as configuration item i, which matches the order in which
                        // UpdateItemPW fills the rows.
                        for (int i = 0; i < m_OutDisplayTbl.Rows.Count; i++)
                        {
                            m_OutDisplayTbl.Rows[i][table_Output] = canOut.GetOutput(i);
                        }

                        // UpdateItem then clears and rebuilds every row from the configuration
                        // after the flags are copied.
                        UpdateItem();
                        Refresh();
                    }
                    break;
            }
        }

        /// <summary>
        /// 11/14
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In full-row selection mode these are the highlighted rows. Each row's Index is used
            // as the configuration item index, which relies on sorting being disabled.
            DataGridViewSelectedRowCollection s = dataGridView1.SelectedRows;
            ConfigCanOutMsg canOutMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            if (s != null)
            {
                foreach (DataGridViewRow dt in s)
                {
                    canOutMsg.SetOutput(dt.Index, true);
                    m_OutDisplayTbl.Rows[dt.Index][table_Output] = true;
                }
                // SetIdAll is called once after every selected row has been updated, not once per
                // row.
                canOutMsg.SetIdAll(MainForm.GetConfP().GetCanP().GetCanPort().GetInterface(), canOutMsg.GetStartId());
                UpdateCheck();
                Refresh();
            }
        }

        /// <summary>
        /// 11/14
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uncheckedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection s = dataGridView1.SelectedRows;
            ConfigCanOutMsg canOutMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            if (s != null)
            {
                foreach (DataGridViewRow dt in s)
                {
                    // Same flow as the check handler, but it clears the flag on every selected
                    // row.
                    canOutMsg.SetOutput(dt.Index, false);
                    m_OutDisplayTbl.Rows[dt.Index][table_Output] = false;
                }
                canOutMsg.SetIdAll(MainForm.GetConfP().GetCanP().GetCanPort().GetInterface(), canOutMsg.GetStartId());
                UpdateCheck();
                Refresh();
            }
        }

        /// <summary>
        /// 11/14
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reverseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection s = dataGridView1.SelectedRows;

            ConfigCanOutMsg canOutMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            if (s != null)
            {
                foreach (DataGridViewRow dt in s)
                {
                    // Each row is inverted on its own, so a selection whose flags are true and
                    // false becomes false and true.
                    bool before = canOutMsg.GetOutput(dt.Index);
                    canOutMsg.SetOutput(dt.Index, !before);
                    m_OutDisplayTbl.Rows[dt.Index][table_Output] = !before;
                }
                canOutMsg.SetIdAll(MainForm.GetConfP().GetCanP().GetCanPort().GetInterface(), canOutMsg.GetStartId());
                UpdateCheck();
                Refresh();
            }
        }
        #endregion

        /// <summary>
        /// ステータス確認
        /// </summary>
        /// <param name="s"></param>
        private void updateStatus(status s)
        {
            // Stores the status and sets the label's text and colour. Black text marks a passing
            // check and red text marks too many items.
            m_OutStatus = s;

            switch (s)
            {
                case status.none:
                    StatusLabel.Text = StrLib.GetStr(StrTblID.OutNone);
                    StatusLabel.ForeColor = System.Drawing.Color.Black;
                    break;
                case status.OverItems:
                    StatusLabel.Text = StrLib.GetStr(StrTblID.OutOverCalcItem);
                    StatusLabel.ForeColor = System.Drawing.Color.Red;
                    break;
            }
        }

        /// <summary>
        /// ステータスを確認してラベルを設定
        /// </summary>
        public void UpdateCheck()
        {
            // Resets to none first, so a previous OverItems status clears once the count fits.
            updateStatus(status.none);

            // The limit comes from the message interval, cast to int for GetSigMax. For example, a
            // limit of 10 with 12 enabled outputs gives OverItems; 10 enabled outputs still pass.
            int maxSig = OutputFormPw.GetSigMax((int)MainForm.GetConfP().GetCanP().GetCanOutMsg().GetInterval(true));
            int out_num = ConfigCanOutMsg.GetOutputNum();

            if (maxSig < out_num)
            {
                updateStatus(status.OverItems);
            }
        }

        /// <summary>
        /// Create DBC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateDBC_Click_1(object sender, EventArgs e)
        {
            // Export has two guards: the status must be none, and CalcSignalNum must report at
            // least one signal. The ref flag b is not read here.
            if (m_OutStatus != status.none)
            {
                WarningDialog warning = new WarningDialog(StrTblIDErr.SendToDataOutputErr);
                warning.ShowDialog(this);
                return;
            }
            bool b = false;
            if (ConfigCanOutMsg.CalcSignalNum(ref b) == 0)
            {
                WarningDialog warning = new WarningDialog(StrTblIDErr.OutputChZero);
                warning.ShowDialog(this);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            // ファイルの上書き確認
            saveFileDialog.OverwritePrompt = false;

            // ダイアログのタイトルを指定    
            saveFileDialog.Title = "";

            // ファイルフィルタを指定    
            saveFileDialog.Filter =
                StrLib.GetStr(StrTblID.DBCFiles) + "|*.dbc|" +
                StrLib.GetStr(StrTblID.AllFile) + "|*.*";

            // はじめに表示されるファイルの種類を指定   (何番目のフィルタか)
            saveFileDialog.FilterIndex = 1;

            // デフォルトの拡張子を指定  
            saveFileDialog.DefaultExt = "";

            // Only OK continues; cancelling the dialog leaves everything unchanged.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                //保存する
                saveDBC(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// dbcを保存する
        /// </summary>
        /// <param name="fileName"></param>
        private void saveDBC(string fileName)
        {
            // For an existing file, the save goes ahead only when the confirm form returns
            // Result1, the first (Ok) button. Any other result ends the method without writing.
            if (System.IO.File.Exists(fileName))
            {
                ConfirmForm confirmForm = new ConfirmForm(
                    Path.GetFileName(fileName) + StrLib.GetStr(StrTblID.OverWriteDBC),
                    StrLib.GetStr(StrTblID.Ok),
                    StrLib.GetStr(StrTblID.Cancel));

                confirmForm.StartPosition = FormStartPosition.CenterParent;
                confirmForm.ShowDialog(this);
                if (confirmForm.GetResult() != ConfirmForm.EResult.Result1)
                {
                    return;
                }

            }
            // Success is signalled by EFileErr.NONE; any other value is shown in a warning dialog
            // by its enum name.
            FileIo.EFileErr err = SaveConfig.ExecSaveDbc(fileName);

            if (err == FileIo.EFileErr.NONE)//終了
            {
                showInfo(StrTblIDErr.SaveSuccess);
            }
            else
            {
                WarningDialog warningDialog = new WarningDialog();
                warningDialog.setFileErr(err.ToString());

                warningDialog.ShowDialog(this);
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Replaces the displayed value from the configuration at row index r rather than from
            // the table cell, so the text follows the configuration even when the table value is
            // out of date. The Edit, No and Output columns keep their own values.
            DataGridView dataGridView = (DataGridView)sender;
            ConfigCanOutMsg confCanOutMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            int r = e.RowIndex;
            switch ((ItemID)e.ColumnIndex)
            {
                case ItemID.Mode:
                    if (true)
                    {

                        ConfigCanOutMsg.CalcItemType c = confCanOutMsg.GetCalcItem(r, true);
                        e.Value = ConfigCanOutMsg.GetCalcItemDispStr(c);
                    }
                    break;
                case ItemID.ID:
                    // The ID stays blank when the calc item has value 0 or when output is off.
                    // Otherwise it is formatted as uppercase hex through GetIdStr with "X" and
                    // passed through GetHexFooter.
                    if (confCanOutMsg.GetCalcItem(r, true) == 0)
                    {
                        e.Value = "";
                    }
                    else if (!confCanOutMsg.GetOutput(r))
                    {
                        e.Value = "";
                    }
                    else
                    {
                        e.Value = LibControl.GetHexFooter(ConfigCanInput.GetIdStr(confCanOutMsg.GetId(r), "X"));
                    }
                    break;
                case ItemID.Type:
                    if (true)
                    {
                        LgDtPW4001.FormatCAN_ c = confCanOutMsg.GetFormat();
                        e.Value = ConfigCanOutMsg.GetFormatStr(c);
                    }
                    break;
                case ItemID.SigName:
                    e.Value = ConfigCanOutMsg.GetSigName(r, true);
                    break;
                case ItemID.Unit:
                    e.Value = ConfigCanOutMsg.GetUnit(r);
                    break;
                case ItemID.Interval:
                    if (true)
                    {
                        LgDtPW4001.IntervalCAN_ c = confCanOutMsg.GetInterval(true);
                        e.Value = ConfigCanOutMsg.GetIntervalStr(c);
                    }
                    break;
                case ItemID.Order:
                    if (true)
                    {
                        LgDtPW4001.ByteOrderCAN_ c = confCanOutMsg.GetEndian();
                        e.Value = ConfigCanOutMsg.GetEndianStr(c);
                    }
                    break;
                case ItemID.SendNum:
                    if (true)
                    {
                        uint c = confCanOutMsg.GetSendNum();
                        e.Value = ConfigCanOutMsg.GetSendNumStr(c);
                        break;
                    }
            }
        }
    }
}
