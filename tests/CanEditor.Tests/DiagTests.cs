/*
 * Exercises the diagnostic request editor through its forms: a row dialog that fills and
 * recognises presets and validates the response ID, and a main dialog whose Apply turns the
 * enabled request rows into event frames and input signals. Each test resets the shared CAN
 * configuration first. It drives controls found by field name through TestUtil and answers
 * confirmation and warning dialogs with handlers registered before the click that raises them. It
 * then reads the stored rows back, which fixes the encoding: request bytes packed from the lowest
 * bits of a frame's data word, one frame shared by the rows of one PID, and nothing written by a
 * refused apply.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.DIAG;
using Xunit;
using static CanEditor.Src.Config.LgDt;

namespace CanEditor.Tests
{
    /// <summary>
    /// Every test works on the one configuration held by MainForm, so each begins with a reset
    /// instead of relying on test order.
    /// </summary>
    public class DiagTests
    {
        /// <summary>
        /// Shortcut to the CAN part of the global configuration that the forms under test read and
        /// write.
        /// </summary>
        private static ConfigCan Can()
        {
            return MainForm.GetConfP().GetCanP();
        }

        /// <summary>Answers the next count ConfirmForms with their first button, noting their messages.</summary>
        private static void Confirm(List<string> seen, int count)
        {
            TestUtil.OnDialog<ConfirmForm>(c =>
            {
                seen.Add(TestUtil.Field<Label>(c, "messageLabel").Text);
                TestUtil.Click(c, "Button1");
                // The next handler is registered from inside the current one, so each later dialog
                // is answered only after the earlier one. Any count of 1 or less still answers
                // exactly one dialog.
                if (count > 1)
                {
                    Confirm(seen, count - 1);
                }
            });
        }

        [Fact]
        public void PresetFillsTheFieldsAndIsRecognisedBack()
        {
            MainForm.GetConfP().ResetConfigCan();
            ConfigCanDIAG diag = Can().GetCanDIAG();
            var preset = (ConfigCanDIAG.EPreSet)12; // [0xF49A] Hybrid/EV Battery System Current
            using (var dlg = new DiagSubForm(1, ConfigCanDIAG.DiagMeasType.J1979_2))
            {
                dlg.Show();
                var ctl = TestUtil.Field<DiagSubControl>(dlg, "diagSubControl1");
                // [0xF431] Distance traveled since DTCs cleared: its standard value has two bytes.
                TestUtil.Field<ComboBox>(ctl, "ComboBoxPreset").SelectedIndex = 4;
                // With two value bytes the range runs from byte 0 to byte 1, so start and end are
                // byte indexes into the value, not counts.
                TestUtil.Click(ctl, "buttonExecPreset");
                Assert.Equal(new[] { "2", "0", "1" }, new[] { TestUtil.Field<TextBox>(ctl, "TextBoxRetByte").Text,
                    TestUtil.Field<TextBox>(ctl, "TextBoxRetStart").Text, TestUtil.Field<TextBox>(ctl, "TextBoxRetTerm").Text });
                // The combo's item index is taken to equal the enum value, so the cast preset
                // selects its own entry and GetPreset returns it after OK.
                TestUtil.Field<ComboBox>(ctl, "ComboBoxPreset").SelectedIndex = (int)preset;
                TestUtil.Click(ctl, "buttonExecPreset");
                Assert.Equal("F49Ah", TestUtil.Field<TextBox>(ctl, "IDTextBox").Text);
                // Six bytes come back for this preset, yet the stored range below is bytes 4 to 5,
                // so the value is taken from the last two of them.
                Assert.Equal("6", TestUtil.Field<TextBox>(ctl, "TextBoxRetByte").Text);
                // The numbers count, not their texts.
                TestUtil.Field<TextBox>(ctl, "RateTextBox").Text = "0.10";
                // labelErr shows the recognised preset's name, so this checks that recognition
                // survives an edited but numerically equal factor.
                Assert.Equal(ConfigCanDIAG.GetPresetStr(preset), TestUtil.Field<Label>(ctl, "labelErr").Text);
                // OK writes the fields into row 1 of the configuration, and the asserts after the
                // using block read them from there.
                TestUtil.Click(dlg, "OkBtn");
            }
            Assert.Equal(0xF49Au, diag.GetPID(1));
            Assert.Equal("A", diag.GetUnit(1));
            Assert.Equal(ConfigCanInput.EValType.Signed, diag.GetValType(1));
            Assert.Equal(4u, diag.GetRetStart(1));
            Assert.Equal(5u, diag.GetRetTerm(1));
            // The ratio is stored as the number 0.1 although the text typed was "0.10".
            Assert.Equal(0.1, diag.GetRatio(1));
            Assert.Equal(preset, diag.GetPreset(1));

            // Reloaded from the row (factor as an 11-digit text), the fields still match the preset.
            using (var dlg = new DiagSubForm(1, ConfigCanDIAG.DiagMeasType.J1979_2))
            {
                dlg.Show();
                var ctl = TestUtil.Field<DiagSubControl>(dlg, "diagSubControl1");
                Assert.Equal(ConfigCanDIAG.GetPresetStr(preset), TestUtil.Field<Label>(ctl, "labelErr").Text);
            }
        }

        [Fact]
        public void AResponseIdOverTheStandardRangeIsRefusedOnceTheFormatTurnsStandard()
        {
            MainForm.GetConfP().ResetConfigCan();
            var seen = new List<string>();
            using (var dlg = new DiagSubForm(1, ConfigCanDIAG.DiagMeasType.J1979_2))
            {
                dlg.Show();
                var ctl = TestUtil.Field<DiagSubControl>(dlg, "diagSubControl1");
                var format = TestUtil.Field<ComboBox>(ctl, "comboBoxFormat");
                TestUtil.Field<CheckBox>(ctl, "checkBoxAuto").Checked = false;
                // The ID is typed while the format is extended, and only then is the format
                // switched to standard; the warning is expected from OK alone.
                format.SelectedIndex = (int)ConfigCan.FrameFormat.ExtendedID;
                TestUtil.Field<TextBox>(ctl, "textBoxPw").Text = "1000";
                format.SelectedIndex = (int)ConfigCan.FrameFormat.StandardID;
                TestUtil.OnWarning(seen.Add);
                TestUtil.Click(dlg, "OkBtn");
                // A refused OK keeps the dialog open.
                Assert.True(dlg.Visible);
            }
            Assert.Equal(new[] { StrLib.GetStrErr(StrTblIDErr.InvalidValue) }, seen);
            // Row 1 keeps its default response ID 7E8h, so nothing from the refused dialog reached
            // the configuration.
            Assert.Equal(0x7E8u, Can().GetCanDIAG().GetIDtoPw(1));
        }

        [Fact]
        public void ApplyWritesTheRequestFrameAndTheAnswerSignalAndTurnsIsoOn()
        {
            MainForm.GetConfP().ResetConfigCan();
            // Frame 4 and input 5 are switched on beforehand, so the asserts at the end show Apply
            // switching off every frame and input it does not fill.
            Can().GetCanEvent().SetEnable(4, OnOff.On);
            Can().GetCanInput().SetEnable(5, OnOff.On);
            var seen = new List<string>();
            using (var dlg = new DiagMainForm())
            {
                dlg.Show();
                // Apply asks one confirmation (DIAGSetInfo) before it writes, and answering it
                // with the first button lets it write and close the form.
                Confirm(seen, 1);
                TestUtil.Click(dlg, "OkBtn");
                Assert.False(dlg.Visible);
            }
            Assert.Equal(new[] { StrLib.GetStr(StrTblID.DIAGSetInfo) }, seen);

            // Request 1 of the defaults: DID F442h from 7E0h, answer 62 F4 42 A B on 7E8h.
            ConfigCanEvent frames = Can().GetCanEvent();
            Assert.Equal(OnOff.On, frames.GetEnable(0));
            Assert.Equal(0x7E0u, frames.GetId(0));
            Assert.Equal(3, frames.GetDataLen(0));
            // Request bytes fill the data word from its lowest byte: 0x42F422 holds 22h, F4h, 42h
            // in that order, three bytes as GetDataLen says.
            Assert.Equal(0x42F422UL, frames.GetData(0, 0));
            // Frame timing follows the diagnostic interval; the last test shows Intvl200ms giving
            // Rt200ms.
            Assert.Equal(ConfigCanEvent.ETiming.Rt50ms, frames.GetTiming(0));
            Assert.Equal(OnOff.Off, frames.GetEnable(1));
            Assert.Equal(OnOff.Off, frames.GetEnable(4));

            ConfigCanInput input = Can().GetCanInput();
            Assert.Equal(OnOff.On, input.GetEnable(0));
            Assert.Equal(0x7E8u, input.GetId(0));
            Assert.Equal("Control module voltage", input.GetSigName(0));
            // The answer is read as a 16-bit big-endian signal at bit 32 and scaled by 0.001.
            Assert.Equal(32, input.GetStartBit(0));
            Assert.Equal(16, input.GetDataLen(0));
            Assert.Equal(ConfigCanInput.EEndianType.Motorola_Big, input.GetEndian(0));
            Assert.Equal(0.001, input.GetRatio(0));
            // DiagReqNo links the input to the event frame that requests it, here frame 0.
            Assert.Equal((LgDtPW4001.InputItemCAN_)0, input.GetDiagReqNo(0));
            Assert.Equal(OnOff.Off, input.GetEnable(1));
            Assert.Equal(OnOff.Off, input.GetEnable(5));
            // Apply also switches on the port's ISO setting.
            Assert.True(Can().GetCanPort().GetISO());
        }

        [Fact]
        public void ApplyRefusesOnePidWithDifferentResponseByteCounts()
        {
            MainForm.GetConfP().ResetConfigCan();
            ConfigCanDIAG diag = Can().GetCanDIAG();
            diag.SetEnable(1, OnOff.On);
            // Row 1 is switched on with a 3-byte answer; by the test's name it asks the same PID
            // as row 0, whose byte count differs, and Apply must refuse that.
            diag.SetRetByte(1, 3);
            var seen = new List<string>();
            using (var dlg = new DiagMainForm())
            {
                dlg.Show();
                // Two confirmations are answered: the usual one before writing, then the DIAGError
                // message that reports the conflict.
                Confirm(seen, 2);
                TestUtil.Click(dlg, "OkBtn");
                Assert.True(dlg.Visible);
            }
            Assert.Equal(new[] { StrLib.GetStr(StrTblID.DIAGSetInfo), StrLib.GetStr(StrTblID.DIAGError) }, seen);
            // Frame 0, input 0 and ISO keep their reset values, so the refusal writes nothing at
            // all.
            Assert.Equal(OnOff.Off, Can().GetCanEvent().GetEnable(0));
            Assert.Equal(OnOff.Off, Can().GetCanInput().GetEnable(0));
            Assert.False(Can().GetCanPort().GetISO());
        }

        [Fact]
        public void ObdTwoRequestsOfOnePidShareAFrameAndIntelCountsFromTheStartByte()
        {
            MainForm.GetConfP().ResetConfigCan();
            ConfigCanDIAG diag = Can().GetCanDIAG();
            // In J1979_1 mode only the low byte of the stored value is sent: F442h goes out as 42h
            // and F40Ch as 0Ch, as the data words below show.
            diag.SetMeasType(ConfigCanDIAG.DiagMeasType.J1979_1);
            diag.SetInterval(ConfigCanDIAG.EInterval.Intvl200ms);
            // Row 2: the low byte of PID 42h (answer 41 42 A B); row 3: PID 0Ch.
            diag.SetEnable(1, OnOff.On);
            diag.SetEndian(1, ConfigCanInput.EEndianType.Intel_Little);
            diag.SetRetStart(1, 1);
            diag.SetRetTerm(1, 1);
            diag.SetEnable(2, OnOff.On);
            diag.SetPID(2, 0xF40C);
            using (var dlg = new DiagMainForm())
            {
                // Apply is called directly, without showing the form, and must report success.
                Assert.True(dlg.Apply());
            }

            ConfigCanEvent frames = Can().GetCanEvent();
            Assert.Equal(2, frames.GetDataLen(0));
            // Two bytes, lowest first: 01h, then PID 42h. Rows 0 and 1 ask the same PID, so they
            // share this frame, and the next frame goes to PID 0Ch.
            Assert.Equal(0x4201UL, frames.GetData(0, 0));
            Assert.Equal(ConfigCanEvent.ETiming.Rt200ms, frames.GetTiming(0));
            Assert.Equal(0x0C01UL, frames.GetData(1, 0));
            Assert.Equal(OnOff.Off, frames.GetEnable(2));

            ConfigCanInput input = Can().GetCanInput();
            // Both signals of PID 42h start at bit 24; the Intel row that takes byte 1 alone gets
            // its 8 bits there.
            Assert.Equal(24, input.GetStartBit(0));
            Assert.Equal(24, input.GetStartBit(1));
            Assert.Equal(8, input.GetDataLen(1));
            // Inputs 0 and 1 point at frame 0, and input 2 at frame 1, the frame of PID 0Ch.
            Assert.Equal((LgDtPW4001.InputItemCAN_)0, input.GetDiagReqNo(1));
            Assert.Equal((LgDtPW4001.InputItemCAN_)1, input.GetDiagReqNo(2));
        }
    }
}
