/*
 * Holds the CAN measured-value output settings: a per-slot DataTable (measurement item, output
 * flag, CAN ID) with LgDtPW4001.kMaxNumCanMeasOutputEdit rows, and a one-row DataTable of the
 * settings all slots share. A static constructor builds the item catalogue once: a [filter, main,
 * sub] grid for picking items, and a per-item table of display name, signal name and unit, both
 * filled by AddRow from consecutive enum values. Slot IDs come from the slots that are sent
 * (IsSent); SetIdAll writes them and GetConvId predicts one, both through CalcId. The static
 * helpers resolve names, units, intervals and counts against the application-wide configuration
 * from MainForm.GetConfP(), not against any other instance.
 */
using System;
using System.Data;

using CanEditor.Src.String.Table;

namespace CanEditor.Src.Config
{
    /// <summary>
    /// CAN measured-value output: 512 slots (measurement item, output on/off, CAN ID) and the
    /// settings all slots share (frame format, start ID, send interval, byte order, number of sends).
    /// </summary>
    [Serializable]
    public class ConfigCanOutMsg
    {
        /// <summary>
        /// The first three names are the columns of m_OutTbl and the rest are the columns of
        /// m_CommonTbl. The constructor and every accessor use these names.
        /// </summary>
        public const string m_ColCalcItem = "CalcItem";
        public const string m_ColOutput = "Output";
        public const string m_ColId = "ID";
        public const string m_ColFormat = "Format";
        public const string m_ColStartId = "StartId";
        public const string m_ColInterval = "Interval";
        public const string m_ColEndian = "Endian";
        public const string m_ColSendNum = "SendNum";

        /// <summary>
        /// Measurement items. The value order is the sort order of the item pages and the order of
        /// the table rows below. UDF1..UDF20 and CAN1..CAN20 keep their fixed codes (item - UDF1,
        /// item - CAN1 index the 20 user-defined functions and the 20 CAN inputs).
        /// </summary>
        public enum CalcItemType : short
        {
            /// <summary>
            /// OFF and CalcTypeNone share the value 0, so a test against OFF also matches
            /// CalcTypeNone. A newly allocated CalcItemTypeList cell defaults to 0 and so reads as
            /// OFF.
            /// </summary>
            OFF = 0,
            CalcTypeNone = 0,
            // U
            URMS1, URMS2, URMS3, URMS4, URMS12, URMS23, URMS34,
            UMN1, UMN2, UMN3, UMN4, UMN12, UMN23, UMN34,
            UDC1, UDC2, UDC3, UDC4, UDC12, UDC23, UDC34,
            UAC1, UAC2, UAC3, UAC4, UAC12, UAC23, UAC34,
            UFND1, UFND2, UFND3, UFND4, UFND12, UFND23, UFND34,
            UPKP1, UPKP2, UPKP3, UPKP4,
            UPKM1, UPKM2, UPKM3, UPKM4,
            UTHD1, UTHD2, UTHD3, UTHD4,
            // I
            IRMS1, IRMS2, IRMS3, IRMS4, IRMS12, IRMS23, IRMS34,
            IMN1, IMN2, IMN3, IMN4, IMN12, IMN23, IMN34,
            IDC1, IDC2, IDC3, IDC4, IDC12, IDC23, IDC34,
            IAC1, IAC2, IAC3, IAC4, IAC12, IAC23, IAC34,
            IFND1, IFND2, IFND3, IFND4, IFND12, IFND23, IFND34,
            IPKP1, IPKP2, IPKP3, IPKP4,
            IPKM1, IPKM2, IPKM3, IPKM4,
            ITHD1, ITHD2, ITHD3, ITHD4,
            // P
            P1, P2, P3, P4, P12, P23, P34,
            S1, S2, S3, S4, S12, S23, S34,
            Q1, Q2, Q3, Q4, Q12, Q23, Q34,
            PF1, PF2, PF3, PF4, PF12, PF23, PF34,
            DEG1, DEG2, DEG3, DEG4, DEG12, DEG23, DEG34,
            // Integration
            WP1, WP2, WP3, WP4, WP12, WP23, WP34,
            WPP1, WPP2, WPP3, WPP4, WPP12, WPP23, WPP34,
            WPM1, WPM2, WPM3, WPM4, WPM12, WPM23, WPM34,
            IH1, IH2, IH3, IH4,
            IHP1, IHP2, IHP3, IHP4,
            IHM1, IHM2, IHM3, IHM4,
            // Motor
            TRQA, TRQB, TRQC, TRQD,
            SPDA, SPDB, SPDC, SPDD,
            PMA, PMB, PMC, PMD,
            SLIPA, SLIPB, SLIPC, SLIPD,
            ETAA, ETAB, ETAC, ETAD,
            LOSSA, LOSSB, LOSSC, LOSSD,
            // Other
            FREQ1, FREQ2, FREQ3, FREQ4,
            /// <summary>
            /// UDF1 is given explicitly, so a gap of unnamed values lies between FREQ4 and UDF1.
            /// AddRow never fills those rows of CalcItemStrings, and they stay null.
            /// </summary>
            UDF1 = 549, UDF2, UDF3, UDF4, UDF5, UDF6, UDF7, UDF8, UDF9, UDF10,
            UDF11, UDF12, UDF13, UDF14, UDF15, UDF16, UDF17, UDF18, UDF19, UDF20,
            /// <summary>
            /// CAN1 also starts at an explicit value, which puts CAN20 just below TIME. TIME is the
            /// highest value and fixes the row count of CalcItemStrings.
            /// </summary>
            CAN1 = 796, CAN2, CAN3, CAN4, CAN5, CAN6, CAN7, CAN8, CAN9, CAN10,
            CAN11, CAN12, CAN13, CAN14, CAN15, CAN16, CAN17, CAN18, CAN19, CAN20,
            TIME = 816,
        }

