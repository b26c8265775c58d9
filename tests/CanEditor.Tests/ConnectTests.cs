/*
 * Drives the editor's main window end to end against an instrument process started on loopback.
 * Each test resets the shared static configuration, builds a MainForm, and queues a handler with
 * TestUtil.OnDialog or OnWarning before the click that opens that dialog. It then checks labels,
 * warning texts or the file the instrument holds. The instrument is killed before every restart
 * and in Dispose, and a watchdog closes modal dialogs left open, so a failed exchange ends the
 * test instead of hanging it.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Connect;
using CanEditor.Src.File;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using Xunit;

namespace CanEditor.Tests
{
    /// <summary>
    /// Search, register, send and receive against the instrument stand-in (stubs/Instrument) on
    /// loopback, started and stopped by each test.
    /// </summary>
    public class ConnectTests : IDisposable
    {
        /// <summary>
        /// This one port is passed to the instrument on its command line and to the configuration
        /// in NewMain, and it is the value the search grid row and interface label must show.
        /// </summary>
        private const int Port = 3391;
        /// <summary>
        /// The new Guid gives each test instance its own file. The instrument is started with this
        /// path, and Dispose deletes it.
        /// </summary>
        private readonly string m_File = Path.Combine(Path.GetTempPath(), "ConnectTests-" + Guid.NewGuid() + ".ces");
        /// <summary>
        /// Null until the first StartInstrument. StopInstrument accepts null and an exited process.
        /// </summary>
        private Process m_Instrument;

        [Fact]
        public void SearchListsTheInstrumentAndRegisterShowsItOnTheMainWindow()
        {
            using (MainForm main = NewMain(false))
            using (Watchdog())
            {
                // Nothing answers yet: Manual finds no instrument and registers nothing.
                string manualWarning = null;
                TestUtil.OnDialog<SearchForm>(dlg =>
                {
                    // The address fields are filled only once the grid has a data source, or after
                    // WaitFor gives up at 20 s.
                    WaitFor(() => TestUtil.Field<DataGridView>(dlg, "searchGrid").DataSource != null);
                    TestUtil.Field<TextBox>(dlg, "ipTextBox").Text = "127.0.0.1";
                    TestUtil.Field<TextBox>(dlg, "lanPortTextBox").Text = Port.ToString();
                    // The handler is set before manualBtn is clicked, so the warning text it
                    // raises is recorded rather than left on screen.
                    TestUtil.OnWarning(t => manualWarning = t);
                    TestUtil.Click(dlg, "manualBtn");
                    dlg.Close();
                });
                TestUtil.Click(main, "SearchTile");
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.ConnectFail), manualWarning);
                Assert.Equal(StrLib.GetStr(StrTblID.UnRegist), TestUtil.Field<Label>(main, "labelLogger1").Text);

                StartInstrument();
                TestUtil.OnDialog<SearchForm>(dlg =>
                {
                    var grid = TestUtil.Field<DataGridView>(dlg, "searchGrid");
                    WaitFor(() => grid.DataSource != null);
                    // Equals compares the cell with a boxed ushort, so the column must hold ushort
                    // values: an int 3391 would not match, and the row would be missed.
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells["LanPort"].Value, (ushort)Port));
                    // If no row matches, the dialog closes without registering, and the label
                    // asserts below fail instead of the test hanging.
                    if (row == null)
                    {
                        dlg.Close();
                        return;
                    }
                    // Clearing first leaves only the instrument's row selected when registBtn is
                    // clicked.
                    grid.ClearSelection();
                    row.Selected = true;
                    TestUtil.Click(dlg, "registBtn");
                });
                TestUtil.Click(main, "SearchTile");
                Assert.Equal("PW4001", TestUtil.Field<Label>(main, "labelLogger1").Text);
                Assert.Equal("S/N:100000001", TestUtil.Field<Label>(main, "labelSerial1").Text);
                // With Port 3391 this expects "LAN (" + the port word + ":3391)".
                Assert.Equal("LAN (" + StrLib.GetStr(StrTblID.Port) + ":" + Port + ")", TestUtil.Field<Label>(main, "labelInterface1").Text);
                Assert.Equal("IP:127.0.0.1", TestUtil.Field<Label>(main, "labelIfInfo1").Text);
            }

            // A reply whose last byte is a CR without its LF has no end: it adds no row.
            DataTable table = MainForm.g_Connect.GetSearchTbl().Clone();
            byte[] reply = Encoding.ASCII.GetBytes(":IDN BRILAVEL,PW4001,100000002,1.00,127.0.0.1,3390,enable,\r");
            // The table is a schema-only clone of the search table, so a zero count reflects this
            // reply alone and the shared table is untouched.
            Connects.SetSearchTbl(ref table, reply, ConfigBase.EIfTypes.LAN, 0);
            Assert.Equal(0, table.Rows.Count);
        }

        [Fact]
        public void SendThenReceiveBringsTheSentSettingsBack()
        {
            StartInstrument();
            using (MainForm main = NewMain(true))
            using (Watchdog())
            {
                ConfigBase confBase = MainForm.GetConfP().GetBaseP();
                confBase.SetTitle("Sent");
                // Send saves the configuration to the default file before transferring it. Byte
                // equality with m_File shows the instrument stored exactly what was saved.
                TestUtil.Click(main, "SendTile");
                Assert.Equal(File.ReadAllBytes(FileIo.GetDefaultCesFullPath(false)), File.ReadAllBytes(m_File));

                confBase.SetTitle("Changed");
                // Receive first shows SelectLoadType, and the queued handler presses its OK.
                // Loading the received file must bring the title back to "Sent".
                TestUtil.OnDialog<SelectLoadType>(dlg => TestUtil.Click(dlg, "OkBtn"));
                TestUtil.Click(main, "ReceiveTile");
                Assert.Equal("Sent", confBase.GetTitle());

                // The default file cannot be saved (another program holds it): nothing is sent.
                confBase.SetTitle("Not sent");
                string warning = null;
                // FileShare.None keeps the editor from writing the default file while the stream
                // is open across the click. The later Receive still giving "Sent" shows "Not sent"
                // never reached the instrument.
                using (new FileStream(FileIo.GetDefaultCesFullPath(false), FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    TestUtil.OnWarning(t => warning = t);
                    TestUtil.Click(main, "SendTile");
                }
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.SendFailed), warning);
                TestUtil.OnDialog<SelectLoadType>(dlg => TestUtil.Click(dlg, "OkBtn"));
                TestUtil.Click(main, "ReceiveTile");
                Assert.Equal("Sent", confBase.GetTitle());
            }
        }

        [Fact]
        public void ReceiveReportsAStoppedOrBusyInstrumentOrABadFileAndLoadsNothing()
        {
            using (MainForm main = NewMain(true))
            using (Watchdog())
            {
                MainForm.GetConfP().GetBaseP().SetTitle("Kept");
                // No instrument is running yet, so this Receive fails to connect.
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.ConnectFail), ReceiveWarning(main));
                StartInstrument("--busy");
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.BusyLR8450), ReceiveWarning(main));
                Assert.Equal("Kept", MainForm.GetConfP().GetBaseP().GetTitle());

                // A file that arrives whole in the first read is received, and refused as no settings file.
                File.WriteAllText(m_File, "not a settings file\r\n");
                // m_File is written before the instrument starts, so this text is what it serves.
                // It is received and then refused with AnyErr.
                StartInstrument();
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.AnyErr), ReceiveWarning(main));
                Assert.Equal("Kept", MainForm.GetConfP().GetBaseP().GetTitle());
            }
        }

        /// <summary>
        /// Runs after each test. The instrument is killed before File.Delete removes the file it
        /// was given; File.Delete does nothing when the file is absent.
        /// </summary>
        public void Dispose()
        {
            StopInstrument();
            File.Delete(m_File);
        }

        private static MainForm NewMain(bool registered)
        {
            // Clears values that earlier tests left in the static configuration before the series,
            // and when registered the address, are set for the new window.
            MainForm.GetConfP().ResetConfigAll();
            ConfigBase confBase = MainForm.GetConfP().GetBaseP();
            confBase.SetSeries(ConfigBase.ESeries.PW4001s);
            if (registered)
            {
                confBase.SetIp("127.0.0.1");
                confBase.SetLanPort(Port);
            }
            return new MainForm();
        }

        /// <summary>Clicks Receive and returns the text of the warning dialog it shows (null when none).</summary>
        private static string ReceiveWarning(MainForm main)
        {
            string text = null;
            TestUtil.OnWarning(t => text = t);
            TestUtil.Click(main, "ReceiveTile");
            return text;
        }

        /// <summary>Starts the stand-in on Port with m_File; returns once it listens.</summary>
        private void StartInstrument(string option = "")
        {
            StopInstrument();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instrument.exe");
            // Output is redirected so the ReadLine below can wait for the instrument's first line.
            // UseShellExecute must be false for that redirection.
            m_Instrument = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --file \"{2}\" {3}", exe, Port, m_File, option))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Assert.NotNull(m_Instrument.StandardOutput.ReadLine()); // null: it ended, e.g. the port is taken
        }

        private void StopInstrument()
        {
            // Kill is followed by a wait of up to 5 s, so a restart or file delete does not
            // overlap the ending process.
            if (m_Instrument != null && !m_Instrument.HasExited)
            {
                m_Instrument.Kill();
                m_Instrument.WaitForExit(5000);
            }
        }

        /// <summary>Lets the dialog's timers run until done() holds, 20 s at most.</summary>
        private static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // After 20 s the loop returns without failing; the caller continues and fails on its
            // own asserts. DoEvents lets timers on the UI thread fire meanwhile.
            while (!done() && watch.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Every 30 s closes the dialogs still open, so a stuck transfer fails the test instead of hanging it.</summary>
        private static System.Windows.Forms.Timer Watchdog()
        {
            // A Forms timer ticks only while messages are pumped, such as inside a modal dialog's
            // loop. The Modal filter leaves the main window open, and disposing the timer at the
            // end of the using block stops it.
            var timer = new System.Windows.Forms.Timer { Interval = 30000 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(d => d.Modal).ToArray())
                {
                    f.Close();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
