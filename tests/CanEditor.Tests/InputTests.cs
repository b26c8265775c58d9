/*
 * Exercises the input signal tab by setting private controls and checking the shared
 * ConfigCanInput. This covers the list control, the item, delete, sort and copy dialogs, and the
 * DBC import. Each test starts from Slots, which resets the whole configuration and fills the
 * first slots with distinct names, units and IDs, so results can be told apart. Dialogs are
 * answered by handlers registered through TestUtil.OnDialog before the click or ShowDialog that
 * opens them. Values read inside a handler go into locals and are asserted afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Controls;
using CanEditor.Src.Controls.RecieveModeItem;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.RecieveModeForm;
using Xunit;

namespace CanEditor.Tests
{
    /// <summary>
    /// The input tab: add, edit, delete, sort and copy input signals, and the DBC import.
    /// </summary>
    public class InputTests
    {
        private static ConfigCanInput Input()
        {
            // This is fetched on every call, so it always reflects the state after ResetConfigAll.
            return MainForm.GetConfP().GetCanP().GetCanInput();
        }

        /// <summary>Starts from an empty input table with the given slots enabled.</summary>
        private static void Slots(params string[] names)
        {
            MainForm.GetConfP().ResetConfigAll();
            for (int i = 0; i < names.Length; i++)
            {
                Input().SetEnable(i, LgDt.OnOff.On);
                Input().SetStore(i, true);
                Input().SetSigName(i, names[i]);
                Input().SetUnit(i, "u" + i);
                // IDs fall by 10h per slot: i = 0, 1, 2 give 30h, 20h and 10h, which sorting by ID
                // then reverses.
                Input().SetId(i, (uint)(0x30 - 0x10 * i));
            }
        }

        /// <summary>The input list as the main window holds it, on a shown form.</summary>
        private static InputListControl ShowList(Form host)
        {
            var list = new InputListControl { Name = "inputListControlPW" };
            host.Controls.Add(list);
            host.Show();
            return list;
        }

        private static T Ctl<T>(Form form, string name, string field)
        {
            // The named field is read as an object, and the inner control is looked up on it in
            // turn.
            return TestUtil.Field<T>(TestUtil.Field<object>(form, name), field);
        }

        [Fact]
        public void AddWritesTheFirstFreeSlotAndEditRewritesIt()
        {
            Slots("A");
            using (var host = new Form())
            {
                var list = ShowList(host);
                TestUtil.OnDialog<InputItemForm>(f =>
                {
                    Ctl<TextBox>(f, "inputItemControl1", "LabelTextBox").Text = "Speed";
                    Ctl<TextBox>(f, "inputItemControl1", "IDTextBox").Text = "1A0";
                    Ctl<TextBox>(f, "inputItemControl1", "StartBitTextBox").Text = "8";
                    Ctl<TextBox>(f, "inputItemControl1", "DataLenTextBox").Text = "12";
                    // Index 1 of each combo stands for Motorola_Big and Signed, as the assert
                    // below expects.
                    Ctl<ComboBox>(f, "inputItemControl1", "OrderComboBox").SelectedIndex = 1;
                    Ctl<ComboBox>(f, "inputItemControl1", "TypeComboBox").SelectedIndex = 1;
                    Ctl<TextBox>(f, "inputItemControl1", "RateTextBox").Text = "0.5";
                    Ctl<TextBox>(f, "inputItemControl1", "OffsetTextBox").Text = "-10";
                    Ctl<TextBox>(f, "inputItemControl1", "UnitTextBox").Text = "rpm";
                    TestUtil.Click(f, "OkBtn");
                });
                // With slot 0 already used, this tile puts the new item in slot 1, the first free
                // one.
                TestUtil.Click(list, "grayTileCustom3");
            }
            Assert.Equal(LgDt.OnOff.On, Input().GetEnable(1));
            // Start bit and length come back as short and ushort, rate and offset as double.
            Assert.Equal(new object[] { "Speed", 0x1A0u, (short)8, (ushort)12, ConfigCanInput.EEndianType.Motorola_Big,
                ConfigCanInput.EValType.Signed, 0.5, -10.0, "rpm" },
                new object[] { Input().GetSigName(1), Input().GetId(1), Input().GetStartBit(1), Input().GetDataLen(1),
                Input().GetEndian(1), Input().GetValType(1), Input().GetRatio(1), Input().GetOffset(1), Input().GetUnit(1) });

            string shown = null;
            // The edit form must open with the stored label, so only the unit is changed here.
            TestUtil.OnDialog<InputItemForm>(f =>
            {
                shown = Ctl<TextBox>(f, "inputItemControl1", "LabelTextBox").Text;
                Ctl<TextBox>(f, "inputItemControl1", "UnitTextBox").Text = "km/h";
                TestUtil.Click(f, "OkBtn");
            });
            // Slot 1 is now filled, so the form opens with its stored values and OK rewrites it in
            // place.
            InputItemForm.ShowFormAdd(1, "2");
            Assert.Equal("Speed", shown);
            Assert.Equal("km/h", Input().GetUnit(1));
            Assert.Equal("Speed", Input().GetSigName(1));
        }

        [Fact]
        public void ABadValueKeepsTheItemFormOpenAndCancelWritesNothing()
        {
            Slots("A");
            bool stayedOpen = false;
            TestUtil.OnDialog<InputItemForm>(f =>
            {
                Ctl<TextBox>(f, "inputItemControl1", "UnitTextBox").Text = "V";
                Ctl<TextBox>(f, "inputItemControl1", "StartBitTextBox").Text = "x";
                // The warning raised by the bad start bit is closed as soon as it appears, which
                // returns control to the item form.
                TestUtil.OnDialog<WarningDialog>(w => w.Close());
                TestUtil.Click(f, "OkBtn");
                // Visible is read after OK returns, and the form must still be up.
                stayedOpen = f.Visible;
                TestUtil.Click(f, "CancelBtn");
            });
            InputItemForm.ShowFormAdd(0, "1");
            Assert.True(stayedOpen);
            // The unit u0 from Slots remains, because the "V" typed before Cancel was never
            // written.
            Assert.Equal("u0", Input().GetUnit(0));
        }

        /// <summary>Runs the Delete tile and answers its dialog with the radio button and tile.</summary>
        private static void Delete(InputListControl list, string radio, string button)
        {
            TestUtil.OnDialog<DeleteForm>(d =>
            {
                TestUtil.Field<RadioButton>(d, radio).Checked = true;
                TestUtil.Click(d, button);
            });
            // The delete dialog handler is armed first, then this tile opens the dialog.
            TestUtil.Click(list, "grayTileCustom1");
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowsOrAll()
        {
            Slots("A", "B", "C", "D");
            using (var host = new Form())
            {
                var list = ShowList(host);
                var grid = TestUtil.Field<DataGridView>(list, "dataGrid1");
                // As a click on row 1 and a Shift+click on row 2 leave it: row 2 is the current row.
                grid.CurrentCell = grid.Rows[2].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                grid.Rows[2].Selected = true;

                // Cancel must leave the selected rows in place.
                Delete(list, "radioSelected", "CancelBtn");
                Assert.Equal("B", Input().GetSigName(1));

                Delete(list, "radioSelected", "OkBtn");
                // Deleting B and C moves D up to slot 1. The freed slots are empty and disabled,
                // and the table keeps all 20 rows.
                Assert.Equal(new[] { "A", "D", "" }, new[] { Input().GetSigName(0), Input().GetSigName(1), Input().GetSigName(2) });
                Assert.Equal(20, Input().GetTbl().Rows.Count);
                Assert.Equal(LgDt.OnOff.Off, Input().GetEnable(2));

                // radioAll clears every slot but keeps the table at 20 rows.
                Delete(list, "radioAll", "OkBtn");
                Assert.Equal(20, Input().GetTbl().Rows.Count);
                Assert.Equal(LgDt.OnOff.Off, Input().GetEnable(0));
            }
        }

        [Theory]
        [InlineData(SortControl.EOrderID.Ascending, "C", "B", "A")]
        [InlineData(SortControl.EOrderID.Descending, "A", "B", "C")]
        public void SortOrdersTheEnabledRowsByTheChosenKey(SortControl.EOrderID order, string first, string second, string third)
        {
            // IDs 30h, 20h, 10h; a disabled row with ID 0 stays behind the enabled ones.
            Slots("A", "B", "C");
            using (var form = new SortForm())
            {
                // The handler is registered for the form already built above, and ShowDialog below
                // opens it.
                TestUtil.OnDialog<SortForm>(d =>
                {
                    Ctl<ComboBox>(d, "sortControl1", "comboBoxItem").SelectedIndex = (int)SortControl.EItemID.ID;
                    Ctl<ComboBox>(d, "sortControl1", "comboBoxOrder").SelectedIndex = (int)order;
                    TestUtil.Click(d, "OkBtn");
                });
                form.ShowDialog();
                Assert.True(form.IsExec());
            }
            Assert.Equal(new[] { first, second, third, "" },
                new[] { Input().GetSigName(0), Input().GetSigName(1), Input().GetSigName(2), Input().GetSigName(3) });
            // ID 10h, held by C, ends up in slot 0 when ascending and in slot 2 when descending.
            Assert.Equal(0x10u, Input().GetId(order == SortControl.EOrderID.Ascending ? 0 : 2));
        }

        [Fact]
        public void CopyWritesOnlyTheChosenFieldsToTheOtherItems()
        {
            Slots("A", "B", "C");
            using (var form = new CopyChForm("No.1", 0))
            {
                TestUtil.OnDialog<CopyChForm>(d =>
                {
                    // With Selected and only unit and ID checked, just those two fields are
                    // copied.
                    Ctl<ComboBox>(d, "copyChControl1", "ComboBoxType").SelectedIndex = (int)CopyChControl.EType.Selected;
                    foreach (string cb in new[] { "checkBoxName", "checkBoxUnit", "checkBoxId", "checkBoxFormat", "checkBoxStartBit",
                        "checkBoxBitLen", "checkBoxByteOrder", "checkBoxValueType", "checkBoxBitRate", "checkBoxOffset" })
                    {
                        Ctl<CheckBox>(d, "copyChControl1", cb).Checked = (cb == "checkBoxUnit" || cb == "checkBoxId");
                    }
                    TestUtil.Click(d, "OkBtn");
                });
                form.ShowDialog();
                Assert.True(form.IsExec());
            }
            // B and C keep their names but take slot 0's unit and ID. Slot 3 was never enabled and
            // stays empty.
            Assert.Equal(new object[] { "B", "u0", 0x30u, "C", "u0", 0x30u, "", "" },
                new object[] { Input().GetSigName(1), Input().GetUnit(1), Input().GetId(1),
                Input().GetSigName(2), Input().GetUnit(2), Input().GetId(2), Input().GetSigName(3), Input().GetUnit(3) });
        }

        /// <summary>Picks the file in the next file dialog the user sees.</summary>
        private static void OnFileDialog(FileDialog dialog, string path)
        {
            // ShowDialog blocks the caller, so a 50 ms Windows Forms timer polls instead. Its
            // ticks still arrive through the modal dialog's message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The timer is stopped and disposed before acting, so the path is typed and the
                // button clicked only once.
                if (TestUtil.Field<Form>(dialog, "form").Visible)
                {
                    timer.Stop();
                    timer.Dispose();
                    TestUtil.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    TestUtil.Field<Button>(dialog, "openSaveButton").PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Import tile: opens the file, sets the signal filter when one is given, adds every signal
        /// and closes with the tile; returns the number of signals shown (asserts inside a dialog
        /// would leave it open).
        /// </summary>
        private static int Import(InputListControl list, string path, string close, string signalFilter = null)
        {
            int rows = 0;
            TestUtil.OnDialog<ImportForm>(d =>
            {
                var import = TestUtil.Field<ImportControl>(d, "importControl1");
                // The watcher is armed before buttonOpen, whose click shows the file dialog.
                OnFileDialog(TestUtil.Field<OpenFileDialog>(import, "openFileDialog1"), path);
                TestUtil.Click(import, "buttonOpen");
                if (signalFilter != null)
                {
                    TestUtil.OnDialog<FilterForm>(f =>
                    {
                        TestUtil.Field<CheckBox>(f, "checkBoxFilter").Checked = true;
                        TestUtil.Field<TextBox>(f, "textBoxSig").Text = signalFilter;
                        TestUtil.Click(f, "OkBtn");
                    });
                    // buttonFilter opens the filter form answered by the handler above.
                    TestUtil.Click(import, "buttonFilter");
                }
                var grid = TestUtil.Field<DataGridView>(import, "customGridDbc");
                // Only visible rows are counted, because the filter hides rows rather than
                // removing them.
                rows = grid.Rows.GetRowCount(DataGridViewElementStates.Visible);
                grid.SelectAll();
                // tileAdd adds the selected rows, and whether they reach the input table depends
                // on the closing button, OK or Cancel.
                TestUtil.Click(import, "tileAdd");
                TestUtil.Click(d, close);
            });
            // This tile opens the import form whose handler is armed above.
            TestUtil.Click(list, "grayTileCustom2");
            return rows;
        }

        [Fact]
        public void DbcImportThroughTheConverterFillsTheList()
        {
            Slots();
            string path = Path.Combine(Path.GetTempPath(), "InputTests.dbc");
            // The second message ID has the top bit set, which in DBC marks an extended ID, so it
            // reads back as 200h. In the SG_ lines, @0 is Motorola byte order, @1 is Intel, and
            // +/- give the sign.
            File.WriteAllText(path, "BO_ 256 Engine: 8 ECU\n" +
                " SG_ Speed : 0|16@1+ (0.25,0) [0|16383] \"rpm\" X\n" +
                " SG_ Temp : 16|8@1- (1,-40) [-168|87] \"degC\" X\n" +
                "BO_ 2147484160 Motor: 8 ECU\n" +
                " SG_ Torque : 7|16@0- (0.1,-100) [-3376|3176] \"Nm\" X\n" +
                " SG_ Curr : 23|12@0+ (0.05,0) [0|204] \"A\" X\n");
            // The current directory is saved so the finally block can restore it.
            string cwd = Environment.CurrentDirectory;
            // The file dialog may leave the current directory at the file's folder; the converter
            // is found beside the program all the same (the build puts it beside the tests).
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                using (var host = new Form())
                {
                    var list = ShowList(host);
                    // A cancelled import shows all four rows but writes nothing, so slot 0 stays
                    // off.
                    Assert.Equal(4, Import(list, path, "CancelBtn"));
                    Assert.Equal(LgDt.OnOff.Off, Input().GetEnable(0));

                    // OK adds all four signals to the empty table in file order.
                    Assert.Equal(4, Import(list, path, "OkBtn"));
                    // Temp and Torque match; the last row, Curr, is hidden.
                    Assert.Equal(2, Import(list, path, "CancelBtn", "t"));
                }
            }
            finally
            {
                // The directory is restored and the temp file deleted even when an assertion
                // fails.
                Environment.CurrentDirectory = cwd;
                File.Delete(path);
            }
            // The filtered import was cancelled, so only the four signals from the OK import are
            // present and slot 4 stays empty.
            Assert.Equal(new[] { "Speed", "Temp", "Torque", "Curr", "" },
                new[] { Input().GetSigName(0), Input().GetSigName(1), Input().GetSigName(2), Input().GetSigName(3), Input().GetSigName(4) });
            // Torque lands in slot 2, and its DBC start bit 7 reads back as 8. The Motorola order,
            // sign, scale, offset and unit come through as written.
            Assert.Equal(new object[] { 0x200u, ConfigCan.FrameFormat.ExtendedID, (short)8, (ushort)16,
                ConfigCanInput.EEndianType.Motorola_Big, ConfigCanInput.EValType.Signed, 0.1, -100.0, "Nm" },
                new object[] { Input().GetId(2), Input().GetFormat(2), Input().GetStartBit(2), Input().GetDataLen(2),
                Input().GetEndian(2), Input().GetValType(2), Input().GetRatio(2), Input().GetOffset(2), Input().GetUnit(2) });
        }
    }
}
