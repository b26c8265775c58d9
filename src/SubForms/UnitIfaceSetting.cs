/*
 * Edits the CAN port settings in a dialog. The constructor fills the fixed lists, setVal copies
 * the stored ConfigCanPort values in, and OK turns the controls back into values and writes them.
 * Each list position is cast straight to and from its enum, so list order must match enum order.
 * Choosing a mode rebuilds the bit rate list, so the mode must be selected before the bit rate box
 * is read.
 */
using System;

using CanEditor.Src.Config;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Dialog that edits the CAN interface settings (ConfigCanPort). OK writes every value,
    /// Cancel writes nothing. In every list the item index equals the enum value.
    /// </summary>
    public partial class UnitIfaceSetting : CanEditorBaseForm
    {
        public UnitIfaceSetting()
        {
            InitializeComponent();

            // The loop runs from 0 up to but not including Num, so Num acts as the count and each
            // item index equals its enum value.
            for (LgDtPW4001.ModeCAN_ i = 0; i < LgDtPW4001.ModeCAN_.Num; i++)
            {
                comboBoxMode.Items.Add(ConfigCanPort.GetInterfaceStr(i));
            }
            // Index 0 = OFF, 1 = ON.
            comboBoxIso.Items.Add(ConfigCanPort.GetIsoStr(false));
            comboBoxIso.Items.Add(ConfigCanPort.GetIsoStr(true));
            comboBoxTerm.Items.Add(ConfigCanPort.GetTerminatorStr(false));
            comboBoxTerm.Items.Add(ConfigCanPort.GetTerminatorStr(true));
            for (LgDtPW4001.FDDataSpeedCAN_ i = 0; i < LgDtPW4001.FDDataSpeedCAN_.Num; i++)
            {
                comboBoxDBitrate.Items.Add(ConfigCanPort.GetDataBitrateStr(i));
            }

            // Sample points are stored in tenths of a percent and shown in percent.
            numericUpDownPoint.Minimum = (decimal)ConfigCanPort.ESamplingPoint.Min / 10;
            numericUpDownPoint.Maximum = (decimal)ConfigCanPort.ESamplingPoint.Max / 10;
            // The data phase box uses the same range as the arbitration phase box.
            numericUpDownDPoint.Minimum = numericUpDownPoint.Minimum;
            numericUpDownDPoint.Maximum = numericUpDownPoint.Maximum;
        }

        /// <summary>
        /// Loads the current settings into the dialog.
        /// </summary>
        public void setVal()
        {
            ConfigCanPort port = MainForm.GetConfP().GetCanP().GetCanPort();

            // Raises comboBoxMode_SelectedIndexChanged, which fills the bit rate list.
            comboBoxMode.SelectedIndex = (int)port.GetInterface();
            comboBoxIso.SelectedIndex = port.GetISO() ? 1 : 0;
            comboBoxTerm.SelectedIndex = port.GetTerminator() ? 1 : 0;
            // Dividing by 10m gives a decimal, so a stored 875 shows as 87.5 and is not cut to 87.
            // A stored value outside the range set in the constructor makes this assignment throw.
            numericUpDownPoint.Value = port.GetSampPoint() / 10m;
            comboBoxDBitrate.SelectedIndex = (int)port.GetDataBitrate();
            numericUpDownDPoint.Value = port.GetDataSampPoint() / 10m;
        }

        /// <summary>
        /// Every mode other than plain CAN counts as FD here.
        /// </summary>
        private bool IsFd()
        {
            return (LgDtPW4001.ModeCAN_)comboBoxMode.SelectedIndex != LgDtPW4001.ModeCAN_.CAN;
        }

        /// <summary>
        /// CAN uses the Bitrate list (SpeedCAN_), the FD modes the BitrateFd list
        /// (FDArbitrationSpeedCAN_); the data phase values apply to the FD modes only.
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigCanPort port = MainForm.GetConfP().GetCanP().GetCanPort();

            // Clearing the list drops its selection, so the stored bit rate of the matching kind
            // is selected again; switching modes loses a bit rate picked but not yet saved.
            comboBoxBitrate.Items.Clear();
            if (IsFd())
            {
                for (LgDtPW4001.FDArbitrationSpeedCAN_ i = 0; i < LgDtPW4001.FDArbitrationSpeedCAN_.Num; i++)
                {
                    comboBoxBitrate.Items.Add(ConfigCanPort.GetBitrateStrFd(i));
                }
                comboBoxBitrate.SelectedIndex = (int)port.GetBitrateFd();
            }
            else
            {
                for (LgDtPW4001.SpeedCAN_ i = 0; i < LgDtPW4001.SpeedCAN_.Num; i++)
                {
                    comboBoxBitrate.Items.Add(ConfigCanPort.GetBitrateStr(i));
                }
                comboBoxBitrate.SelectedIndex = (int)port.GetBitrate();
            }
            // Disabled controls keep their values, and OK still writes them in CAN mode.
            comboBoxDBitrate.Enabled = IsFd();
            numericUpDownDPoint.Enabled = IsFd();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            ConfigCanPort port = MainForm.GetConfP().GetCanP().GetCanPort();

            port.SetInterface((LgDtPW4001.ModeCAN_)comboBoxMode.SelectedIndex);
            port.SetISO(comboBoxIso.SelectedIndex == 1);
            port.SetTerminator(comboBoxTerm.SelectedIndex == 1);
            // Only the bit rate of the current kind is written; the other kind keeps its stored
            // value.
            if (IsFd())
            {
                port.SetBitrateFd((LgDtPW4001.FDArbitrationSpeedCAN_)comboBoxBitrate.SelectedIndex);
            }
            else
            {
                port.SetBitrate((LgDtPW4001.SpeedCAN_)comboBoxBitrate.SelectedIndex);
            }
            // Multiplying by 10 turns 87.5 back into 875; rounding away from zero turns 87.55 into
            // 876.
            port.SetSampPoint((short)Math.Round(numericUpDownPoint.Value * 10, MidpointRounding.AwayFromZero));
            port.SetDataBitrate((LgDtPW4001.FDDataSpeedCAN_)comboBoxDBitrate.SelectedIndex);
            port.SetDataSampPoint((short)Math.Round(numericUpDownDPoint.Value * 10, MidpointRounding.AwayFromZero));
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Nothing is written, so the stored settings stay as setVal read them.
            Close();
        }
    }
}
