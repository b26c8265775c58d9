/*
 * These tests cover the data-output configuration: resetting the 512 output slots, numbering their
 * CAN IDs, looking up calculation items and signal names, and the dialogs and list control that
 * edit them. Each test starts from Reset, which clears the static configuration that the main
 * form, the dialogs and the list control all read and write. Because of that shared state, a
 * dialog's OK shows up directly in the returned ConfigCanOutMsg. Internal controls and members are
 * reached through TestUtil's reflection helpers. Mouse actions are sent as window messages or
 * raised events, so the controls' own handlers run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.OutputFormPw;
using Xunit;
using Item = CanEditor.Src.Config.ConfigCanOutMsg.CalcItemType;

namespace CanEditor.Tests
{
    public class OutputTests
    {
        /// <summary>
        /// Clears the whole shared configuration and returns its output-message part.
        /// </summary>
        private static ConfigCanOutMsg Reset()
        {
            MainForm.GetConfP().ResetConfigAll();
            return MainForm.GetConfP().GetCanP().GetCanOutMsg();
        }

        /// <summary>
        /// Collects the IDs of the first num slots in slot order, for comparison with an expected
        /// array.
        /// </summary>
        private static uint[] Ids(ConfigCanOutMsg conf, int num)
        {
            var ids = new uint[num];
            for (int i = 0; i < num; i++) ids[i] = conf.GetId(i);
            return ids;
        }

        /// <summary>The data-output tab (an internal control), set up as UnitTabControl does.</summary>
        private static Control NewOutputList()
        {
            // The type is internal, so it is created by name from the configuration's assembly,
            // with nonPublic set to true to reach its constructor.
            var list = (Control)Activator.CreateInstance(typeof(ConfigAll).Assembly.GetType("CanEditor.Src.Controls.OutputListControl"), true);
            TestUtil.Call(list, "SetIsPw", true);
            return list;
        }

        /// <summary>Sends the left button's down and up messages, as a mouse click on the control does.</summary>
        private static void MouseClick(Control c)
        {
            // Sending the messages straight to WndProc needs the control's handle, which reading
            // c.Handle creates if it does not exist yet.
            foreach (int msg in new[] { 0x201, 0x202 })   // WM_LBUTTONDOWN, WM_LBUTTONUP
                TestUtil.Call(c, "WndProc", Message.Create(c.Handle, msg, IntPtr.Zero, IntPtr.Zero));
        }

        [Fact]
        public void ResetGives512OffSlotsWithTheSharedDefaultsAndTheTabListsThem()
        {
            var conf = Reset();
            TestUtil.SetSlots(conf, 3);
            conf.SetStartId(0x10);
            conf.SetSendNum(5);
            // The slots, start ID and send count written before this second Reset must all be back
            // to their defaults below.
            conf = Reset();
            // Every one of the kMaxNumCanMeasOutputEdit slots must be OFF and not output.
            for (int i = 0; i < LgDtPW4001.kMaxNumCanMeasOutputEdit; i++)
            {
                Assert.Equal(Item.OFF, conf.GetCalcItem(i, true));
                Assert.False(conf.GetOutput(i));
            }
            Assert.Equal(LgDtPW4001.FormatCAN_.Standard, conf.GetFormat());
            Assert.Equal(0u, conf.GetStartId());
            Assert.Equal(LgDtPW4001.IntervalCAN_.Int50ms, conf.GetInterval(true));
            Assert.Equal(LgDtPW4001.ByteOrderCAN_.Little, conf.GetEndian());
            Assert.Equal(0u, conf.GetSendNum());
            using (var list = NewOutputList())
            {
                TestUtil.Call(list, "UpdateItem");
                // The list shows one row per slot, 512 in all. Its status reports no excess, since
                // nothing is output.
                Assert.Equal(512, TestUtil.Field<DataTable>(list, "m_OutDisplayTbl").Rows.Count);
                Assert.True((bool)TestUtil.Call(list, "GetDataOutputStatus"));
            }
        }

        [Fact]
        public void SetIdAllNumbersTheOutputSlotsInCanAndFdModeAndWrapsAtTheLargestId()
        {
            var conf = Reset();
            TestUtil.SetSlots(conf, 20);
            conf.SetOutput(1, false);           // not output: skipped
            conf.SetCalcItem(2, Item.OFF);      // OFF: skipped
            // SetSlots gave 20 items. Among slots 0..8, only 0 and 3..8 are sent, and they are
            // numbered two per ID from 0x7FE.
            conf.SetIdAll(LgDtPW4001.ModeCAN_.CAN, 0x7FE);
            // Sent slots 0,3 | 4,5 | 6,7 share an ID each; 0x7FF + 1 wraps to 1.
            Assert.Equal(new uint[] { 0x7FE, 0, 0, 0x7FE, 0x7FF, 0x7FF, 1, 1, 2 }, Ids(conf, 9));
            // GetConvId with start 0x7FE and the count 7 gives 1, the same value slot 7 got above.
            Assert.Equal(1u, ConfigCanOutMsg.GetConvId(LgDtPW4001.ModeCAN_.CAN, 0x7FE, 7));

            // Renumbering from 0x100 replaces all the CAN-mode IDs set above.
            conf.SetIdAll(LgDtPW4001.ModeCAN_.FD_ISO, 0x100);
            // 16 per ID: slots 0 and 3..17, then 18.
            Assert.Equal(0x100u, conf.GetId(17));
            Assert.Equal(0x101u, conf.GetId(18));

            // The extended format widens the ID range. From 0x7FF the second ID is 0x800 with no
            // wrap, while from 536870911, the largest 29-bit ID, it wraps to 1. Slot 4 is the
            // third sent slot, so it carries the second ID.
            conf.SetFormat(LgDtPW4001.FormatCAN_.Extension);
            conf.SetIdAll(LgDtPW4001.ModeCAN_.CAN, 0x7FF);
            Assert.Equal(0x800u, conf.GetId(4));
            conf.SetIdAll(LgDtPW4001.ModeCAN_.CAN, 536870911u);
            Assert.Equal(1u, conf.GetId(4));
        }

        [Fact]
        public void GetCalcItemTblPosFindsEveryItemOfTheTableAtItsPlace()
        {
            // Counts every non-OFF item, so the last assert shows the walk really reached the
            // table.
            int found = 0;
            for (int f = 1; f < ConfigCanOutMsg.kCalcItemFiltNum; f++)
                for (int m = 0; m < ConfigCanOutMsg.kCalcItemMainMax; m++)
                    for (int s = 0; s < ConfigCanOutMsg.kCalcItemOneMax; s++)
                    {
                        Item item = ConfigCanOutMsg.CalcItemTypeList[f, m, s];
                        if (item == Item.OFF) continue;
                        int filter = 0, sub = 0, main = 0;
                        // The ref results come back in filter, sub, main order, unlike the table's
                        // [filter, main, sub] indexing, which is why the compare below reorders
                        // them.
                        Assert.True(ConfigCanOutMsg.GetCalcItemTblPos(item, ref filter, ref sub, ref main));
                        Assert.Equal(new[] { f, m, s }, new[] { filter, main, sub });
                        found++;
                    }
            Assert.True(found > 200);
        }

        [Fact]
        public void UdfAndCanItemsTakeTheSignalNameAndUnitTheUserGave()
        {
            var conf = Reset();
            // UDF names and units are indexed from 0, so index 2 belongs to UDF3. In the same way,
            // CAN input index 19 belongs to CAN20.
            MainForm.GetConfP().GetPw4001P().SetUdfName(2, "Volt");
            MainForm.GetConfP().GetPw4001P().SetUdfUnit(2, "kV");
            MainForm.GetConfP().GetCanP().GetCanInput().SetSigName(19, "Torque");
            MainForm.GetConfP().GetCanP().GetCanInput().SetUnit(19, "Nm");
            conf.SetCalcItem(0, Item.UDF3);
            conf.SetCalcItem(1, Item.CAN20);
            // With true, the item name is put before the user's name, as in "UDF3_Volt". With
            // false, only the user's name is returned.
            Assert.Equal("UDF3_Volt", ConfigCanOutMsg.GetSigName(0, true));
            Assert.Equal("Volt", ConfigCanOutMsg.GetSigName(0, false));
            Assert.Equal("kV", ConfigCanOutMsg.GetUnit(0));
            Assert.Equal("CAN20_Torque", ConfigCanOutMsg.GetSigName(1, true));
            Assert.Equal("Nm", ConfigCanOutMsg.GetUnit(1));
        }

        /// <summary>Slot 1 = UDF3 "Volt"/"kV", output on; Extended, start 0x100, 100 ms, 5 sends.</summary>
        private static OutputFormPwOne FillEditDialog()
        {
            DataTable tbl = null;
            var dlg = new OutputFormPwOne(1, ref tbl, 2);
            dlg.Show();     // Load takes the valid back colour the OK check compares with
            TestUtil.Field<ComboBox>(dlg, "comboBoxFilter").SelectedIndex = 6;      // Other
            TestUtil.Field<ComboBox>(dlg, "comboBoxItemMain").SelectedIndex = 1;    // UDF 1 - 10
            TestUtil.Field<ComboBox>(dlg, "comboBoxItemSub").SelectedIndex = 2;     // 3
            TestUtil.Field<CheckBox>(dlg, "checkBoxOutput").Checked = true;
            TestUtil.Field<TextBox>(dlg, "textBoxSignal").Text = "Volt";
            TestUtil.Field<TextBox>(dlg, "textBoxUnit").Text = "kV";
            TestUtil.Field<ComboBox>(dlg, "comboBoxFormat").SelectedIndex = 1;
            // The start ID box is read as hexadecimal, so "100" becomes 0x100 in the asserts.
            TestUtil.Field<TextBox>(dlg, "startIDBox").Text = "100";
            TestUtil.Field<ComboBox>(dlg, "comboBoxSendInterval").SelectedIndex = 1; // 100 ms (data interval 50 ms)
            TestUtil.Field<TextBox>(dlg, "textBoxSendNum").Text = "5";
            return dlg;
        }

        [Fact]
        public void EditDialogOkWritesItemOutputAndSharedSettingsAndCancelWritesNothing()
        {
            var conf = Reset();
            // Slot 0 holds P1 and slot 1 stays OFF, so the asserts after Cancel can show that slot
            // 1 was left untouched.
            TestUtil.SetSlots(conf, 1, Item.P1);
            // Cancel must write neither the slot nor the shared format, start ID or UDF name.
            using (var dlg = FillEditDialog()) TestUtil.Click(dlg, "CancelBtn");
            Assert.Equal(Item.OFF, conf.GetCalcItem(1, true));
            Assert.False(conf.GetOutput(1));
            Assert.Equal(0u, conf.GetStartId());
            Assert.Equal(LgDtPW4001.FormatCAN_.Standard, conf.GetFormat());
            Assert.Equal("", MainForm.GetConfP().GetPw4001P().GetUdfName(2));

            // OK writes the slot's item and output flag, the shared format, start ID, interval and
            // send count, and the UDF3 name and unit. It then renumbers the IDs from 0x100.
            using (var dlg = FillEditDialog()) TestUtil.Click(dlg, "OkBtn");
            Assert.Equal(Item.UDF3, conf.GetCalcItem(1, true));
            Assert.True(conf.GetOutput(1));
            Assert.Equal(LgDtPW4001.FormatCAN_.Extension, conf.GetFormat());
            Assert.Equal(0x100u, conf.GetStartId());
            Assert.Equal(LgDtPW4001.IntervalCAN_.Int100ms, conf.GetInterval(true));
            Assert.Equal(5u, conf.GetSendNum());
            Assert.Equal("UDF3_Volt", ConfigCanOutMsg.GetSigName(1, true));
            Assert.Equal("kV", ConfigCanOutMsg.GetUnit(1));
            // Slot 0 (P1) and slot 1 (UDF3) share the first ID, 0x100.
            Assert.Equal(new uint[] { 0x100, 0x100 }, Ids(conf, 2));
        }

        [Fact]
        public void EditDialogKeepsTheStoredIntervalAtThe200msDataInterval()
        {
            var conf = Reset();
            // The data interval is 200 ms and the stored send interval is 60 min.
            MainForm.GetConfP().GetPw4001P().SetIntvl(ConfigPw4001Base.EInterval.T_200ms);
            conf.SetInterval(LgDtPW4001.IntervalCAN_.Int60min);
            DataTable tbl = null;
            using (var dlg = new OutputFormPwOne(0, ref tbl, 1))
            {
                dlg.Show();
                // Pressing OK with the fields as loaded must leave the stored 60 min interval
                // unchanged.
                TestUtil.Click(dlg, "OkBtn");
            }
            Assert.Equal(LgDtPW4001.IntervalCAN_.Int60min, conf.GetInterval(true));
        }

        [Fact]
        public void TogglingOutputByCheckboxOrMenuRenumbersTheIds()
        {
            var conf = Reset();
            TestUtil.SetSlots(conf, 4);
            conf.SetStartId(0x10);
            // Four output slots numbered from 0x10, two per ID, give 0x10, 0x10, 0x11, 0x11.
            conf.SetIdAll(LgDtPW4001.ModeCAN_.CAN, 0x10);
            using (var form = new Form())
            using (var list = NewOutputList())
            {
                form.Controls.Add(list);
                // The list sits on a shown form, so its grid can be clicked as it would be on
                // screen.
                form.Show();
                TestUtil.Call(list, "UpdateItem");
                var grid = TestUtil.Field<DataGridView>(list, "dataGridView1");
                var menu = TestUtil.Field<ContextMenuStrip>(list, "metroContextMenu1");
                // The menu items act on the grid's selected rows, so the selection is set first.
                // The item's mouse-up is then raised to run its click handling.
                Action<int, int[]> menuOn = (item, rows) =>
                {
                    grid.ClearSelection();
                    foreach (int r in rows) grid.Rows[r].Selected = true;
                    TestUtil.Raise(menu.Items[item], typeof(ToolStripItem), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                };

                // Output checkbox of slot 0 (column 3): off; a not-output slot keeps its old ID.
                TestUtil.ClickCell(grid, 3, 0);
                Assert.False(conf.GetOutput(0));
                // Only slots 1..3 are renumbered: 1 and 2 share 0x10 and 3 gets 0x11, while slot 0
                // keeps 0x10.
                Assert.Equal(new uint[] { 0x10, 0x10, 0x10, 0x11 }, Ids(conf, 4));
                menuOn(2, new[] { 1, 2 });          // Reverse: only slot 3 is output
                // Slot 3, now the only one sent, takes 0x10, and slots 1 and 2 keep their 0x10.
                Assert.Equal(new uint[] { 0x10, 0x10, 0x10, 0x10 }, Ids(conf, 4));
                menuOn(0, new[] { 0, 1, 2 });       // Output
                // All four slots are output again, which gives back the first numbering.
                Assert.Equal(new uint[] { 0x10, 0x10, 0x11, 0x11 }, Ids(conf, 4));
                menuOn(1, new[] { 0 });             // Do not output
                Assert.False(conf.GetOutput(0));
                // The result matches the one after the checkbox click, so the menu and the
                // checkbox renumber alike.
                Assert.Equal(new uint[] { 0x10, 0x10, 0x10, 0x11 }, Ids(conf, 4));
            }
        }

        [Fact]
        public void AssignDialogWritesTheTickedItemsWithTheirIds()
        {
            var conf = Reset();
            // Slot 20 is output before the dialog opens. After OK it no longer is, which shows OK
            // rewrites the whole slot list and not only the ticked items.
            conf.SetCalcItem(20, Item.P1);
            conf.SetOutput(20, true);
            using (var dlg = new OutputFormPw())
            {
                dlg.Show();
                var pages = TestUtil.Field<OutputItemAll>(dlg, "outputItemAll1").GetOutputItems();
                ((CheckBox)pages[0].Controls["checkBox_5_0"]).Checked = true;  // URMS23
                MouseClick(pages[5].Controls["buttonOn_0_1"]);                  // UDF1..UDF10
                // "7FF" is read as hexadecimal, giving the start ID 0x7FF.
                TestUtil.Field<TextBox>(dlg, "startIDBox").Text = "7FF";
                TestUtil.Field<TextBox>(dlg, "textBoxSendNum").Text = "3";
                TestUtil.Click(dlg, "OkBtn");
                Assert.True(dlg.GetIsOk());
            }
            // The ticked items fill the slots from 0 onward: URMS23 in slot 0 and UDF1..UDF10 in
            // slots 1..10, while slot 11 stays OFF.
            Assert.Equal(Item.URMS23, conf.GetCalcItem(0, true));
            Assert.Equal(Item.UDF10, conf.GetCalcItem(10, true));
            Assert.True(conf.GetOutput(10));
            Assert.Equal(Item.OFF, conf.GetCalcItem(11, true));
            Assert.False(conf.GetOutput(20));
            // Two items per ID from 0x7FF; the ID past 0x7FF wraps to 1.
            Assert.Equal(new uint[] { 0x7FF, 0x7FF, 1, 1, 2, 2, 3, 3, 4, 4, 5 }, Ids(conf, 11));
            Assert.Equal(0x7FFu, conf.GetStartId());
            Assert.Equal(3u, conf.GetSendNum());
        }

        [Fact]
        public void AssignDialogPagesTickAllAndReflectTheCurrentSettings()
        {
            var conf = Reset();
            TestUtil.SetSlots(conf, 2, Item.TRQA);   // Motor page, row 0, A and B
            using (var dlg = new OutputFormPw())
            {
                dlg.Show();
                var all = TestUtil.Field<OutputItemAll>(dlg, "outputItemAll1");
                var signals = TestUtil.Field<Label>(dlg, "labelSignalNum");
                TestUtil.Confirm(true);
                // With the confirmation answered yes, every page is ticked. allNum is the signal
                // count shown before the slash.
                TestUtil.Click(all, "grayTileCustom1");                     // All items ON, every page
                int allNum = int.Parse(signals.Text.Split('/')[0]);
                // Opens the Motor page, so the page all-off button below acts on it.
                MouseClick(TestUtil.Field<Control>(all, "buttonTabMoter_4_0"));
                var allOff = TestUtil.Field<Control>(all, "buttonDispAllOff");
                int clicks = 0;
                // Counts Click events, so the assert shows that one down/up pair raises exactly
                // one click.
                allOff.Click += (s, e) => clicks++;
                MouseClick(allOff);                                             // Motor page OFF
                Assert.Equal(1, clicks);
                // The Motor page held 24 ticked signals, so the count drops by 24.
                Assert.StartsWith((allNum - 24) + " /", signals.Text);
                TestUtil.Confirm(true);
                TestUtil.Click(all, "ButtonRefrection");
                // Reflecting the current settings ticks the two stored TRQA items again, which
                // raises the count by 2.
                Assert.StartsWith((allNum - 22) + " /", signals.Text);
                TestUtil.Confirm(true);
                TestUtil.Click(all, "ButtonAllOff");
                // Turning all off leaves zero signals.
                Assert.StartsWith("0 /", signals.Text);
            }
        }

        [Fact]
        public void AssignDialogRefusesTimeSharingAnIdAndTooManySignals()
        {
            var conf = Reset();
            // Sets the data interval to 10 ms for the send-interval limit checked below.
            MainForm.GetConfP().GetPw4001P().SetIntvl(ConfigPw4001Base.EInterval.T_10ms);
            using (var dlg = new OutputFormPw())
            {
                dlg.Show();
                var pages = TestUtil.Field<OutputItemAll>(dlg, "outputItemAll1").GetOutputItems();
                ((CheckBox)pages[0].Controls["checkBox_0_0"]).Checked = true;   // URMS1
                ((CheckBox)pages[5].Controls["checkBox_0_5"]).Checked = true;   // TIME, same ID as URMS1
                TestUtil.OnDialog<WarningDialog>(w => w.Close());
                // Two items needing one ID are refused: the warning is closed and GetIsOk stays
                // false.
                TestUtil.Click(dlg, "OkBtn");
                Assert.False(dlg.GetIsOk());

                // Every line of every page is ticked, then TIME is unticked, so only the signal
                // count can cause this refusal.
                foreach (OutputItemBase page in pages) page.SetLineCheckBox(true, -1);
                ((CheckBox)pages[5].Controls["checkBox_0_5"]).Checked = false;
                TestUtil.Field<ComboBox>(dlg, "comboBoxSendInterval").SelectedIndex = 0;   // 10 ms: 230 > 128
                TestUtil.OnDialog<WarningDialog>(w => w.Close());
                TestUtil.Click(dlg, "OkBtn");
                Assert.False(dlg.GetIsOk());
            }
            // Neither refused OK wrote anything, so slot 0 is still OFF.
            Assert.Equal(Item.OFF, conf.GetCalcItem(0, true));
        }

        [Fact]
        public void OverItemsStatusFollowsGetSigMaxOfTheEffectiveInterval()
        {
            var conf = Reset();
            conf.SetInterval(LgDtPW4001.IntervalCAN_.Int1ms);   // sent at the 50 ms data interval
            // The limit is taken for 50 ms, the interval at which the 1 ms setting is sent here.
            int max = OutputFormPw.GetSigMax((int)LgDtPW4001.IntervalCAN_.Int50ms);
            using (var list = NewOutputList())
            {
                // Exactly max output slots stay within the limit, and one more goes over it.
                TestUtil.SetSlots(conf, max);
                TestUtil.Call(list, "UpdateCheck");
                Assert.True((bool)TestUtil.Call(list, "GetDataOutputStatus"));
                TestUtil.SetSlots(conf, max + 1);
                TestUtil.Call(list, "UpdateCheck");
                Assert.False((bool)TestUtil.Call(list, "GetDataOutputStatus"));
                // Turning one slot's output off brings the count back to max, so only output slots
                // are counted.
                conf.SetOutput(0, false);
                TestUtil.Call(list, "UpdateCheck");
                Assert.True((bool)TestUtil.Call(list, "GetDataOutputStatus"));
            }
        }
    }
}