        /// <summary>
        /// Filters: 0 Off, 1..6 = U, I, P, Integration, Motor, Other (OutputItemBase.Type + 1).
        /// </summary>
        public const int kCalcItemFiltNum = 7;
        /// <summary>
        /// Main items (rows) per filter.
        /// </summary>
        public const int kCalcItemMainMax = 8;
        /// <summary>
        /// Sub items (columns) per main item.
        /// </summary>
        public const int kCalcItemOneMax = 20;

        /// <summary>
        /// [filter, main, sub]. Used entries come first in each row, OFF after them.
        /// </summary>
        public static readonly CalcItemType[,,] CalcItemTypeList = new CalcItemType[kCalcItemFiltNum, kCalcItemMainMax, kCalcItemOneMax];

        /// <summary>
        /// [(short)item, column]: 0 = item name ("URMS23"), 1 = signal name, 2 = unit.
        /// </summary>
        public static readonly string[,] CalcItemStrings = new string[(int)CalcItemType.TIME + 1, 3];

        /// <summary>
        /// Each suffix array sets how many consecutive enum values one row takes. kSubSum takes 7
        /// (channels 1 to 4, then 12, 23 and 34), matching the groups of seven in the enum, and
        /// kSubCh takes 4. The leading space in kSubMotor turns "Torque" into "Torque A" and the
        /// signal name into "Torque_A".
        /// </summary>
        private static readonly string[] kSubSum = { "1", "2", "3", "4", "12", "23", "34" };
        private static readonly string[] kSubCh = { "1", "2", "3", "4" };
        private static readonly string[] kSubMotor = { " A", " B", " C", " D" };
        private static readonly string[] kSubNo1 = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
        private static readonly string[] kSubNo2 = { "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" };

