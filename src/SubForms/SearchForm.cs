using System;
using System.Data;
using System.Windows.Forms;

using CanEditor.Src.Config;
using CanEditor.Src.Connect;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Searches the instruments on USB and LAN, and registers the chosen one (or one entered by
    /// hand) as the instrument that Receive and Send talk to. Returns OK once one is registered.
    /// </summary>
    public partial class SearchForm : CanEditorBaseForm
    {
        public SearchForm()
        {
            InitializeComponent();

            // The manual entry starts from the registered values.
            ConfigBase confBase = MainForm.GetConfP().GetBaseP();
            lanRadio.Checked = confBase.GetInterface() == ConfigBase.EIfTypes.LAN;
            usbRadio.Checked = !lanRadio.Checked;
            ipTextBox.Text = confBase.GetIp();
            lanPortTextBox.Text = confBase.GetLanPort().ToString();
            usbPortTextBox.Text = confBase.GetUsbPort().ToString();
        }

        private void SearchForm_Shown(object sender, EventArgs e)
        {
            startSearch();
        }

        private void startSearch()
        {
            searchGrid.DataSource = null;
            searchingLabel.Visible = true;
            researchBtn.Enabled = registBtn.Enabled = manualBtn.Enabled = false;
            MainForm.g_Connect.ExecSearch();
            searchTimer.Start();
        }

        private void searchTimer_Tick(object sender, EventArgs e)
        {
            // The connection thread fills the table; it is copied once that thread is idle again.
            if (!Connects.IsIdle())
            {
                return;
            }
            searchTimer.Stop();
            searchGrid.DataSource = MainForm.g_Connect.GetSearchTbl().Copy();
            searchGrid.Columns["Kind"].HeaderText = StrLib.GetStr(StrTblID.Model);
            searchGrid.Columns["Serial"].HeaderText = StrLib.GetStr(StrTblID.Sserial);
            searchGrid.Columns["Interface"].HeaderText = StrLib.GetStr(StrTblID.ComIf);
            searchGrid.Columns["Address"].HeaderText = StrLib.GetStr(StrTblID.Saddress);
            searchGrid.Columns["LanPort"].HeaderText = StrLib.GetStr(StrTblID.Slanport);
            searchGrid.Columns["UsbPort"].HeaderText = StrLib.GetStr(StrTblID.Susbport);
            searchingLabel.Visible = false;
            researchBtn.Enabled = registBtn.Enabled = manualBtn.Enabled = true;
        }

        private void researchBtn_Click(object sender, EventArgs e)
        {
            startSearch();
        }

        private void registBtn_Click(object sender, EventArgs e)
        {
            if (searchGrid.SelectedRows.Count == 0)
            {
                new WarningDialog(StrTblIDErr.NotSelected).ShowDialog(this);
                return;
            }
            DataRow row = ((DataRowView)searchGrid.SelectedRows[0].DataBoundItem).Row;
            register((string)row["Interface"] == "LAN" ? ConfigBase.EIfTypes.LAN : ConfigBase.EIfTypes.USB,
                (string)row["Address"], (UInt16)row["LanPort"], (UInt16)row["UsbPort"]);
        }

        private void manualBtn_Click(object sender, EventArgs e)
        {
            ConfigBase confBase = MainForm.GetConfP().GetBaseP();
            UInt16 port = 0;
            if (lanRadio.Checked)
            {
                // The LAN port range is the one the correctID hint shows.
                if (!StrParse.ToNum(lanPortTextBox.Text, ref port) || port < 1020)
                {
                    new WarningDialog(StrTblIDErr.InvalidPortNum).ShowDialog(this);
                    return;
                }
                register(ConfigBase.EIfTypes.LAN, ipTextBox.Text, port, confBase.GetUsbPort());
            }
            else
            {
                if (!StrParse.ToNum(usbPortTextBox.Text, ref port))
                {
                    new WarningDialog(StrTblIDErr.InvalidPortNum).ShowDialog(this);
                    return;
                }
                register(ConfigBase.EIfTypes.USB, confBase.GetIp(), confBase.GetLanPort(), port);
            }
        }

        /// <summary>
        /// Asks the instrument for its identity and, when it answers as the expected model, stores
        /// how to reach it. getInfo stores the name only for that model, so the name is cleared first
        /// and put back when no such instrument answered.
        /// </summary>
        private void register(ConfigBase.EIfTypes ifType, string ip, UInt16 lanPort, UInt16 usbPort)
        {
            ConfigPw4001Base pw4001 = MainForm.GetConfP().GetPw4001P();
            string name = pw4001.GetName();
            pw4001.SetName("");

            Cursor = Cursors.WaitCursor;
            bool connected = ifType == ConfigBase.EIfTypes.LAN
                ? MainForm.g_Connect.ConnectCheckLAN(ip, lanPort)
                : MainForm.g_Connect.ConnectCheckUSB(usbPort);
            Cursor = Cursors.Default;

            if (!connected || pw4001.GetName().Length == 0)
            {
                pw4001.SetName(name);
                new WarningDialog(StrTblIDErr.ConnectFail).ShowDialog(this);
                return;
            }

            ConfigBase confBase = MainForm.GetConfP().GetBaseP();
            confBase.SetInterface(ifType);
            confBase.SetIp(ip);
            confBase.SetLanPort(lanPort);
            confBase.SetUsbPort(usbPort);
            DialogResult = DialogResult.OK;
        }
    }
}
