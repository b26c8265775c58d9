/*
 * Edits one CAN receive channel entry. OpenControl fills the drop-downs and adapts the layout to
 * the series. It then loads either the stored slot or, for a disabled slot, the last-written
 * backup. WriteSettings stores the entry back into the shared receive configuration. Validation
 * happens live in the TextChanged, Enter and Leave handlers: they paint a bad box with the alert
 * color and show a hint beside it or in labelErr. WriteSettings does not re-run those handlers; it
 * treats any box whose BackColor differs from the color captured at open as invalid, then parses
 * each field. Changing the channel type or value type runs UpdateItem, which hides the CAN-data
 * rows and fixes the bit length for Float and Double while keeping the integer length in
 * m_BitLenBackUp.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CanEditor.Src.CustomTool;
using CanEditor.Src.Config;
using CanEditor.Src.SubForms;
using CanEditor.Src.String.Table;
using CanEditor.Src.Lib;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    //  -------------------------------------------------------------------
    /// <summary>
    ///     @~Japanese
    ///     @brief      受信設定項目入力
    ///     @~English
    ///     @brief      Receive setting item input
    /// </summary>
    // ----------------------------------------------------------------------
    public partial class InputItemControl : UserControl
    {
        //  バックアップの保存
        private static InputItemControlBData m_sBData = new InputItemControlBData();
        //  該当No
        private int m_No;
        //  背景色
        private System.Drawing.Color m_BackColor;
        //  ビット長バックアップ
        private string m_BitLenBackUp;

        /// <summary>
        /// InitializeComponent only builds the layout with empty drop-downs; their lists and all
        /// values are filled later by OpenControl.
        /// </summary>
        public InputItemControl()
        {
            InitializeComponent();
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      受信設定項目のオープン
        ///     @param[in]  pos         該当No
        ///     @~English
        ///     @brief      Open receive setting item
        ///     @param[in]  pos         Corresponding No.
        /// </summary>
        // ----------------------------------------------------------------------
        public void OpenControl(int pos)
        {
            // m_No is the slot index used by every CanInput getter and setter here and by
            // SetBackup; a negative pos means a new entry and skips ReadSettings.
            m_No = pos;
            //  ChType用
            ComboBoxChType.Items.Add(StrLib.GetStr(StrTblID.ChKindCAN));
            // Item order gives each index its meaning: SelectedIndex is cast straight to the
            // ConfigCanInput and ConfigCan enums elsewhere, and IsCanData treats index 0 as CAN
            // data, so each list must stay in enum order.
            ComboBoxChType.Items.Add(StrLib.GetStr(StrTblID.ChKindIDCount));
            //  format用
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatNormal));
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatExtended));

            //  オーダー用
            OrderComboBox.Items.Add(StrLib.GetStr(StrTblID.Intel));
            OrderComboBox.Items.Add(StrLib.GetStr(StrTblID.Motorola));
            //  値Type用
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Unsigned));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Signed));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Float));
            // Float and Double come after Unsigned and Signed; UpdateItem and WriteSettings fix
            // the bit length for these two.
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Double));

            //  背景色の取得
            m_BackColor = IDTextBox.BackColor;

            //  新規でない場合はCanInputからデータを持ってくる
            if (pos >= 0)
            {
                // m_BackColor is captured just above, before any value is loaded, because
                // ReadSettings sets Text and SelectedIndex, which fires the validation handlers
                // that compare against that color and pass it to the range checks.
                ReadSettings();
            }


            // labelErr gets the same alert color that the checks paint invalid boxes with.
            labelErr.BackColor = LibControl.GetAlartColor();

            //  Evolを見つけたらChTypeを見えないようにして、
            //  その空いた部分にErrを表示させる
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                // On PW4001s the channel-type row is hidden and labelErr moves up into the freed
                // space.
                LabelChType.Visible = false;
                ComboBoxChType.Visible = false;

                int SPACE_Y = 120;
                // Example: labelErr starts at Y 480 in the designer layout, so it moves to 360
                // with X unchanged.
                labelErr.Location = new System.Drawing.Point(labelErr.Location.X, labelErr.Location.Y - SPACE_Y);

                // Tag holds a string-table ID name like the other labels' Tags; here the name row
                // switches from ChComment to ChSignalName.
                LabelComment.Tag = StrTblID.ChSignalName.ToString();
            }

            // UpdateItem runs last so row visibility and the fixed Float or Double length match
            // the values just loaded.
            UpdateItem();
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      受信設定の執筆対象の更新
        ///     @~English
        ///     @brief      Update receive setting write target
        /// </summary>
        // ----------------------------------------------------------------------
        private void UpdateItem()
        {
            //  CANデータかIDカウントかで、CANデータ
            bool IsOn = false;
            // Only the CanData type shows the byte order, value type, bit length and start bit
            // rows; the other type hides them.
            if ((ConfigCanInput.EItemType)ComboBoxChType.SelectedIndex == ConfigCanInput.EItemType.CanData)
            {
                IsOn = true;
            }

            //  CANデータフォーマット
            ByteOrderLabel.Visible = IsOn;
            OrderComboBox.Visible = IsOn;
            TypeLabel.Visible = IsOn;
            TypeComboBox.Visible = IsOn;

            LenLabel.Visible = IsOn;
            DataLenTextBox.Visible = IsOn;
            StartBitLabel.Visible = IsOn;
            StartBitTextBox.Visible = IsOn;


            //  値の型により、ビット長が固定化される処理
            switch ((ConfigCanInput.EValType)TypeComboBox.SelectedIndex)
            {
                // Float and Double fix the bit length. The current text goes to m_BitLenBackUp
                // only while the box is still enabled, so going from Float to Double does not
                // overwrite the integer length with a fixed one. Example: Unsigned with 12, pick
                // Float (backup 12, box disabled, FloatBitLen shown), then Double (backup still
                // 12), then Signed (box enabled, text 12).
                case ConfigCanInput.EValType.Float:
                    if (DataLenTextBox.Enabled == true)
                    {
                        m_BitLenBackUp = DataLenTextBox.Text;
                    }

                    DataLenTextBox.Enabled = false;
                    // Setting Text fires DataLenTextBox_TextChanged, which re-checks the length
                    // and start bit but leaves the backup alone because the type is now Float.
                    DataLenTextBox.Text = ConfigCanInput.FloatBitLen.ToString();
                    break;
                case ConfigCanInput.EValType.Double:
                    if (DataLenTextBox.Enabled == true)
                    {
                        m_BitLenBackUp = DataLenTextBox.Text;
                    }
                    DataLenTextBox.Enabled = false;
                    DataLenTextBox.Text = ConfigCanInput.DoubleBitLen.ToString();
                    break;
                // Unsigned, Signed and any other index re-enable the box and restore the saved
                // length; if nothing was saved yet the backup is null and the box ends up empty.
                default:
                    DataLenTextBox.Enabled = true;
                    DataLenTextBox.Text = m_BitLenBackUp;
                    break;
            }
            // Refresh repaints at once so the visibility changes appear immediately.
            this.Refresh();
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      バックアップの取得
        ///     @~English
        ///     @brief      Get backup
        /// </summary>
        // ----------------------------------------------------------------------
        private bool GetBackup()
        {
            bool Ret = false;
            // m_sBData is static, so one backup is shared by every InputItemControl and holds
            // whichever entry was written last, whatever its slot.
            if (m_sBData.GetExist())
            {
                // Drop-downs are set before the text boxes. Each assignment fires its handler, so
                // the ID, length and start bit assigned below are validated under the restored
                // format, byte order and type.
                ComboBoxChType.SelectedIndex = (int)m_sBData.GetChType();
                comboBoxFormat.SelectedIndex = (int)m_sBData.GetFormat();
                OrderComboBox.SelectedIndex = (int)m_sBData.GetEndian();
                TypeComboBox.SelectedIndex = (int)m_sBData.GetValType();
                IDTextBox.Text = LibControl.GetHexFooter(m_sBData.GetId());


                DataLenTextBox.Text = m_sBData.GetDataLen().ToString();
                StartBitTextBox.Text = m_sBData.GetStartBit().ToString();
                // The backup length is reset to the loaded value so UpdateItem restores it when an
                // integer type is chosen.
                m_BitLenBackUp = DataLenTextBox.Text;

                LabelTextBox.Text = m_sBData.GetSigName();
                UnitTextBox.Text = m_sBData.GetUnit();
                ConfigCanInput.EInputType Input = m_sBData.GetInputType();
                RateTextBox.Text = StrParse.GetDigitStr(m_sBData.GetRatio(), 11);
                OffsetTextBox.Text = StrParse.GetDigitStr(m_sBData.GetOffset(), 11);
                // Returns true only when a backup existed and was loaded; false leaves every
                // control untouched.
                Ret = true;
            }
            return Ret;
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      受信設定のバックアップ執筆
        ///     @~English
        ///     @brief      Receive setting backup writing
        /// </summary>
        // ----------------------------------------------------------------------
        private void SetBackup(ref ConfigCanInput CanInput)
        {
            // Called only after a successful write, it reads slot m_No back from the configuration
            // rather than from the boxes, so Float and Double land here with their fixed bit
            // lengths.
            m_sBData.SetChType(CanInput.GetItemType(m_No));
            m_sBData.SetFormat(CanInput.GetFormat(m_No));
            m_sBData.SetId(CanInput.GetId(m_No));
            m_sBData.SetStartBit(CanInput.GetStartBit(m_No));
            m_sBData.SetEndian(CanInput.GetEndian(m_No));
            m_sBData.SetDataLen(CanInput.GetDataLen(m_No));
            m_sBData.SetValType(CanInput.GetValType(m_No));
            m_sBData.SetSigName(CanInput.GetSigName(m_No));
            m_sBData.SetUnit(CanInput.GetUnit(m_No));
            m_sBData.SetRatio(CanInput.GetRatio(m_No));
            m_sBData.SetOffset(CanInput.GetOffset(m_No));
            // SetExist(true) makes GetBackup use this data from now on; the enable and store flags
            // are not part of the backup.
            m_sBData.SetExist(true);
            return;
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      受信設定の取得
        ///     @~English
        ///     @brief      Get receive setting
        /// </summary>
        // ----------------------------------------------------------------------
        private void ReadSettings()
        {
            // The control edits slot m_No of the live receive configuration held by MainForm.
            ConfigCanInput CanInput = MainForm.GetConfP().GetCanP().GetCanInput();
            // A disabled slot opens with the last written entry's values when a backup exists, so
            // a new channel starts from the previous one. An enabled slot, or a disabled one with
            // no backup, loads the slot itself.
            if (CanInput.GetEnable(m_No) == LgDt.OnOff.Off)//Offだったらバックアップ取得
            {
                //  バックアップあれば取得
                if (GetBackup())
                {
                    return;
                }
            }
            
            // Same order as GetBackup: drop-downs first so the texts below are validated under the
            // right format, byte order and type.
            ComboBoxChType.SelectedIndex = (int)CanInput.GetItemType(m_No);
            comboBoxFormat.SelectedIndex = (int)CanInput.GetFormat(m_No);
            OrderComboBox.SelectedIndex = (int)CanInput.GetEndian(m_No);
            TypeComboBox.SelectedIndex = (int)CanInput.GetValType(m_No);
            // The ID is shown in hex with the footer from GetHexFooter; IDTextBox_Enter strips it
            // while the box is being edited.
            IDTextBox.Text = LibControl.GetHexFooter(CanInput.GetId(m_No));

            DataLenTextBox.Text = CanInput.GetDataLen(m_No).ToString();
            StartBitTextBox.Text = CanInput.GetStartBit(m_No).ToString();
            // Seeds the backup so switching to Float and back restores this length.
            m_BitLenBackUp = DataLenTextBox.Text;

            LabelTextBox.Text = CanInput.GetSigName(m_No);
            UnitTextBox.Text = CanInput.GetUnit(m_No);
            ConfigCanInput.EInputType Input = CanInput.GetInputType(m_No);
            RateTextBox.Text = StrParse.GetDigitStr(CanInput.GetRatio(m_No), 11);
            OffsetTextBox.Text = StrParse.GetDigitStr(CanInput.GetOffset(m_No), 11);
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      受信設定の不正入力の有無
        ///     @~English
        ///     @brief      Presence / absence of invalid input in receive setting
        /// </summary>
        // ----------------------------------------------------------------------
        private bool ExistInvalidTextBox(ConfigCanInput.EItemType chType)
        {
            // Validity is read from colors, not re-parsed. Each live check paints a bad box with
            // the alert color, so any box whose BackColor differs from m_BackColor counts as
            // invalid.
            bool InvalidExist = false;
            // Start bit and length rows are hidden for non-CAN-data types, so their colors are
            // ignored then.
            if (chType == ConfigCanInput.EItemType.CanData)
            {
                if (StartBitTextBox.BackColor != m_BackColor )
                {
                    InvalidExist = true;
                }
                if (DataLenTextBox.BackColor != m_BackColor)
                {
                    InvalidExist = true;
                }
            }

            // ID, factor and offset are checked for every channel type; the name and unit boxes
            // are truncated as typed and never flagged.
            if (IDTextBox.BackColor != m_BackColor)
            {
                InvalidExist = true;
            }
            if (RateTextBox.BackColor != m_BackColor)
            {
                InvalidExist = true;
            }
            if (OffsetTextBox.BackColor != m_BackColor)
            {
                InvalidExist = true;
            }
            

            return InvalidExist;
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      受信設定への執筆
        ///     @~English
        ///     @brief      Write to receive setting
        /// </summary>
        // ----------------------------------------------------------------------
        public bool WriteSettings()
        {
            // b is an error flag. It is set when any check fails and the method returns its
            // negation, so true means the entry was stored.
            bool b = false;

            uint  W_ID = 0;

            byte  W_Format = 0;
            byte  W_ItemType = 0;
            
            byte  W_Endian = 0;
            byte  W_ValType = 0;
            byte  W_DatLen = 0;

            short W_StartBit = 0;
            double W_Ratio = 0;
            double W_Offset = 0;
            
            // Drop-down indices are narrowed to byte here and later cast to the configuration
            // enums.
            W_Format = (byte)comboBoxFormat.SelectedIndex;
            W_ItemType = (byte)ComboBoxChType.SelectedIndex;
            W_Endian = (byte)OrderComboBox.SelectedIndex;
            W_ValType = (byte)TypeComboBox.SelectedIndex;
            // A color-flagged error skips all parsing below.
            if (ExistInvalidTextBox((ConfigCanInput.EItemType)W_ItemType))
            {
                b = true;
            }
            if (b == false)
            {
                // The hex footer is removed before parsing the ID as hex; each |= keeps b true
                // once any parse has failed.
                b |= !StrParse.ToNum(LibControl.GetHexStr(IDTextBox.Text), ref W_ID, NumberStyles.HexNumber);
                if (W_ItemType == (byte)ConfigCanInput.EItemType.CanData)
                {
                    // Start bit and bit length are parsed only for CAN data, where their rows are
                    // visible.
                    b |= !StrParse.ToNum(StartBitTextBox.Text, ref W_StartBit, NumberStyles.None);
                    b |= !StrParse.ToNum(DataLenTextBox.Text, ref W_DatLen, NumberStyles.None);
                }
                else
                {
                    // ID-count channels have no bit field of their own: start bit 0, length
                    // IdBitLen and an unsigned value are used instead.
                    W_StartBit = 0;
                    W_DatLen = ConfigCanInput.IdBitLen;
                    W_ValType = (byte)(ConfigCanInput.EValType.Unsigned);
                }
                // Factor and offset are parsed for every channel type.
                b |= !StrParse.ToNum(RateTextBox.Text, ref W_Ratio, NumberStyles.None);
                b |= !StrParse.ToNum(OffsetTextBox.Text, ref W_Offset, NumberStyles.None);
                
            }

            if (b == false)
            {
                
                ConfigCanInput CanInput = MainForm.GetConfP().GetCanP().GetCanInput();
                string SigName = LabelTextBox.Text;
                string Unit = UnitTextBox.Text;
                // Writing enables the slot and sets its store flag, so on the next open
                // ReadSettings loads this slot instead of the backup.
                CanInput.SetEnable(m_No, LgDt.OnOff.On);
                CanInput.SetStore(m_No, true);
                CanInput.SetItemType(m_No, (ConfigCanInput.EItemType)W_ItemType);
                CanInput.SetFormat(m_No, (ConfigCan.FrameFormat)W_Format);
                CanInput.SetId(m_No, W_ID);

                // The signal name is only stored on the PW4001s series; on other series the name
                // field is edited but not saved.
                if(MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
                {
                    CanInput.SetSigName(m_No, SigName);
                }

                // Start bit and byte order are written for ID-count channels too, with the start
                // bit already forced to 0.
                CanInput.SetStartBit(m_No, W_StartBit);
                CanInput.SetEndian(m_No, (ConfigCanInput.EEndianType)W_Endian);

                // The stored length depends on type: IdBitLen for ID count, FloatBitLen or
                // DoubleBitLen for those value types, otherwise the parsed length.
                if (W_ItemType == (byte)ConfigCanInput.EItemType.IdCount)
                {
                    CanInput.SetDataLen(m_No, ConfigCanInput.IdBitLen);
                    CanInput.SetValType(m_No, ConfigCanInput.EValType.Unsigned);

                }
                else
                {
                    CanInput.SetValType(m_No, (ConfigCanInput.EValType)W_ValType);
                    switch ((ConfigCanInput.EValType)W_ValType)
                    {
                        case ConfigCanInput.EValType.Float:
                            CanInput.SetDataLen(m_No, ConfigCanInput.FloatBitLen);
                            break;
                        case ConfigCanInput.EValType.Double:
                            CanInput.SetDataLen(m_No, ConfigCanInput.DoubleBitLen);
                            break;
                        default:
                            CanInput.SetDataLen(m_No, W_DatLen);
                            break;
                    }

                }
                CanInput.SetUnit(m_No, Unit);
                    CanInput.SetRatio(m_No, W_Ratio);
                    CanInput.SetOffset(m_No, W_Offset);
                // The backup is taken after every setter has run, so it matches exactly what the
                // slot now holds.
                SetBackup(ref CanInput);
            }
            else
            {
                // Any failure, whether from a color or a parse, shows one invalid-value warning
                // and leaves the configuration unchanged.
                WarningDialog TempDialog = new WarningDialog(StrTblIDErr.InvalidValue);
                TempDialog.ShowDialog(this);
            }
            return !b;
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      ビットレートラジオボタン押下処理
        ///     @param[in]  sender      イベント送信側
        ///     @param[in]  e           イベント情報
        ///     @~English
        ///     @brief      Bit rate radio button press processing
        ///     @param[in]  sender      Event sender
        ///     @param[in]  e           Event information
        /// </summary>
        // ----------------------------------------------------------------------
        private void radioButtonBitRate_CheckedChanged(object sender, EventArgs e)
        {
            // Re-evaluates row visibility and the fixed bit length.
            UpdateItem();
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      最大最小レートラジオボタン押下処理
        ///     @param[in]  sender      イベント送信側
        ///     @param[in]  e           イベント情報
        ///     @~English
        ///     @brief      Maximum minimum rate radio button pressing process
        ///     @param[in]  sender      Event sender
        ///     @param[in]  e           Event information
        /// </summary>
        // ----------------------------------------------------------------------
        private void radioButtonMaxMin_CheckedChanged(object sender, EventArgs e)
        {
            // Same refresh as the bit rate handler.
            UpdateItem();
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      ChType選択時処理
        ///     @param[in]  sender      イベント送信側
        ///     @param[in]  e           イベント情報
        ///     @~English
        ///     @brief      ChType selection processing
        ///     @param[in]  sender      Event sender
        ///     @param[in]  e           Event information
        /// </summary>
        // ----------------------------------------------------------------------
        private void ComboBoxChType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The length check runs first because it shows or hides the range hints by channel
            // type; UpdateItem then sets which rows are visible.
            DataLenTextBox_TextChanged(sender, e);
            UpdateItem();
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      Format選択時処理
        ///     @param[in]  sender      イベント送信側
        ///     @param[in]  e           イベント情報
        ///     @~English
        ///     @brief      Format select processing
        ///     @param[in]  sender      Event sender
        ///     @param[in]  e           Event information
        /// </summary>
        // ----------------------------------------------------------------------
        private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The allowed ID maximum depends on the frame format, so the current ID is checked
            // again against the new one.
            IDTextBox_TextChanged(sender, e);
            UpdateItem();
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      CANデータの利用設定可否
        ///     @return     true    利用可能
        ///     @return     false   利用不可
        ///     @~English
        ///     @brief      Availability of CAN data usage setting
        ///     @return     true    Available
        ///     @return     false   Unavailable
        /// </summary>
        // ----------------------------------------------------------------------
        private bool IsCanData()
        {
            bool Ret = false;
            // Index 0 is the CAN data entry, added first in OpenControl.
            if (ComboBoxChType.SelectedIndex == 0)
            {
                Ret = true;
            }
            return Ret;
        }

        //  -------------------------------------------------------------------
        /// <summary>
        ///     @~Japanese
        ///     @brief      Type選択時処理
        ///     @param[in]  sender      イベント送信側
        ///     @param[in]  e           イベント情報
        ///     @~English
        ///     @brief      Type select processing
        ///     @param[in]  sender      Event sender
        ///     @param[in]  e           Event information
        /// </summary>
        // ----------------------------------------------------------------------
        private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // UpdateItem fixes or restores the bit length for the new value type.
            UpdateItem();
        }

        private void LabelTextBox_TextChanged(object sender, EventArgs e)
        {
            string strBuf = "";
            int maxLen;
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                // The limit is 40 characters on every series; only the character filtering
                // differs.
                maxLen = 40;
                // On PW4001s only printable ASCII from 0x20 to 0x7E is kept. Assigning Text re-enters
                // this handler, which then finds nothing left to strip.
                LabelTextBox.Text = Regex.Replace(LabelTextBox.Text, @"[^\u0020-\u007E]", string.Empty);
            }
            else
            {
                maxLen = 40;
            }

            // When TruncateString returns true, strBuf holds the shortened text. Assigning Text
            // moves the caret, so the saved SelectionStart is put back; the assignment fires this
            // handler again, and that second pass finds the text within the limit.
            if (StrParse.TruncateString(ref strBuf, LabelTextBox.Text, maxLen) == true)
            {
                int pos = LabelTextBox.SelectionStart;
                LabelTextBox.Text = strBuf;
                LabelTextBox.SelectionStart = pos;
            }
        }

        private void UnitTextBox_TextChanged(object sender, EventArgs e)
        {
            string strBuf = "";
            int maxLen;
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                // The unit limit is 8 characters on PW4001s and 7 otherwise, and PW4001s also strips
                // non-printable-ASCII characters.
                maxLen = 8;
                UnitTextBox.Text = Regex.Replace(UnitTextBox.Text, @"[^\u0020-\u007E]", string.Empty);
            }
            else
            {
                maxLen = 7;
            }

            // Same truncation and caret restore as the name box, using the series limit chosen
            // above.
            if (StrParse.TruncateString(ref strBuf, UnitTextBox.Text, maxLen) == true)
            {
                int pos = UnitTextBox.SelectionStart;
                UnitTextBox.Text = strBuf;
                UnitTextBox.SelectionStart = pos;
            }
        }

        private void IDTextBox_TextChanged(object sender, EventArgs e)
        {
            // The footer is stripped and the digits range-checked as hex from 0 to the maximum ID
            // for the selected format; the box is passed by ref with m_BackColor so its color
            // reflects the result for ExistInvalidTextBox.
            string IdHexStr = LibControl.GetHexStr(IDTextBox.Text);
            if (LibControl.IsRangeCheckTxtBox(ref IDTextBox, IdHexStr, m_BackColor, ConfigCan.GetIdMax((ConfigCan.FrameFormat)comboBoxFormat.SelectedIndex), (uint)0, NumberStyles.HexNumber))
            {
                uint IdNum = 0;
                if (StrParse.ToNum(IdHexStr, ref IdNum, NumberStyles.HexNumber))
                {
                    // A valid ID replaces the range hint with its decimal value, for example 1A
                    // shows as (26d).
                    labelIdRange.Text = "(" + IdNum.ToString() + "d)";
                }
            }
            else
            {
                // An invalid ID shows the allowed range for the selected frame format instead.
                if ((ConfigCan.FrameFormat)comboBoxFormat.SelectedIndex == ConfigCan.FrameFormat.StandardID)
                {
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeStandard);
                }
                else
                {
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeExtended);
                }
            }
        }

        /// <summary>
        /// Returns false if either box does not parse; otherwise LibControl.CheckBitPos judges the
        /// length and start bit together for the chosen byte order.
        /// </summary>
        private bool CheckBitPos()
        {
            bool Ret = false;

            int DataLen = 0;
            int StartBit = 0;
            bool b1 = StrParse.ToNum<int>(DataLenTextBox.Text, ref DataLen, NumberStyles.None);
            bool b2 = StrParse.ToNum<int>(StartBitTextBox.Text, ref StartBit, NumberStyles.None);

            if (b1 && b2 )
            {
                Ret = LibControl.CheckBitPos(DataLen, StartBit, (ConfigCanInput.EEndianType)OrderComboBox.SelectedIndex);
            }
            return Ret;
        }

        private void DataLenTextBox_TextChanged(object sender, EventArgs e)
        {
            // The length must lie between EDataBitLen.Min and EDataBitLen.Max.
            bool RangeOk = LibControl.IsRangeCheckTxtBox<byte>(ref DataLenTextBox, m_BackColor, (byte)ConfigCanInput.EDataBitLen.Max, (byte)ConfigCanInput.EDataBitLen.Min, NumberStyles.None);

            // A new length can make the current start bit invalid, so the start bit is checked
            // again.
            CheckStartBit();

            ConfigCanInput.EValType type = (ConfigCanInput.EValType)TypeComboBox.SelectedIndex;
            // Only integer types update m_BitLenBackUp, so the fixed lengths written for Float and
            // Double never replace it.
            if (type == ConfigCanInput.EValType.Unsigned || type == ConfigCanInput.EValType.Signed)
            {
                m_BitLenBackUp = DataLenTextBox.Text;
            }

            // The range hint appears only for CAN data, whose rows are visible.
            if (ComboBoxChType.SelectedIndex == 0)
            {
                labelBitLenRange.Visible = !RangeOk;
            }
            else
            {
                labelBitLenRange.Visible = false;
            }
        }

        private void CheckStartBit()
        {
            bool isInvalidBit = false;

            //  チェック
            bool Ok = LibControl.IsRangeCheckTxtBox<Int16>(ref StartBitTextBox, m_BackColor, (short)ConfigCanInput.EStartBit.Max, (short)ConfigCanInput.EStartBit.Min, NumberStyles.None);

            // isInvalidBit records that the start bit alone was in range, so a failure from here
            // on comes from CheckBitPos and shows InvalidBitField; a failed range check shows
            // StartBitRange instead.
            if (Ok)
            {
                Ok = CheckBitPos();
                isInvalidBit = true;
            }

            // The start bit hint, like the length hint, is only shown for CAN data.
            if (ComboBoxChType.SelectedIndex == 0)
            {
                labelStartBitRange.Visible = !Ok;
            }
            else
            {
                labelStartBitRange.Visible = false;
            }

            // On failure the box gets the alert color, which ExistInvalidTextBox later reads to
            // block writing.
            if (!Ok)
            {
                //  背景色
                StartBitTextBox.BackColor = Ok ? m_BackColor : LibControl.GetAlartColor();

                if (isInvalidBit)
                {
                    labelStartBitRange.Text = StrLib.GetStr(StrTblID.InvalidBitField);
                }
                else
                {
                    labelStartBitRange.Text = StrLib.GetStr(StrTblID.StartBitRange);
                }

                //  背景色
                StartBitTextBox.BackColor = Ok ? m_BackColor : LibControl.GetAlartColor();
            }
        }

        private void StartBitTextBox_TextChanged(object sender, EventArgs e)
        {
            // Start bit edits go through the same check that length and byte order changes
            // trigger.
            CheckStartBit();
        }

        private void IDTextBox_Enter(object sender, EventArgs e)
        {
            // Entering strips the hex footer so only digits are edited, and Leave adds it back;
            // each assignment fires IDTextBox_TextChanged, which strips the footer again before
            // checking.
            IDTextBox.Text = LibControl.GetHexStr(IDTextBox.Text);
        }

        private void IDTextBox_Leave(object sender, EventArgs e)
        {
            IDTextBox.Text = LibControl.GetHexFooter(IDTextBox.Text);
        }

        private void OrderComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // CheckBitPos takes the byte order, so a new order checks the bit field again.
            CheckStartBit();
        }


        /// <summary>
        /// Range-checks the box between min and max and its significant digits against digit,
        /// paints it, updates labelErr, and returns true only when both checks pass.
        /// </summary>
        private bool CheckDefaultMaxMinItem(string itemTxt, ref TextBox tBox,
            double max, double min, int digit, bool isDefault = true)
        {
            bool isOk = false;

            bool RangeCheck = LibControl.IsRangeCheckTxtBox<double>(ref tBox, m_BackColor, max, min, NumberStyles.None);
            bool Ok = StrParse.CheckValidNum(tBox.Text, digit);
            // The color is set here from both results, because the digit check can fail on a value
            // that is inside the range.
            if (!RangeCheck || !Ok)
            {
                tBox.BackColor = LibControl.GetAlartColor();
            }
            else
            {
                tBox.BackColor = m_BackColor;
                isOk = true;
            }

            SetErrLabel(itemTxt, !RangeCheck, !Ok, isDefault);

            return isOk;

        }

        private void SetErrLabel(string itemStr, bool isErrMaxMin, bool isErrDigit, bool isDefault = true)
        {
            // labelErr shows when either check failed, and a range error takes precedence over a
            // digit error. isDefault selects the five-digit messages used by the 9.9999e+29 check;
            // otherwise the messages follow the series, matching the limits in CheckDbcItem.
            labelErr.Visible = (isErrMaxMin | isErrDigit);
            if (labelErr.Visible)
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
                    if(MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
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
        private void CheckSameValue( ref TextBox tBox, ref TextBox tBoxOther)
        {

            // Flags two boxes as invalid when they hold the same number.
            if (tBox != null && tBoxOther != null)
            {

                // Runs only when no other error is shown, so an existing range or digit message is
                // not replaced.
                if (!labelErr.Visible)
                {
                    double aVal = 0;
                    double bVal = 0;

                    bool a = StrParse.ToNum<double>(tBox.Text, ref aVal, NumberStyles.None);
                    bool b = StrParse.ToNum<double>(tBoxOther.Text, ref bVal, NumberStyles.None);

                    if (a && b)
                    {
                        // Equal values paint both boxes and show InvalidUpperLower.
                        if (aVal == bVal)
                        {
                            tBox.BackColor = LibControl.GetAlartColor();
                            tBoxOther.BackColor = LibControl.GetAlartColor();
                            labelErr.Visible = true;
                            labelErr.Text = StrLib.GetStr(StrTblID.InvalidUpperLower);
                        }
                        else
                        {
                            // tBox is cleared, but tBoxOther keeps any alert color from its own
                            // check; the second call with the roles swapped settles it.
                            tBox.BackColor = m_BackColor;
                            if (tBoxOther.BackColor != LibControl.GetAlartColor())
                            {
                                tBoxOther.BackColor = m_BackColor;
                            }
                        }
                    }
                }
            }
        }

        private void CheckDefaultMaxMinItem(string itemTxt, ref TextBox tBox, ref TextBox tBoxOther)
        {    
            // Checks tBox against plus or minus 9.9999e+29 with 5 digits, then compares the two
            // boxes in both directions so both end with matching colors.
            CheckDefaultMaxMinItem(itemTxt, ref tBox, 9.9999e+29, -9.9999e+29, 5, true);

            CheckSameValue(ref tBox, ref tBoxOther);
            CheckSameValue(ref tBoxOther, ref tBox);
        }

        private bool CheckDbcItem(string itemTxt, ref TextBox tBox)
        {
            // PW4001s allows ±99999.99 with 6 digits. Other series allow about ±1.7976931348e+308
            // with 11 digits, close to the double limit.
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                // The false isDefault argument makes SetErrLabel choose the series-specific
                // messages.
                return CheckDefaultMaxMinItem(itemTxt, ref tBox, 99999.99, -99999.99, 6, false);
            }
            else
            {
                return CheckDefaultMaxMinItem(itemTxt, ref tBox, 1.7976931348e+308, -1.7976931348e+308, 11, false);

            }


        }

        private void CheckFactorValue(string itemStr)
        {
            // The factor passes the range and digit check first; a parsed value of 0 is then
            // rejected with InvalidFactor, and itemStr labels only that message.
            if (CheckDbcItem(StrLib.GetStr(StrTblID.ChFactor), ref RateTextBox))
            {
                double val = 0;
                if (StrParse.ToNum<double>(RateTextBox.Text, ref val, NumberStyles.None))
                {
                    if(val == 0)
                    {
                        labelErr.Visible = true;
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.InvalidFactor);
                        RateTextBox.BackColor = LibControl.GetAlartColor();
                    }
                }
            }
        }

        private void RateTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every edit re-validates the factor and updates its color.
            CheckFactorValue(StrLib.GetStr(StrTblID.ChFactor));
        }

        private void RateTextBox_Enter(object sender, EventArgs e)
        {
            // Entering re-runs the check so a message hidden by Leave shows again.
            CheckFactorValue(StrLib.GetStr(StrTblID.ChFactor));
        }

        private void RateTextBox_Leave(object sender, EventArgs e)
        {
            // Leave hides only the message; the box keeps its alert color, so ExistInvalidTextBox
            // still blocks writing.
            labelErr.Visible = false;
        }

        

        private void OffsetTextBox_TextChanged(object sender, EventArgs e)
        {
            // Offset has no zero rule, only the series range and digit limits.
            CheckDbcItem(StrLib.GetStr(StrTblID.ChOffset), ref OffsetTextBox);
        }

        private void OffsetTextBox_Enter(object sender, EventArgs e)
        {
            // Entering re-runs the check so the hidden message reappears for an invalid offset.
            CheckDbcItem(StrLib.GetStr(StrTblID.ChOffset), ref OffsetTextBox);
        }

        private void OffsetTextBox_Leave(object sender, EventArgs e)
        {
            // As with the factor, only the message is hidden and the invalid color stays.
            labelErr.Visible = false;
        }

    }
}
