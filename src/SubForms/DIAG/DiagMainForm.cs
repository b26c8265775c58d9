using System;
using System.Windows.Forms;

using CanEditor.Src.Config;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using static CanEditor.Src.Config.LgDt;

namespace CanEditor.Src.SubForms.DIAG
{
    /// <summary>
    /// The diagnostic settings: the measurement type and interval shared by all requests, and the
    /// six requests, each with an enable box, a summary and an Edit button. OK turns the checked
    /// requests into arbitrary frames (the requests) and input signals (the answers) and switches
    /// ISO 15765-2 on; Cancel writes nothing.
    /// </summary>
    public partial class DiagMainForm : CanEditorBaseForm
    {
        private const int kRowNum = LgDtPW4001.kMaxNumDiagItem;

        /// <summary>
        /// Grid column order; the summary columns follow the fields of DiagSubForm.
        /// </summary>
        private enum EColumn
        {
            Enable, No, Edit,
            Format, IdToEcu, IdToPw,
            Pid, Name, Unit, ByteOrder, ValType, RetByte, RetStart, RetTerm, Factor, Offset
        }

        /// <summary>
        /// Enable boxes as shown; written to ConfigCanDIAG only by OK.
        /// </summary>
        private bool[] m_Enable = new bool[kRowNum];

