/*
 * Collects one set of send settings (format, start ID, send interval, number of sends) that every
 * item slot shares, and writes them on OK together with the item assignments made on the
 * OutputItemAll pages. The constructor subscribes to every item control, fills the combo boxes and
 * loads the current ConfigCanOutMsg values. From then on, item edits and interval changes rerun
 * UpdatePreview, which recounts messages and signals against the interval's limit. Text boxes show
 * invalid input through their BackColor, and OkBtn_Click compares that against m_BackColor before
 * it checks the time item and the signal limit and calls WriteSettings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// Assign items and IDs in bulk: the item pages (OutputItemAll) and the settings all slots share
    /// </summary>
    public partial class OutputFormPw : CanEditorBaseForm
    {
        /// <summary>
        /// Largest number of output signals per send interval (index = IntervalCAN_)
        /// </summary>
        private static readonly int[] kSigMaxTbl = { 16, 128, 256, 512, 512, 512, 512, 512, 512, 512, 512, 512, 512, 512, 512, 512, 512 };

        /// <summary>
        /// 送信周期リスト
        /// </summary>
        private List<LgDtPW4001.IntervalCAN_> m_IntervalList = new List<LgDtPW4001.IntervalCAN_>();

        /// <summary>
        /// Normal background of the text boxes; OkBtn_Click treats any other BackColor on
        /// startIDBox or textBoxSendNum as invalid input.
        /// </summary>
        private Color m_BackColor;

        /// <summary>
        /// Set only after WriteSettings succeeds, so Cancel or closing the window leaves it false.
        /// </summary>
        private bool m_IsOk = false;

        public OutputFormPw()
        {
            InitializeComponent();
            // Read right after InitializeComponent, before the values below are set and their
            // validation can recolor the box.
            m_BackColor = startIDBox.BackColor;

            // The pages raise OnOutputItemEvnt without a null check at every box change.
            foreach (Control item in outputItemAll1.GetOutputItems())
            {
                ((OutputItemBase)item).OnOutputItemEvnt += new OutputItemBase.OnOutputItemEventHandler(this.OutputItemChanged);
            }

            // Order matters: index 0 is the normal format and 1 the extended one, because
            // SelectedIndex is cast to FormatCAN_ and ConfigCan.FrameFormat and compared with 0
            // for the ID range text.
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatNormal));
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatExtended));
            // Fills the combo box and m_IntervalList together, so a combo index is also an index
            // into the list.
            OutputFormPwOne.AddLimitSendIntervalComboBox(ref comboBoxSendInterval, ref m_IntervalList);

            ConfigCanOutMsg conf = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            comboBoxFormat.SelectedIndex = (int)conf.GetFormat();
            startIDBox.Text = LibControl.GetHexFooter(conf.GetStartId());
            // IndexOf gives -1 when the stored interval is not in the list, and UpdatePreview and
            // SendNumUpdate treat a negative index as no selection.
            comboBoxSendInterval.SelectedIndex = m_IntervalList.IndexOf(conf.GetInterval(true));
            textBoxSendNum.Text = conf.GetSendNum().ToString();
            UpdatePreview();
        }

        /// <summary>
        /// OKで設定を書き込んだか
        /// </summary>
        public bool GetIsOk()
        {
            return m_IsOk;
        }

        /// <summary>
        /// Largest number of output signals for a send interval ((int)IntervalCAN_)
        /// </summary>
        public static int GetSigMax(int interval)
        {
            // The table has 17 entries, so an interval value outside 0..16 throws
            // IndexOutOfRangeException.
            return kSigMaxTbl[interval];
        }

        private void OutputItemChanged(OutputItemBase.OnOutputItemEventArgs e)
        {
            UpdatePreview();
        }

        private static int GetSendItemNumInID()
        {
            // How many items fit in one ID depends on the interface of the configured CAN port.
            return ConfigCanOutMsg.GetSendItemNumInID(MainForm.GetConfP().GetCanP().GetCanPort().GetInterface());
        }

        /// <summary>
        /// Shows the numbers of messages and signals; returns true when the signals are over
        /// GetSigMax of the interval (IDs past the largest of the format wrap in WriteSettings).
        /// </summary>
        private bool UpdatePreview()
        {
            bool isTime = false;
            int sigNum = outputItemAll1.GetItemsSignalNum(ref isTime);
            int perId = GetSendItemNumInID();
            // Rounds up, for example 10 signals with 4 per ID give (10 + 3) / 4 = 3 messages; 0
            // signals give 0.
            int msgNum = (sigNum + perId - 1) / perId;
            // With no interval selected the limit is 0, so any signal counts as over.
            int sigMax = (comboBoxSendInterval.SelectedIndex < 0) ? 0 : GetSigMax((int)m_IntervalList[comboBoxSendInterval.SelectedIndex]);
            labelMessageNum.Text = msgNum.ToString();
            labelSignalNum.Text = sigNum.ToString() + " / " + sigMax.ToString();
            labelOver.Text = (sigMax < sigNum) ? StrLib.GetStr(StrTblID.SendItemOverSig) : "";
            return sigMax < sigNum;
        }

        /// <summary>
        /// The time item must not share its ID: no other item in its ID group, in the order
        /// WriteSettings writes them.
        /// </summary>
        private bool IsTimeIdAlone()
        {
            // Items are flattened page by page, which puts them in the order their IDs are
            // assigned.
            List<ConfigCanOutMsg.CalcItemType> items = new List<ConfigCanOutMsg.CalcItemType>();
            foreach (Control item in outputItemAll1.GetOutputItems())
            {
                items.AddRange(((OutputItemBase)item).GetAllCalcItems());
            }
            int perId = GetSendItemNumInID();
            // Only the first TIME item is checked.
            int time = items.IndexOf(ConfigCanOutMsg.CalcItemType.TIME);
            for (int i = 0; i < items.Count; i++)
            {
                // Items share an ID when their indexes divided by perId match: with perId 4 and
                // time at 5, any item at 4, 6 or 7 fails the check.
                if (i != time && i / perId == time / perId)
                {
                    return false;
                }
            }
            return true;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // IsRangeCheckTxtBox recolors a box whose text is out of range, so a changed color
            // means the value cannot be written.
            if (startIDBox.BackColor != m_BackColor || textBoxSendNum.BackColor != m_BackColor)
            {
                new WarningDialog(StrTblIDErr.InvalidValue).ShowDialog(this);
                return;
            }
            bool isTime = false;
            int sigNum = outputItemAll1.GetItemsSignalNum(ref isTime);
            // A time item cannot be the only signal that is sent.
            if (isTime && sigNum == 1)
            {
                new WarningDialog(StrTblIDErr.OnlyTimeErr).ShowDialog(this);
                return;
            }
            if (isTime && !IsTimeIdAlone())
            {
                new WarningDialog(StrTblIDErr.TimeIdErr).ShowDialog(this);
                return;
            }
            // Also refreshes the preview labels, so the warning matches what is shown.
            if (UpdatePreview())
            {
                new WarningDialog(StrTblIDErr.InvalidValue_Output).ShowDialog(this);
                return;
            }

            uint startId = 0u;
            uint sendNum = 0u;
            // The hex footer is stripped before parsing; the earlier color check has already
            // validated both texts.
            StrParse.ToNum(LibControl.GetHexStr(startIDBox.Text), ref startId, NumberStyles.HexNumber);
            StrParse.ToNum(textBoxSendNum.Text, ref sendNum, NumberStyles.None);
            // The format index is narrowed to a byte before the cast to FormatCAN_.
            outputItemAll1.WriteSettings((LgDtPW4001.FormatCAN_)(byte)comboBoxFormat.SelectedIndex, startId,
                m_IntervalList[comboBoxSendInterval.SelectedIndex], sendNum);
            m_IsOk = true;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void startIDBox_Enter(object sender, EventArgs e)
        {
            // Enter shows the bare hex digits for editing, and Leave adds the footer back; both
            // changes fire TextChanged, which validates again.
            startIDBox.Text = LibControl.GetHexStr(startIDBox.Text);
        }

        private void startIDBox_Leave(object sender, EventArgs e)
        {
            startIDBox.Text = LibControl.GetHexFooter(startIDBox.Text);
        }

        private void startIDBox_TextChanged(object sender, EventArgs e)
        {
            string hexBuf = LibControl.GetHexStr(startIDBox.Text);
            // The largest ID depends on the frame format, so comboBoxFormat_SelectedIndexChanged
            // reruns this check.
            uint hexMax = ConfigCan.GetIdMax((ConfigCan.FrameFormat)comboBoxFormat.SelectedIndex);
            uint num = 0u;
            if (LibControl.IsRangeCheckTxtBox(ref startIDBox, hexBuf, m_BackColor, hexMax, 0u, NumberStyles.HexNumber)
                && StrParse.ToNum(hexBuf, ref num, NumberStyles.HexNumber))
            {
                // Shows the value in decimal, for example hex 1A is shown as "(26d)".
                labelIDRange.Text = "(" + num.ToString() + "d)";
            }
            else
            {
                // On invalid input the label shows the valid range for the selected format in
                // place of the decimal value.
                labelIDRange.Text = StrLib.GetStr((comboBoxFormat.SelectedIndex == 0) ? StrTblID.IdRangeStandard : StrTblID.IdRangeExtended);
            }
        }

        private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            startIDBox_TextChanged(sender, e);
        }

        private void textBoxSendNum_TextChanged(object sender, EventArgs e)
        {
            // Accepts 0..maxCount; 0 means sending without end, as the label text says.
            if (LibControl.IsRangeCheckTxtBox(ref textBoxSendNum, textBoxSendNum.Text, m_BackColor, (uint)LgDtPW4001.CAN.maxCount, 0u, NumberStyles.None))
            {
                labelSendNum.Text = StrLib.GetStr(StrTblID.SendItemSendNumInf);
            }
            else
            {
                labelSendNum.Text = StrLib.GetStr(StrTblID.IdRangeSendNum);
            }
        }

        /// <summary>
        /// At the 1 ms interval the number of sends is rounded up to a multiple of 10, as in
        /// OutputFormPwOne.
        /// </summary>
        private void SendNumUpdate()
        {
            uint num = 0u;
            if (comboBoxSendInterval.SelectedIndex >= 0
                && m_IntervalList[comboBoxSendInterval.SelectedIndex] == LgDtPW4001.IntervalCAN_.Int1ms
                && StrParse.ToNum(textBoxSendNum.Text, ref num, NumberStyles.None))
            {
                // For example 23 becomes ceil(2.3) * 10 = 30, and 0 stays 0; setting Text runs the
                // range check again.
                textBoxSendNum.Text = ((uint)Math.Ceiling(num / 10.0) * 10u).ToString();
            }
        }

        private void textBoxSendNum_Leave(object sender, EventArgs e)
        {
            SendNumUpdate();
        }

        private void comboBoxSendInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to the 1 ms interval rounds the current count at once, and the new
            // interval's signal limit updates the preview.
            SendNumUpdate();
            UpdatePreview();
        }
    }
}
