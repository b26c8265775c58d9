/*
 * Round-trips the program's settings through its file formats by calling the internal save, load,
 * export and import classes through reflection, as the main window would. Save writes a .ces file
 * into a shared temp folder, Reset clears the global configuration, and Open loads the file back
 * and returns its error code. AllSettings flattens every settings table to text, so
 * before-and-after lists can be compared whole. Other tests build .set and .cdf files byte by
 * byte, damage saved files to check each refusal, and close and restart MainForm to test the
 * autosaved ini and default file. Most tests reset again at the end because they all share one
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.File.ConvertFile;
using CanEditor.Src.Lib;
using CanEditor.Src.SubForms;
using Xunit;

namespace CanEditor.Tests
{
    /// <summary>
    /// Settings files: .ces save and open, .set, autosave with the ini, DBC export, CDF/CES import.
    /// The file classes are internal, so they are called by name as the program calls them.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every test; files in it are
        /// overwritten by later runs.
        /// </summary>
        private static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CanEditorFileTests")).FullName;

        private static Type AppType(string name)
        {
            // throwOnError is true, so a type that is not found fails the test here instead of
            // yielding null.
            return typeof(MainForm).Assembly.GetType("CanEditor.Src." + name, true);
        }

        /// <summary>What the main window's Save does with the chosen path.</summary>
        private static string Save(string name)
        {
            string path = Path.Combine(Dir, name);
            // The true argument lets Activator use a non-public constructor.
            object save = Activator.CreateInstance(AppType("File.SaveConfig"), true);
            // The path goes in both as text and as its ASCII bytes, and any save error fails the
            // calling test at once.
            Assert.Equal(FileIo.EFileErr.NoErr, TestUtil.Call(save, "ExecSaveConfig", path, Encoding.ASCII.GetBytes(path)));
            return path;
        }

        /// <summary>What Open does after the load-type choice; gives the error of a refused file.</summary>
        private static FileIo.EFileErr Open(string path, uint item = 0xFFFFFFFF)
        {
            object load = Activator.CreateInstance(AppType("File.LoadConfig"), true);
            // The uint becomes the internal ELoadItem enum through Enum.ToObject, since the enum
            // type cannot be named here; tests that skip the load-type dialog pass the all-ones
            // default.
            return (FileIo.EFileErr)TestUtil.Call(load, "ExecLoadConfig", path, Enum.ToObject(AppType("File.LoadConfig+ELoadItem"), item));
        }

        private static void Reset()
        {
            MainForm.GetConfP().ResetConfigAll();
        }

        /// <summary>Every settings table row as text, without the columns no file holds.</summary>
        private static List<string> AllSettings()
        {
            ConfigAll conf = MainForm.GetConfP();
            ConfigCan can = conf.GetCanP();
            var tables = new List<DataTable> {
                TestUtil.Field<DataTable>(conf.GetBaseP(), "m_DtBase"), TestUtil.Field<DataTable>(conf.GetPw4001P(), "m_DtBase"),
                TestUtil.Field<DataTable>(conf.GetPw4001P(), "m_DtUdf"), TestUtil.Field<DataTable>(can.GetCanPort(), "m_DtCanPort"),
                can.GetCanInput().GetTbl(), can.GetCanEvent().GetTbl(), can.GetCanOutMsg().GetTbl(),
                TestUtil.Field<DataTable>(can.GetCanOutMsg(), "m_CommonTbl"), can.GetCanDIAG().GetDIAGCommonTbl(), can.GetCanDIAG().GetDIAGTbl() };
            // Skipped columns are never compared, so a value lost from them on save would not fail
            // a test.
            var skip = new[] { ConfigBase.m_ColSeries, ConfigCanInput.m_ColComment, ConfigCanInput.m_ColMax, ConfigCanInput.m_ColMin };
            // Each row becomes its table name followed directly by name=value pairs joined with
            // '|', e.g. "Tbl" + "A=1|B=2"; list order follows the table list, then row order.
            return tables.SelectMany(t => t.Rows.Cast<DataRow>().Select(r => t.TableName + string.Join("|",
                t.Columns.Cast<DataColumn>().Where(c => !skip.Contains(c.ColumnName)).Select(c => c.ColumnName + "=" + r[c])))).ToList();
        }

        private static void SetInput(int i, string name, uint id, ConfigCan.FrameFormat format, ConfigCanInput.EEndianType endian)
        {
            ConfigCanInput input = MainForm.GetConfP().GetCanP().GetCanInput();
            input.SetEnable(i, LgDt.OnOff.On);
            input.SetStore(i, true);
            input.SetSigName(i, name);
            input.SetUnit(i, "km/h");
            input.SetId(i, id);
            input.SetFormat(i, format);
            // These fixed layout values reappear in the import tests' expected CSV rows: start bit
            // 11, 12 bits, factor 0.5 and offset -10.
            input.SetStartBit(i, 11);
            input.SetDataLen(i, 12);
            input.SetEndian(i, endian);
            input.SetValType(i, ConfigCanInput.EValType.Unsigned);
            input.SetRatio(i, 0.5);
            input.SetOffset(i, -10);
        }

        [Fact]
        public void SaveResetOpenGivesBackEveryPartOfTheSettings()
        {
            Reset();
            ConfigBase b = MainForm.GetConfP().GetBaseP();
            b.SetTitle("Bench 1");
            b.SetNotDisp(LgDt.OnOff.On);
            b.SetInterface(ConfigBase.EIfTypes.USB);
            b.SetIp("127.0.0.2");
            b.SetLanPort(8802);
            b.SetUsbPort(4);
            b.SetDeciDigit(3);
            b.SetDispFormat(ConfigBase.DispFormat.Exp);
            b.SetSendUpper(500);
            b.SetDbcComment(LgDt.OnOff.Off);
            b.SetDbcChRng(LgDt.OnOff.On);
            b.SetDbcCode(ConfigBase.DbcCode.UTF8);
            b.SetFilter(ConfigBase.EFilter.On);
            b.SetFilterCondition(ConfigBase.EFilterCond.And);
            b.SetFilterDistinction(ConfigBase.EFilterDistinction.On);
            b.SetFilterMessage("Engine");
            b.SetFilterSignal("Rpm");
            ConfigPw4001Base pw = MainForm.GetConfP().GetPw4001P();
            pw.SetName("PW4001");
            pw.SetSerial("230512345");
            pw.SetIntvl(ConfigPw4001Base.EInterval.T_10ms);
            pw.SetLisence(1);
            // All 20 user-defined names and units are set, so every row of m_DtUdf differs from
            // its reset value.
            for (int i = 0; i < 20; i++)
            {
                pw.SetUdfName(i, "UDF" + i);
                pw.SetUdfUnit(i, "u" + i);
            }
            ConfigCan can = MainForm.GetConfP().GetCanP();
            ConfigCanPort port = can.GetCanPort();
            port.SetInterface(LgDtPW4001.ModeCAN_.FD_ISO);
            port.SetISO(true);
            port.SetTerminator(false);
            port.SetBitrate(LgDtPW4001.SpeedCAN_.Spd1Mbps);
            port.SetBitrateFd(LgDtPW4001.FDArbitrationSpeedCAN_.Spd1Mbps);
            port.SetSampPoint(750);
            port.SetDataBitrate(LgDtPW4001.FDDataSpeedCAN_.Spd5Mbps);
            port.SetDataSampPoint(700);
            // The first and last input rows are filled, one with a standard and one with an
            // extended ID, so a row lost at either end shows.
            SetInput(0, "Speed", 0x1A3, ConfigCan.FrameFormat.StandardID, ConfigCanInput.EEndianType.Motorola_Big);
            SetInput(19, "Rpm", 0x18FF0001, ConfigCan.FrameFormat.ExtendedID, ConfigCanInput.EEndianType.Intel_Little);
            can.GetCanInput().SetItemType(19, ConfigCanInput.EItemType.IdCount);
            can.GetCanInput().SetInputType(19, ConfigCanInput.EInputType.MaxMin);
            can.GetCanInput().SetDiagReqNo(19, LgDtPW4001.InputItemCAN_.CAN6);
            ConfigCanEvent ev = can.GetCanEvent();
            foreach (int i in new[] { 0, 19 })
            {
                ev.SetEnable(i, LgDt.OnOff.On);
                ev.SetFrame(i, ConfigCan.FrameFormat.ExtendedID);
                ev.SetId(i, 0x18FF0100u + (uint)i);
                ev.SetDlc(i, 15);
                ev.SetDataLen(i, 64);
                ev.SetTiming(i, ConfigCanEvent.ETiming.Rt200ms);
                for (int d = 0; d < 8; d++)
                {
                    // Each of the 8 data words differs: d = 7 gives 0x0102030405060708 × 8 =
                    // 0x0810182028303840, which still fits in 64 bits.
                    ev.SetData(i, d, 0x0102030405060708UL * (ulong)(d + 1));
                }
            }
            ConfigCanOutMsg outMsg = can.GetCanOutMsg();
            // Items 0 and 511 set both ends of the output list.
            outMsg.SetCalcItem(0, ConfigCanOutMsg.CalcItemType.URMS1);
            outMsg.SetOutput(0, true);
            outMsg.SetCalcItem(511, ConfigCanOutMsg.CalcItemType.TIME);
            outMsg.SetOutput(511, true);
            outMsg.SetCalcItem(7, ConfigCanOutMsg.CalcItemType.CAN20);
            outMsg.SetFormat(LgDtPW4001.FormatCAN_.Extension);
            outMsg.SetInterval(LgDtPW4001.IntervalCAN_.Int100ms);
            outMsg.SetEndian(LgDtPW4001.ByteOrderCAN_.Big);
            outMsg.SetSendNum(5);
            outMsg.SetIdAll(LgDtPW4001.ModeCAN_.FD_ISO, 0x1ABCDE0);
            ConfigCanDIAG diag = can.GetCanDIAG();
            diag.SetInterval(ConfigCanDIAG.EInterval.Intvl200ms);
            diag.SetEnable(3, LgDt.OnOff.On);
            diag.SetFormat(3, ConfigCan.FrameFormat.ExtendedID);
            diag.SetID(3, 0x18DA10F1);
            diag.SetAuto(3, LgDt.OnOff.Off);
            diag.SetIDtoPw(3, 0x18DAF110);
            diag.SetPID(5, 0x0F4AA);
            diag.SetName(5, "Custom");
            diag.SetUnit(5, "x");
            diag.SetEndian(5, ConfigCanInput.EEndianType.Intel_Little);
            diag.SetValType(5, ConfigCanInput.EValType.Signed);
            diag.SetRetByte(5, 4);
            diag.SetRetStart(5, 1);
            diag.SetRetTerm(5, 2);
            diag.SetRatio(5, 0.25);
            diag.SetOffset(5, 2);
            diag.SetPreset(5, ConfigCanDIAG.EPreSet.Preset_Custom);
            List<string> saved = AllSettings();

            string path = Save("all.ces");
            Reset();
            // This guards the test: if Reset left the values in place, the final comparison would
            // pass without anything being loaded.
            Assert.NotEqual(saved, AllSettings());
            // The load type is the one a fresh SelectLoadType proposes for this file, not the
            // all-ones default.
            Assert.Equal(FileIo.EFileErr.NoErr, Open(path, new SelectLoadType(path, false).getSelectType()));

            Assert.Equal(saved, AllSettings());
            // Resetting again leaves the shared configuration clean for the next test.
            Reset();
        }

        [Fact]
        public void TheLoadTypeChoiceLoadsOnlyItsPart()
        {
            Reset();
            MainForm.GetConfP().GetBaseP().SetTitle("From file");
            SetInput(0, "FromFile", 0x100, ConfigCan.FrameFormat.StandardID, ConfigCanInput.EEndianType.Intel_Little);
            string path = Save("part.ces");
            ConfigCanInput input = MainForm.GetConfP().GetCanP().GetCanInput();

            // The CAN choice is opened from the main window in MainWindowTests.
            var dlg = new SelectLoadType(path, false);
            // The dialog is never shown; checking radioApp directly sets what getSelectType
            // returns.
            TestUtil.Field<RadioButton>(dlg, "radioApp").Checked = true;
            // Both values change after the save, so each assert shows whether its part came from
            // the file or stayed as it was in memory.
            MainForm.GetConfP().GetBaseP().SetTitle("Kept");
            input.SetSigName(0, "Changed");
            Assert.Equal(FileIo.EFileErr.NoErr, Open(path, dlg.getSelectType()));
            // The title comes back from the file while the input name keeps its change, so the app
            // choice leaves the CAN settings alone.
            Assert.Equal("From file", MainForm.GetConfP().GetBaseP().GetTitle());
            Assert.Equal("Changed", input.GetSigName(0));
            Reset();
        }

        [Fact]
        public void ATextFieldFilledToItsEndKeepsItsLastCharacter()
        {
            // A UTF-16 field of the file (title, model, serial, filters) with no terminator left in it
            byte[] field = Encoding.Unicode.GetBytes("Bench 12");
            // The array is pinned so its address stays fixed while BinToStr reads it through an
            // IntPtr.
            GCHandle pin = GCHandle.Alloc(field, GCHandleType.Pinned);
            try
            {
                // The length is the full 16 bytes of eight UTF-16 characters with no zero after
                // them, so only the length can mark where the text ends.
                Assert.Equal("Bench 12", StrParse.BinToStr(pin.AddrOfPinnedObject(), field.Length, "UTF16"));
            }
            finally
            {
                pin.Free();
            }
        }

        [Fact]
        public void DamagedFilesAreRefusedWithTheirError()
        {
            Reset();
            string path = Save("good.ces");
            byte[] good = System.IO.File.ReadAllBytes(path);
            Type crc = AppType("Lib.CRC32c");

            byte[] data = (byte[])good.Clone();
            data[0x300] ^= 0xFF;
            System.IO.File.WriteAllBytes(path, data);
            Assert.Equal(FileIo.EFileErr.AnyErr, Open(path));  // the CRC no longer matches

            data = (byte[])good.Clone();
            data[0x4000] = (byte)'X';  // CAN_EDITOR section header
            System.IO.File.WriteAllBytes(path, data);
            // The CRC is recalculated for the edited file, so the CRC check passes and the section
            // header is what refuses it.
            TestUtil.Call(crc, "CalcCRC32cFromFile", path, true);
            Assert.Equal(FileIo.EFileErr.DataErr, Open(path));

            // With 512 zero bytes appended and a fresh CRC, the size check is the one that fails.
            System.IO.File.WriteAllBytes(path, good.Concat(new byte[512]).ToArray());
            TestUtil.Call(crc, "CalcCRC32cFromFile", path, true);
            Assert.Equal(FileIo.EFileErr.SizeErr, Open(path));

            string txt = Path.ChangeExtension(path, ".txt");
            System.IO.File.WriteAllBytes(txt, good);
            // The same good bytes under a .txt name are refused, so the extension is checked as
            // well as the content.
            Assert.Equal(FileIo.EFileErr.AnyErr, Open(txt));
            System.IO.File.WriteAllText(path, "not a settings file\r\n");  // shorter than the header and CRC blocks
            Assert.Equal(FileIo.EFileErr.AnyErr, Open(path));
            System.IO.File.WriteAllBytes(path, good);
            // Restoring the saved bytes loads again, which shows that each earlier error came from
            // its edit alone.
            Assert.Equal(FileIo.EFileErr.NoErr, Open(path));
        }

        [Fact]
        public void ASetFileLoadsItsSettings()
        {
            Reset();
            SetInput(2, "FromSet", 0x2F0, ConfigCan.FrameFormat.StandardID, ConfigCanInput.EEndianType.Motorola_Big);
            MainForm.GetConfP().GetPw4001P().SetIntvl(ConfigPw4001Base.EInterval.T_200ms);
            var dt = new DtToCes();
            // DtToCes builds the .set payload as four blocks in a fixed order, CAN, com, misc and
            // UDF, each given its size.
            byte[] payload = dt.GetSysCanData(0x1600).Concat(dt.GetSysComData(0x200)).Concat(dt.GetSysMiscData(0x200)).Concat(dt.GetSysUdfData(0x2400)).ToArray();
            // Captured after the payload is built, so the comparison below checks that loading the
            // .set restores exactly these settings.
            List<string> saved = AllSettings();
            Reset();

            // A PNG image: signature, then a private "pwSt" chunk holding the settings (length big endian, CRC not checked).
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 }, 0, 8);
            // BitConverter follows the machine's byte order; on a little-endian machine the
            // reverse writes the chunk length big endian.
            byte[] len = BitConverter.GetBytes(payload.Length).Reverse().ToArray();
            png.Write(len, 0, 4);
            png.Write(Encoding.ASCII.GetBytes("pwSt"), 0, 4);
            png.Write(payload, 0, payload.Length);
            // Four zero bytes take the place of the chunk CRC.
            png.Write(new byte[4], 0, 4);
            string path = Path.Combine(Dir, "unit.set");
            System.IO.File.WriteAllBytes(path, png.ToArray());

            // Open is called with the default load item; the .set name and PNG layout are all the
            // loader has to find the settings chunk by.
            Assert.Equal(FileIo.EFileErr.NoErr, Open(path));
            Assert.Equal("FromSet", MainForm.GetConfP().GetCanP().GetCanInput().GetSigName(2));
            Assert.Equal(saved, AllSettings());
            Reset();
        }

        [Fact]
        public void ClosingSavesTheIniAndDefaultFileThatTheNextStartLoads()
        {
            Reset();
            MainForm.GetConfP().GetBaseP().SetNotDisp(LgDt.OnOff.On);  // no start dialog
            using (var main = new MainForm())
            {
                main.Show();
                // The bounds are set after Show, so they are the ones written to the ini on close.
                main.SetBounds(40, 30, 1200, 700);
                MainForm.GetConfP().GetBaseP().SetTitle("Autosaved");
                // Closing the window writes the ini and saves the settings to the default file.
                main.Close();
            }
            // The ini line is tab-separated: after a leading 0 comes the top (30) before the left
            // (40), then width 1200, height 700 and two more fields.
            Assert.Equal("0\t30\t40\t1200\t700\t1\t0\r\n", System.IO.File.ReadAllText(FileIo.GetDefaultIni()));
            MainForm.GetConfP().GetBaseP().SetTitle("");

            using (var main = new MainForm())
            {
                // The bounds are restored by the constructor, before Show.
                Assert.Equal(new System.Drawing.Rectangle(40, 30, 1200, 700), main.Bounds);
                main.Show();
                // Show loads the default file, which brings back the title cleared above.
                Assert.Equal("Autosaved", MainForm.GetConfP().GetBaseP().GetTitle());
            }

            // A broken default file resets the settings and says why.
            byte[] data = System.IO.File.ReadAllBytes(FileIo.GetDefaultCesFullPath(true));
            data[0x300] ^= 0xFF;
            System.IO.File.WriteAllBytes(FileIo.GetDefaultCesFullPath(true), data);
            string shown = null;
            // Both handlers are registered before the window is shown, because the warning and the
            // start dialog appear during Show.
            TestUtil.OnWarning(t => shown = t);
            TestUtil.OnDialog<StartForm2>(d => d.Close());  // the reset settings show the start dialog again
            using (var main = new MainForm())
            {
                main.Show();
            }
            // The warning carries the AnyErr text, and the title is empty again because the
            // settings were reset.
            Assert.Equal(Src.String.Table.StrLib.GetStrErr(Src.String.Table.StrTblIDErr.AnyErr), shown);
            Assert.Equal("", MainForm.GetConfP().GetBaseP().GetTitle());
            Reset();
        }

        [Fact]
        public void TheDbcExportHoldsEveryOutputItem()
        {
            Reset();
            ConfigCanOutMsg outMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            outMsg.SetCalcItem(0, ConfigCanOutMsg.CalcItemType.URMS1);
            outMsg.SetOutput(0, true);
            outMsg.SetCalcItem(1, ConfigCanOutMsg.CalcItemType.IRMS1);
            outMsg.SetOutput(1, true);
            outMsg.SetCalcItem(2, ConfigCanOutMsg.CalcItemType.URMS2);  // not output
            // All output items share ID 100h in CAN mode; the DBC gives it as 256 in decimal and
            // as OUT_100 in the message name.
            outMsg.SetIdAll(LgDtPW4001.ModeCAN_.CAN, 0x100);
            string path = Path.Combine(Dir, "out.dbc");

            // ExecSaveDbc is called on the type itself, with no instance.
            Assert.Equal(FileIo.EFileErr.NoErr, TestUtil.Call(AppType("File.SaveConfig"), "ExecSaveDbc", path));
            string dbc = System.IO.File.ReadAllText(path);
            Assert.Contains("BO_ 256 OUT_100: 8 Vector__XXX", dbc);
            // Each output item takes 32 bits in item order, URMS1 at bit 0 and IRMS1 at bit 32; in
            // DBC notation @1- marks a little-endian signed signal.
            Assert.Contains(" SG_ URMS1 : 0|32@1- (1,0) [0|0] \"V\" Vector__XXX", dbc);
            Assert.Contains(" SG_ IRMS1 : 32|32@1- (1,0) [0|0] \"A\" Vector__XXX", dbc);
            // Item 2 has a calc item but no output flag, so it is left out of the file.
            Assert.DoesNotContain("URMS2", dbc);
            Reset();
        }

        /// <summary>What the import dialog does with a .cdf or .ces file: the CSV rows after the 3 header lines.</summary>
        private static string[] ImportedRows(string src, int count)
        {
            string csv = Path.Combine(Dir, "import.csv");
            var import = new Import();
            // ReadImportAction writes the CSV and returns how many signals it read, which must
            // equal count.
            Assert.Equal(count, import.ReadImportAction(src, csv));
            // The CSV is read back in the encoding the import reports, so text is compared as the
            // import wrote it.
            return System.IO.File.ReadAllLines(csv, Encoding.GetEncoding(import.GetStrCode())).Skip(3).ToArray();
        }

        [Fact]
        public void ACdfFileImportsAsCsvRows()
        {
            var cdf = new MemoryStream();
            // A 50-byte header of zeros comes first, then the record count 2 as a 4-byte int.
            cdf.Write(new byte[50], 0, 50);
            cdf.Write(BitConverter.GetBytes(2), 0, 4);
            // ID text, byte, bit, length, order (0 = Motorola), signed, signal, label, unit, factor, offset
            foreach (var r in new[] { new object[] { "1A3", 1, 3, 12, 0, 1, "Speed", "km/h", "0.5", "-10" },
                                      new object[] { "18FF0001", 2, 4, 16, 2, 0, "Rpm", "rpm", "0.25", " 5" } })
            {
                // Each record is 116 bytes: ID text at 0, five 16-bit numbers from offset 8, then
                // name at 60, unit at 80, factor at 92 and offset at 104.
                byte[] rec = new byte[116];
                Encoding.ASCII.GetBytes((string)r[0]).CopyTo(rec, 0);
                for (int i = 0; i < 5; i++)
                {
                    BitConverter.GetBytes((ushort)(int)r[1 + i]).CopyTo(rec, 8 + i * 2);
                }
                Encoding.ASCII.GetBytes((string)r[6]).CopyTo(rec, 60);
                Encoding.ASCII.GetBytes((string)r[7]).CopyTo(rec, 80);
                Encoding.ASCII.GetBytes((string)r[8]).CopyTo(rec, 92);
                Encoding.ASCII.GetBytes((string)r[9]).CopyTo(rec, 104);
                cdf.Write(rec, 0, rec.Length);
            }
            string path = Path.Combine(Dir, "signals.cdf");
            System.IO.File.WriteAllBytes(path, cdf.ToArray());

            // Start bits are byte × 8 + bit: 1 × 8 + 3 = 11 and 2 × 8 + 4 = 20. IDs are written in
            // decimal, with 80000000h added to extended ones (18FF0001h + 80000000h = 2566848513).
            // Order 2 maps to DBC order 1, and the leading space of " 5" is dropped.
            string[] lines = ImportedRows(path, 2);
            // Message,MsgLen,Sender,ID,Signal,Comment,Unit,Type,StartBit,BitLen,ByteOrder(DBC: 0 Motorola),Signed,ValueType,Factor,Offset,Max,Min
            Assert.Equal(new[] {
                "\"CDF File\",\"2\",\"Vector__XXX\",\"419\",\"Speed\",\"\",\"km/h\",\"0\",\"11\",\"12\",\"0\",\"1\",\"0\",\"0.5\",\"-10\",\"0\",\"0\"",
                "\"CDF File\",\"2\",\"Vector__XXX\",\"2147484067\",\"Speed\",\"\",\"km/h\",\"0\",\"11\",\"12\",\"0\",\"1\",\"0\",\"0.5\",\"-10\",\"0\",\"0\"",
                "\"CDF File\",\"2\",\"Vector__XXX\",\"2566848513\",\"Rpm\",\"\",\"rpm\",\"0\",\"20\",\"16\",\"1\",\"0\",\"0\",\"0.25\",\"5\",\"0\",\"0\"" }, lines);
        }

        [Fact]
        public void ACesFileImportsItsInputSignals()
        {
            Reset();
            SetInput(4, "Speed", 0x1A3, ConfigCan.FrameFormat.StandardID, ConfigCanInput.EEndianType.Motorola_Big);
            string path = Save("import.ces");
            Reset();

            // The row from SetInput comes back as one CSV row: ID 1A3h as 419, signed 0 for its
            // unsigned value, and the same start bit, length, factor and offset.
            Assert.Equal(new[] { "\"CES File\",\"2\",\"Vector__XXX\",\"419\",\"Speed\",\"\",\"km/h\",\"0\",\"11\",\"12\",\"0\",\"0\",\"0\",\"0.5\",\"-10\",\"0\",\"0\"" },
                ImportedRows(path, 1));
        }
    }
}