        /// <summary>
        /// The runtime runs this once, before any static member is first used, so both tables are
        /// complete before a lookup.
        /// </summary>
        static ConfigCanOutMsg()
        {
            // Row 0 belongs to OFF and gets empty strings, so the OFF row holds strings rather
            // than null.
            CalcItemStrings[0, 0] = "";
            CalcItemStrings[0, 1] = "";
            CalcItemStrings[0, 2] = "";
            // U
            AddRow(1, 0, CalcItemType.URMS1, "URMS", kSubSum, "V");
            AddRow(1, 1, CalcItemType.UMN1, "UMN", kSubSum, "V");
            AddRow(1, 2, CalcItemType.UDC1, "UDC", kSubSum, "V");
            AddRow(1, 3, CalcItemType.UAC1, "UAC", kSubSum, "V");
            AddRow(1, 4, CalcItemType.UFND1, "UFND", kSubSum, "V");
            AddRow(1, 5, CalcItemType.UPKP1, "UPK+", kSubCh, "V");
            AddRow(1, 6, CalcItemType.UPKM1, "UPK-", kSubCh, "V");
            AddRow(1, 7, CalcItemType.UTHD1, "UTHD", kSubCh, "%");
            // I
            AddRow(2, 0, CalcItemType.IRMS1, "IRMS", kSubSum, "A");
            AddRow(2, 1, CalcItemType.IMN1, "IMN", kSubSum, "A");
            AddRow(2, 2, CalcItemType.IDC1, "IDC", kSubSum, "A");
            AddRow(2, 3, CalcItemType.IAC1, "IAC", kSubSum, "A");
            AddRow(2, 4, CalcItemType.IFND1, "IFND", kSubSum, "A");
            AddRow(2, 5, CalcItemType.IPKP1, "IPK+", kSubCh, "A");
            AddRow(2, 6, CalcItemType.IPKM1, "IPK-", kSubCh, "A");
            AddRow(2, 7, CalcItemType.ITHD1, "ITHD", kSubCh, "%");
            // P
            AddRow(3, 0, CalcItemType.P1, "P", kSubSum, "W");
            AddRow(3, 1, CalcItemType.S1, "S", kSubSum, "VA");
            AddRow(3, 2, CalcItemType.Q1, "Q", kSubSum, "var");
            AddRow(3, 3, CalcItemType.PF1, "PF", kSubSum, "");
            AddRow(3, 4, CalcItemType.DEG1, "DEG", kSubSum, "deg");
            // Integration
            AddRow(4, 0, CalcItemType.WP1, "WP", kSubSum, "Wh");
            AddRow(4, 1, CalcItemType.WPP1, "WP+", kSubSum, "Wh");
            AddRow(4, 2, CalcItemType.WPM1, "WP-", kSubSum, "Wh");
            AddRow(4, 3, CalcItemType.IH1, "IH", kSubCh, "Ah");
            AddRow(4, 4, CalcItemType.IHP1, "IH+", kSubCh, "Ah");
            AddRow(4, 5, CalcItemType.IHM1, "IH-", kSubCh, "Ah");
            // Motor
            AddRow(5, 0, CalcItemType.TRQA, "Torque", kSubMotor, "Nm");
            AddRow(5, 1, CalcItemType.SPDA, "Speed", kSubMotor, "rpm");
            AddRow(5, 2, CalcItemType.PMA, "Pm", kSubMotor, "W");
            AddRow(5, 3, CalcItemType.SLIPA, "Slip", kSubMotor, "%");
            AddRow(5, 4, CalcItemType.ETAA, "Eta", kSubMotor, "%");
            AddRow(5, 5, CalcItemType.LOSSA, "Loss", kSubMotor, "W");
            // Other (UDF and CAN take their names and units from the settings, see GetSigName/GetUnit)
            AddRow(6, 0, CalcItemType.FREQ1, "FREQ", kSubCh, "Hz");
            AddRow(6, 1, CalcItemType.UDF1, "UDF", kSubNo1, "");
            AddRow(6, 2, CalcItemType.UDF11, "UDF", kSubNo2, "");
            AddRow(6, 3, CalcItemType.CAN1, "CAN", kSubNo1, "");
            AddRow(6, 4, CalcItemType.CAN11, "CAN", kSubNo2, "");
            // The single empty suffix gives one cell whose item name is just "TIME".
            AddRow(6, 5, CalcItemType.TIME, "TIME", new string[] { "" }, "s");
        }

