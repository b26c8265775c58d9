/*
 * Drives the arbitrary-frame tab, its one-frame editor and the CAN interface dialog by setting
 * their private controls, then checks what they wrote into the configuration reached through
 * MainForm.GetConfP(). That configuration is one shared object, so every test begins with Reset to
 * keep one test's edits out of the next. A modal dialog is answered by a handler registered with
 * TestUtil.OnDialog before the click that opens it. Values seen inside a handler are collected
 * into lists and asserted only after the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Controls;
using CanEditor.Src.Controls.ReciveMode;
using CanEditor.Src.Controls.RecieveModeItem;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.OutputFormPw;
using CanEditor.Src.SubForms.RecieveModeForm;
using Xunit;
using Mode = CanEditor.Src.Config.LgDtPW4001.ModeCAN_;

namespace CanEditor.Tests
{
    /// <summary>
    /// The arbitrary-frame tab (frame editor, Use box, copy) and the CAN interface and interval settings.
    /// </summary>
    public class FrameTests
    {
        /// <summary>
        /// Each read goes through MainForm.GetConfP(), so no configuration object is held across
        /// tests.
        /// </summary>
        private static ConfigCanEvent Frames { get { return MainForm.GetConfP().GetCanP().GetCanEvent(); } }
        private static ConfigCanPort Port { get { return MainForm.GetConfP().GetCanP().GetCanPort(); } }

        /// <summary>Fresh settings; no main window (an earlier test may have left a disposed one as the editor's owner).</summary>
        private static void Reset()
        {
            MainForm.GetConfP().ResetConfigAll();
            // The getter returns a reference, so this assignment clears the stored main window
            // itself.
            MainForm.GetMainFormP() = null;
        }

        /// <summary>Shows the frame tab in host (its Load binds the grid) and returns the grid.</summary>
        private static DataGridView ShowFrameTab(Form host)
        {
            var tab = new EventOutFrameControl();
            host.Controls.Add(tab);
            // The tab must sit on a shown form; its grid is bound only when Load runs.
            host.Show();
            return TestUtil.Field<DataGridView>(tab, "dataGrid1");
        }

        private static T Ctl<T>(EventOneFrameItemForm dlg, string field)
        {
            // The editor's fields belong to an inner EventOutOneFrameControl, so the lookup goes
            // through that control first.
            return TestUtil.Field<T>(TestUtil.Field<EventOutOneFrameControl>(dlg, "eventOutOneFrameControl1"), field);
        }

        /// <summary>Byte box 1..8 of data row 1..8 of the frame editor.</summary>
        private static TextBox DataBox(EventOneFrameItemForm dlg, int row, int box)
        {
            // Data rows and their byte boxes are separate fields numbered from 1, so their names
            // are built from the numbers. For example, row 4, box 8 is
            // eventOutOneFrameDataControl4.textBoxData8.
            return TestUtil.Field<TextBox>(Ctl<EventOutOneFrameDataControl>(dlg, "eventOutOneFrameDataControl" + row), "textBoxData" + box);
        }

        [Fact]
        public void EditingAFrameWritesFormatIdDlcOrDataLengthIntervalAndDataAndTheRowShowsIt()
        {
            Reset();
            Port.SetInterface(Mode.FD_ISO);
            Frames.SetDlc(2, 20);       // above the list: shown as 15
            var seen = new List<int>();
            using (var host = new Form())
            {
                DataGridView grid = ShowFrameTab(host);
                // This handler records the DLC list size and current selection as the editor
                // opens, then fills every field and presses OK.
                TestUtil.OnDialog<EventOneFrameItemForm>(d =>
                {
                    var dlc = Ctl<ComboBox>(d, "comboBoxDlc");
                    seen.Add(dlc.Items.Count);
                    seen.Add(dlc.SelectedIndex);
                    // Index 1 selects the extended-ID format, which is what lets the 29-bit ID
                    // below pass.
                    Ctl<ComboBox>(d, "comboBoxFrame").SelectedIndex = 1;
                    Ctl<TextBox>(d, "textBoxSendID").Text = "1ABCDEF0";
                    Ctl<ComboBox>(d, "comboBoxIntvlPW").SelectedIndex = (int)ConfigCanEvent.ETiming.Rt200ms;
                    dlc.SelectedIndex = 13;
                    DataBox(d, 1, 1).Text = "A5";
                    // Lower-case hex is accepted and stored as 3C.
                    DataBox(d, 1, 2).Text = "3c";
                    DataBox(d, 4, 8).Text = "7E";
                    TestUtil.Click(d, "OkBtn");
                });
                // A click on column 1 of row 2 opens the editor for frame 2.
                TestUtil.ClickCell(grid, 1, 2);
                Assert.Equal(new[] { 16, 15 }, seen);      // FD: DLC 0..15
                Assert.Equal(ConfigCan.FrameFormat.ExtendedID, Frames.GetFrame(2));
                Assert.Equal(0x1ABCDEF0u, Frames.GetId(2));
                Assert.Equal(13, Frames.GetDlc(2));
                Assert.Equal(ConfigCanEvent.ETiming.Rt200ms, Frames.GetTiming(2));
                // Data word 0 holds bytes 1..8 of row 1, with byte 1 in the lowest bits. A5 fills
                // bits 0..7 and 3C fills bits 8..15, giving 0x3CA5.
                Assert.Equal(0x3CA5UL, Frames.GetData(2, 0));
                // Row 4 maps to data word 3, and its byte 8 lands in the top byte: 0x7E shifted
                // left 56 bits.
                Assert.Equal(0x7EUL << 56, Frames.GetData(2, 3));
                // Column 5 shows the ID as hex with an h suffix. Column 9 lists the data bytes in
                // sending order, so A5 comes first even though it is the low byte of the word.
                Assert.Equal("1ABCDEF0h", grid.Rows[2].Cells[5].FormattedValue);
                Assert.StartsWith("A53C000000000000_", (string)grid.Rows[2].Cells[9].FormattedValue);

                // ISO15765-2: the list holds data lengths 0..41, written as the data length; the DLC stays.
                Port.SetISO(true);
                seen.Clear();
                TestUtil.OnDialog<EventOneFrameItemForm>(d =>
                {
                    seen.Add(Ctl<ComboBox>(d, "comboBoxDlc").Items.Count);
                    // The ISO list starts at length 0, so index 20 means data length 20.
                    Ctl<ComboBox>(d, "comboBoxDlc").SelectedIndex = 20;
                    TestUtil.Click(d, "OkBtn");
                });
                TestUtil.ClickCell(grid, 1, 2);
                Assert.Equal(new[] { 42 }, seen);
                Assert.Equal(20, Frames.GetDataLen(2));
                Assert.Equal(13, Frames.GetDlc(2));
            }
        }

        [Fact]
        public void AnIdOutOfRangeOrABadHexByteIsRefusedAndCancelWritesNothing()
        {
            Reset();
            var seen = new List<string>();
            var open = new List<bool>();
            // The handler serves the editor that ShowFormAdd(0) opens below. A warning handler is
            // armed before each OK, so every refusal text lands in seen and the editor stays up.
            TestUtil.OnDialog<EventOneFrameItemForm>(d =>
            {
                seen.Add(Ctl<ComboBox>(d, "comboBoxDlc").Items.Count.ToString());   // classic CAN: DLC 0..8
                Ctl<TextBox>(d, "textBoxSendID").Text = "800";     // standard IDs end at 7FF
                TestUtil.OnWarning(seen.Add);
                TestUtil.Click(d, "OkBtn");
                // A refused OK must leave the editor visible, and open records that.
                open.Add(d.Visible);
                Ctl<TextBox>(d, "textBoxSendID").Text = "7FF";
                // ID 7FF is now in range, so the non-hex byte "G1" is the only cause of the second
                // refusal.
                DataBox(d, 1, 3).Text = "G1";
                TestUtil.OnWarning(seen.Add);
                TestUtil.Click(d, "OkBtn");
                open.Add(d.Visible);
                DataBox(d, 1, 3).Text = "11";
                // A valid byte followed by Cancel must write nothing to frame 0.
                TestUtil.Click(d, "CancelBtn");
            });
            EventOneFrameItemForm.ShowFormAdd(0);
            string invalid = StrLib.GetStrErr(StrTblIDErr.InvalidValue);
            // The first entry is the size of the classic CAN DLC list, and the next two are the
            // two invalid-value warnings.
            Assert.Equal(new[] { "9", invalid, invalid }, seen);
            Assert.Equal(new[] { true, true }, open);
            // Frame 0 keeps the values left by Reset.
            Assert.Equal(0u, Frames.GetId(0));
            Assert.Equal(0UL, Frames.GetData(0, 0));
        }

        [Fact]
        public void TheUseBoxTogglesTheFrame()
        {
            Reset();
            using (var host = new Form())
            {
                DataGridView grid = ShowFrameTab(host);
                // Column 0 is the Use box. A click on row 4 switches frame 4 on and leaves its
                // neighbour, frame 3, off.
                TestUtil.ClickCell(grid, 0, 4);
                Assert.Equal(LgDt.OnOff.On, Frames.GetEnable(4));
                Assert.Equal(LgDt.OnOff.Off, Frames.GetEnable(3));
                // A second click on the same cell switches the frame back off.
                TestUtil.ClickCell(grid, 0, 4);
                Assert.Equal(LgDt.OnOff.Off, Frames.GetEnable(4));
            }
        }

        [Fact]
        public void TheCopyReachesEveryOtherFrameDataLengthIncluded()
        {
            Reset();
            // FD mode is used because DLC 12 and data length 33 lie beyond the classic CAN DLC
            // list of 0..8.
            Port.SetInterface(Mode.FD_ISO);
            ConfigCanEvent f = Frames;
            f.SetEnable(3, LgDt.OnOff.On);
            f.SetFrame(3, ConfigCan.FrameFormat.ExtendedID);
            f.SetId(3, 0x123);
            f.SetDlc(3, 12);
            f.SetDataLen(3, 33);
            f.SetTiming(3, ConfigCanEvent.ETiming.Stop);
            // Each of the eight data words gets a distinct value, k + 1, so a word copied to the
            // wrong place would show.
            for (int k = 0; k < 8; k++) f.SetData(3, k, (ulong)k + 1);
            using (var host = new Form())
            {
                DataGridView grid = ShowFrameTab(host);
                // Only row 3 may be selected, since the copy takes the selected row as its source.
                grid.ClearSelection();
                grid.Rows[3].Selected = true;
                // The tab is host.Controls[0], as ShowFrameTab added it, and the first item of its
                // context menu is the copy.
                var menu = TestUtil.Field<ContextMenuStrip>(host.Controls[0], "metroContextMenu1");
                // The item acts on mouse-up, so the protected OnMouseUp of ToolStripItem is raised
                // by reflection with a right-button event.
                TestUtil.Raise(menu.Items[0], typeof(ToolStripItem), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            }
            // All 20 frames, including the source, must hold every field of frame 3 afterwards,
            // data length included.
            for (int i = 0; i < 20; i++)
            {
                Assert.Equal(LgDt.OnOff.On, f.GetEnable(i));
                Assert.Equal(ConfigCan.FrameFormat.ExtendedID, f.GetFrame(i));
                Assert.Equal(0x123u, f.GetId(i));
                Assert.Equal(12, f.GetDlc(i));
                Assert.Equal(33, f.GetDataLen(i));
                Assert.Equal(ConfigCanEvent.ETiming.Stop, f.GetTiming(i));
                for (int k = 0; k < 8; k++) Assert.Equal((ulong)k + 1, f.GetData(i, k));
            }
        }

        [Fact]
        public void TheInterfaceDialogWritesEveryValueItShowsAndTheTabFollows()
        {
            Reset();
            ConfigCanOutMsg outMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            // Three output slots all start at ID 10h in CAN mode, so the renumbering after a mode
            // change shows on slot 2.
            TestUtil.SetSlots(outMsg, 3);
            outMsg.SetStartId(0x10);
            outMsg.SetIdAll(Mode.CAN, 0x10);
            using (var host = new Form())
            {
                var tab = new UnitTabControl();
                host.Controls.Add(tab);
                host.Show();
                var view = TestUtil.Field<UnitIfView>(tab, "unitIfView1");
                Func<string, string> shown = name => TestUtil.Field<Label>(view, name).Text;

                // The handler is armed before EditButton opens the dialog, and the checks run
                // after OK has closed it.
                TestUtil.OnDialog<UnitIfaceSetting>(d =>
                {
                    TestUtil.Field<ComboBox>(d, "comboBoxMode").SelectedIndex = (int)Mode.FD_nonISO;
                    TestUtil.Field<ComboBox>(d, "comboBoxIso").SelectedIndex = 1;
                    TestUtil.Field<ComboBox>(d, "comboBoxTerm").SelectedIndex = 0;
                    TestUtil.Field<ComboBox>(d, "comboBoxBitrate").SelectedIndex = (int)LgDtPW4001.FDArbitrationSpeedCAN_.Spd1Mbps;
                    // Sample points are stored in tenths of a percent: 87.5 becomes 875 and 70
                    // becomes 700.
                    TestUtil.Field<NumericUpDown>(d, "numericUpDownPoint").Value = 87.5m;
                    TestUtil.Field<ComboBox>(d, "comboBoxDBitrate").SelectedIndex = (int)LgDtPW4001.FDDataSpeedCAN_.Spd5Mbps;
                    TestUtil.Field<NumericUpDown>(d, "numericUpDownDPoint").Value = 70m;
                    TestUtil.Click(d, "OkBtn");
                });
                TestUtil.Click(tab, "EditButton");
                Assert.Equal(Mode.FD_nonISO, Port.GetInterface());
                Assert.True(Port.GetISO());
                Assert.False(Port.GetTerminator());
                Assert.Equal(LgDtPW4001.FDArbitrationSpeedCAN_.Spd1Mbps, Port.GetBitrateFd());
                // The classic bit rate keeps its value from Reset, because the FD arbitration rate
                // is stored separately.
                Assert.Equal(LgDtPW4001.SpeedCAN_.Spd500kbps, Port.GetBitrate());
                Assert.Equal(875, Port.GetSampPoint());
                Assert.Equal(LgDtPW4001.FDDataSpeedCAN_.Spd5Mbps, Port.GetDataBitrate());
                Assert.Equal(700, Port.GetDataSampPoint());
                Assert.Equal(ConfigCanPort.GetBitrateStrFd(LgDtPW4001.FDArbitrationSpeedCAN_.Spd1Mbps), shown("P1Baud"));
                // The view shows the point as a percentage and drops a trailing .0, so 87.5 is
                // shown as "87.5%" and 70 as "70%".
                Assert.Equal("87.5%", shown("P1Point"));
                Assert.Equal("70%", shown("P1Dpoint"));
                Assert.Equal(0x10u, outMsg.GetId(2));      // renumbered: 16 signals per ID on FD

                // CAN: the classic bit rate list; the data phase is greyed and shown as "---".
                var greyed = new List<bool>();
                TestUtil.OnDialog<UnitIfaceSetting>(d =>
                {
                    TestUtil.Field<ComboBox>(d, "comboBoxMode").SelectedIndex = (int)Mode.CAN;
                    // This records whether the data bit rate combo is still enabled right after
                    // the switch to CAN.
                    greyed.Add(TestUtil.Field<ComboBox>(d, "comboBoxDBitrate").Enabled);
                    TestUtil.Field<ComboBox>(d, "comboBoxBitrate").SelectedIndex = (int)LgDtPW4001.SpeedCAN_.Spd125kbps;
                    TestUtil.Click(d, "OkBtn");
                });
                TestUtil.Click(tab, "EditButton");
                Assert.Equal(new[] { false }, greyed);
                Assert.Equal(Mode.CAN, Port.GetInterface());
                Assert.Equal(LgDtPW4001.SpeedCAN_.Spd125kbps, Port.GetBitrate());
                // The FD arbitration rate chosen in the first dialog survives the switch to CAN.
                Assert.Equal(LgDtPW4001.FDArbitrationSpeedCAN_.Spd1Mbps, Port.GetBitrateFd());
                Assert.Equal(ConfigCanPort.GetBitrateStr(LgDtPW4001.SpeedCAN_.Spd125kbps), shown("P1Baud"));
                Assert.Equal("---", shown("P1DBaud"));
                // Back on CAN, the renumbering puts slot 2 at 11h instead of 10h.
                Assert.Equal(0x11u, outMsg.GetId(2));
            }
        }

        [Fact]
        public void TheInterfaceDialogShowsTheStoredValuesAndCancelWritesNone()
        {
            Reset();
            Port.SetInterface(Mode.FD_ISO);
            Port.SetBitrateFd(LgDtPW4001.FDArbitrationSpeedCAN_.Spd1Mbps);
            Port.SetSampPoint(750);
            Port.SetDataBitrate(LgDtPW4001.FDDataSpeedCAN_.Spd8Mbps);
            Port.SetDataSampPoint(600);
            using (var d = new UnitIfaceSetting())
            {
                // setVal copies the stored settings into the controls, so it is called before
                // Show.
                d.setVal();
                d.Show();
                var mode = TestUtil.Field<ComboBox>(d, "comboBoxMode");
                var iso = TestUtil.Field<ComboBox>(d, "comboBoxIso");
                var term = TestUtil.Field<ComboBox>(d, "comboBoxTerm");
                var rate = TestUtil.Field<ComboBox>(d, "comboBoxBitrate");
                var point = TestUtil.Field<NumericUpDown>(d, "numericUpDownPoint");
                var drate = TestUtil.Field<ComboBox>(d, "comboBoxDBitrate");
                var dpoint = TestUtil.Field<NumericUpDown>(d, "numericUpDownDPoint");
                // The stored sample points 750 and 600 appear as 75 and 60 percent. The ISO box
                // shows off and the terminator box shows on, as Reset left them.
                Assert.Equal(new object[] { 1, 0, 1, 1, 75m, 5, 60m },
                    new object[] { mode.SelectedIndex, iso.SelectedIndex, term.SelectedIndex, rate.SelectedIndex, point.Value, drate.SelectedIndex, dpoint.Value });
                mode.SelectedIndex = 0;
                iso.SelectedIndex = 1;
                term.SelectedIndex = 0;
                rate.SelectedIndex = 3;
                point.Value = 50m;
                drate.SelectedIndex = 0;
                dpoint.Value = 50m;
                // Every control is changed before Cancel, so a value written early, before OK,
                // would show in the asserts below.
                TestUtil.Click(d, "CancelBtn");
            }
            Assert.Equal(Mode.FD_ISO, Port.GetInterface());
            Assert.False(Port.GetISO());
            Assert.True(Port.GetTerminator());
            // These values were never set after Reset, and Cancel must leave them that way.
            Assert.Equal(LgDtPW4001.SpeedCAN_.Spd500kbps, Port.GetBitrate());
            Assert.Equal(LgDtPW4001.FDArbitrationSpeedCAN_.Spd1Mbps, Port.GetBitrateFd());
            Assert.Equal(750, Port.GetSampPoint());
            Assert.Equal(LgDtPW4001.FDDataSpeedCAN_.Spd8Mbps, Port.GetDataBitrate());
            Assert.Equal(600, Port.GetDataSampPoint());
        }

        [Fact]
        public void TheIntervalComboReachesConfigPw4001BaseAndTheSendIntervalsFollow()
        {
            Reset();
            ConfigPw4001Base pw = MainForm.GetConfP().GetPw4001P();
            // The interval is set before the tab exists, so the combo can only have taken it from
            // the configuration.
            pw.SetIntvl(ConfigPw4001Base.EInterval.T_10ms);
            using (var tab = new UnitTabControl())
            {
                // Before the tab's Load, as MainForm's Load calls it.
                tab.updateAllTable();
                // updateAllTable alone has loaded the stored interval into the combo, without Load
                // having run.
                var combo = TestUtil.Field<ComboBox>(tab, "comboBoxUpdate");
                Assert.Equal((int)ConfigPw4001Base.EInterval.T_10ms, combo.SelectedIndex);

                // Changing the selection writes straight back to the configuration, with no OK
                // step.
                combo.SelectedIndex = (int)ConfigPw4001Base.EInterval.T_200ms;
                Assert.Equal(ConfigPw4001Base.EInterval.T_200ms, pw.GetIntvl());
                var list = TestUtil.Field<Control>(tab, "outputListControlPW");
                DataTable shown = TestUtil.Field<DataTable>(list, "m_OutDisplayTbl");
                // The output list's display table follows at once. The interval column of row 0 is
                // found through the name held in the list's table_interval field.
                Assert.Equal((int)LgDtPW4001.IntervalCAN_.Int200ms, Convert.ToInt32(shown.Rows[0][TestUtil.Field<string>(list, "table_interval")]));
            }
            var box = new ComboBox();
            var intervals = new List<LgDtPW4001.IntervalCAN_>();
            // With the interval now at 200 ms, the helper's first choice is 200 ms, both in the
            // interval list and in the combo text.
            OutputFormPwOne.AddLimitSendIntervalComboBox(ref box, ref intervals);
            Assert.Equal(LgDtPW4001.IntervalCAN_.Int200ms, intervals[0]);
            Assert.Equal(StrLib.GetStr(StrTblID.Interval_200ms), box.Items[0]);
        }
    }
}
