/*
 * Displays the CAN port settings as a read-only table of labels. The constructor builds the
 * labels, then UpdateItem copies the interface mode, ISO15765-2 state, terminator, bitrates and
 * sample points from the port config reached through MainForm into the first row. UpdateP2Item
 * then shows or hides the second row, based on IsPort2.
 */
using System.Windows.Forms;
using CanEditor.Src.String.Table;
using CanEditor.Src.Config;

namespace CanEditor.Src.Controls
{
    public partial class UnitIfView : UserControl
    {
        public UnitIfView()
        {
            InitializeComponent();
            // The labels are filled once here, so they reflect the config at creation; calling
            // UpdateItem again refreshes them.
            UpdateItem();
        }
        public void UpdateItem() {
            ConfigCanPort port = MainForm.GetConfP().GetCanP().GetCanPort();
            P1Iface.Text = getInterface(port.GetInterface());
            P1Iso.Text = ConfigCanPort.GetIsoStr(port.GetISO());

            P1Term.Text = ConfigCanPort.GetTerminatorStr(port.GetTerminator());
            // The stored sample point is divided by 10 for display, so a value of 875 becomes
            // "87.5%".
            P1Point.Text = (MainForm.GetConfP().GetCanP().GetCanPort().GetSampPoint() / (double)10).ToString() + "%";

            // Any mode other than classic CAN shows the FD bitrate and the data-phase rate and
            // sample point; classic CAN shows "---" for the data phase.
            if (port.GetInterface() != LgDtPW4001.ModeCAN_.CAN)
            {
                P1Baud.Text = ConfigCanPort.GetBitrateStrFd(port.GetBitrateFd());
                P1DBaud.Text = ConfigCanPort.GetDataBitrateStr(port.GetDataBitrate());
                P1Dpoint.Text = (MainForm.GetConfP().GetCanP().GetCanPort().GetDataSampPoint() / (double)10).ToString() + "%";
            }
            else {
                P1Baud.Text = ConfigCanPort.GetBitrateStr(port.GetBitrate());
                P1DBaud.Text = "---";
                P1Dpoint.Text = "---";
            }
            UpdateP2Item(IsPort2());
        }
        private bool IsPort2()
        {
            MainForm.GetConfP().GetBaseP().GetSeries();
            return false;
        }
        /// <summary>
        /// The flag sets the visibility of every second-row value label together; the header labels
        /// stay visible.
        /// </summary>
        private void UpdateP2Item(bool b)
        {
            P2Iface.Visible = b;
            P2Ack.Visible = b;
            P2Retry.Visible = b;
            P2Term.Visible = b;
            P2Baud.Visible = b;
            P2Point.Visible = b;
            P2DBaud.Visible = b;
            P2Dpoint.Visible = b;
        }
        /// <summary>
        /// Maps the mode to a string from StrLib; a mode outside the three cases gives an empty
        /// string.
        /// </summary>
        private string getInterface(LgDtPW4001.ModeCAN_ e)
        {
            switch (e)
            {
                case LgDtPW4001.ModeCAN_.CAN:
                    return StrLib.GetStr(StrTblID.PortIfCAN);
                case LgDtPW4001.ModeCAN_.FD_ISO:
                    return StrLib.GetStr(StrTblID.PortIfAckOn);
                case LgDtPW4001.ModeCAN_.FD_nonISO:
                    return StrLib.GetStr(StrTblID.PortIfNonISO);
                default:
                    return "";
            }
        }
    }
}