        /// <summary>
        /// One table row: consecutive items from first, named name + sub.
        /// </summary>
        private static void AddRow(int filter, int main, CalcItemType first, string name, string[] subs, string unit)
        {
            // subs must not have more entries than kCalcItemOneMax (20), or the write to
            // CalcItemTypeList throws IndexOutOfRangeException.
            for (int s = 0; s < subs.Length; s++)
            {
                CalcItemType item = (CalcItemType)((short)first + s);
                string str = name + subs[s];
                CalcItemTypeList[filter, main, s] = item;
                CalcItemStrings[(short)item, 0] = str;
                // Signal names keep to letters, digits and '_'
                CalcItemStrings[(short)item, 1] = str.Replace("+", "p").Replace("-", "m").Replace(" ", "_");
                CalcItemStrings[(short)item, 2] = unit;
            }
        }

        /// <summary>
        /// Slots (512 rows)
        /// </summary>
        private DataTable m_OutTbl = new DataTable();

        /// <summary>
        /// Settings shared by all slots (1 row)
        /// </summary>
        private DataTable m_CommonTbl = new DataTable();

        /// <summary>
        /// The columns are added in the same order as ConfigReset lists its values, because
        /// Rows.Add(object[]) fills the columns by position.
        /// </summary>
        public ConfigCanOutMsg(ConfigBase.ESeries series)
        {
            m_OutTbl.Columns.Add(m_ColCalcItem, typeof(CalcItemType));
            m_OutTbl.Columns.Add(m_ColOutput, typeof(bool));
            m_OutTbl.Columns.Add(m_ColId, typeof(uint));
            m_CommonTbl.Columns.Add(m_ColFormat, typeof(LgDtPW4001.FormatCAN_));
            m_CommonTbl.Columns.Add(m_ColStartId, typeof(uint));
            m_CommonTbl.Columns.Add(m_ColInterval, typeof(LgDtPW4001.IntervalCAN_));
            m_CommonTbl.Columns.Add(m_ColEndian, typeof(LgDtPW4001.ByteOrderCAN_));
            m_CommonTbl.Columns.Add(m_ColSendNum, typeof(uint));
            ConfigReset();
        }

        /// <summary>
        /// All slots OFF, output off, ID 0; shared settings to their defaults.
        /// </summary>
        public void ConfigReset()
        {
            // Clear removes the rows and keeps the columns, so the tables can be refilled without
            // redefining them.
            m_OutTbl.Clear();
            for (int i = 0; i < LgDtPW4001.kMaxNumCanMeasOutputEdit; i++)
            {
                m_OutTbl.Rows.Add(new object[] { CalcItemType.OFF, false, 0u });
            }
            m_CommonTbl.Clear();
            // This single row is the only one the shared-setting accessors read (Rows[0]). The
            // defaults are Standard format, start ID 0, 50 ms interval, little endian and send
            // count 0, which GetSendNumStr shows as unlimited.
            m_CommonTbl.Rows.Add(new object[] {
                LgDtPW4001.FormatCAN_.Standard,
                0u,
                LgDtPW4001.IntervalCAN_.Int50ms,
                LgDtPW4001.ByteOrderCAN_.Little,
                0u
            });
        }

        /// <summary>
        /// The value is returned by reference, so a caller can assign a different DataTable into
        /// m_OutTbl, and this object then uses that table.
        /// </summary>
        public ref DataTable GetTbl()
        {
            return ref m_OutTbl;
        }