        public DiagMainForm()
        {
            InitializeComponent();

            ConfigCanDIAG diag = MainForm.GetConfP().GetCanP().GetCanDIAG();
            // Item positions equal the DiagMeasType and EInterval values.
            comboBoxMeasType.Items.Add(ConfigCanDIAG.GetMeasTypeStr(ConfigCanDIAG.DiagMeasType.J1979_1));
            comboBoxMeasType.Items.Add(ConfigCanDIAG.GetMeasTypeStr(ConfigCanDIAG.DiagMeasType.J1979_2));
            comboBoxInterval.Items.Add(ConfigCanDIAG.GetIntervalStr(ConfigCanDIAG.EInterval.Intvl50ms));
            comboBoxInterval.Items.Add(ConfigCanDIAG.GetIntervalStr(ConfigCanDIAG.EInterval.Intvl200ms));

            // The columns fill the grid in these proportions, so the groups stay under the heading
            // labels of the designer (145, 265, 790).
            AddColumn(new DataGridViewCheckBoxColumn(), StrTblID.ChStore, 40);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.NumberTitle, 55);
            DataGridViewButtonColumn edit = new DataGridViewButtonColumn();
            edit.Text = StrLib.GetStr(StrTblID.Edit);
            edit.UseColumnTextForButtonValue = true;
            AddColumn(edit, StrTblID.Edit, 50);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.ChFormat, 80);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.DIAGIdToEcu, 85);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.DIAGIdToPW, 100);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.DIAGPid, 60);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.DIAGName, 160);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.ChUnit, 60);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.ChByteOrder, 80);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.ChSign, 90);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.DIAGRetByte, 90);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.DIAGRetStart, 50);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.DIAGRetEnd, 50);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.ChFactor, 80);
            AddColumn(new DataGridViewTextBoxColumn(), StrTblID.ChOffset, 70);

            for (int i = 0; i < kRowNum; i++)
            {
                m_Enable[i] = (diag.GetEnable(i) == OnOff.On);
                dataGridDiag.Rows.Add();
            }
            comboBoxInterval.SelectedIndex = (int)diag.GetInterval();
            // Its change handler fills the rows.
            comboBoxMeasType.SelectedIndex = (int)diag.GetMeasType();
        }

        private void AddColumn(DataGridViewColumn column, StrTblID header, int width)
        {
            column.HeaderText = StrLib.GetStr(header);
            column.FillWeight = width;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridDiag.Columns.Add(column);
        }

        private ConfigCanDIAG.DiagMeasType GetMeasType()
        {
            return (ConfigCanDIAG.DiagMeasType)comboBoxMeasType.SelectedIndex;
        }

        /// <summary>
        /// The PID (OBD II, low byte only, as DiagSubForm shows it) or DID (OBD on UDS) that row
        /// no asks for under the chosen measurement type.
        /// </summary>
        private uint GetReqPid(ConfigCanDIAG diag, int no)
        {
            return (GetMeasType() == ConfigCanDIAG.DiagMeasType.J1979_2) ? (diag.GetPID(no) & 0xFFFF) : (diag.GetPID(no) & 0xFF);
        }

        /// <summary>
        /// The ID the ECU answers with: derived from the request ID when Auto is on, as
        /// DiagSubForm derives it, else the stored one.
        /// </summary>
        private static uint GetResponseId(ConfigCanDIAG diag, int no)
        {
            if (diag.GetAuto(no) == OnOff.On)
            {
                return DiagSubControl.convertOutputCanIdToExpectedResponseId(diag.GetID(no), diag.GetFormat(no));
            }
            return diag.GetIDtoPw(no);
        }

        private void UpdateRow(int no)
        {
            ConfigCanDIAG diag = MainForm.GetConfP().GetCanP().GetCanDIAG();
            DataGridViewCellCollection cells = dataGridDiag.Rows[no].Cells;

            cells[(int)EColumn.Enable].Value = m_Enable[no];
            cells[(int)EColumn.No].Value = StrLib.GetStr(StrTblID.DIAGCAN) + (no + 1);
            cells[(int)EColumn.Format].Value = ConfigCanDIAG.GetFormatStr(diag.GetFormat(no));
            cells[(int)EColumn.IdToEcu].Value = LibControl.GetHexFooter(diag.GetID(no));
            cells[(int)EColumn.IdToPw].Value = LibControl.GetHexFooter(GetResponseId(diag, no));
            cells[(int)EColumn.Pid].Value = LibControl.GetHexFooter(GetReqPid(diag, no));
            cells[(int)EColumn.Name].Value = diag.GetName(no);
            cells[(int)EColumn.Unit].Value = diag.GetUnit(no);
            cells[(int)EColumn.ByteOrder].Value = ConfigCanDIAG.GetEndianStr(diag.GetEndian(no));
            cells[(int)EColumn.ValType].Value = ConfigCanDIAG.GetValTypeStr(diag.GetValType(no));
            cells[(int)EColumn.RetByte].Value = ConfigCanDIAG.GetRetByteStr(diag.GetRetByte(no));
            cells[(int)EColumn.RetStart].Value = ConfigCanDIAG.GetRetStartStr(diag.GetRetStart(no));
            cells[(int)EColumn.RetTerm].Value = ConfigCanDIAG.GetRetTermStr(diag.GetRetTerm(no));
            cells[(int)EColumn.Factor].Value = ConfigCanDIAG.GetRatioStr(diag.GetRatio(no));
            cells[(int)EColumn.Offset].Value = ConfigCanDIAG.GetOffsetStr(diag.GetOffset(no));
        }

        private void comboBoxMeasType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridDiag.Columns[(int)EColumn.Pid].HeaderText = StrLib.GetStr(
                (GetMeasType() == ConfigCanDIAG.DiagMeasType.J1979_2) ? StrTblID.DIAGDid : StrTblID.DIAGPid);
            for (int i = 0; i < kRowNum; i++)
            {
                UpdateRow(i);
            }
            // Repaints the header too.
            dataGridDiag.Invalidate();
        }

        /// <summary>
        /// The grid is read-only: a click on an enable box toggles it here, a click on Edit opens
        /// the request editor.
        /// </summary>
        private void dataGridDiag_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == (int)EColumn.Enable)
            {
                m_Enable[e.RowIndex] = !m_Enable[e.RowIndex];
                dataGridDiag.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = m_Enable[e.RowIndex];
            }
            else if (e.ColumnIndex == (int)EColumn.Edit)
            {
                // DiagSubForm and its presets read the stored measurement type, so a changed one
                // is saved first.
                MainForm.GetConfP().GetCanP().GetCanDIAG().SetMeasType(GetMeasType());
                using (DiagSubForm dialog = new DiagSubForm(e.RowIndex, GetMeasType()))
                {
                    dialog.StartPosition = FormStartPosition.CenterParent;
                    dialog.ShowDialog(this);
                }
                UpdateRow(e.RowIndex);
            }
        }

        /// <summary>
        /// Writes the common settings and enable boxes to ConfigCanDIAG, then resets ConfigCanEvent
        /// and ConfigCanInput and writes into them, from slot 0 on, the request frames and answer
        /// signals of the checked requests, and turns ISO 15765-2 on. Returns false, writing
        /// nothing, when one PID is asked with different numbers of response bytes.
        /// </summary>
        public bool Apply()
        {
            ConfigCan can = MainForm.GetConfP().GetCanP();
            ConfigCanDIAG diag = can.GetCanDIAG();

            // Requests for the same PID share one answer, so its length must agree.
            for (int i = 0; i < kRowNum; i++)
            {
                for (int j = i + 1; j < kRowNum; j++)
                {
                    if (m_Enable[i] && m_Enable[j] && (GetReqPid(diag, i) == GetReqPid(diag, j)) &&
                        (diag.GetRetByte(i) != diag.GetRetByte(j)))
                    {
                        return false;
                    }
                }
            }

            // The input and frame settings are replaced, as the notice before Apply says.
            can.GetCanInput().ConfigReset();
            can.GetCanEvent().ConfigReset();
            diag.SetMeasType(GetMeasType());
            diag.SetInterval((ConfigCanDIAG.EInterval)comboBoxInterval.SelectedIndex);
            for (int i = 0; i < kRowNum; i++)
            {
                diag.SetEnable(i, m_Enable[i] ? OnOff.On : OnOff.Off);
            }

            // Checked rows asking the same ECU for the same PID share one request frame; each
            // checked row gets its own input signal, tied to that frame by DiagReqNo.
            int[] frameOf = new int[kRowNum];
            int frameNum = 0;
            int inputNum = 0;
            for (int i = 0; i < kRowNum; i++)
            {
                if (!m_Enable[i])
                {
                    continue;
                }
                int frame = -1;
                for (int j = 0; (j < i) && (frame < 0); j++)
                {
                    if (m_Enable[j] && (diag.GetFormat(j) == diag.GetFormat(i)) && (diag.GetID(j) == diag.GetID(i)) &&
                        (GetReqPid(diag, j) == GetReqPid(diag, i)))
                    {
                        frame = frameOf[j];
                    }
                }
                if (frame < 0)
                {
                    frame = frameNum++;
                    SetRequestFrame(can.GetCanEvent(), diag, i, frame);
                }
                frameOf[i] = frame;
                SetAnswerInput(can.GetCanInput(), diag, i, inputNum++, frame);
            }

            can.GetCanPort().SetISO(true);
            return true;
        }

        /// <summary>
        /// The request, bytes in send order from the low byte of Data1: service 01h with the PID
        /// (OBD II) or service 22h with the DID high and low byte (OBD on UDS). Under ISO 15765-2
        /// the instrument adds the PCI byte itself. The frame is one that Apply has reset (standard
        /// DLC, all-zero data).
        /// </summary>
        private void SetRequestFrame(ConfigCanEvent frames, ConfigCanDIAG diag, int no, int frame)
        {
            ulong pid = GetReqPid(diag, no);
            ulong data;
            byte len;
            if (GetMeasType() == ConfigCanDIAG.DiagMeasType.J1979_2)
            {
                data = 0x22UL | ((pid >> 8) << 8) | ((pid & 0xFF) << 16);
                len = 3;
            }
            else
            {
                data = 0x01UL | (pid << 8);
                len = 2;
            }

            frames.SetEnable(frame, OnOff.On);
            frames.SetFrame(frame, diag.GetFormat(no));
            frames.SetId(frame, diag.GetID(no));
            frames.SetDataLen(frame, len);
            frames.SetTiming(frame, (diag.GetInterval() == ConfigCanDIAG.EInterval.Intvl200ms) ?
                ConfigCanEvent.ETiming.Rt200ms : ConfigCanEvent.ETiming.Rt50ms);
            frames.SetData(frame, 0, data);
        }

        /// <summary>
        /// The answer (ISO 15765-2 payload) starts with 41h and the PID (OBD II) or 62h and the
        /// DID (OBD on UDS); the used bytes Start..End count from the byte after them. The start
        /// bit is the bit 0 of the value's low byte: the Start byte for Intel, the End byte for
        /// Motorola. E.g. OBD II bytes 0..1 give Intel 16, Motorola 24, length 16. The signal is
        /// one that Apply has reset (a CanData item scaled by ratio).
        /// </summary>
        private void SetAnswerInput(ConfigCanInput input, ConfigCanDIAG diag, int no, int ch, int frame)
        {
            uint top = (GetMeasType() == ConfigCanDIAG.DiagMeasType.J1979_2) ? 3u : 2u;
            uint start = diag.GetRetStart(no);
            uint term = diag.GetRetTerm(no);
            uint lowByte = (diag.GetEndian(no) == ConfigCanInput.EEndianType.Motorola_Big) ? term : start;

            input.SetEnable(ch, OnOff.On);
            input.SetStore(ch, true);
            input.SetSigName(ch, diag.GetName(no));
            input.SetUnit(ch, diag.GetUnit(no));
            input.SetFormat(ch, diag.GetFormat(no));
            input.SetId(ch, GetResponseId(diag, no));
            input.SetStartBit(ch, (short)((top + lowByte) * 8));
            input.SetDataLen(ch, (ushort)((term - start + 1) * 8));
            input.SetEndian(ch, diag.GetEndian(no));
            input.SetValType(ch, diag.GetValType(no));
            input.SetRatio(ch, diag.GetRatio(no));
            input.SetOffset(ch, diag.GetOffset(no));
            input.SetDiagReqNo(ch, (LgDtPW4001.InputItemCAN_)frame);
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            using (ConfirmForm confirm = new ConfirmForm(StrLib.GetStr(StrTblID.DIAGSetInfo), StrLib.GetStr(StrTblID.Ok), StrLib.GetStr(StrTblID.Cancel)))
            {
                confirm.StartPosition = FormStartPosition.CenterParent;
                confirm.ShowDialog(this);
                if (confirm.GetResult() != ConfirmForm.EResult.Result1)
                {
                    return;
                }
            }

            if (Apply())
            {
                Close();
            }
            else
            {
                // DIAGError is a plain string, not a StrTblIDErr, so it is shown in a ConfirmForm.
                using (ConfirmForm error = new ConfirmForm(StrLib.GetStr(StrTblID.DIAGError), StrLib.GetStr(StrTblID.Ok), StrLib.GetStr(StrTblID.Cancel)))
                {
                    error.StartPosition = FormStartPosition.CenterParent;
                    error.ShowDialog(this);
                }
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
