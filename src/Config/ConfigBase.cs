/*
 * Keeps the general tool settings in a DataTable that always has exactly one row: language,
 * interface, LAN address and ports, display format, DBC options, series and message filter. The
 * constructor declares one typed column per setting and then calls ConfigReset, which clears the
 * table and adds the single default row, so every getter and setter can index Rows[0] directly.
 * Each setting has a getter that casts the cell back to its type and a setter that writes it. Most
 * settings also have a static method that turns a value into a localized label through StrLib for
 * display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using MetroFramework;
using MetroFramework.Controls;
using CanEditor.Src.String.Table;
using static CanEditor.Src.Config.LgDt;



namespace CanEditor.Src.Config
{
    /// <summary>
    /// ツール設定基本画面
    /// </summary>
    [Serializable]
    public class ConfigBase
    {
        //------------------------------
        // 表示コードの選択
        //------------------------------
        public enum DbcCode : Byte
        {
            SJIS = 0,
            UTF8,
            UTF16,
            /// <summary>
            /// Num is the count of real codes (3), and Default aliases SJIS, so neither names a
            /// separate encoding.
            /// </summary>
            Num,
            Default = SJIS,
        }
        /// <summary>
        /// 表示形式
        /// </summary>
        public enum DispFormat : Byte
        {
            Decimal = 0,
            Exp,
            Num, 
            /// <summary>
            /// Min, Max and Default reuse existing values rather than adding new ones; Num (2)
            /// counts the real formats.
            /// </summary>
            Min     = Decimal,
            Max     = Exp,
            Default = Decimal,
        }

        //------------------------------
        // 言語設定
        //------------------------------
        public enum ELanguage : byte
        {
            Japanese = 0,
            English,
            Chinese,
            /// <summary>
            /// Min, Max, Standard and LanguageMaxNum reuse the values of real languages, so a
            /// switch can name only one of each pair, and ToString on such a value may return
            /// either name.
            /// </summary>
            Min     = Japanese,
            Max     = Chinese,
            Standard  = English,
            LanguageMaxNum = Chinese,
        }


        //------------------------------
        // インターフェース設定
        //------------------------------
        public enum EIfTypes : Byte
        {
            LAN = 0,
            USB
        }

        //------------------------
        // DataTable
        //------------------------
        public const string m_ColLanguage       = "Language";
        public const string m_ColInterface      = "Interface";
        public const string m_ColIP             = "IP";
        public const string m_ColLanPort        = "LanPort";
        public const string m_ColUsbPort        = "UsbPort";
        public const string m_ColTitle          = "Title";
        public const string m_ColNotDisp        = "NotDisp";
        public const string m_ColDispFormat     = "DispFormat";
        public const string m_ColDeciDigit      = "DeciDigit";
        public const string m_ColSendUpper      = "SendUpper";
        public const string m_ColDbcComment     = "DbcComment";
        public const string m_ColDbcChRng       = "DbcChRng";
        public const string m_ColDbcCode        = "DbcCode";


        //--[event]--
        public const string m_ColSeries         = "Series";

        //--[settings]--
        public const string m_ColFlt            = "Filter";
        public const string m_ColFltCondition   = "FilterCond";
        public const string m_ColFltDistinction = "FilterDistinction";
        public const string m_ColFltMsg         = "FilterMsg";
        public const string m_ColFltSig         = "FilterSig";

        //--[info]--
        private readonly DataTable m_DtBase = new DataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfigBase()
        {
            // Columns are added in the same order as the values in ConfigReset's row array, which
            // fills cells by position, so adding or moving a column means changing both places.
            m_DtBase.Columns.Add(m_ColLanguage, typeof(ELanguage));
            m_DtBase.Columns.Add(m_ColInterface, typeof(EIfTypes));
            m_DtBase.Columns.Add(m_ColIP, typeof(string));
            m_DtBase.Columns.Add(m_ColLanPort, typeof(UInt16));
            m_DtBase.Columns.Add(m_ColUsbPort, typeof(UInt16));
            m_DtBase.Columns.Add(m_ColTitle, typeof(string));
            m_DtBase.Columns.Add(m_ColNotDisp, typeof(LgDt.OnOff));
            m_DtBase.Columns.Add(m_ColDispFormat, typeof(DispFormat));
            m_DtBase.Columns.Add(m_ColDeciDigit, typeof(Byte));
            m_DtBase.Columns.Add(m_ColSendUpper, typeof(UInt16));
            m_DtBase.Columns.Add(m_ColDbcComment, typeof(LgDt.OnOff));
            m_DtBase.Columns.Add(m_ColDbcChRng, typeof(LgDt.OnOff));
            m_DtBase.Columns.Add(m_ColDbcCode, typeof(DbcCode));

            //--[event]--
            m_DtBase.Columns.Add(m_ColSeries, typeof(ESeries));
            //--[setings]--
            m_DtBase.Columns.Add(m_ColFlt, typeof(EFilter));
            m_DtBase.Columns.Add(m_ColFltCondition, typeof(EFilterCond));
            m_DtBase.Columns.Add(m_ColFltDistinction, typeof(EFilterDistinction));
            m_DtBase.Columns.Add(m_ColFltMsg, typeof(string));
            m_DtBase.Columns.Add(m_ColFltSig, typeof(string));


            //コンフィグの初期化
            ConfigReset(ConfigBase.ELanguage.English);
        }

        /// <summary>
        /// Clear followed by a single Rows.Add keeps the table at exactly one row, which every
        /// Rows[0] accessor depends on. Only the language comes from the caller; every other cell
        /// gets a fixed default, such as LAN, port 23, an empty title and the Unknow series.
        /// </summary>
        public void ConfigReset(ELanguage lang = ELanguage.English)
        {
            m_DtBase.Clear();
            m_DtBase.Rows.Add(new object[] { lang, EIfTypes.LAN, "192.168.1.1", 23, 0, "", LgDt.OnOff.Off, DispFormat.Decimal, NumDigits.Default, 999, LgDt.OnOff.On, LgDt.OnOff.Off, DbcCode.SJIS, ESeries.Unknow, EFilter.Off, EFilterCond.Or, EFilterDistinction.Off, "", "" });
        }


        /// <summary>
        /// -----------詳細設定データ取得---------
        /// </summary>

        //言語
        public ELanguage GetLanguage()
        {
            return (ELanguage)m_DtBase.Rows[0][m_ColLanguage];
        }
        public void SetLanguage(ELanguage language)
        {
            // StrLib is switched first so that later GetStr lookups and the stored value agree on
            // the language.
            StrLib.SetLanguage(language);

            m_DtBase.Rows[0][m_ColLanguage] = language;
        }
        public static string GetLanguageStr(ELanguage target)
        {
            // A value without a case, such as any number above Chinese, returns the empty string;
            // the other label methods below follow the same rule.
            string result = "";
            switch (target) {
            case ELanguage.Japanese:
                result = StrLib.GetStr(StrTblID.LanguageJapanese);
                break;
            case ELanguage.English:
                result = StrLib.GetStr(StrTblID.LanguageEnglish);
                break;
            case ELanguage.Chinese:
                result = StrLib.GetStr(StrTblID.LanguageChinese);
                break;
            }
            return result;
        }
        //インターフェース
        public EIfTypes GetInterface()
        {
            return (EIfTypes)m_DtBase.Rows[0][m_ColInterface];
        }
        public void SetInterface(EIfTypes ifType)
        {
            m_DtBase.Rows[0][m_ColInterface] = ifType;
        }
        public static string GetInterfaceStr(EIfTypes target)
        {
            string result = "";
            switch (target) {
            case EIfTypes.LAN:
                result = StrLib.GetStr(StrTblID.ComIfLan);
                break;
            case EIfTypes.USB:
                result = StrLib.GetStr(StrTblID.ComIfUsb);
                break;
            }
            return result;
        }
        //IPアドレス
        public string GetIp()
        {
            return (string)m_DtBase.Rows[0][m_ColIP];
        }
        public void SetIp(string ip)
        {
            m_DtBase.Rows[0][m_ColIP] = ip;
        }
        public void SetIpUInt32(UInt32 ip)
        {
            SetIp(IPAddress.Parse(ip.ToString()).ToString());
        }
        // LANポート
        public UInt16 GetLanPort()
        {
            return (UInt16)m_DtBase.Rows[0][m_ColLanPort];
        }
        public UInt16 GetLanPort2()
        {
            string temp = GetLanPort().ToString();
            // Replaces the last decimal digit of the LAN port with 2: 23 becomes 22, 8801 becomes
            // 8802, and a one-digit port such as 5 becomes 2. The result never has more digits
            // than the port, and at the top of the range 65530 becomes 65532, so it always fits
            // UInt16.
            return UInt16.Parse(temp.Remove(temp.Length - 1, 1) + "2");
        }
        public void SetLanPort(UInt16 lanPort)
        {
            m_DtBase.Rows[0][m_ColLanPort] = lanPort;
        }
        public static string GetLanPortStr(UInt16 target)
        {
            return target.ToString();
        }
        // USBポート
        public UInt16 GetUsbPort()
        {
            return (UInt16)m_DtBase.Rows[0][m_ColUsbPort];
        }
        public void SetUsbPort(UInt16 usbPort)
        {
            m_DtBase.Rows[0][m_ColUsbPort] = usbPort;
        }
        public static string GetUsbPortStr(UInt16 target)
        {
            return target.ToString();
        }
        //表題
        public string GetTitle()
        {
            return (string)m_DtBase.Rows[0][m_ColTitle];
        }
        public void SetTitle(string title)
        {
            m_DtBase.Rows[0][m_ColTitle] = title;
        }
        //非表示
        public LgDt.OnOff GetNotDisp()
        {
            return (LgDt.OnOff)m_DtBase.Rows[0][m_ColNotDisp];
        }
        public void SetNotDisp(LgDt.OnOff notDisp)
        {
            m_DtBase.Rows[0][m_ColNotDisp] = notDisp;
        }
        /// <summary>
        /// Shares its name with the instance getter but takes a value and returns its On or Off
        /// label instead of reading the row.
        /// </summary>
        public static string GetNotDisp(LgDt.OnOff target)
        {
            string result = "";
            switch (target) {
            case LgDt.OnOff.Off:
                result = StrLib.GetStr(StrTblID.Off);
                break;
            case LgDt.OnOff.On:
                result = StrLib.GetStr(StrTblID.On);
                break;
            }
            return result;
        }
        //表示形式
        public DispFormat GetDispFormat()
        {
            return (DispFormat)m_DtBase.Rows[0][m_ColDispFormat];
        }
        public void SetDispFormat(DispFormat dispFormat)
        {
            m_DtBase.Rows[0][m_ColDispFormat] = dispFormat;
        }
        /// <summary>
        /// Overload of the getter name that only maps a format to its label; Num or any other value
        /// gives the empty string.
        /// </summary>
        public static string GetDispFormat(DispFormat dispFormat)
        {
            string result = "";
            switch (dispFormat) {
            case DispFormat.Decimal:
                result = StrLib.GetStr(StrTblID.DispDecimal);
                break;
            case DispFormat.Exp:
                result = StrLib.GetStr(StrTblID.DispExp);
                break;
            }
            return result;
        }
        //小数点以下の桁数
        public Byte GetDeciDigit()
        {
            return (Byte)m_DtBase.Rows[0][m_ColDeciDigit];
        }
        public void SetDeciDigit(Byte deciDigit)
        {
            m_DtBase.Rows[0][m_ColDeciDigit] = deciDigit;
        }
        public static string GetDeciDigit(Byte deciDigit)
        {
            return deciDigit.ToString();
        }
        //送信メッセージ数の上限
        public UInt16 GetSendUpper()
        {
            return (UInt16)m_DtBase.Rows[0][m_ColSendUpper];
        }
        public void SetSendUpper(UInt16 sendUpper)
        {
            // Stores the value as given; nothing here checks it against a range.
            m_DtBase.Rows[0][m_ColSendUpper] = sendUpper;
        }
        public static string GetSendUpper(UInt16 target)
        {
            return target.ToString();
        }
        //DBCコメント
        public LgDt.OnOff GetDbcComment()
        {
            return (LgDt.OnOff)m_DtBase.Rows[0][m_ColDbcComment];
        }
        public void SetDbcComment(LgDt.OnOff dbcComment)
        {
            m_DtBase.Rows[0][m_ColDbcComment] = dbcComment;
        }
        public static string GetDbcComment(LgDt.OnOff target)
        {
            string result = "";
            switch (target) {
            case LgDt.OnOff.Off:
                result = StrLib.GetStr(StrTblID.Off);
                break;
            case LgDt.OnOff.On:
                result = StrLib.GetStr(StrTblID.On);
                break;
            }
            return result;
        }
        //DBCデータの確認範囲チェック機能
        public LgDt.OnOff GetDbcChRng()
        {
            return (LgDt.OnOff)m_DtBase.Rows[0][m_ColDbcChRng];
        }
        public void SetDbcChRng(LgDt.OnOff chRng)
        {
            m_DtBase.Rows[0][m_ColDbcChRng] = chRng;
        }
        /// <summary>
        /// Same On/Off mapping as GetNotDisp and GetDbcComment, kept separate per setting.
        /// </summary>
        public static string GetDbcChRngStr(LgDt.OnOff target)
        {
            string result = "";
            switch (target) {
            case LgDt.OnOff.Off:
                result = StrLib.GetStr(StrTblID.Off);
                break;
            case LgDt.OnOff.On:
                result = StrLib.GetStr(StrTblID.On);
                break;
            }
            return result;
        }
        //DBC表示コード
        public DbcCode GetDbcCode()
        {
            return (DbcCode)m_DtBase.Rows[0][m_ColDbcCode];
        }
        public void SetDbcCode(DbcCode dbcCode)
        {
            m_DtBase.Rows[0][m_ColDbcCode] = dbcCode;
        }
        /// <summary>
        /// Each real code maps to its own label; Num gives the empty string.
        /// </summary>
        public static string GetDbcCodeStr(DbcCode target)
        {
            string result = "";
            switch (target) {
            case DbcCode.SJIS:
                result = StrLib.GetStr(StrTblID.ShiftJis);
                break;
            case DbcCode.UTF8:
                result = StrLib.GetStr(StrTblID.UTF8);
                break;
            case DbcCode.UTF16:
                result = StrLib.GetStr(StrTblID.UTF16);
                break;
            }
            return result;
        }


        //イベント表の指定(キー)
        public enum ESeries : sbyte
        {
            /// <summary>
            /// Max is Unknow, so a loop from Min to Max also visits PW8001s and Unknow; Num (3)
            /// counts all three.
            /// </summary>
            PW4001s = 0,
            PW8001s,
            Unknow,
            Num,
            Min = PW4001s,
            Max = Unknow,
            Default = PW4001s,
        }
        //set_get-------------------------------------------
        public ESeries GetSeries()
        {
            return ESeries.PW4001s;
        }
        public void SetSeries(ESeries series)
        {
            m_DtBase.Rows[0][m_ColSeries] = series;
        }
        public static string GetSeriesStr(ESeries target)
        {
            string result = "";
            // Only PW4001s has a label; PW8001s and Unknow give the empty string.
            if (target == ESeries.PW4001s) {
                result = "PW4001s";
            }
            return result;
        }


        //フィルター機能--------------------------------------------------
        // 有効、無効
        public enum EFilter : sbyte
        {
            /// <summary>
            /// Each filter enum uses 0 for its default and Num for the count of real values, and
            /// Max aliases the last real value.
            /// </summary>
            Off = 0,
            On,
            Num,
            Max = On,
            Default = Off,
        }
        //AND OR
        public enum EFilterCond : sbyte
        {
            Or = 0,
            And,
            Num,
            Max = And,
            Default = Or,
        }
        //取込む、取込まない
        public enum EFilterDistinction : sbyte
        {
            Off = 0,
            On,
            Num,
            Max = On,
            Default = Off,
        }

        //--set_get--
        public EFilter GetFilter()
        {
            return (EFilter)m_DtBase.Rows[0][m_ColFlt];
        }
        public void SetFilter(EFilter filter)
        {
            m_DtBase.Rows[0][m_ColFlt] = filter;
        }
        public EFilterCond GetFilterCondition()
        {
            return (EFilterCond)m_DtBase.Rows[0][m_ColFltCondition];
        }
        public void SetFilterCondition(EFilterCond cond)
        {
            m_DtBase.Rows[0][m_ColFltCondition] = cond;
        }
        public EFilterDistinction GetFilterDistinction()
        {
            return (EFilterDistinction)m_DtBase.Rows[0][m_ColFltDistinction];
        }
        public void SetFilterDistinction(EFilterDistinction distinction)
        {
            m_DtBase.Rows[0][m_ColFltDistinction] = distinction;
        }
        public string GetFilterMessage()
        {
            // The message and signal filters hold free text and are empty after a reset.
            return (string)m_DtBase.Rows[0][m_ColFltMsg];
        }
        public void SetFilterMessage(string flt)
        {
            m_DtBase.Rows[0][m_ColFltMsg] = flt;
        }
        public string GetFilterSignal()
        {
            return (string)m_DtBase.Rows[0][m_ColFltSig];
        }
        public void SetFilterSignal(string flt)
        {
            m_DtBase.Rows[0][m_ColFltSig] = flt;
        }


    }

}