        // --------------- Shared settings ------------
        public LgDtPW4001.FormatCAN_ GetFormat()
        {
            // These casts unbox the stored object. A value stored with a different type in this
            // cell would throw InvalidCastException, which is why the setters store typed values.
            return (LgDtPW4001.FormatCAN_)m_CommonTbl.Rows[0][m_ColFormat];
        }
        public void SetFormat(LgDtPW4001.FormatCAN_ format)
        {
            m_CommonTbl.Rows[0][m_ColFormat] = format;
        }
        public uint GetStartId()
        {
            return (uint)m_CommonTbl.Rows[0][m_ColStartId];
        }
        public void SetStartId(uint id)
        {
            m_CommonTbl.Rows[0][m_ColStartId] = id;
        }
        /// <summary>
        /// isTrans: the stored interval converted to one the current data interval offers
        /// (GetTransInterval); false: the stored value.
        /// </summary>
        public LgDtPW4001.IntervalCAN_ GetInterval(bool isTrans)
        {
            LgDtPW4001.IntervalCAN_ interval = (LgDtPW4001.IntervalCAN_)m_CommonTbl.Rows[0][m_ColInterval];
            if (isTrans)
            {
                // The data interval comes from the application-wide PW4001 settings, not from this
                // object.
                interval = GetTransInterval(MainForm.GetConfP().GetPw4001P().GetIntvl(), interval);
            }
            return interval;
        }
        public void SetInterval(LgDtPW4001.IntervalCAN_ interval)
        {
            m_CommonTbl.Rows[0][m_ColInterval] = interval;
        }
        /// <summary>
        /// 0 = unlimited, up to LgDtPW4001.CAN.maxCount
        /// </summary>
        public uint GetSendNum()
        {
            return (uint)m_CommonTbl.Rows[0][m_ColSendNum];
        }
        public void SetSendNum(uint num)
        {
            m_CommonTbl.Rows[0][m_ColSendNum] = num;
        }
        public LgDtPW4001.ByteOrderCAN_ GetEndian()
        {
            return (LgDtPW4001.ByteOrderCAN_)m_CommonTbl.Rows[0][m_ColEndian];
        }
        public void SetEndian(LgDtPW4001.ByteOrderCAN_ endian)
        {
            m_CommonTbl.Rows[0][m_ColEndian] = endian;
        }

        // --------------- Slots ------------
        /// <summary>
        /// Every caller passes true; the stored item is returned.
        /// </summary>
        public CalcItemType GetCalcItem(int pos, bool isPw)
        {
            return (CalcItemType)m_OutTbl.Rows[pos][m_ColCalcItem];
        }
        public void SetCalcItem(int pos, CalcItemType item)
        {
            m_OutTbl.Rows[pos][m_ColCalcItem] = item;
        }
        public bool GetOutput(int pos)
        {
            return (bool)m_OutTbl.Rows[pos][m_ColOutput];
        }
        public void SetOutput(int pos, bool output)
        {
            m_OutTbl.Rows[pos][m_ColOutput] = output;
        }
        public uint GetId(int pos)
        {
            return (uint)m_OutTbl.Rows[pos][m_ColId];
        }
        public void SetId(int pos, uint id)
        {
            m_OutTbl.Rows[pos][m_ColId] = id;
        }

        /// <summary>
        /// Renumbers the slots that are output and not OFF, in slot order from startId, by the rule
        /// of OutputItemAll.WriteSettings. Other slots keep their ID.
        /// </summary>
        public void SetIdAll(LgDtPW4001.ModeCAN_ mode, uint startId)
        {
            // Example: CAN mode, startId 0x100, and slots 0, 1, 2 and 5 sent. Slots 0 and 1 get
            // 0x100 and slots 2 and 5 get 0x101, while slots 3 and 4 keep their stored IDs.
            int count = 0;
            for (int i = 0; i < LgDtPW4001.kMaxNumCanMeasOutputEdit; i++)
            {
                if (IsSent(i))
                {
                    // The frame format is read from this object on each pass, so SetFormat must
                    // come before this call for the new format to set the wrap limit.
                    SetId(i, CalcId(GetFormat(), mode, startId, count));
                    count++;
                }
            }
        }

