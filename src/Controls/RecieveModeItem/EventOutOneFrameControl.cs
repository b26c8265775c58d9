/*
 * Edits one frame of the CAN event-send settings held in the shared config reached through
 * MainForm.GetConfP().GetCanP().GetCanEvent(). OpenControl must run first: it stores the frame
 * number, fills the frame-type, DLC and interval lists, numbers the eight data rows and then calls
 * ReadSettings to load the stored values into the controls. A change of frame type or DLC runs
 * UpdateItem, which uses GetDlcByte to work out the byte count and then shows and enables the data
 * rows to match. Edits to the send ID are range-checked against the limit for the chosen format.
 * WriteSettings parses and checks every field and writes back to the config only when all of them
 * pass.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;

using ConfigClass = CanEditor.Src.Config;

#endregion

namespace CanEditor.Src.Controls.RecieveModeItem
{
    /// <summary>
    /// 送信モードで 1 フレーム分を表すコントロール
    /// </summary>
    public partial class EventOutOneFrameControl : UserControl
    {
        #region Member Valiable

        /// <summary> フレームNo </summary>
        private int m_FrameNo;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventOutOneFrameControl()
        {
            // The combo boxes stay empty until OpenControl fills them, so no SelectedIndex may be
            // set before that call.
            InitializeComponent();
        }

        #region Public Method

        /// <summary>
        /// 参照先フレーム No を指定し、コントロールを開く
        /// </summary>
        /// <param name="frame"></param>
        public void OpenControl(int frame)
        {
            // Every Get and Set call in ReadSettings and WriteSettings uses this index, so it has
            // to be set before ReadSettings runs.
            m_FrameNo = frame;

            // フレームタイプ
            comboBoxFrame.Items.Add(StrLib.GetStr(StrTblID.ChFormatNormal));
            // Items are stored by position: WriteSettings casts SelectedIndex straight to
            // ConfigCan.FrameFormat, so indexes 0 and 1 become the enum values 0 and 1.
            comboBoxFrame.Items.Add(StrLib.GetStr(StrTblID.ChFormatExtended));

            // DLC
            int nMaxDlc = (MainForm.GetConfP().GetCanP().GetCanPort().GetInterface() == Config.LgDtPW4001.ModeCAN_.CAN) ? 9 : 16;
            // Under ISO the list length no longer depends on the interface, and the label reads
            // data length instead of DLC, matching WriteSettings storing the index through
            // SetDataLen instead of SetDlc.
            if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO())
            {
                nMaxDlc = 42;
                labelDlc.Text = StrLib.GetStr(StrTblID.DataLen);
            }
            else
            {
                labelDlc.Text = StrLib.GetStr(StrTblID.Dlc);
            }
            // Each item's index equals its value, so SelectedIndex serves directly as the DLC or
            // data length. The range is 0 to 8 for the CAN interface, 0 to 15 for other
            // interfaces and 0 to 41 under ISO.
            for (int i = 0; i < nMaxDlc; i++)
            {
                comboBoxDlc.Items.Add(i.ToString());
            }

            // データNo
            eventOutOneFrameDataControl1.SetNo(0);
            // Row n edits data slot n, the same index that ReadSettings passes to GetData and
            // WriteSettings passes to SetData.
            eventOutOneFrameDataControl2.SetNo(1);
            eventOutOneFrameDataControl3.SetNo(2);
            eventOutOneFrameDataControl4.SetNo(3);
            eventOutOneFrameDataControl5.SetNo(4);
            eventOutOneFrameDataControl6.SetNo(5);
            eventOutOneFrameDataControl7.SetNo(6);
            eventOutOneFrameDataControl8.SetNo(7);

            // Interval
            comboBoxIntvlPW.Items.Add(StrLib.GetStr(StrTblID.Interval_10ms));
            comboBoxIntvlPW.Items.Add(StrLib.GetStr(StrTblID.Interval_50ms));
            comboBoxIntvlPW.Items.Add(StrLib.GetStr(StrTblID.Interval_200ms));
            comboBoxIntvlPW.Items.Add(StrLib.GetStr(StrTblID.TimingStartPW));
            comboBoxIntvlPW.Items.Add(StrLib.GetStr(StrTblID.TimingStopPW));
            // Index 0 is only a default that ReadSettings replaces with the stored timing;
            // WriteSettings casts the index to ETiming, so the five items must keep the order of
            // that enum.
            comboBoxIntvlPW.SelectedIndex = 0;

            // ReadSettings has to come after the lists are filled, because setting SelectedIndex
            // on a ComboBox to an index it does not hold throws ArgumentOutOfRangeException.
            ReadSettings();
        }

        /// <summary>
        /// 設定画面の値をメモリに書き込む
        /// </summary>
        public bool WriteSettings()
        {
            // All checks are joined with &&, so after the first failure the remaining parse and
            // GetData calls are skipped and the config is left as it was.
            bool ret = true;

            byte byFrameFormat = 0;
            byte byLen = 0;
            // One value per data row, in row order, filled through the ref calls below.
            ulong[] ulData = new ulong[8];
            UInt32 dwId = 0;

            int nInterval = 0;

            // Read once so that the same mode decides whether the length goes to SetDataLen or to
            // SetDlc.
            bool isISO = MainForm.GetConfP().GetCanP().GetCanPort().GetISO();

            // フレームフォーマットの取得
            byFrameFormat = (byte)comboBoxFrame.SelectedIndex;
            // DLC の取得
            byLen = (byte)comboBoxDlc.SelectedIndex;
            // Interval の取得
            nInterval = comboBoxIntvlPW.SelectedIndex;

            // ID を取得
            ret = ret && StrParse.ToNum(LibControl.GetHexStr(textBoxSendID.Text), ref dwId, System.Globalization.NumberStyles.HexNumber);

            // 各データの取得
            ret = ret && eventOutOneFrameDataControl1.GetData(ref ulData[0]);
            ret = ret && eventOutOneFrameDataControl2.GetData(ref ulData[1]);
            ret = ret && eventOutOneFrameDataControl3.GetData(ref ulData[2]);
            ret = ret && eventOutOneFrameDataControl4.GetData(ref ulData[3]);
            ret = ret && eventOutOneFrameDataControl5.GetData(ref ulData[4]);
            ret = ret && eventOutOneFrameDataControl6.GetData(ref ulData[5]);
            ret = ret && eventOutOneFrameDataControl7.GetData(ref ulData[6]);
            ret = ret && eventOutOneFrameDataControl8.GetData(ref ulData[7]);

            // Even when every field parsed, the save is refused if any row reports a forbidden
            // value or the ID box still has the background color from LibControl.GetAlartColor.
            if (ret)
            {
                Color errColor = LibControl.GetAlartColor();
                if (eventOutOneFrameDataControl1.IsExistForbidden() ||
                    eventOutOneFrameDataControl2.IsExistForbidden() ||
                    eventOutOneFrameDataControl3.IsExistForbidden() ||
                    eventOutOneFrameDataControl4.IsExistForbidden() ||
                    eventOutOneFrameDataControl5.IsExistForbidden() ||
                    eventOutOneFrameDataControl6.IsExistForbidden() ||
                    eventOutOneFrameDataControl7.IsExistForbidden() ||
                    eventOutOneFrameDataControl8.IsExistForbidden() ||
                    textBoxSendID.BackColor == errColor)
                {
                    ret = false;
                }
            }

            // Fields are written only after every check has passed, so the stored frame is never
            // updated in part.
            if (ret)
            {
                // メモリへの書き出し
                ConfigClass.ConfigCanEvent config = MainForm.GetConfP().GetCanP().GetCanEvent();
                config.SetFrame(m_FrameNo, (ConfigClass.ConfigCan.FrameFormat)byFrameFormat);
                config.SetId(m_FrameNo, dwId);
                config.SetTiming(m_FrameNo, (ConfigClass.ConfigCanEvent.ETiming)nInterval);

                // byLen is the raw list index; it is stored as a data length under ISO and as a
                // DLC otherwise, the same split that ReadSettings uses when reading it back.
                if (isISO)
                {
                    config.SetDataLen(m_FrameNo, byLen);
                }
                else
                {
                    config.SetDlc(m_FrameNo, byLen);
                }

                // All eight slots are written whatever the DLC, including rows that UpdateItem has
                // disabled or hidden.
                config.SetData(m_FrameNo, 0, ulData[0]);
                config.SetData(m_FrameNo, 1, ulData[1]);
                config.SetData(m_FrameNo, 2, ulData[2]);
                config.SetData(m_FrameNo, 3, ulData[3]);
                config.SetData(m_FrameNo, 4, ulData[4]);
                config.SetData(m_FrameNo, 5, ulData[5]);
                config.SetData(m_FrameNo, 6, ulData[6]);
                config.SetData(m_FrameNo, 7, ulData[7]);
            }
            else
            {        
                // On any failure the warning is shown modally over this control, nothing is
                // written, and false is returned.
                WarningDialog dialog = new WarningDialog(StrTblIDErr.InvalidValue);
                dialog.ShowDialog(this);
            }

            return (ret);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 設定値を読みだして、設定画面に表示する
        /// </summary>
        private void ReadSettings()
        {
            // メモリからの取得
            ConfigClass.ConfigCanEvent config = MainForm.GetConfP().GetCanP().GetCanEvent();

            // The lists start with no selection, so this assignment raises SelectedIndexChanged
            // and runs UpdateItem while the DLC list has none yet; the DLC assignment below raises
            // it again. The ID text is set after this line, so its range check uses the loaded
            // format.
            comboBoxFrame.SelectedIndex = (byte)config.GetFrame(m_FrameNo);

            // 送信 ID
            textBoxSendID.Text = LibControl.GetHexFooter(ConfigClass.ConfigCanEvent.GetIdStr(config.GetId(m_FrameNo), "X"));

            // Interval
            comboBoxIntvlPW.SelectedIndex = (byte)config.GetTiming(m_FrameNo);

            // ISO Fd 仕様か
            if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO())
            {
                // The stored data length is used directly as the index, so it has to lie within
                // the 0 to 41 range of the list built under ISO.
                int nDataLen = config.GetDataLen(m_FrameNo);
                comboBoxDlc.SelectedIndex = nDataLen;
            }
            else
            {
                int nDlc = config.GetDlc(m_FrameNo);

                // @notice ConfigCanEvent で過剰なメモリ保持防止対策を行ってしまったため
                //         ここで上限チェックを行う
                int nLimitDlc = (MainForm.GetConfP().GetCanP().GetCanPort().GetInterface() == Config.LgDtPW4001.ModeCAN_.CAN) ?
                    (int)ConfigClass.ConfigCanEvent.EDlc.StandardDlc : (int)ConfigClass.ConfigCanEvent.EDlc.Max;
                // For the CAN interface the list holds only 0 to 8, so a larger stored DLC is cut
                // to 8 to stay a valid index.
                if (nLimitDlc < nDlc)
                {
                    nDlc = nLimitDlc;
                }

                comboBoxDlc.SelectedIndex = nDlc;
            }

            // 送信データ
            eventOutOneFrameDataControl1.ReadSettings(config.GetData(m_FrameNo, 0));
            eventOutOneFrameDataControl2.ReadSettings(config.GetData(m_FrameNo, 1));
            eventOutOneFrameDataControl3.ReadSettings(config.GetData(m_FrameNo, 2));
            eventOutOneFrameDataControl4.ReadSettings(config.GetData(m_FrameNo, 3));
            eventOutOneFrameDataControl5.ReadSettings(config.GetData(m_FrameNo, 4));
            eventOutOneFrameDataControl6.ReadSettings(config.GetData(m_FrameNo, 5));
            eventOutOneFrameDataControl7.ReadSettings(config.GetData(m_FrameNo, 6));
            eventOutOneFrameDataControl8.ReadSettings(config.GetData(m_FrameNo, 7));
        }

        #endregion

        /// <summary>
        /// 送信IDテキストボックスのEnterイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxSendID_Enter(object sender, EventArgs e)
        {
            // On focus the text goes through GetHexStr, the same conversion used before parsing
            // and range checking; Leave puts back the GetHexFooter form that ReadSettings also
            // uses for display.
            textBoxSendID.Text = LibControl.GetHexStr(textBoxSendID.Text);
        }

        /// <summary>
        /// 送信IDテキストボックスのLeaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxSendID_Leave(object sender, EventArgs e)
        {
            // Restores the display form after editing; the TextChanged check runs again on this
            // assignment when the text changes.
            textBoxSendID.Text = LibControl.GetHexFooter(textBoxSendID.Text);
        }

        /// <summary>
        /// フレームタイプとDLCに応じてDLCのByte数を取得する
        /// </summary>
        /// <param name="dlc"></param>
        /// <returns></returns>
        public static int GetDlcByte(ConfigClass.ConfigCanEvent.EFrameType type, int dlc)
        {
            // A DLC up to nHalfDlc is already a byte count; above it, FD types use the table and
            // classic types are capped at nHalfDlc. Without ISO: dlc 5 gives 5, FD dlc 10 gives 8
            // + (10 - 8) * 4 = 16, FD dlc 13 gives 32, classic dlc 10 gives 8.
            int nRet = 0;
            int nHalfDlc;

            if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO())
            {
                // 0x29 is 41, so every index in the 0 to 41 list built under ISO is returned
                // unchanged, and the table cases 9 to 15 are never reached.
                nHalfDlc = 0x29;
            }
            else
            {
                nHalfDlc = 0x8;
            }

            if (dlc <= nHalfDlc)
            {
                nRet = dlc;
            }
            else
            {
                if (IsDlcMax64Byte(type))
                {
                    switch (dlc)
                    {
                        case 0x9: nRet = nHalfDlc + ((dlc - nHalfDlc) * 4); break;
                        case 0xA: nRet = nHalfDlc + ((dlc - nHalfDlc) * 4); break;
                        case 0xB: nRet = nHalfDlc + ((dlc - nHalfDlc) * 4); break;
                        case 0xC: nRet = nHalfDlc + ((dlc - nHalfDlc) * 4); break;
                        case 0xD: nRet = 0x20; break;
                        case 0xE: nRet = 0x30; break;
                        case 0xF: nRet = 0x40; break;

                        // An FD code above the table (above 15 without ISO, above 41 under ISO)
                        // yields 0 bytes.
                        default: nRet = 0x00; break;
                    }
                }
                else
                {
                    // A classic frame never carries more than nHalfDlc bytes; for example, without
                    // ISO, dlc 12 returns 8.
                    nRet = nHalfDlc;
                }
            }

            return (nRet);
        }

        /// <summary>
        /// フレームタイプとDLCに応じてDLCのByte数を文字列で書き出す
        /// </summary>
        /// <param name="dlc"></param>
        /// <returns></returns>
        private string GetDlcByteStr(ConfigClass.ConfigCanEvent.EFrameType type, int dlc)
        {
            // Under ISO the selected index already is the length, so only the unit is shown.
            // Otherwise the computed count is shown, for example "[32]byte" for FD DLC 13.
            string strRt;

            if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO())
            {
                strRt = "byte";
            }
            else
            {
                strRt = "[" + GetDlcByte(type, dlc).ToString() + "]byte";
            }

            return (strRt);
        }

        /// <summary>
        /// 送信データ 1 ～ 8 の enable 属性を動的に変化させる
        /// 機能 : 送信データ 1 は常に enable
        ///        以降は DLC の指す byte 数に応じて常に enable か判断する
        /// </summary>
        private void SetDataControlEnable()
        {
            // The frame index is cast to FrameFormat and converted by TransFormat into the
            // EFrameType that GetDlcByte needs. Every row gets the same byte count and applies it
            // through its own SetEnableData.
            int nDlcBytes = GetDlcByte(ConfigClass.ConfigCanEvent.TransFormat((ConfigClass.ConfigCan.FrameFormat)comboBoxFrame.SelectedIndex), comboBoxDlc.SelectedIndex);

            eventOutOneFrameDataControl1.SetEnableData(nDlcBytes);
            eventOutOneFrameDataControl2.SetEnableData(nDlcBytes);
            eventOutOneFrameDataControl3.SetEnableData(nDlcBytes);
            eventOutOneFrameDataControl4.SetEnableData(nDlcBytes);
            eventOutOneFrameDataControl5.SetEnableData(nDlcBytes);
            eventOutOneFrameDataControl6.SetEnableData(nDlcBytes);
            eventOutOneFrameDataControl7.SetEnableData(nDlcBytes);
            eventOutOneFrameDataControl8.SetEnableData(nDlcBytes);
        }

        /// <summary>
        /// 送信データ 2 ～ 8 の visible 属性を動的に変化させる
        /// </summary>
        /// <param name="visible"></param>
        private void SetDataControl(bool visible)
        {
            bool isVisible;

            // Under ISO rows 2 to 8 and their labels stay visible whatever is passed; otherwise
            // they follow the argument, which UpdateItem sets to true only for FD types. Row 1 and
            // label1 are never changed here.
            if (MainForm.GetConfP().GetCanP().GetCanPort().GetISO())
            {
                isVisible = true;
            }
            else
            {
                isVisible = visible;
            }
            label2.Visible = isVisible;
            label3.Visible = isVisible;
            label4.Visible = isVisible;
            label5.Visible = isVisible;
            label6.Visible = isVisible;
            label7.Visible = isVisible;
            label8.Visible = isVisible;
            eventOutOneFrameDataControl2.Visible = isVisible;
            eventOutOneFrameDataControl3.Visible = isVisible;
            eventOutOneFrameDataControl4.Visible = isVisible;
            eventOutOneFrameDataControl5.Visible = isVisible;
            eventOutOneFrameDataControl6.Visible = isVisible;
            eventOutOneFrameDataControl7.Visible = isVisible;
            eventOutOneFrameDataControl8.Visible = isVisible;
        }

        /// <summary>
        /// DLC が最大 64 バイト ( FD フレーム ) なら true
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static bool IsDlcMax64Byte(ConfigClass.ConfigCanEvent.EFrameType type)
        {
            bool bRet = false;

            // Only Can and ExpCan count as classic; every other EFrameType value is treated as FD.
            if (type == ConfigClass.ConfigCanEvent.EFrameType.Can || type == ConfigClass.ConfigCanEvent.EFrameType.ExpCan)
            {
                bRet = false;
            }
            else
            {
                bRet = true;
            }

            return (bRet);
        }

        /// <summary>
        /// このコントロールのアイテムを更新する
        /// </summary>
        private void UpdateItem()
        {
            // Runs on every frame or DLC change. It shows rows 2 to 8 for FD types, redraws the
            // byte label from the current pair of indexes, and then sets each row's enable state
            // from the byte count.
            SetDataControl(IsDlcMax64Byte(ConfigClass.ConfigCanEvent.TransFormat((ConfigClass.ConfigCan.FrameFormat)comboBoxFrame.SelectedIndex)));
            labelDlcByte.Text = GetDlcByteStr(ConfigClass.ConfigCanEvent.TransFormat((ConfigClass.ConfigCan.FrameFormat)comboBoxFrame.SelectedIndex), comboBoxDlc.SelectedIndex);
            SetDataControlEnable();
        }

        /// <summary>
        /// フレームタイプコンボボックスの変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 送信ID変更ボックスに関するチェックのため、フレームタイプ変更イベントにトリガを仕込む
            textBoxSendID_TextChanged(sender, e);
            // A new format changes the GetIdMax limit, so the ID already in the box is checked
            // again without being edited.
            UpdateItem();
        }

        /// <summary>
        /// DLCコンボボックスの変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxDlc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A DLC change alters the byte count and the enable state of the rows; UpdateItem also
            // recomputes their visibility, which here stays the same.
            UpdateItem();
        }

        /// <summary>
        /// ConfigCanEvent.EFrameTypeから、ConfigCan.FrameFormatに変換する
        /// </summary>
        /// <param name="frameType"></param>
        /// <returns></returns>
        private ConfigClass.ConfigCan.FrameFormat TransFrameType(ConfigClass.ConfigCanEvent.EFrameType frameType)
        {
            // Any EFrameType not listed in the switch falls back to StandardID.
            ConfigClass.ConfigCan.FrameFormat retVal = ConfigClass.ConfigCan.FrameFormat.StandardID;

            switch (frameType)
            {
                case ConfigClass.ConfigCanEvent.EFrameType.Can:
                case ConfigClass.ConfigCanEvent.EFrameType.CanFd:
                    retVal = ConfigClass.ConfigCan.FrameFormat.StandardID;
                    break;
                case ConfigClass.ConfigCanEvent.EFrameType.ExpCan:
                case ConfigClass.ConfigCanEvent.EFrameType.ExpCanFd:
                    retVal = ConfigClass.ConfigCan.FrameFormat.ExtendedID;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// コマンドID変更テキストボックスの変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxSendID_TextChanged(object sender, EventArgs e)
        {   
            // 通常はConfigCanEvent.EFrameTypeからフレームidを特定する。
            // ただし送信IDは、このイベントハンドラをトリガにするため
            // frameidをデータの取得元であるcomboBoxFrameから取得する
            string DataStr = LibControl.GetHexStr(textBoxSendID.Text);
            // Here the combo index is cast straight to EFrameType, unlike SetDataControlEnable,
            // which goes through TransFormat, so indexes 0 and 1 are read as the EFrameType values
            // 0 and 1.
            ConfigClass.ConfigCan.FrameFormat frameId = TransFrameType((ConfigClass.ConfigCanEvent.EFrameType)comboBoxFrame.SelectedIndex);

            // Accepts hex values from 0 up to GetIdMax for the format. On success the decimal
            // value is shown, for example "7FF" displays "(2047d)"; otherwise the label shows the
            // allowed range for the format.
            if (LibControl.IsRangeCheckTxtBox(ref textBoxSendID, DataStr, System.Drawing.SystemColors.Window, ConfigClass.ConfigCan.GetIdMax(frameId), 0x000000u, System.Globalization.NumberStyles.HexNumber))
            {
                // 10進数表記を表示
                UInt32 dwNum = 0;
                // The text is parsed again here only to get the number for the decimal label.
                if (StrParse.ToNum(DataStr, ref dwNum, System.Globalization.NumberStyles.HexNumber))
                {
                    labelIdRange.Text = "(" + dwNum.ToString() + "d)";
                }
            }
            else
            {   // 入力範囲を表示
                // Only StandardID gets the standard range text; every other format shows the
                // extended range.
                if ((frameId == ConfigClass.ConfigCan.FrameFormat.StandardID))
                {
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeStandard);
                }
                else
                {
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeExtended);
                }
            }

        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose then disposes the child
            // controls in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxFrame = new System.Windows.Forms.ComboBox();
            this.textBoxSendID = new System.Windows.Forms.TextBox();
            this.LabelFrameType = new System.Windows.Forms.Label();
            this.labelSendId = new System.Windows.Forms.Label();
            this.SendInterval = new System.Windows.Forms.Label();
            this.labelDlc = new System.Windows.Forms.Label();
            this.labelData = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxDlc = new System.Windows.Forms.ComboBox();
            this.labelDlcByte = new System.Windows.Forms.Label();
            this.labelIdRange = new System.Windows.Forms.Label();
            this.labelByte1 = new System.Windows.Forms.Label();
            this.labelByte2 = new System.Windows.Forms.Label();
            this.labelByte3 = new System.Windows.Forms.Label();
            this.labelByte4 = new System.Windows.Forms.Label();
            this.labelByte5 = new System.Windows.Forms.Label();
            this.labelByte6 = new System.Windows.Forms.Label();
            this.labelByte7 = new System.Windows.Forms.Label();
            this.labelByte8 = new System.Windows.Forms.Label();
            this.comboBoxIntvlPW = new System.Windows.Forms.ComboBox();
            this.eventOutOneFrameDataControl8 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl7 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl6 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl5 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl4 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl3 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl2 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl1 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.SuspendLayout();
            // 
            // comboBoxFrame
            // 
            this.comboBoxFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrame.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFrame.FormattingEnabled = true;
            this.comboBoxFrame.Location = new System.Drawing.Point(113, 10);
            this.comboBoxFrame.Name = "comboBoxFrame";
            this.comboBoxFrame.Size = new System.Drawing.Size(162, 25);
            this.comboBoxFrame.TabIndex = 200;
            this.comboBoxFrame.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrame_SelectedIndexChanged);
            // 
            // textBoxSendID
            // 
            this.textBoxSendID.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSendID.Location = new System.Drawing.Point(113, 38);
            this.textBoxSendID.Name = "textBoxSendID";
            this.textBoxSendID.Size = new System.Drawing.Size(100, 25);
            this.textBoxSendID.TabIndex = 201;
            this.textBoxSendID.TextChanged += new System.EventHandler(this.textBoxSendID_TextChanged);
            this.textBoxSendID.Enter += new System.EventHandler(this.textBoxSendID_Enter);
            this.textBoxSendID.Leave += new System.EventHandler(this.textBoxSendID_Leave);
            // 
            // LabelFrameType
            // 
            this.LabelFrameType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFrameType.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelFrameType.Location = new System.Drawing.Point(3, 8);
            this.LabelFrameType.Name = "LabelFrameType";
            this.LabelFrameType.Size = new System.Drawing.Size(107, 23);
            this.LabelFrameType.TabIndex = 212;
            this.LabelFrameType.Tag = "ChFormat";
            this.LabelFrameType.Text = "Format";
            this.LabelFrameType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSendId
            // 
            this.labelSendId.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendId.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSendId.Location = new System.Drawing.Point(3, 37);
            this.labelSendId.Name = "labelSendId";
            this.labelSendId.Size = new System.Drawing.Size(109, 23);
            this.labelSendId.TabIndex = 213;
            this.labelSendId.Tag = "SendID";
            this.labelSendId.Text = "SendID";
            this.labelSendId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SendInterval
            // 
            this.SendInterval.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SendInterval.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.SendInterval.Location = new System.Drawing.Point(3, 65);
            this.SendInterval.Name = "SendInterval";
            this.SendInterval.Size = new System.Drawing.Size(107, 23);
            this.SendInterval.TabIndex = 214;
            this.SendInterval.Tag = "SendInterval";
            this.SendInterval.Text = "Interval";
            this.SendInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDlc
            // 
            this.labelDlc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDlc.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDlc.Location = new System.Drawing.Point(6, 94);
            this.labelDlc.Name = "labelDlc";
            this.labelDlc.Size = new System.Drawing.Size(104, 23);
            this.labelDlc.TabIndex = 215;
            this.labelDlc.Tag = "";
            this.labelDlc.Text = "DLC";
            this.labelDlc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelData
            // 
            this.labelData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelData.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelData.Location = new System.Drawing.Point(6, 154);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(78, 23);
            this.labelData.TabIndex = 218;
            this.labelData.Tag = "SendData";
            this.labelData.Text = "Data";
            this.labelData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label1.Location = new System.Drawing.Point(77, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 23);
            this.label1.TabIndex = 219;
            this.label1.Tag = "";
            this.label1.Text = "0";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label2.Location = new System.Drawing.Point(73, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 23);
            this.label2.TabIndex = 220;
            this.label2.Tag = "";
            this.label2.Text = "8";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label3.Location = new System.Drawing.Point(78, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 23);
            this.label3.TabIndex = 221;
            this.label3.Tag = "";
            this.label3.Text = "16";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label4.Location = new System.Drawing.Point(77, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 23);
            this.label4.TabIndex = 222;
            this.label4.Tag = "";
            this.label4.Text = "24";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label5.Location = new System.Drawing.Point(77, 260);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 23);
            this.label5.TabIndex = 223;
            this.label5.Tag = "";
            this.label5.Text = "32";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label6.Location = new System.Drawing.Point(77, 286);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 23);
            this.label6.TabIndex = 224;
            this.label6.Tag = "";
            this.label6.Text = "40";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label7.Location = new System.Drawing.Point(77, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 23);
            this.label7.TabIndex = 225;
            this.label7.Tag = "";
            this.label7.Text = "48";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label8.Location = new System.Drawing.Point(77, 339);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 23);
            this.label8.TabIndex = 226;
            this.label8.Tag = "";
            this.label8.Text = "56";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDlc
            // 
            this.comboBoxDlc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDlc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDlc.FormattingEnabled = true;
            this.comboBoxDlc.Location = new System.Drawing.Point(113, 94);
            this.comboBoxDlc.Name = "comboBoxDlc";
            this.comboBoxDlc.Size = new System.Drawing.Size(100, 25);
            this.comboBoxDlc.TabIndex = 203;
            this.comboBoxDlc.SelectedIndexChanged += new System.EventHandler(this.comboBoxDlc_SelectedIndexChanged);
            // 
            // labelDlcByte
            // 
            this.labelDlcByte.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDlcByte.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDlcByte.Location = new System.Drawing.Point(217, 94);
            this.labelDlcByte.Name = "labelDlcByte";
            this.labelDlcByte.Size = new System.Drawing.Size(88, 23);
            this.labelDlcByte.TabIndex = 239;
            this.labelDlcByte.Tag = "";
            this.labelDlcByte.Text = "[0]byte";
            this.labelDlcByte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIdRange
            // 
            this.labelIdRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIdRange.Location = new System.Drawing.Point(219, 37);
            this.labelIdRange.Name = "labelIdRange";
            this.labelIdRange.Size = new System.Drawing.Size(191, 23);
            this.labelIdRange.TabIndex = 240;
            this.labelIdRange.Tag = "";
            this.labelIdRange.Text = "(1h - 1FFFFFFF)";
            this.labelIdRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelByte1
            // 
            this.labelByte1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte1.Location = new System.Drawing.Point(118, 133);
            this.labelByte1.Name = "labelByte1";
            this.labelByte1.Size = new System.Drawing.Size(26, 23);
            this.labelByte1.TabIndex = 241;
            this.labelByte1.Tag = "";
            this.labelByte1.Text = "0";
            this.labelByte1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte2
            // 
            this.labelByte2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte2.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte2.Location = new System.Drawing.Point(155, 133);
            this.labelByte2.Name = "labelByte2";
            this.labelByte2.Size = new System.Drawing.Size(26, 23);
            this.labelByte2.TabIndex = 242;
            this.labelByte2.Tag = "";
            this.labelByte2.Text = "1";
            this.labelByte2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte3
            // 
            this.labelByte3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte3.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte3.Location = new System.Drawing.Point(194, 133);
            this.labelByte3.Name = "labelByte3";
            this.labelByte3.Size = new System.Drawing.Size(26, 23);
            this.labelByte3.TabIndex = 243;
            this.labelByte3.Tag = "";
            this.labelByte3.Text = "2";
            this.labelByte3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte4
            // 
            this.labelByte4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte4.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte4.Location = new System.Drawing.Point(232, 133);
            this.labelByte4.Name = "labelByte4";
            this.labelByte4.Size = new System.Drawing.Size(26, 23);
            this.labelByte4.TabIndex = 244;
            this.labelByte4.Tag = "";
            this.labelByte4.Text = "3";
            this.labelByte4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte5
            // 
            this.labelByte5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte5.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte5.Location = new System.Drawing.Point(269, 133);
            this.labelByte5.Name = "labelByte5";
            this.labelByte5.Size = new System.Drawing.Size(26, 23);
            this.labelByte5.TabIndex = 245;
            this.labelByte5.Tag = "";
            this.labelByte5.Text = "4";
            this.labelByte5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte6
            // 
            this.labelByte6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte6.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte6.Location = new System.Drawing.Point(307, 133);
            this.labelByte6.Name = "labelByte6";
            this.labelByte6.Size = new System.Drawing.Size(26, 23);
            this.labelByte6.TabIndex = 246;
            this.labelByte6.Tag = "";
            this.labelByte6.Text = "5";
            this.labelByte6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte7
            // 
            this.labelByte7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte7.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte7.Location = new System.Drawing.Point(347, 133);
            this.labelByte7.Name = "labelByte7";
            this.labelByte7.Size = new System.Drawing.Size(26, 23);
            this.labelByte7.TabIndex = 247;
            this.labelByte7.Tag = "";
            this.labelByte7.Text = "6";
            this.labelByte7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte8
            // 
            this.labelByte8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte8.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte8.Location = new System.Drawing.Point(384, 133);
            this.labelByte8.Name = "labelByte8";
            this.labelByte8.Size = new System.Drawing.Size(26, 23);
            this.labelByte8.TabIndex = 248;
            this.labelByte8.Tag = "";
            this.labelByte8.Text = "7";
            this.labelByte8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxIntvlPW
            // 
            this.comboBoxIntvlPW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIntvlPW.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxIntvlPW.FormattingEnabled = true;
            this.comboBoxIntvlPW.Location = new System.Drawing.Point(113, 66);
            this.comboBoxIntvlPW.Name = "comboBoxIntvlPW";
            this.comboBoxIntvlPW.Size = new System.Drawing.Size(100, 25);
            this.comboBoxIntvlPW.TabIndex = 308;
            // 
            // eventOutOneFrameDataControl8
            // 
            this.eventOutOneFrameDataControl8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl8.Location = new System.Drawing.Point(113, 336);
            this.eventOutOneFrameDataControl8.Name = "eventOutOneFrameDataControl8";
            this.eventOutOneFrameDataControl8.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl8.TabIndex = 307;
            // 
            // eventOutOneFrameDataControl7
            // 
            this.eventOutOneFrameDataControl7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl7.Location = new System.Drawing.Point(113, 310);
            this.eventOutOneFrameDataControl7.Name = "eventOutOneFrameDataControl7";
            this.eventOutOneFrameDataControl7.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl7.TabIndex = 306;
            // 
            // eventOutOneFrameDataControl6
            // 
            this.eventOutOneFrameDataControl6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl6.Location = new System.Drawing.Point(113, 284);
            this.eventOutOneFrameDataControl6.Name = "eventOutOneFrameDataControl6";
            this.eventOutOneFrameDataControl6.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl6.TabIndex = 305;
            // 
            // eventOutOneFrameDataControl5
            // 
            this.eventOutOneFrameDataControl5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl5.Location = new System.Drawing.Point(113, 258);
            this.eventOutOneFrameDataControl5.Name = "eventOutOneFrameDataControl5";
            this.eventOutOneFrameDataControl5.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl5.TabIndex = 304;
            // 
            // eventOutOneFrameDataControl4
            // 
            this.eventOutOneFrameDataControl4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl4.Location = new System.Drawing.Point(113, 232);
            this.eventOutOneFrameDataControl4.Name = "eventOutOneFrameDataControl4";
            this.eventOutOneFrameDataControl4.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl4.TabIndex = 303;
            // 
            // eventOutOneFrameDataControl3
            // 
            this.eventOutOneFrameDataControl3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl3.Location = new System.Drawing.Point(113, 206);
            this.eventOutOneFrameDataControl3.Name = "eventOutOneFrameDataControl3";
            this.eventOutOneFrameDataControl3.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl3.TabIndex = 302;
            // 
            // eventOutOneFrameDataControl2
            // 
            this.eventOutOneFrameDataControl2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl2.Location = new System.Drawing.Point(113, 180);
            this.eventOutOneFrameDataControl2.Name = "eventOutOneFrameDataControl2";
            this.eventOutOneFrameDataControl2.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl2.TabIndex = 301;
            // 
            // eventOutOneFrameDataControl1
            // 
            this.eventOutOneFrameDataControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl1.Location = new System.Drawing.Point(113, 154);
            this.eventOutOneFrameDataControl1.Name = "eventOutOneFrameDataControl1";
            this.eventOutOneFrameDataControl1.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl1.TabIndex = 300;
            // 
            // EventOutOneFrameControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxIntvlPW);
            this.Controls.Add(this.eventOutOneFrameDataControl8);
            this.Controls.Add(this.eventOutOneFrameDataControl7);
            this.Controls.Add(this.eventOutOneFrameDataControl6);
            this.Controls.Add(this.eventOutOneFrameDataControl5);
            this.Controls.Add(this.eventOutOneFrameDataControl4);
            this.Controls.Add(this.eventOutOneFrameDataControl3);
            this.Controls.Add(this.eventOutOneFrameDataControl2);
            this.Controls.Add(this.eventOutOneFrameDataControl1);
            this.Controls.Add(this.labelByte8);
            this.Controls.Add(this.labelByte7);
            this.Controls.Add(this.labelByte6);
            this.Controls.Add(this.labelByte5);
            this.Controls.Add(this.labelByte4);
            this.Controls.Add(this.labelByte3);
            this.Controls.Add(this.labelByte2);
            this.Controls.Add(this.labelByte1);
            this.Controls.Add(this.labelIdRange);
            this.Controls.Add(this.labelDlcByte);
            this.Controls.Add(this.comboBoxDlc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelData);
            this.Controls.Add(this.labelDlc);
            this.Controls.Add(this.SendInterval);
            this.Controls.Add(this.labelSendId);
            this.Controls.Add(this.LabelFrameType);
            this.Controls.Add(this.comboBoxFrame);
            this.Controls.Add(this.textBoxSendID);
            this.Name = "EventOutOneFrameControl";
            this.Size = new System.Drawing.Size(439, 369);
            this.Tag = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Control Parts

        /// <summary> 送信モード時の送信タイプコンボボックス </summary>
        private System.Windows.Forms.ComboBox comboBoxFrame;

        /// <summary> 送信モード時の送信 ID テキストボックス </summary>
        private System.Windows.Forms.TextBox textBoxSendID;

        /// <summary> ここから以下は、ラベルコントロール群 </summary>
        private System.Windows.Forms.Label LabelFrameType;
        private System.Windows.Forms.Label labelSendId;
        private System.Windows.Forms.Label SendInterval;
        private System.Windows.Forms.Label labelDlc;
        private System.Windows.Forms.Label labelData;

        /// <summary> ここから以下は、お絵カキコントロール群 </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// label2 to label8 are hidden and shown together with rows 2 to 8 by SetDataControl;
        /// label1 stays visible.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;

        /// <summary> DLC </summary>
        private System.Windows.Forms.ComboBox comboBoxDlc;

        /// <summary> DLC から Byte を計算し表示する Label </summary>
        private System.Windows.Forms.Label labelDlcByte;

        /// <summary> 選択されたフレームタイプからIDの範囲を通知するラベル </summary>
        private System.Windows.Forms.Label labelIdRange;

        /// <summary> データのバイト数を明示するコントロール群 </summary>
        private System.Windows.Forms.Label labelByte1;
        private System.Windows.Forms.Label labelByte2;
        private System.Windows.Forms.Label labelByte3;
        private System.Windows.Forms.Label labelByte4;
        private System.Windows.Forms.Label labelByte5;
        private System.Windows.Forms.Label labelByte6;
        private System.Windows.Forms.Label labelByte7;
        private System.Windows.Forms.Label labelByte8;

        /// <summary> データ送信欄のコントロールたち </summary>
        private EventOutOneFrameDataControl eventOutOneFrameDataControl1;
        /// <summary>
        /// Rows 1 to 8 map to data slots 0 to 7 in every read, write and enable call.
        /// </summary>
        private EventOutOneFrameDataControl eventOutOneFrameDataControl2;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl3;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl4;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl5;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl6;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl7;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl8;

        /// <summary> 送信間隔 </summary>
        private System.Windows.Forms.ComboBox comboBoxIntvlPW;

        #endregion
    }
}
