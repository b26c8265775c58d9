/*
 * Edits one diagnostic measurement entry, selected by m_No, in the shared ConfigCanDIAG
 * configuration. On Load it fills the combo boxes, copies the stored values into the controls
 * through ReadSettings, and matches them against the preset list. Each field's TextChanged handler
 * checks the field's range and then calls CheckSamePreset to show which preset the form now
 * matches. A field counts as invalid when its BackColor differs from m_BackColor; IsCheckItems
 * relies on that, and SetConfig writes the values back. ReadSettings reads m_No and m_Type, so
 * SetInfo has to run before Load for the right entry to be shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Windows.Forms;
using CanEditor.Src.Config;
using static CanEditor.Src.Config.LgDt;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using CanEditor.Src.CustomTool;

namespace CanEditor.Src.SubForms.DIAG
{
    public class DiagSubControl : UserControl
    {
        /// <summary>
        /// Index of the entry passed to every ConfigCanDIAG getter and setter in this control.
        /// </summary>
        private int m_No;
        /// <summary>
        /// Only stores the index and type; the controls are not refreshed here, because
        /// ReadSettings runs only from Load. m_Type decides whether the ID box takes a 16-bit DID
        /// or an 8-bit PID.
        /// </summary>
        public void SetInfo(int no, ConfigCanDIAG.DiagMeasType type)
        {
            m_No = no;
            m_Type = type;
        }
        public int GetNo()
        {
            return m_No;
        }

        /// <summary>
        /// Normal back color of the text boxes, taken from IDTextBox at Load. A box whose BackColor
        /// differs from it is treated as invalid by IsCheckItems and by the return-byte start and
        /// end checks.
        /// </summary>
        private Color m_BackColor;
        /// <summary>
        /// Stays false until Load has finished, so Paint does not move the title labels before the
        /// controls are filled.
        /// </summary>
        bool m_isUpdate = false;
        private ConfigCanDIAG.DiagMeasType m_Type;
        /// <summary>
        /// When false, CheckSamePreset does nothing, so the factor or offset error text in labelErr
        /// is not overwritten by a preset name. The Leave handlers set it back to true.
        /// </summary>
        bool m_isInfo = true;
        /// <summary>
        /// Preset index found by the last CheckSamePreset call; SetConfig stores it.
        /// </summary>
        private ConfigCanDIAG.EPreSet m_PreSet = ConfigCanDIAG.EPreSet.Preset_0x42;
        /// <summary>
        /// Static, so every instance of this control shares one preset list.
        /// </summary>
        private static DiagPresetList m_PresetList = new DiagPresetList();

        private IContainer components = null;
        private Label labelErr;
        private Label labelRetStartRange;
        private Label labelRetByteRange;
        private Label labelIdRange;
        private Label UnitLabel;
        private Label LabelComment;
        private Label LabelRetStart;
        private Label LabelRetByte;
        private Label TypeLabel;
        private Label ByteOrderLabel;
        private Label IDLabel;
        private Label LabelPreset;
        private ComboBox ComboBoxPreset;
        private TextBox TextBoxRetByte;
        private TextBox OffsetTextBox;
        private TextBox RateTextBox;
        private ComboBox TypeComboBox;
        private ComboBox OrderComboBox;
        private TextBox UnitTextBox;
        private TextBox LabelTextBox;
        private TextBox TextBoxRetStart;
        private TextBox IDTextBox;
        private Label BitLateLabel;
        private Label OffsetLabel;
        private GroupBoxCustom groupBoxCustom1;
        private Label labelRetTermRange;
        private Label LabelRetTerm;
        private TextBox TextBoxRetTerm;
        private Button buttonExecPreset;
        private Label labelNumber;
        private GroupBoxCustom groupBoxReply;
        private Label labelECU;
        private Label labelToPW;
        private Label label2;
        private Label label1;
        private Label labelIdEcu;
        private Label labelFormat;
        private ComboBox comboBoxFormat;
        private TextBox IDTextBoxEcu;
        private GroupBoxCustom groupBoxEcu;
        private GroupBoxCustom groupBoxSettings;
        private Label labelSettings;
        private TextBox textBoxPw;
        private CheckBox checkBoxAuto;

        public DiagSubControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads entry m_No into the controls. Each assignment fires that control's change handler,
        /// so the order of the steps matters.
        /// </summary>
        private void ReadSettings()
        {
            ConfigCanDIAG canDIag = MainForm.GetConfP().GetCanP().GetCanDIAG();
            // 詳細
            int preset = (int)canDIag.GetPreset(m_No);
            // The format is set before the ID texts because the ECU and reply ID handlers read
            // comboBoxFormat to choose their range.
            comboBoxFormat.SelectedIndex = (int)canDIag.GetFormat(m_No);
            // The combo holds only the values below Preset_Custom (see Load), so a stored
            // Preset_Custom or any larger value shows item 0.
            ComboBoxPreset.SelectedIndex = (ComboBoxPreset.Items.Count <= preset) ? 0 : preset;

            OrderComboBox.SelectedIndex = (int)canDIag.GetEndian(m_No);
            // The type change runs CheckRetData, which can rewrite the byte count, start and end
            // boxes for Float or Double; the stored values assigned just below replace those
            // changes.
            TypeComboBox.SelectedIndex = (int)canDIag.GetValType(m_No);

            IDTextBoxEcu.Text = LibControl.GetHexFooter(canDIag.GetID(m_No));
            textBoxPw.Text = LibControl.GetHexFooter(canDIag.GetIDtoPw(m_No));
            // Checking the box fires checkBoxAuto_CheckedChanged, which derives the reply ID from
            // the ECU ID loaded above. That replaces the stored reply ID whenever Auto is on.
            checkBoxAuto.Checked = (canDIag.GetAuto(m_No) == OnOff.On);

            LabelTextBox.Text = canDIag.GetName(m_No);
            UnitTextBox.Text = canDIag.GetUnit(m_No);
            TextBoxRetByte.Text = canDIag.GetRetByte(m_No).ToString();
            TextBoxRetStart.Text = canDIag.GetRetStart(m_No).ToString();
            TextBoxRetTerm.Text = canDIag.GetRetTerm(m_No).ToString();
            RateTextBox.Text = StrParse.GetDigitStr(canDIag.GetRatio(m_No), 11);
            OffsetTextBox.Text = StrParse.GetDigitStr(canDIag.GetOffset(m_No), 11);

            // CheckSamePreset, called from Load after this method, may replace this stored value
            // with the preset that actually matches the fields.
            m_PreSet = canDIag.GetPreset(m_No);

            if (m_Type == ConfigCanDIAG.DiagMeasType.J1979_2)
            {
                // Service $22(DID Data)
                IDLabel.Text = StrLib.GetStr(StrTblID.DIAGDid);
                IDTextBox.Text = LibControl.GetHexFooter(canDIag.GetPID(m_No));
            }
            else
            {
                // Service $01(PID Data)
                // Service $05(Part1 PID Data)
                IDLabel.Text = StrLib.GetStr(StrTblID.DIAGPid);
                // Only the low byte is shown; SetConfig keeps the stored upper byte, so it
                // survives editing.
                IDTextBox.Text = LibControl.GetHexFooter(((canDIag.GetPID(m_No)) & 0xFF));
            }
        }

        /// <summary>
        /// Items are added in the order of the enums, because elsewhere SelectedIndex is cast
        /// straight to EEndianType, EValType and FrameFormat. The type indexes are 0 Unsigned, 1
        /// Signed, 2 Float and 3 Double, as the return-byte checks assume.
        /// </summary>
        private void DiagSubControl_Load(object sender, EventArgs e)
        {
            // Combo index i equals EPreSet value i, and buttonExecPreset_Click uses the same index
            // in m_PresetList.
            for (int i = 0, num = (int)ConfigCanDIAG.EPreSet.Preset_Custom; i < num; i++)
            {
                ComboBoxPreset.Items.Add(ConfigCanDIAG.GetPresetStr((ConfigCanDIAG.EPreSet)i));
            }
            OrderComboBox.Items.Add(StrLib.GetStr(StrTblID.Intel));
            OrderComboBox.Items.Add(StrLib.GetStr(StrTblID.Motorola));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Unsigned));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Signed));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Float));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Double));
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatNormal));
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatExtended));
            // The color is captured before ReadSettings because the validation that fires while
            // the fields fill compares against it.
            m_BackColor = IDTextBox.BackColor;
            ReadSettings();
            CheckSamePreset();
            // Set last, so the first Paint after loading centers the title labels.
            m_isUpdate = true;
        }

        /// <summary>
        /// Removes the hex formatting and checks the value against 0..0xFFFF for J1979_2 or 0..0xFF
        /// otherwise. A valid entry shows its decimal value, for example "0C" gives "(12d)". An
        /// invalid entry shows the allowed range instead.
        /// </summary>
        private void IDTextBox_TextChanged(object sender, EventArgs e)
        {
            string idStr = LibControl.GetHexStr(IDTextBox.Text); 
            ConfigCanDIAG diag = MainForm.GetConfP().GetCanP().GetCanDIAG();
            UInt32 max = (m_Type == ConfigCanDIAG.DiagMeasType.J1979_2) ? 0xffff : (UInt32)0xff;
            if (LibControl.IsRangeCheckTxtBox(ref IDTextBox, idStr, m_BackColor, max, 0u, NumberStyles.HexNumber))
            {
                UInt32 data = 0;
                if (StrParse.ToNum(idStr, ref data, NumberStyles.HexNumber))
                {
                    labelIdRange.Text = "(" + data.ToString() + "d)";
                }
            }
            else
            {
                if (m_Type == ConfigCanDIAG.DiagMeasType.J1979_2)
                {
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeDID);
                }
                else
                {
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangePID);
                }
            }
            updateInfoLine();
        }

        /// <summary>
        /// On entry the box shows the bare hex digits for editing. On leave the hex footer is added
        /// again. Both assignments fire TextChanged and run the validation again.
        /// </summary>
        private void IDTextBox_Enter(object sender, EventArgs e)
        {
            IDTextBox.Text = LibControl.GetHexStr(IDTextBox.Text);
        }

        private void IDTextBox_Leave(object sender, EventArgs e)
        {
            IDTextBox.Text = LibControl.GetHexFooter(IDTextBox.Text);
        }

        /// <summary>
        /// Removes every character outside printable ASCII (space to tilde) and then limits the
        /// name to 40. When TruncateString reports a cut, the text is replaced and the caret
        /// position is restored.
        /// </summary>
        private void LabelTextBox_TextChanged(object sender, EventArgs e)
        {
            string data = "";
            int maxByte = 40;
            LabelTextBox.Text = Regex.Replace(LabelTextBox.Text, "[^ -~]", string.Empty);
            if (StrParse.TruncateString(ref data, LabelTextBox.Text, maxByte))
            {
                int sltStart = LabelTextBox.SelectionStart;
                LabelTextBox.Text = data;
                LabelTextBox.SelectionStart = sltStart;
            }
            updateInfoLine();
        }

        /// <summary>
        /// Same filtering as the name box, with a limit of 8 for the unit.
        /// </summary>
        private void UnitTextBox_TextChanged(object sender, EventArgs e)
        {
            string data = "";
            int maxByte = 8;
            UnitTextBox.Text = Regex.Replace(UnitTextBox.Text, "[^ -~]", string.Empty);
            if (StrParse.TruncateString(ref data, UnitTextBox.Text, maxByte))
            {
                int sltStart = UnitTextBox.SelectionStart;
                UnitTextBox.Text = data;
                UnitTextBox.SelectionStart = sltStart;
            }
            updateInfoLine();
        }
        /// <summary>
        /// Centers each title label over its group box. For example, a box from 5 to 895 with a
        /// label 61 wide puts the label at 5 + (890 - 61) / 2 = 419.
        /// </summary>
        private void DiagSubControl_Paint(object sender, PaintEventArgs e)
        {
            if (m_isUpdate)
            {
                int left;
                int width;
                left = groupBoxEcu.Left;
                width = groupBoxEcu.Right - left;
                labelECU.Left = left + (width - labelECU.Width) / 2;
                left = groupBoxSettings.Left;
                width = groupBoxSettings.Right - left;
                labelSettings.Left = left + (width - labelSettings.Width) / 2;
                left = groupBoxReply.Left;
                width = groupBoxReply.Right - left;
                labelNumber.Left = left + (width - labelNumber.Width) / 2;
            }
        }

        /// <summary>
        /// Runs the general factor check first (within ±99999.99, with the digit limit). Only if
        /// that passes and the value parses as exactly 0 is it flagged: an error text, the alert
        /// color, and m_isInfo set to false so preset matching does not overwrite the message.
        /// </summary>
        private void CheckFactorValue(string itemStr)
        {
            if (CheckDbcItem(StrLib.GetStr(StrTblID.ChFactor), ref RateTextBox))
            {
                double data = 0;
                if (StrParse.ToNum(RateTextBox.Text, ref data))
                {
                    if (data == 0)
                    {
                        labelErr.Visible = true;
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.InvalidFactor);
                        RateTextBox.BackColor = LibControl.GetAlartColor();
                        m_isInfo = false;
                    }
                    else
                    {
                        m_isInfo = true;
                    }
                }
            }
        }
        private void RateTextBox_TextChanged(object sender, EventArgs e)
        {
            CheckFactorValue(StrLib.GetStr(StrTblID.ChFactor));
            updateInfoLine();
        }

        private void RateTextBox_Enter(object sender, EventArgs e)
        {
            CheckFactorValue(StrLib.GetStr(StrTblID.ChFactor));
        }

        /// <summary>
        /// Leaving the box turns preset matching back on even if the factor is still invalid; the
        /// alert color stays, so IsCheckItems still rejects it.
        /// </summary>
        private void RateTextBox_Leave(object sender, EventArgs e)
        {
            m_isInfo = true;
        }

        /// <summary>
        /// Preset matching follows the result of the offset check, so an invalid offset keeps its
        /// error text in labelErr.
        /// </summary>
        private void OffsetTextBox_TextChanged(object sender, EventArgs e)
        {
            m_isInfo = CheckDbcItem(StrLib.GetStr(StrTblID.ChOffset), ref OffsetTextBox);
            updateInfoLine();
        }

        private void OffsetTextBox_Enter(object sender, EventArgs e)
        {
            CheckDbcItem(StrLib.GetStr(StrTblID.ChOffset), ref OffsetTextBox);
        }

        private void OffsetTextBox_Leave(object sender, EventArgs e)
        {
            m_isInfo = true;
        }

        /// <summary>
        /// The minimum byte count depends on the type: 8 for Double (index 3), 4 for Float (index
        /// 2), otherwise 1. The maximum is 64, and a failure shows, for example, "(4 - 64)". The
        /// start and end boxes are checked again next because their ranges depend on this count.
        /// </summary>
        private void TextBoxRetByte_TextChanged(object sender, EventArgs e)
        {
            UInt32 min;
            if (TypeComboBox.SelectedIndex == 3)
            {
                min = 8;
            }
            else if (TypeComboBox.SelectedIndex == 2)
            {
                min = 4;
            }
            else
            {
                min = 1;
            }
            if (LibControl.IsRangeCheckTxtBox(ref TextBoxRetByte, TextBoxRetByte.Text, m_BackColor, 64u, min, NumberStyles.None))
            {
                labelRetByteRange.Text = "";
            }
            else
            {
                labelRetByteRange.Text = "(" + min.ToString() + " - 64)";
            }
            TextBoxRetStartChanged();
            TextBoxRetTermChanged();
            CheckTermData();
            updateInfoLine();
        }

        /// <summary>
        /// Checked only while the byte count is valid. A valid count is at least 1, so retByte - 1
        /// cannot wrap, and the start must lie in 0..count-1; a count of 8 shows "(0 - 7)". While
        /// the count is invalid, any alert on the start box is cleared.
        /// </summary>
        private void TextBoxRetStartChanged()
        {
            if (TextBoxRetByte.BackColor == m_BackColor)
            {
                UInt32 retByte = 0;
                StrParse.ToNum(TextBoxRetByte.Text, ref retByte);
                UInt32 max = retByte - 1;
                if (LibControl.IsRangeCheckTxtBox(ref TextBoxRetStart, TextBoxRetStart.Text, m_BackColor, max, 0u, NumberStyles.None))
                {
                    labelRetStartRange.Text = "";
                }
                else
                {
                    labelRetStartRange.Text = "(0 - " + max.ToString() + ")";
                }
            }
            else
            {
                TextBoxRetStart.BackColor = m_BackColor;
                labelRetStartRange.Text = "";
            }
        }

        private void TextBoxRetStart_TextChanged(object sender, EventArgs e)
        {
            TextBoxRetStartChanged();
            TextBoxRetTermChanged();
            CheckTermData();
            updateInfoLine();
        }
        /// <summary>
        /// The end byte must lie between the start and the smaller of start + 8 and count - 1. With
        /// start 2 and count 6 the range is 2..5; with start 0 and count 64 it is 0..8. It is
        /// checked only while both the count and the start are valid.
        /// </summary>
        private void TextBoxRetTermChanged()
        {
            if ((TextBoxRetByte.BackColor == m_BackColor) &&
                (TextBoxRetStart.BackColor == m_BackColor))
            {
                UInt32 retByte = 0;
                StrParse.ToNum(TextBoxRetByte.Text, ref retByte);
                UInt32 retStart = 0;
                StrParse.ToNum(TextBoxRetStart.Text, ref retStart);
                UInt32 max = Math.Min(retStart + 8, retByte - 1);
                if (LibControl.IsRangeCheckTxtBox(ref TextBoxRetTerm, TextBoxRetTerm.Text, m_BackColor, max, retStart, NumberStyles.None))
                {
                    labelRetTermRange.Text = "";
                }
                else
                {
                    labelRetTermRange.Text = "(" + retStart.ToString() + " - " + max.ToString() + ")";
                }
            }
            else
            {
                TextBoxRetTerm.BackColor = m_BackColor;
                labelRetTermRange.Text = "";
            }
        }

        private void TextBoxRetTerm_TextChanged(object sender, EventArgs e)
        {
            TextBoxRetTermChanged();
            updateInfoLine();
        }
        /// <summary>
        /// For Float or Double the end is fixed at start + 3 or start + 7, covering 4 or 8 bytes.
        /// For example, start 2 with Float gives end 5. Integer types are left as they are.
        /// </summary>
        private void CheckTermData()
        {
            if (TypeComboBox.SelectedIndex >= 2)
            {
                int length;
                if (TypeComboBox.SelectedIndex == 2)
                {
                    length = 3;
                }
                else
                {
                    length = 7;
                }
                UInt32 start = 0;
                if (StrParse.ToNum(TextBoxRetStart.Text, ref start))
                {
                    TextBoxRetTerm.Text = (start + length).ToString();
                }
            }
        }

        /// <summary>
        /// For integer types, the end box is enabled again. The byte count text is set to itself
        /// plus a space and then back, so its TextChanged runs and applies the new minimum. For
        /// Float or Double, the end box is disabled, the count is raised to 4 or 8 if it is smaller
        /// or cannot be parsed, the start is reset to 0, and the end is derived from it.
        /// </summary>
        private void CheckRetData()
        {
            string retByte;
            if (TypeComboBox.SelectedIndex < 2)
            {
                TextBoxRetTerm.Enabled = true;
                retByte = TextBoxRetByte.Text;
                TextBoxRetByte.Text = TextBoxRetByte.Text + " ";
                TextBoxRetByte.Text = retByte;
            }
            else
            {
                TextBoxRetTerm.Enabled = false;
                int length;
                if (TypeComboBox.SelectedIndex == 2)
                {
                    length = 3;
                }
                else
                {
                    length = 7;
                }
                UInt32 ret = 0;
                if (StrParse.ToNum(LibControl.GetHexStr(TextBoxRetByte.Text), ref ret, NumberStyles.HexNumber))
                {
                    if (ret < (length + 1))
                    {
                        TextBoxRetByte.Text = (length + 1).ToString();
                    }
                }
                else
                {
                    TextBoxRetByte.Text = (length + 1).ToString();
                }
                TextBoxRetStart.Text = 0.ToString();
                CheckTermData();
            }
        }

        private void updateInfoLine()
        {
            CheckSamePreset();
        }

        /// <summary>
        /// Writes to labelErr only when there is an error, and a range error takes precedence over
        /// a digit error. With isDefault false it uses the messages for double values, which differ
        /// for the PW4001s series. It does not change the label's visibility.
        /// </summary>
        private void SetErrLabel(string itemStr, bool isErrMaxMin, bool isErrDigit, bool isDefault = true)
        {
            if (isErrMaxMin | isErrDigit)
            {
                if (isDefault)
                {
                    if (isErrMaxMin)
                    {
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.ValueRange);
                    }
                    else
                    {
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.EffectiveDigit5);
                    }
                }
                else
                {
                    if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
                    {
                        if (isErrMaxMin)
                        {
                            labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.ValueRangeDblPW4001);
                        }
                        else
                        {
                            labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.EffectiveDigit6);
                        }
                    }
                    else
                    {
                        if (isErrMaxMin)
                        {
                            labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.ValueRangeDbl);
                        }
                        else
                        {
                            labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.EffectiveDigit11);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works only while labelErr is hidden and both texts parse. Equal values mark both boxes
        /// with the alert color. Unequal values clear tBox, and clear the other box only if it is
        /// not already in alert, so an error found elsewhere is kept.
        /// </summary>
        private void CheckSameValue(ref TextBox tBox, ref TextBox tBoxOther)
        {
            if ((tBox != null) && (tBoxOther != null) && (labelErr.Visible == false))
            {
                double box = 0;
                double other = 0;
                if (StrParse.ToNum(tBox.Text, ref box) && StrParse.ToNum(tBoxOther.Text, ref other))
                {
                    if (box == other)
                    {
                        tBox.BackColor = LibControl.GetAlartColor();
                        tBoxOther.BackColor = LibControl.GetAlartColor();
                        labelErr.Visible = true;
                        labelErr.Text = StrLib.GetStr(StrTblID.InvalidUpperLower);
                    }
                    else
                    {
                        tBox.BackColor = m_BackColor;
                        if (tBoxOther.BackColor != LibControl.GetAlartColor())
                        {
                            tBoxOther.BackColor = m_BackColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fails when the value is out of [min, max] or breaks the digit limit. On failure it sets
        /// the alert color and turns off preset matching; on success it restores the normal color.
        /// An empty itemTxt skips the error message. It returns true only when both checks pass.
        /// </summary>
        private bool CheckDefaultMaxMinItem(string itemTxt, ref TextBox tBox, double max, double min, int digit, bool isDefault = true)
        {
            bool ret = false;
            bool maxMin = LibControl.IsRangeCheckTxtBox(ref tBox, m_BackColor, max, min, NumberStyles.None);
            bool digitOk = StrParse.CheckValidNum(tBox.Text, digit);
            if ((maxMin == false) || (digitOk == false))
            {
                tBox.BackColor = LibControl.GetAlartColor();
                m_isInfo = false;
            }
            else
            {
                tBox.BackColor = m_BackColor;
                ret = true;
            }
            if (itemTxt.Length != 0)
            {
                SetErrLabel(itemTxt, (maxMin == false), (digitOk == false), isDefault);
            }
            return ret;
        }

        /// <summary>
        /// Checks against ±9.9999E+29 with 5 digits, then runs the equality check in both
        /// directions so that either box can be cleared or flagged.
        /// </summary>
        private void CheckDefaultMaxMinItem(string itemTxt, ref TextBox tBox, ref TextBox tBoxOther)
        {
            CheckDefaultMaxMinItem(itemTxt, ref tBox, 9.9999E+29, -9.9999E+29, 5);
            CheckSameValue(ref tBox, ref tBoxOther);
            CheckSameValue(ref tBoxOther, ref tBox);
        }

        /// <summary>
        /// Range used for the factor and offset: ±99999.99 with 6 digits, using the double-value
        /// messages.
        /// </summary>
        private bool CheckDbcItem(string itemTxt, ref TextBox tBox)
        {
            return CheckDefaultMaxMinItem(itemTxt, ref tBox, 99999.99, -99999.99, 6, false);
        }

        private void OrderComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateInfoLine();
        }

        private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CheckRetData runs before preset matching so the match sees the adjusted byte fields.
            CheckRetData();
            updateInfoLine();
        }

        /// <summary>
        /// Copies the chosen preset into every field, which fires each field's validation. The type
        /// is set before the byte fields so that the preset's own byte values replace what
        /// CheckRetData changes.
        /// </summary>
        private void buttonExecPreset_Click(object sender, EventArgs e)
        {
            DiagPreset preset = m_PresetList.GetPreset(ComboBoxPreset.SelectedIndex);
            UInt32 pid = preset.GetPid();
            // The PID is formatted as hex digits first and then given the hex footer, the same
            // form as in ReadSettings.
            IDTextBox.Text = LibControl.GetHexFooter(pid.ToString("X"));
            LabelTextBox.Text = preset.m_Name;
            UnitTextBox.Text = preset.m_Unit;
            OrderComboBox.SelectedIndex = (int)preset.m_Endian;
            TypeComboBox.SelectedIndex = (int)preset.m_ValType;
            TextBoxRetByte.Text = preset.m_RetByteNum;
            TextBoxRetStart.Text = preset.m_RetStart;
            TextBoxRetTerm.Text = preset.m_RetTerm;
            RateTextBox.Text = preset.m_Factor;
            OffsetTextBox.Text = preset.m_Offset;
            CheckSamePreset();
        }

        /// <summary>
        /// Builds a DiagPreset from the current field texts and stores the index that SearchIdx
        /// returns, shown by name in labelErr. If the ID does not parse, the result is
        /// Preset_Custom. Nothing happens while m_isInfo is false.
        /// </summary>
        private void CheckSamePreset()
        {
            if (m_isInfo)
            {
                string idStr = LibControl.GetHexStr(IDTextBox.Text);
                UInt32 pid = 0;
                if (StrParse.ToNum(idStr, ref pid, NumberStyles.HexNumber))
                {
                    DiagPreset preset = new DiagPreset(pid,
                    LabelTextBox.Text, UnitTextBox.Text,
                    (ConfigCanInput.EEndianType)OrderComboBox.SelectedIndex, (ConfigCanInput.EValType)TypeComboBox.SelectedIndex,
                    TextBoxRetByte.Text, TextBoxRetStart.Text, TextBoxRetTerm.Text,
                    RateTextBox.Text, OffsetTextBox.Text);
                    int idx = m_PresetList.SearchIdx(preset);
                    m_PreSet = (ConfigCanDIAG.EPreSet)idx;

                    labelErr.Text = ConfigCanDIAG.GetPresetStr(m_PreSet);
                }
                else
                {
                    m_PreSet = ConfigCanDIAG.EPreSet.Preset_Custom;
                    labelErr.Text = ConfigCanDIAG.GetPresetStr(m_PreSet);
                }

            }
        }

        /// <summary>
        /// Returns true only when all eight validated boxes still have the normal back color. The
        /// name and unit boxes are only filtered, so they are not checked.
        /// </summary>
        public bool IsCheckItems()
        {
            bool ret = true;

            if (IDTextBoxEcu.BackColor != m_BackColor)
            {
                ret = false;
            }

            if (textBoxPw.BackColor != m_BackColor)
            {
                ret = false;
            }

            if (IDTextBox.BackColor != m_BackColor)
            {
                ret = false;
            }
            if (TextBoxRetByte.BackColor != m_BackColor)
            {
                ret = false;
            }
            if (TextBoxRetStart.BackColor != m_BackColor)
            {
                ret = false;
            }
            if (TextBoxRetTerm.BackColor != m_BackColor)
            {
                ret = false;
            }

            if (RateTextBox.BackColor != m_BackColor)
            {
                ret = false;
            }
            if (OffsetTextBox.BackColor != m_BackColor)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Writes every field of entry m_No back into the shared configuration.
        /// </summary>
        public void SetConfig()
		{
			UInt32 input = 0;
            // 詳細
            ConfigCanDIAG canDIag = MainForm.GetConfP().GetCanP().GetCanDIAG();
            canDIag.SetFormat(m_No, (ConfigCan.FrameFormat)comboBoxFormat.SelectedIndex);
            StrParse.ToNum(LibControl.GetHexStr(IDTextBoxEcu.Text), ref input, NumberStyles.HexNumber);
            canDIag.SetID(m_No, input);
            canDIag.SetAuto(m_No, (checkBoxAuto.Checked ? OnOff.On : OnOff.Off));
            StrParse.ToNum(LibControl.GetHexStr(textBoxPw.Text), ref input, NumberStyles.HexNumber);
            canDIag.SetIDtoPw(m_No, input);

            StrParse.ToNum(LibControl.GetHexStr(IDTextBox.Text), ref input, NumberStyles.HexNumber);
            // J1979_2 stores the full 16-bit DID. Other types keep the stored upper byte and
            // replace the low byte: stored 0x0512 with input 0x0C becomes 0x050C.
            if (m_Type == ConfigCanDIAG.DiagMeasType.J1979_2)
            {
                canDIag.SetPID(m_No, (input)& 0xFFFF);
            }
            else
            {
                UInt32 pid = canDIag.GetPID(m_No);
                canDIag.SetPID(m_No, ((pid) & 0xFF00) + ((input) & 0xFF));
            }
            canDIag.SetName(m_No, LabelTextBox.Text);
            canDIag.SetUnit(m_No, UnitTextBox.Text);
            canDIag.SetEndian(m_No, (ConfigCanInput.EEndianType)OrderComboBox.SelectedIndex);
            canDIag.SetValType(m_No, (ConfigCanInput.EValType)TypeComboBox.SelectedIndex);
            StrParse.ToNum(TextBoxRetByte.Text, ref input);
            canDIag.SetRetByte(m_No, input);
            StrParse.ToNum(TextBoxRetStart.Text, ref input);
            canDIag.SetRetStart(m_No, input);
            StrParse.ToNum(TextBoxRetTerm.Text, ref input);
            canDIag.SetRetTerm(m_No, input);

            double temp = 0;
            StrParse.ToNum(RateTextBox.Text, ref temp);
            canDIag.SetRatio(m_No, temp);

            StrParse.ToNum(OffsetTextBox.Text, ref temp);
            canDIag.SetOffset(m_No, temp);

            // Stores the preset matched by the last CheckSamePreset call, not the current combo
            // selection.
            canDIag.SetPreset(m_No, m_PreSet);
        }

        /// <summary>
        /// Derives the reply ID from the request ID. In standard format it adds 8, for example
        /// 0x7E0 gives 0x7E8; above 0x7F7 it returns 0. In extended format it swaps the two low
        /// bytes and keeps the upper 16 bits, so 0x18DB33F1 gives 0x18DBF133.
        /// </summary>
        public static UInt32 convertOutputCanIdToExpectedResponseId(UInt32 outID, ConfigCan.FrameFormat aFormat)
        {
            UInt32 retID = 0;

            if (aFormat == ConfigCan.FrameFormat.StandardID)
            {
                if (outID <= 0x7f7)
                {
                    retID = outID + 8;
                }
            }
            else
            { // EX
                UInt32 mask1 = (outID & 0xFFFF0000);
                UInt32 mask2 = (outID & 0x0000FF00);
                UInt32 mask3 = (outID & 0x000000FF);
                retID = mask1 | (mask2 >> 8) | (mask3 << 8);
            }

            return retID;
        }

        /// <summary>
        /// Rewrites the reply ID only when Auto is on and the ECU ID parses as hex. The assignment
        /// fires textBoxPw_TextChanged, which checks the new value.
        /// </summary>
        private void UpdateSubID()
        {
            UInt32 ecuID = 0;

            if (StrParse.ToNum(LibControl.GetHexStr(IDTextBoxEcu.Text), ref ecuID, NumberStyles.HexNumber))
            {
                if (checkBoxAuto.Checked)
                {
                    UInt32 subID = convertOutputCanIdToExpectedResponseId(ecuID, (ConfigCan.FrameFormat)comboBoxFormat.SelectedIndex);
                    textBoxPw.Text = LibControl.GetHexFooter(subID);
                }
            }
        }

        /// <summary>
        /// With Auto on and standard format, the maximum is lowered by 8 so the derived reply ID
        /// (ECU ID + 8) stays within the format's maximum. The range text then shows the matching
        /// message.
        /// </summary>
        private void IDTextBoxEcu_TextChanged(object sender, EventArgs e)
        {
            string idStr = LibControl.GetHexStr(IDTextBoxEcu.Text);
            UInt32 max = ConfigCan.GetIdMax((ConfigCan.FrameFormat)(comboBoxFormat.SelectedIndex));
            if (checkBoxAuto.Checked && ((ConfigCan.FrameFormat)(comboBoxFormat.SelectedIndex)) == ConfigCan.FrameFormat.StandardID)
            {
                max -= 8;
            }

            if (LibControl.IsRangeCheckTxtBox(ref IDTextBoxEcu, idStr, m_BackColor, max, 0u, NumberStyles.HexNumber))
            {
                UInt32 data = 0;
                if (StrParse.ToNum(idStr, ref data, NumberStyles.HexNumber))
                {
                    labelIdEcu.Text = "(" + data.ToString() + "d)";
                }
            }
            else
            {
                if (comboBoxFormat.SelectedIndex == (int)ConfigCan.FrameFormat.StandardID)
                {
                    if (checkBoxAuto.Checked)
                    {
                        labelIdEcu.Text = StrLib.GetStr(StrTblID.IdRangeStandardDIAG);
                    }
                    else
                    {
                        labelIdEcu.Text = StrLib.GetStr(StrTblID.IdRangeStandard);
                    }
                }
                else
                {
                    labelIdEcu.Text = StrLib.GetStr(StrTblID.IdRangeExtended);
                }
            }
            
            UpdateSubID();
        }

        private void IDTextBoxEcu_Enter(object sender, EventArgs e)
        {
            IDTextBoxEcu.Text = LibControl.GetHexStr(IDTextBoxEcu.Text);
        }

        private void IDTextBoxEcu_Leave(object sender, EventArgs e)
        {
            IDTextBoxEcu.Text = LibControl.GetHexFooter(IDTextBoxEcu.Text);
        }

        /// <summary>
        /// The reply ID is checked against the full range of the selected format.
        /// </summary>
        private void textBoxPw_TextChanged(object sender, EventArgs e)
        {
            string idStr = LibControl.GetHexStr(textBoxPw.Text);
            UInt32 max = ConfigCan.GetIdMax((ConfigCan.FrameFormat)(comboBoxFormat.SelectedIndex));
            if (LibControl.IsRangeCheckTxtBox(ref textBoxPw, idStr, m_BackColor, max, 0u, NumberStyles.HexNumber))
            {
                UInt32 data = 0;
                if (StrParse.ToNum(idStr, ref data, NumberStyles.HexNumber))
                {
                    labelToPW.Text = "(" + data.ToString() + "d)";
                }
            }
            else
            {
                if (comboBoxFormat.SelectedIndex == (int)ConfigCan.FrameFormat.StandardID)
                {
                    labelToPW.Text = StrLib.GetStr(StrTblID.IdRangeStandard);
                }
                else
                {
                    labelToPW.Text = StrLib.GetStr(StrTblID.IdRangeExtended);
                }
            }
            UpdateSubID();
        }

        private void textBoxPw_Enter(object sender, EventArgs e)
        {
            textBoxPw.Text = LibControl.GetHexStr(textBoxPw.Text);
        }

        private void textBoxPw_Leave(object sender, EventArgs e)
        {
            textBoxPw.Text = LibControl.GetHexFooter(textBoxPw.Text);
        }

        /// <summary>
        /// A format change alters both ID ranges and the reply derivation. The ECU ID is checked
        /// first, which also updates the derived reply ID when Auto is on.
        /// </summary>
        private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            IDTextBoxEcu_TextChanged(sender, e);
            textBoxPw_TextChanged(sender, e);
        }

        /// <summary>
        /// With Auto on, the reply box is disabled and derived from the ECU ID. The ECU ID is
        /// checked again in both cases because its maximum depends on the Auto setting.
        /// </summary>
        private void checkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAuto.Checked)
            {
                textBoxPw.Enabled = false;
                UInt32 ecuID = 0;
                if (StrParse.ToNum(LibControl.GetHexStr(IDTextBoxEcu.Text), ref ecuID, NumberStyles.HexNumber))
                {
                    UInt32 subID = convertOutputCanIdToExpectedResponseId(ecuID, (ConfigCan.FrameFormat)comboBoxFormat.SelectedIndex);
                    textBoxPw.Text = LibControl.GetHexFooter(subID);
                }
            }
            else
            {
                textBoxPw.Enabled = true;
            }
            IDTextBoxEcu_TextChanged(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the controls and connects every handler above.
        /// ComboBoxPreset has no handler, so choosing a preset has no effect until buttonExecPreset
        /// is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelErr = new Label();
            this.labelRetStartRange = new Label();
            this.labelRetByteRange = new Label();
            this.labelIdRange = new Label();
            this.UnitLabel = new Label();
            this.LabelComment = new Label();
            this.LabelRetStart = new Label();
            this.LabelRetByte = new Label();
            this.TypeLabel = new Label();
            this.ByteOrderLabel = new Label();
            this.IDLabel = new Label();
            this.ComboBoxPreset = new ComboBox();
            this.TextBoxRetByte = new TextBox();
            this.OffsetTextBox = new TextBox();
            this.RateTextBox = new TextBox();
            this.TypeComboBox = new ComboBox();
            this.OrderComboBox = new ComboBox();
            this.UnitTextBox = new TextBox();
            this.LabelTextBox = new TextBox();
            this.TextBoxRetStart = new TextBox();
            this.IDTextBox = new TextBox();
            this.BitLateLabel = new Label();
            this.OffsetLabel = new Label();
            this.labelRetTermRange = new Label();
            this.LabelRetTerm = new Label();
            this.TextBoxRetTerm = new TextBox();
            this.labelNumber = new Label();
            this.buttonExecPreset = new Button();
            this.labelECU = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.labelSettings = new Label();
            this.groupBoxEcu = new GroupBoxCustom();
            this.textBoxPw = new TextBox();
            this.checkBoxAuto = new CheckBox();
            this.labelToPW = new Label();
            this.IDTextBoxEcu = new TextBox();
            this.labelFormat = new Label();
            this.labelIdEcu = new Label();
            this.comboBoxFormat = new ComboBox();
            this.groupBoxCustom1 = new GroupBoxCustom();
            this.groupBoxReply = new GroupBoxCustom();
            this.groupBoxSettings = new GroupBoxCustom();
            this.LabelPreset = new Label();
            this.groupBoxEcu.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelErr
            // 
            this.labelErr.BackColor = SystemColors.Control;
            this.labelErr.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelErr.ImageAlign = ContentAlignment.BottomLeft;
            this.labelErr.Location = new Point(3, 478);
            this.labelErr.Name = "labelErr";
            this.labelErr.Size = new Size(892, 23);
            this.labelErr.TabIndex = 125;
            this.labelErr.Tag = "";
            this.labelErr.Text = "Err : ";
            this.labelErr.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelRetStartRange
            // 
            this.labelRetStartRange.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelRetStartRange.ImageAlign = ContentAlignment.BottomLeft;
            this.labelRetStartRange.Location = new Point(786, 314);
            this.labelRetStartRange.Name = "labelRetStartRange";
            this.labelRetStartRange.Size = new Size(92, 23);
            this.labelRetStartRange.TabIndex = 124;
            this.labelRetStartRange.Tag = "";
            this.labelRetStartRange.Text = "(0 - 63)";
            this.labelRetStartRange.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelRetByteRange
            // 
            this.labelRetByteRange.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelRetByteRange.ImageAlign = ContentAlignment.BottomLeft;
            this.labelRetByteRange.Location = new Point(786, 286);
            this.labelRetByteRange.Name = "labelRetByteRange";
            this.labelRetByteRange.Size = new Size(92, 23);
            this.labelRetByteRange.TabIndex = 123;
            this.labelRetByteRange.Tag = "";
            this.labelRetByteRange.Text = "(0 - 64)";
            this.labelRetByteRange.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelIdRange
            // 
            this.labelIdRange.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelIdRange.ImageAlign = ContentAlignment.BottomLeft;
            this.labelIdRange.Location = new Point(272, 257);
            this.labelIdRange.Name = "labelIdRange";
            this.labelIdRange.Size = new Size(151, 23);
            this.labelIdRange.TabIndex = 121;
            this.labelIdRange.Tag = "";
            this.labelIdRange.Text = "(0h - 1FFFFFFFh)";
            this.labelIdRange.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // UnitLabel
            // 
            this.UnitLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UnitLabel.ImageAlign = ContentAlignment.BottomLeft;
            this.UnitLabel.Location = new Point(34, 312);
            this.UnitLabel.Name = "UnitLabel";
            this.UnitLabel.Size = new Size(98, 23);
            this.UnitLabel.TabIndex = 118;
            this.UnitLabel.Tag = "ChUnit";
            this.UnitLabel.Text = "Unit";
            this.UnitLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LabelComment
            // 
            this.LabelComment.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelComment.ImageAlign = ContentAlignment.BottomLeft;
            this.LabelComment.Location = new Point(34, 285);
            this.LabelComment.Name = "LabelComment";
            this.LabelComment.Size = new Size(98, 23);
            this.LabelComment.TabIndex = 117;
            this.LabelComment.Tag = "DIAGName";
            this.LabelComment.Text = "Name";
            this.LabelComment.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LabelRetStart
            // 
            this.LabelRetStart.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelRetStart.ImageAlign = ContentAlignment.BottomLeft;
            this.LabelRetStart.Location = new Point(465, 315);
            this.LabelRetStart.Name = "LabelRetStart";
            this.LabelRetStart.Size = new Size(179, 23);
            this.LabelRetStart.TabIndex = 116;
            this.LabelRetStart.Tag = "DIAGRetStartAll";
            this.LabelRetStart.Text = "Start of use byte";
            this.LabelRetStart.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LabelRetByte
            // 
            this.LabelRetByte.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelRetByte.ImageAlign = ContentAlignment.BottomLeft;
            this.LabelRetByte.Location = new Point(497, 287);
            this.LabelRetByte.Name = "LabelRetByte";
            this.LabelRetByte.Size = new Size(145, 23);
            this.LabelRetByte.TabIndex = 115;
            this.LabelRetByte.Tag = "DIAGRetByte";
            this.LabelRetByte.Text = "Number of reply bytes";
            this.LabelRetByte.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TypeLabel
            // 
            this.TypeLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.ImageAlign = ContentAlignment.BottomLeft;
            this.TypeLabel.Location = new Point(35, 370);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new Size(98, 23);
            this.TypeLabel.TabIndex = 114;
            this.TypeLabel.Tag = "ChSign";
            this.TypeLabel.Text = "Value";
            this.TypeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ByteOrderLabel
            // 
            this.ByteOrderLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ByteOrderLabel.ImageAlign = ContentAlignment.BottomLeft;
            this.ByteOrderLabel.Location = new Point(23, 342);
            this.ByteOrderLabel.Name = "ByteOrderLabel";
            this.ByteOrderLabel.Size = new Size(110, 23);
            this.ByteOrderLabel.TabIndex = 113;
            this.ByteOrderLabel.Tag = "ChByteOrder";
            this.ByteOrderLabel.Text = "ByteOrder";
            this.ByteOrderLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // IDLabel
            // 
            this.IDLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.IDLabel.ImageAlign = ContentAlignment.BottomLeft;
            this.IDLabel.Location = new Point(34, 257);
            this.IDLabel.Name = "IDLabel";
            this.IDLabel.Size = new Size(98, 23);
            this.IDLabel.TabIndex = 112;
            this.IDLabel.Tag = "";
            this.IDLabel.Text = "PID";
            this.IDLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ComboBoxPreset
            // 
            this.ComboBoxPreset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxPreset.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxPreset.FormattingEnabled = true;
            this.ComboBoxPreset.Location = new Point(134, 165);
            this.ComboBoxPreset.Name = "ComboBoxPreset";
            this.ComboBoxPreset.Size = new Size(688, 25);
            this.ComboBoxPreset.TabIndex = 20;
            // 
            // TextBoxRetByte
            // 
            this.TextBoxRetByte.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxRetByte.Location = new Point(648, 287);
            this.TextBoxRetByte.Name = "TextBoxRetByte";
            this.TextBoxRetByte.Size = new Size(132, 25);
            this.TextBoxRetByte.TabIndex = 27;
            this.TextBoxRetByte.TextChanged += new EventHandler(this.TextBoxRetByte_TextChanged);
            // 
            // OffsetTextBox
            // 
            this.OffsetTextBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OffsetTextBox.Location = new Point(492, 419);
            this.OffsetTextBox.Name = "OffsetTextBox";
            this.OffsetTextBox.Size = new Size(132, 25);
            this.OffsetTextBox.TabIndex = 51;
            this.OffsetTextBox.TextChanged += new EventHandler(this.OffsetTextBox_TextChanged);
            this.OffsetTextBox.Enter += new EventHandler(this.OffsetTextBox_Enter);
            this.OffsetTextBox.Leave += new EventHandler(this.OffsetTextBox_Leave);
            // 
            // RateTextBox
            // 
            this.RateTextBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RateTextBox.Location = new Point(263, 419);
            this.RateTextBox.Name = "RateTextBox";
            this.RateTextBox.Size = new Size(132, 25);
            this.RateTextBox.TabIndex = 50;
            this.RateTextBox.TextChanged += new EventHandler(this.RateTextBox_TextChanged);
            this.RateTextBox.Enter += new EventHandler(this.RateTextBox_Enter);
            this.RateTextBox.Leave += new EventHandler(this.RateTextBox_Leave);
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TypeComboBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new Point(134, 370);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new Size(132, 25);
            this.TypeComboBox.TabIndex = 26;
            this.TypeComboBox.SelectedIndexChanged += new EventHandler(this.TypeComboBox_SelectedIndexChanged);
            // 
            // OrderComboBox
            // 
            this.OrderComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.OrderComboBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OrderComboBox.FormattingEnabled = true;
            this.OrderComboBox.Location = new Point(134, 342);
            this.OrderComboBox.Name = "OrderComboBox";
            this.OrderComboBox.Size = new Size(132, 25);
            this.OrderComboBox.TabIndex = 25;
            this.OrderComboBox.SelectedIndexChanged += new EventHandler(this.OrderComboBox_SelectedIndexChanged);
            // 
            // UnitTextBox
            // 
            this.UnitTextBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UnitTextBox.Location = new Point(134, 313);
            this.UnitTextBox.Name = "UnitTextBox";
            this.UnitTextBox.Size = new Size(132, 25);
            this.UnitTextBox.TabIndex = 24;
            this.UnitTextBox.TextChanged += new EventHandler(this.UnitTextBox_TextChanged);
            // 
            // LabelTextBox
            // 
            this.LabelTextBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTextBox.Location = new Point(134, 285);
            this.LabelTextBox.Name = "LabelTextBox";
            this.LabelTextBox.Size = new Size(305, 25);
            this.LabelTextBox.TabIndex = 23;
            this.LabelTextBox.TextChanged += new EventHandler(this.LabelTextBox_TextChanged);
            // 
            // TextBoxRetStart
            // 
            this.TextBoxRetStart.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxRetStart.Location = new Point(648, 315);
            this.TextBoxRetStart.Name = "TextBoxRetStart";
            this.TextBoxRetStart.Size = new Size(132, 25);
            this.TextBoxRetStart.TabIndex = 28;
            this.TextBoxRetStart.TextChanged += new EventHandler(this.TextBoxRetStart_TextChanged);
            // 
            // IDTextBox
            // 
            this.IDTextBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.IDTextBox.Location = new Point(134, 257);
            this.IDTextBox.Name = "IDTextBox";
            this.IDTextBox.Size = new Size(132, 25);
            this.IDTextBox.TabIndex = 22;
            this.IDTextBox.TextChanged += new EventHandler(this.IDTextBox_TextChanged);
            this.IDTextBox.Enter += new EventHandler(this.IDTextBox_Enter);
            this.IDTextBox.Leave += new EventHandler(this.IDTextBox_Leave);
            // 
            // BitLateLabel
            // 
            this.BitLateLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BitLateLabel.ImageAlign = ContentAlignment.BottomLeft;
            this.BitLateLabel.Location = new Point(163, 419);
            this.BitLateLabel.Name = "BitLateLabel";
            this.BitLateLabel.Size = new Size(98, 23);
            this.BitLateLabel.TabIndex = 119;
            this.BitLateLabel.Tag = "ChFactor";
            this.BitLateLabel.Text = "BitRate";
            this.BitLateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // OffsetLabel
            // 
            this.OffsetLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OffsetLabel.ImageAlign = ContentAlignment.BottomLeft;
            this.OffsetLabel.Location = new Point(393, 419);
            this.OffsetLabel.Name = "OffsetLabel";
            this.OffsetLabel.Size = new Size(98, 23);
            this.OffsetLabel.TabIndex = 120;
            this.OffsetLabel.Tag = "ChOffset";
            this.OffsetLabel.Text = "Offset";
            this.OffsetLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelRetTermRange
            // 
            this.labelRetTermRange.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelRetTermRange.ImageAlign = ContentAlignment.BottomLeft;
            this.labelRetTermRange.Location = new Point(786, 343);
            this.labelRetTermRange.Name = "labelRetTermRange";
            this.labelRetTermRange.Size = new Size(92, 23);
            this.labelRetTermRange.TabIndex = 128;
            this.labelRetTermRange.Tag = "";
            this.labelRetTermRange.Text = "(0 - 63)";
            this.labelRetTermRange.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabelRetTerm
            // 
            this.LabelRetTerm.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelRetTerm.ImageAlign = ContentAlignment.BottomLeft;
            this.LabelRetTerm.Location = new Point(464, 344);
            this.LabelRetTerm.Name = "LabelRetTerm";
            this.LabelRetTerm.Size = new Size(179, 23);
            this.LabelRetTerm.TabIndex = 127;
            this.LabelRetTerm.Tag = "DIAGRetEndAll";
            this.LabelRetTerm.Text = "Termination of use byte";
            this.LabelRetTerm.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TextBoxRetTerm
            // 
            this.TextBoxRetTerm.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxRetTerm.Location = new Point(648, 344);
            this.TextBoxRetTerm.Name = "TextBoxRetTerm";
            this.TextBoxRetTerm.Size = new Size(132, 25);
            this.TextBoxRetTerm.TabIndex = 29;
            this.TextBoxRetTerm.TextChanged += new EventHandler(this.TextBoxRetTerm_TextChanged);
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelNumber.Location = new Point(593, 260);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new Size(166, 21);
            this.labelNumber.TabIndex = 131;
            this.labelNumber.Tag = "DIAGUseBytePos";
            this.labelNumber.Text = "Number of reply bytes";
            this.labelNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonExecPreset
            // 
            this.buttonExecPreset.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonExecPreset.Location = new Point(134, 194);
            this.buttonExecPreset.Name = "buttonExecPreset";
            this.buttonExecPreset.Size = new Size(688, 26);
            this.buttonExecPreset.TabIndex = 21;
            this.buttonExecPreset.Tag = "DIAGExecPreSet";
            this.buttonExecPreset.Text = "Exec the selected preset";
            this.buttonExecPreset.UseVisualStyleBackColor = true;
            this.buttonExecPreset.Click += new EventHandler(this.buttonExecPreset_Click);
            // 
            // labelECU
            // 
            this.labelECU.AutoSize = true;
            this.labelECU.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelECU.ImageAlign = ContentAlignment.BottomLeft;
            this.labelECU.Location = new Point(393, 16);
            this.labelECU.Name = "labelECU";
            this.labelECU.Size = new Size(61, 21);
            this.labelECU.TabIndex = 142;
            this.labelECU.Tag = "DIAGCanID";
            this.labelECU.Text = "CAN ID";
            this.labelECU.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImageAlign = ContentAlignment.BottomLeft;
            this.label2.Location = new Point(465, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(130, 23);
            this.label2.TabIndex = 139;
            this.label2.Tag = "DIAGToPW4001";
            this.label2.Text = "ECU → PW4001";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImageAlign = ContentAlignment.BottomLeft;
            this.label1.Location = new Point(464, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 23);
            this.label1.TabIndex = 138;
            this.label1.Tag = "DIAGToEcu";
            this.label1.Text = "PW4001 → ECU";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelSettings
            // 
            this.labelSettings.AutoSize = true;
            this.labelSettings.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelSettings.ImageAlign = ContentAlignment.BottomLeft;
            this.labelSettings.Location = new Point(380, 118);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new Size(141, 21);
            this.labelSettings.TabIndex = 145;
            this.labelSettings.Tag = "DIAGMeasItem";
            this.labelSettings.Text = "Measurement Item";
            this.labelSettings.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBoxEcu
            // 
            this.groupBoxEcu.BorderColor = Color.Gray;
            this.groupBoxEcu.Controls.Add(this.textBoxPw);
            this.groupBoxEcu.Controls.Add(this.checkBoxAuto);
            this.groupBoxEcu.Controls.Add(this.labelToPW);
            this.groupBoxEcu.Controls.Add(this.IDTextBoxEcu);
            this.groupBoxEcu.Controls.Add(this.labelFormat);
            this.groupBoxEcu.Controls.Add(this.labelIdEcu);
            this.groupBoxEcu.Controls.Add(this.comboBoxFormat);
            this.groupBoxEcu.Location = new Point(5, 27);
            this.groupBoxEcu.Name = "groupBoxEcu";
            this.groupBoxEcu.Size = new Size(890, 82);
            this.groupBoxEcu.TabIndex = 5;
            this.groupBoxEcu.TabStop = false;
            // 
            // textBoxPw
            // 
            this.textBoxPw.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPw.Location = new Point(595, 44);
            this.textBoxPw.Name = "textBoxPw";
            this.textBoxPw.Size = new Size(132, 25);
            this.textBoxPw.TabIndex = 13;
            this.textBoxPw.TextChanged += new EventHandler(this.textBoxPw_TextChanged);
            this.textBoxPw.Enter += new EventHandler(this.textBoxPw_Enter);
            this.textBoxPw.Leave += new EventHandler(this.textBoxPw_Leave);
            // 
            // checkBoxAuto
            // 
            this.checkBoxAuto.AutoSize = true;
            this.checkBoxAuto.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAuto.Location = new Point(396, 44);
            this.checkBoxAuto.Name = "checkBoxAuto";
            this.checkBoxAuto.Size = new Size(62, 25);
            this.checkBoxAuto.TabIndex = 12;
            this.checkBoxAuto.Tag = "DIAGAuto";
            this.checkBoxAuto.Text = "Auto";
            this.checkBoxAuto.UseVisualStyleBackColor = true;
            this.checkBoxAuto.CheckedChanged += new EventHandler(this.checkBoxAuto_CheckedChanged);
            // 
            // labelToPW
            // 
            this.labelToPW.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelToPW.ImageAlign = ContentAlignment.BottomLeft;
            this.labelToPW.Location = new Point(732, 44);
            this.labelToPW.Name = "labelToPW";
            this.labelToPW.Size = new Size(151, 23);
            this.labelToPW.TabIndex = 141;
            this.labelToPW.Tag = "";
            this.labelToPW.Text = "(0h - 1FFFFFFFh)";
            this.labelToPW.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // IDTextBoxEcu
            // 
            this.IDTextBoxEcu.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.IDTextBoxEcu.Location = new Point(595, 15);
            this.IDTextBoxEcu.Name = "IDTextBoxEcu";
            this.IDTextBoxEcu.Size = new Size(132, 25);
            this.IDTextBoxEcu.TabIndex = 11;
            this.IDTextBoxEcu.TextChanged += new EventHandler(this.IDTextBoxEcu_TextChanged);
            this.IDTextBoxEcu.Enter += new EventHandler(this.IDTextBoxEcu_Enter);
            this.IDTextBoxEcu.Leave += new EventHandler(this.IDTextBoxEcu_Leave);
            // 
            // labelFormat
            // 
            this.labelFormat.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelFormat.ImageAlign = ContentAlignment.BottomLeft;
            this.labelFormat.Location = new Point(30, 15);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new Size(98, 23);
            this.labelFormat.TabIndex = 135;
            this.labelFormat.Tag = "ChFormat";
            this.labelFormat.Text = "Format";
            this.labelFormat.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelIdEcu
            // 
            this.labelIdEcu.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelIdEcu.ImageAlign = ContentAlignment.BottomLeft;
            this.labelIdEcu.Location = new Point(732, 15);
            this.labelIdEcu.Name = "labelIdEcu";
            this.labelIdEcu.Size = new Size(151, 23);
            this.labelIdEcu.TabIndex = 137;
            this.labelIdEcu.Tag = "";
            this.labelIdEcu.Text = "(0h - 1FFFFFFFh)";
            this.labelIdEcu.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFormat.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Location = new Point(129, 15);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new Size(132, 25);
            this.comboBoxFormat.TabIndex = 10;
            this.comboBoxFormat.SelectedIndexChanged += new EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BorderColor = Color.Gray;
            this.groupBoxCustom1.Location = new Point(99, 410);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new Size(703, 42);
            this.groupBoxCustom1.TabIndex = 122;
            this.groupBoxCustom1.TabStop = false;
            // 
            // groupBoxReply
            // 
            this.groupBoxReply.BorderColor = Color.Gray;
            this.groupBoxReply.Location = new Point(459, 271);
            this.groupBoxReply.Name = "groupBoxReply";
            this.groupBoxReply.Size = new Size(425, 108);
            this.groupBoxReply.TabIndex = 132;
            this.groupBoxReply.TabStop = false;
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.BorderColor = Color.Gray;
            this.groupBoxSettings.Controls.Add(this.LabelPreset);
            this.groupBoxSettings.Location = new Point(5, 128);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new Size(890, 336);
            this.groupBoxSettings.TabIndex = 144;
            this.groupBoxSettings.TabStop = false;
            // 
            // LabelPreset
            // 
            this.LabelPreset.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelPreset.ImageAlign = ContentAlignment.BottomLeft;
            this.LabelPreset.Location = new Point(34, 36);
            this.LabelPreset.Name = "LabelPreset";
            this.LabelPreset.Size = new Size(98, 23);
            this.LabelPreset.TabIndex = 110;
            this.LabelPreset.Tag = "DIAGPreSet";
            this.LabelPreset.Text = "Preset";
            this.LabelPreset.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DiagSubControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonExecPreset);
            this.Controls.Add(this.labelSettings);
            this.Controls.Add(this.labelECU);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxEcu);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.labelRetTermRange);
            this.Controls.Add(this.LabelRetTerm);
            this.Controls.Add(this.TextBoxRetTerm);
            this.Controls.Add(this.labelErr);
            this.Controls.Add(this.labelRetStartRange);
            this.Controls.Add(this.labelRetByteRange);
            this.Controls.Add(this.labelIdRange);
            this.Controls.Add(this.UnitLabel);
            this.Controls.Add(this.LabelComment);
            this.Controls.Add(this.LabelRetStart);
            this.Controls.Add(this.LabelRetByte);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.ByteOrderLabel);
            this.Controls.Add(this.IDLabel);
            this.Controls.Add(this.ComboBoxPreset);
            this.Controls.Add(this.TextBoxRetByte);
            this.Controls.Add(this.OffsetTextBox);
            this.Controls.Add(this.RateTextBox);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.OrderComboBox);
            this.Controls.Add(this.UnitTextBox);
            this.Controls.Add(this.LabelTextBox);
            this.Controls.Add(this.TextBoxRetStart);
            this.Controls.Add(this.IDTextBox);
            this.Controls.Add(this.BitLateLabel);
            this.Controls.Add(this.OffsetLabel);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.groupBoxReply);
            this.Controls.Add(this.groupBoxSettings);
            this.Name = "DiagSubControl";
            this.Size = new Size(900, 509);
            this.Load += new EventHandler(this.DiagSubControl_Load);
            this.Paint += new PaintEventHandler(this.DiagSubControl_Paint);
            this.groupBoxEcu.ResumeLayout(false);
            this.groupBoxEcu.PerformLayout();
            this.groupBoxSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