        /// <summary>
        /// Output and not OFF
        /// </summary>
        internal bool IsSent(int pos)
        {
            // A slot set to OFF but marked for output does not count. It takes no ID and shifts no
            // later ID.
            return GetOutput(pos) && GetCalcItem(pos, true) != CalcItemType.OFF;
        }

        /// <summary>
        /// Items sharing one ID: 2 on CAN, 16 on the FD modes (as OutputItemAll.WriteSettings)
        /// </summary>
        public static int GetSendItemNumInID(LgDtPW4001.ModeCAN_ mode)
        {
            // Every mode other than CAN, the FD modes included, packs 16 items per ID.
            return mode == LgDtPW4001.ModeCAN_.CAN ? 2 : 16;
        }

        /// <summary>
        /// ID of the count-th sent item (GetSendItemNumInID items share an ID); an ID past
        /// the largest of the format wraps (2048 -> 1), as in OutputItemAll.WriteSettings.
        /// </summary>
        private static uint CalcId(LgDtPW4001.FormatCAN_ fmt, LgDtPW4001.ModeCAN_ mode, uint startId, int count)
        {
            // max is the largest ID of the frame format, and IDs above it wrap.
            uint max = ConfigCan.GetIdMax((ConfigCan.FrameFormat)fmt);
            // Integer division groups the items. In CAN mode counts 0 and 1 give startId, and
            // counts 2 and 3 give startId + 1.
            uint id = startId + (uint)(count / GetSendItemNumInID(mode));
            // Each subtraction leaves a wrapped ID between 1 and max, so a wrapped ID is never 0.
            // Only startId 0 with no wrap yields 0.
            while (max < id)
            {
                id = id - max;
            }
            return id;
        }

        /// <summary>
        /// The ID slot pos gets under SetIdAll (counted as sent).
        /// </summary>
        public static uint GetConvId(LgDtPW4001.ModeCAN_ mode, uint startId, int pos)
        {
            // This reads the application-wide instance, so the result agrees with SetIdAll only
            // when SetIdAll ran on that same object.
            ConfigCanOutMsg conf = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            int count = 0;
            for (int i = 0; i < pos; i++)
            {
                if (conf.IsSent(i))
                {
                    count++;
                }
            }
            return CalcId(conf.GetFormat(), mode, startId, count);
        }

        // --------------- Measurement items ------------
        /// <summary>
        /// Finds item in CalcItemTypeList: CalcItemTypeList[filter, main, sub] == item.
        /// </summary>
        public static bool GetCalcItemTblPos(CalcItemType item, ref int filter, ref int sub, ref int main)
        {
            // The search starts at filter 1 and skips the Off filter. It returns the first match
            // in filter, main, sub order. For OFF, the first match is the first unused cell, [1,
            // 0, 7].
            for (int f = 1; f < kCalcItemFiltNum; f++)
            {
                for (int m = 0; m < kCalcItemMainMax; m++)
                {
                    for (int s = 0; s < kCalcItemOneMax; s++)
                    {
                        if (CalcItemTypeList[f, m, s] == item)
                        {
                            // The ref parameters come in the order filter, sub, main, which
                            // differs from the array index order.
                            filter = f;
                            sub = s;
                            main = m;
                            return true;
                        }
                    }
                }
            }
            // If the item is not found, the ref values are left as the caller passed them.
            return false;
        }

        public static bool IsUdfCalcType(CalcItemType item)
        {
            // The range test depends on UDF1 to UDF20 being consecutive values, and the same holds
            // for CAN1 to CAN20 below.
            return CalcItemType.UDF1 <= item && item <= CalcItemType.UDF20;
        }

        public static bool IsCanCalcType(CalcItemType item)
        {
            return CalcItemType.CAN1 <= item && item <= CalcItemType.CAN20;
        }

        /// <summary>
        /// Signal name of slot pos
        /// </summary>
        public static string GetSigName(int pos, bool isFull)
        {
            // pos indexes the slots of the application-wide configuration.
            return GetSigName(MainForm.GetConfP().GetCanP().GetCanOutMsg().GetCalcItem(pos, true), isFull);
        }

