/*
 * These xUnit tests drive the main form's tiles through reflection-based helpers. They check the
 * shared configuration, the info label and the files written to the temp folder. Every test starts
 * from NewMain, which resets the one static configuration that all forms and tests share, so
 * values left by an earlier test do not leak in. Dialog handlers are set up before the click that
 * opens the dialog, because the click does not return until the dialog is answered. The asserts
 * after the click therefore see the finished job.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using Xunit;

namespace CanEditor.Tests
{
    /// <summary>
    /// The main window's jobs, through its own tiles and the dialogs they open.
    /// The main window stays hidden unless a job needs it shown, so the file dialog
    /// (a Form under Mono) is the only visible form when it opens.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Every access goes through the static configuration the main form hands out, so the tests
        /// read and write the very state the form edits.
        /// </summary>
        private static ConfigAll Conf { get { return MainForm.GetConfP(); } }

        /// <summary>
        /// Resets the shared configuration before the form is built, so the form starts from
        /// defaults. Pass show only for jobs that act on or close the visible main window.
        /// </summary>
        private static MainForm NewMain(bool show = false)
        {
            Conf.ResetConfigAll();
            Conf.GetBaseP().SetNotDisp(LgDt.OnOff.On);  // no start dialog when shown
            var main = new MainForm();
            if (show) main.Show();
            return main;
        }

        /// <summary>
        /// Clicks the tile; the file dialog it opens gets the path and OK. Mono's file dialog
        /// turns a close into Cancel unless its own OK button has set disable_form_closed_event.
        /// </summary>
        private static void ClickWithFile(MainForm main, string tile, string fileDialog, string path)
        {
            // The handler does not use the form it is given for the path. It writes the path into
            // the main form's own dialog field named by fileDialog, which is the object the tile
            // reads the chosen file name from.
            TestUtil.OnDialog<Form>(f =>
            {
                var dlg = TestUtil.Field<FileDialog>(main, fileDialog);
                dlg.FileName = path;
                typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, true);
                // Closing with OK ends the dialog, so the tile's click goes on as if the user had
                // confirmed the file.
                f.DialogResult = DialogResult.OK;
            });
            TestUtil.Click(main, tile);
        }

        private static string Info(MainForm main)
        {
            // Reads the main form's status label, where each job reports its result message.
            return TestUtil.Field<Label>(main, "InfoLabel").Text;
        }

        [Fact]
        public void NewResetsTheCanSettingsAfterTheConfirmation()
        {
            using (var main = NewMain())
            {
                Conf.GetCanP().GetCanOutMsg().SetStartId(0x123);
                Conf.GetBaseP().SetTitle("kept");
                // A declined confirmation must leave the CAN start ID at 0x123. The accepted one
                // below resets it to 0, while the title, which is outside the CAN settings, stays
                // "kept".
                TestUtil.Confirm(false);
                TestUtil.Click(main, "NewTile");
                Assert.Equal(0x123u, Conf.GetCanP().GetCanOutMsg().GetStartId());

                TestUtil.Confirm(true);
                TestUtil.Click(main, "NewTile");
                Assert.Equal(0u, Conf.GetCanP().GetCanOutMsg().GetStartId());
                Assert.Equal("kept", Conf.GetBaseP().GetTitle());
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.CSettingInitialized), Info(main));
            }
        }

        [Fact]
        public void OpenLoadsTheChosenPartAndCancelLoadsNothing()
        {
            string path = Path.Combine(Path.GetTempPath(), "MainWindowTests_open.ces");
            using (var main = NewMain())
            {
                Conf.GetCanP().GetCanOutMsg().SetStartId(0x123);
                Conf.GetBaseP().SetTitle("from file");
                // Saves 0x123 and "from file" to the temp file, then changes both values so that
                // any later load can be told apart from them.
                ClickWithFile(main, "SaveTile", "saveSetFileDialog", path);
                Conf.GetCanP().GetCanOutMsg().SetStartId(0x55);
                Conf.GetBaseP().SetTitle("kept");

                // Cancelling the load-type choice must load nothing, so the start ID stays 0x55.
                TestUtil.OnDialog<SelectLoadType>(d => TestUtil.Click(d, "CancelBtn"));
                ClickWithFile(main, "OpenTile", "openSetFileDialog", path);
                Assert.Equal(0x55u, Conf.GetCanP().GetCanOutMsg().GetStartId());

                TestUtil.OnDialog<SelectLoadType>(d =>
                {
                    TestUtil.Field<RadioButton>(d, "radioCan").Checked = true;
                    TestUtil.Click(d, "OkBtn");
                });
                // With only the CAN part chosen, the start ID comes back from the file as 0x123.
                // The title is not read and keeps "kept".
                ClickWithFile(main, "OpenTile", "openSetFileDialog", path);
                Assert.Equal(0x123u, Conf.GetCanP().GetCanOutMsg().GetStartId());
                Assert.Equal("kept", Conf.GetBaseP().GetTitle());
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.ReadSuccess), Info(main));
            }
        }

        [Fact]
        public void SaveIsRefusedWhileTheDataOutputIsOverElseWritesTheFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "MainWindowTests_save.ces");
            // Deleting the file first makes the later false File.Exists a proof that the refused
            // save wrote nothing.
            File.Delete(path);
            using (var main = NewMain())
            {
                // 17 signals every 1 ms, where GetSigMax allows 16.
                ConfigCanOutMsg outMsg = Conf.GetCanP().GetCanOutMsg();
                TestUtil.SetSlots(outMsg, 17);
                outMsg.SetInterval(LgDtPW4001.IntervalCAN_.Int1ms);
                Conf.GetPw4001P().SetIntvl(ConfigPw4001Base.EInterval.T_1ms);
                // UpdateItems lets the form recompute its data-output status from the changed
                // settings before the save tile checks it.
                main.UpdateItems();

                Form shown = null;
                // Any form that opens is captured and closed, so the assert can check that it was
                // the warning and not the file dialog.
                TestUtil.OnDialog<Form>(f => { shown = f; f.Close(); });
                TestUtil.Click(main, "SaveTile");
                Assert.IsType<WarningDialog>(shown);
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.SendToDataOutputErr), TestUtil.Field<Label>(shown, "messageLabel").Text);
                Assert.False(File.Exists(path));

                Conf.GetPw4001P().SetIntvl(ConfigPw4001Base.EInterval.T_50ms);  // 256 signals every 50 ms
                main.UpdateItems();
                ClickWithFile(main, "SaveTile", "saveSetFileDialog", path);
                Assert.True(File.Exists(path));
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.SaveSuccess), Info(main));
            }
        }

        [Fact]
        public void SettingsLanguageChangeStoresItAndAsksForARestart()
        {
            // Program.restarting is reached by reflection in the form's assembly. The finally
            // block puts it and the language back, so later tests neither restart nor run in
            // Japanese.
            var restarting = typeof(MainForm).Assembly.GetType("CanEditor.Program").GetField("restarting");
            try
            {
                // The main window is shown here because this job closes it, which the Visible
                // assert then checks.
                using (var main = NewMain(true))
                {
                    TestUtil.OnDialog<SettingForm>(d =>
                    {
                        TestUtil.Field<ComboBox>(d, "languageComboBox").SelectedIndex = (int)ConfigBase.ELanguage.Japanese;
                        TestUtil.Confirm(true);
                        TestUtil.Click(d, "OkBtn");
                    });
                    TestUtil.Click(main, "SetingTile");
                    Assert.True((bool)restarting.GetValue(null));
                    Assert.Equal(ConfigBase.ELanguage.Japanese, Conf.GetBaseP().GetLanguage());
                    // The main window closed and its ini carries the language into the restart.
                    Assert.False(main.Visible);
                    // Reads the default ini written on closing and checks its sixth tab-separated
                    // field, where the chosen language is expected as "0".
                    Assert.Equal("0", File.ReadAllText(FileIo.GetDefaultIni()).Split('\t')[5]);
                }
            }
            finally
            {
                restarting.SetValue(null, false);
                Conf.GetBaseP().SetLanguage(ConfigBase.ELanguage.English);
            }
        }

        [Fact]
        public void SettingsInitializeResetsEverything()
        {
            using (var main = NewMain())
            {
                Conf.GetCanP().GetCanOutMsg().SetStartId(0x123);
                Conf.GetBaseP().SetTitle("gone");
                TestUtil.OnDialog<SettingForm>(d =>
                {
                    // The confirmation is answered yes before IniBtn, so the reset runs. Unlike
                    // the New tile, it clears the title as well as the CAN start ID.
                    TestUtil.Confirm(true);
                    TestUtil.Click(d, "IniBtn");
                });
                TestUtil.Click(main, "SetingTile");
                Assert.Equal(0u, Conf.GetCanP().GetCanOutMsg().GetStartId());
                Assert.Equal("", Conf.GetBaseP().GetTitle());
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.SettingInitialized), Info(main));
            }
        }

        [Fact]
        public void HelpShowsTheVersion()
        {
            using (var main = NewMain())
            {
                string text = null;
                TestUtil.OnDialog<HelpForm>(d =>
                {
                    text = TestUtil.Field<Label>(d, "versionLabel").Text;
                    TestUtil.Click(d, "OkBtn");
                });
                TestUtil.Click(main, "HelpTile");
                // The label only has to contain the assembly version, so text around it may vary.
                Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(), text);
            }
        }

        [Fact]
        public void TitleIsKeptInTheSettingsCutTo50Units()
        {
            using (var main = NewMain())
            {
                var box = TestUtil.Field<TextBox>(main, "textBoxTitle");
                // 60 single-width characters are cut to 50.
                box.Text = new string('a', 60);
                Assert.Equal(new string('a', 50), Conf.GetBaseP().GetTitle());
                // A full-width character takes two units.
                box.Text = new string('あ', 30);
                // 30 full-width characters count as 60 units, so 25 of them fill the 50-unit
                // limit. The text box itself is cut back to the same text.
                Assert.Equal(new string('あ', 25), Conf.GetBaseP().GetTitle());
                Assert.Equal(box.Text, Conf.GetBaseP().GetTitle());
            }
        }
    }
}