        /// <summary>
        /// Signal name of an item. UDF and CAN items: the name the user gave, with "UDFn_"/"CANn_"
        /// in front when isFull.
        /// </summary>
        public static string GetSigName(CalcItemType item, bool isFull)
        {
            if (IsUdfCalcType(item))
            {
                // no runs from 0 to 19. Example: UDF3 with the user name "abc" gives "UDF3_abc"
                // when isFull, and "abc" otherwise.
                int no = item - CalcItemType.UDF1;
                string name = MainForm.GetConfP().GetPw4001P().GetUdfName(no);
                return isFull ? "UDF" + (no + 1).ToString() + "_" + name : name;
            }
            if (IsCanCalcType(item))
            {
                int no = item - CalcItemType.CAN1;
                string name = MainForm.GetConfP().GetCanP().GetCanInput().GetSigName(no);
                return isFull ? "CAN" + (no + 1).ToString() + "_" + name : name;
            }
            // Every other item returns its fixed signal name from the static table. A value that
            // AddRow never named returns null.
            return CalcItemStrings[(short)item, 1];
        }

        /// <summary>
        /// Unit of slot pos
        /// </summary>
        public static string GetUnit(int pos)
        {
            return GetUnit(MainForm.GetConfP().GetCanP().GetCanOutMsg().GetCalcItem(pos, true));
        }

        public static string GetUnit(CalcItemType item)
        {
            if (IsUdfCalcType(item))
            {
                return MainForm.GetConfP().GetPw4001P().GetUdfUnit(item - CalcItemType.UDF1);
            }
            if (IsCanCalcType(item))
            {
                return MainForm.GetConfP().GetCanP().GetCanInput().GetUnit(item - CalcItemType.CAN1);
            }
            return CalcItemStrings[(short)item, 2];
        }

        /// <summary>
        /// Send interval offered at the data interval: shorter ones rise to the data interval,
        /// and 500 ms (no multiple of 200 ms) to 1 s.
        /// </summary>
        public static LgDtPW4001.IntervalCAN_ GetTransInterval(ConfigPw4001Base.EInterval dataIntvl, LgDtPW4001.IntervalCAN_ interval)
        {
            LgDtPW4001.IntervalCAN_ min;
            switch (dataIntvl)
            {
                // The data interval sets the floor: at 10 ms data, Int1ms rises to Int10ms, and at
                // 50 ms data, Int10ms rises to Int50ms.
                case ConfigPw4001Base.EInterval.T_10ms:
                    min = LgDtPW4001.IntervalCAN_.Int10ms;
                    break;
                case ConfigPw4001Base.EInterval.T_50ms:
                    min = LgDtPW4001.IntervalCAN_.Int50ms;
                    break;
                case ConfigPw4001Base.EInterval.T_200ms:
                    min = LgDtPW4001.IntervalCAN_.Int200ms;
                    if (interval == LgDtPW4001.IntervalCAN_.Int500ms)
                    {
                        return LgDtPW4001.IntervalCAN_.Int1s;
                    }
                    break;
                default:
                    // Any other data interval gets Int1ms as its floor.
                    min = LgDtPW4001.IntervalCAN_.Int1ms;
                    break;
            }
            // This compares enum values, so it relies on the IntervalCAN_ values rising with the
            // length of the interval.
            return (interval < min) ? min : interval;
        }

        /// <summary>
        /// Number of slots that are output (and not OFF)
        /// </summary>
        public static int GetOutputNum()
        {
            // The time flag is discarded, and only the count is returned.
            bool isTime = false;
            return CalcSignalNum(ref isTime);
        }

        /// <summary>
        /// Number of output signals; isTime is set when the time item is among them.
        /// </summary>
        public static int CalcSignalNum(ref bool isTime)
        {
            ConfigCanOutMsg conf = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            int num = 0;
            for (int i = 0; i < LgDtPW4001.kMaxNumCanMeasOutputEdit; i++)
            {
                if (conf.IsSent(i))
                {
                    num++;
                    if (conf.GetCalcItem(i, true) == CalcItemType.TIME)
                    {
                        // isTime is only ever set to true and never cleared, so the caller must
                        // pass false to learn whether TIME is sent.
                        isTime = true;
                    }
                }
            }
            return num;
        }

        public static string GetCalcItemDispStr(CalcItemType item)
        {
            if (item == CalcItemType.OFF)
            {
                // OFF (and CalcTypeNone, which shares its value) shows the localized Off text.
                // Every other item shows the name built by AddRow.
                return StrLib.GetStr(StrTblID.Off);
            }
            return CalcItemStrings[(short)item, 0];
        }

        public static string GetFormatStr(LgDtPW4001.FormatCAN_ format)
        {
            // The cast requires FormatCAN_ and ConfigCan.FrameFormat to have the same numeric
            // values. GetEndianStr below relies on the same for ByteOrderCAN_ and EEndianType.
            return ConfigCanInput.GetFormatStr((ConfigCan.FrameFormat)format);
        }

        public static string GetIntervalStr(LgDtPW4001.IntervalCAN_ interval)
        {
            switch (interval)
            {
                case LgDtPW4001.IntervalCAN_.Int1ms: return StrLib.GetStr(StrTblID.Interval_1ms);
                case LgDtPW4001.IntervalCAN_.Int10ms: return StrLib.GetStr(StrTblID.Interval_10ms);
                case LgDtPW4001.IntervalCAN_.Int50ms: return StrLib.GetStr(StrTblID.Interval_50ms);
                case LgDtPW4001.IntervalCAN_.Int100ms: return StrLib.GetStr(StrTblID.Interval_100ms);
                case LgDtPW4001.IntervalCAN_.Int200ms: return StrLib.GetStr(StrTblID.Interval_200ms);
                case LgDtPW4001.IntervalCAN_.Int500ms: return StrLib.GetStr(StrTblID.Interval_500ms);
                case LgDtPW4001.IntervalCAN_.Int1s: return StrLib.GetStr(StrTblID.Interval_1s);
                case LgDtPW4001.IntervalCAN_.Int5s: return StrLib.GetStr(StrTblID.Interval_5s);
                case LgDtPW4001.IntervalCAN_.Int10s: return StrLib.GetStr(StrTblID.Interval_10s);
                case LgDtPW4001.IntervalCAN_.Int15s: return StrLib.GetStr(StrTblID.Interval_15s);
                case LgDtPW4001.IntervalCAN_.Int30s: return StrLib.GetStr(StrTblID.Interval_30s);
                case LgDtPW4001.IntervalCAN_.Int1min: return StrLib.GetStr(StrTblID.Interval_1min);
                case LgDtPW4001.IntervalCAN_.Int5min: return StrLib.GetStr(StrTblID.Interval_5min);
                case LgDtPW4001.IntervalCAN_.Int10min: return StrLib.GetStr(StrTblID.Interval_10min);
                case LgDtPW4001.IntervalCAN_.Int15min: return StrLib.GetStr(StrTblID.Interval_15min);
                case LgDtPW4001.IntervalCAN_.Int30min: return StrLib.GetStr(StrTblID.Interval_30min);
                case LgDtPW4001.IntervalCAN_.Int60min: return StrLib.GetStr(StrTblID.Interval_60min);
            }
            // A value not listed above gives an empty string.
            return "";
        }

        public static string GetEndianStr(LgDtPW4001.ByteOrderCAN_ endian)
        {
            return ConfigCanInput.GetEndianStr((ConfigCanInput.EEndianType)endian);
        }

        /// <summary>
        /// 0 = unlimited
        /// </summary>
        public static string GetSendNumStr(uint num)
        {
            // A count of 0 shows the PortRetryInf string, and any other count shows its decimal
            // digits.
            return (num == 0) ? StrLib.GetStr(StrTblID.PortRetryInf) : num.ToString();
        }
    }
}
