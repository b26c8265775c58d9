/*
 * Holds diagnostic measurement settings in two DataTables: a one-row common table with the poll
 * interval and measurement type, and a per-item table with one row per diagnostic item holding
 * IDs, PID, naming, byte layout, scaling and preset choice. The constructor only defines typed
 * columns, so ConfigReset, or rows loaded some other way, must come before any getter or setter,
 * since each indexes rows directly. Per-item accessors take a row number and unbox the cell to its
 * column type. Static ...Str helpers turn values into display text, mostly by delegating to
 * ConfigCanInput, StrLib or StrParse.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

using CanEditor.Src.Config;
using CanEditor.Src.Lib;
using CanEditor.Src.String;
using CanEditor.Src.String.Table;

using static CanEditor.Src.Config.LgDt;

using System.Data;

namespace CanEditor.Src.Config
{
    /// <summary>
    /// Marked serializable so the whole object, both DataTables included, can go through .NET
    /// runtime serialization; DataTable is itself serializable.
    /// </summary>
    [Serializable]
    public class ConfigCanDIAG
    {
        /// <summary>
        /// Column names of the common table; every accessor looks cells up by these strings, and a
        /// table whose columns carry other names makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public const string m_ColInterval = "Interval";
        public const string m_ColMeasType = "MeasType";

        /// <summary>
        /// Column names of the per-item table, in the order the constructor adds them; AddInitRow
        /// supplies its values by position in this same order.
        /// </summary>
        public const string m_ColEnable = "Enable";
        public const string m_ColFormat = "Format";
        public const string m_ColId = "ID";
        public const string m_ColIdAuto = "IDAuto";
        public const string m_ColIdToPw = "IDtoPw";
        public const string m_ColPid = "PID";
        public const string m_ColName = "Name";
        public const string m_ColUnit = "Unit";
        public const string m_ColByteOrder = "ByteOrder";
        public const string m_ColDataType = "DataType";
        public const string m_ColRetByte = "RetByte";
        public const string m_ColRetStart = "Start";
        public const string m_ColRetTerm = "Term";
        public const string m_ColFactor = "Factor";
        public const string m_ColOffset = "Offset";
        public const string m_ColPreSet = "PreSet";

        /// <summary>
        /// 사용자별 공통 설정
        /// </summary>
        private DataTable m_DIAGCommonTbl = new DataTable();

        /// <summary>
        /// 사용자별 DIAG 설정
        /// </summary>
        private DataTable m_DIAGTbl = new DataTable();

        /// <summary>
        /// Defines typed columns only, and both tables start with no rows, so Rows[0] or Rows[no]
        /// throws IndexOutOfRangeException until ConfigReset runs. The column types fix what each
        /// getter's cast expects.
        /// </summary>
        public ConfigCanDIAG()
        {
            m_DIAGCommonTbl.Columns.Add(m_ColInterval,      typeof(EInterval));
            m_DIAGCommonTbl.Columns.Add(m_ColMeasType,      typeof(DiagMeasType));

            m_DIAGTbl   .Columns.Add(m_ColEnable,           typeof(OnOff));
            m_DIAGTbl   .Columns.Add(m_ColFormat,           typeof(ConfigCan.FrameFormat));
            m_DIAGTbl   .Columns.Add(m_ColId,               typeof(uint));
            m_DIAGTbl   .Columns.Add(m_ColIdAuto,           typeof(OnOff));
            m_DIAGTbl   .Columns.Add(m_ColIdToPw,           typeof(uint));
            m_DIAGTbl   .Columns.Add(m_ColPid,              typeof(uint));
            m_DIAGTbl   .Columns.Add(m_ColName,             typeof(string));
            m_DIAGTbl   .Columns.Add(m_ColUnit,             typeof(string));
            m_DIAGTbl   .Columns.Add(m_ColByteOrder,        typeof(ConfigCanInput.EEndianType));
            m_DIAGTbl   .Columns.Add(m_ColDataType,         typeof(ConfigCanInput.EValType));
            m_DIAGTbl   .Columns.Add(m_ColRetByte,          typeof(uint));
            m_DIAGTbl   .Columns.Add(m_ColRetStart,         typeof(uint));
            m_DIAGTbl   .Columns.Add(m_ColRetTerm,          typeof(uint));
            m_DIAGTbl   .Columns.Add(m_ColFactor,           typeof(double));
            m_DIAGTbl   .Columns.Add(m_ColOffset,           typeof(double));
            m_DIAGTbl   .Columns.Add(m_ColPreSet,           typeof(EPreSet));            
        }

        /// <summary>
        /// Appends one default item row whose values line up with the constructor's column order;
        /// reordering a column there needs the same change here. Only row 0 is enabled, so
        /// ConfigReset's loop yields one On row followed by five Off rows that are otherwise
        /// identical.
        /// </summary>
        private void AddInitRow(int no)
        {
            m_DIAGTbl.Rows.Add(new object[] {
                (no == 0) ? OnOff.On : OnOff.Off,
                ConfigCan.FrameFormat.StandardID,
                0x07E0,
                OnOff.On,
                0x07E8,
                0x0F442,
                "Control module voltage",
                "V",
                ConfigCanInput.EEndianType.Motorola_Big,
                ConfigCanInput.EValType.Unsigned,
                2,
                0,
                1,
                0.001,
                0,
                EPreSet.Preset_0x42,
            });
        }

        /// <summary>
        /// 공통 설정 Table Get
        /// </summary>
        public ref DataTable GetDIAGCommonTbl()
        {
            // Returns a reference to the field itself, so a caller can read the table or assign a
            // new DataTable through the ref; a replacement must keep the same column names and
            // types and at least one row, or the accessors here fail.
            return ref m_DIAGCommonTbl;
        }

        /// <summary>
        /// DIAG 설정 Table Get
        /// </summary>
        public ref DataTable GetDIAGTbl()
        {
            // Same ref semantics as GetDIAGCommonTbl; a replacement table sets which row numbers
            // the per-item accessors may use.
            return ref m_DIAGTbl;
        }

        /// <summary>
        /// DIAG 설정 초기화
        /// </summary>
        public void ConfigReset()
        {
            // Clear drops rows but keeps columns, so the single common row is rebuilt here with
            // Intvl50ms and J1979_2; every Rows[0] accessor relies on it existing.
            m_DIAGCommonTbl.Clear();
            m_DIAGCommonTbl.Rows.Add(new object[]
            {
                EInterval.Intvl50ms,
                DiagMeasType.J1979_2
            });

            // Rebuilds exactly six rows through AddInitRow, so after a reset the valid row numbers
            // for the per-item accessors are 0 to 5.
            m_DIAGTbl.Clear();
            for (int i = 0; i < 6; i++)
            {
                AddInitRow(i);
            }
        }

        public EInterval GetInterval()
        {
            // Unboxes cell 0 of the common table; the stored object must be an EInterval, as
            // SetInterval and ConfigReset write it.
            return (EInterval)m_DIAGCommonTbl.Rows[0][m_ColInterval];
        }
        /// <summary>
        /// Writes row 0 only; the common table is treated as holding a single row.
        /// </summary>
        public void SetInterval(EInterval val)
        {
            m_DIAGCommonTbl.Rows[0][m_ColInterval] = val;
        }
        /// <summary>
        /// Byte-backed; Default is an alias for Intvl50ms, the same value ConfigReset stores.
        /// </summary>
        public enum EInterval : byte
        {
            Intvl50ms = 0,
            Intvl200ms = 1,
            Default = Intvl50ms
        }
        public static string GetIntervalStr(EInterval target)
        {
            // Starts empty so a value no case matches, such as a byte cast to EInterval that no
            // member names, yields an empty string instead of throwing. Default equals Intvl50ms
            // and so takes the first case.
            string str = "";

            switch (target)
            {
                case EInterval.Intvl50ms:
                    str = StrLib.GetStr(StrTblID.Interval_50ms);
                    break;

                case EInterval.Intvl200ms:
                    str = StrLib.GetStr(StrTblID.Interval_200ms);
                    break;
            }

            return str;
        }

        public DiagMeasType GetMeasType()
        {
            return (DiagMeasType)m_DIAGCommonTbl.Rows[0][m_ColMeasType];
        }
        public void SetMeasType(DiagMeasType val)
        {
            m_DIAGCommonTbl.Rows[0][m_ColMeasType] = val;
        }
        /// <summary>
        /// Num follows the two real members with value 2; GetMeasTypeStr has no case for it and
        /// returns an empty string.
        /// </summary>
        public enum DiagMeasType : byte
        {
            J1979_1 = 0,
            J1979_2 = 1,
            Num
        }
        public static string GetMeasTypeStr(DiagMeasType target)
        {
            string str = "";

            switch (target)
            {
                case DiagMeasType.J1979_1:
                    str = StrLib.GetStr(StrTblID.DIAGMeasTypeObd2);
                    break;

                // J1979_2 is also the mode in which GetPresetStr rewrites the hex code of preset
                // labels.
                case DiagMeasType.J1979_2:
                    str = StrLib.GetStr(StrTblID.DIAGMeasTypeObdUds);
                    break;
            }

            return str;
        }

        /// <summary>
        /// Pattern shared by every per-item accessor: no must be a valid row number in the per-item
        /// table, and values outside it throw IndexOutOfRangeException from the row collection.
        /// </summary>
        public ConfigCan.FrameFormat GetFormat(int no)
        {
            return (ConfigCan.FrameFormat)m_DIAGTbl.Rows[no][m_ColFormat];
        }
        public void SetFormat(int no, ConfigCan.FrameFormat val)
        {
            m_DIAGTbl.Rows[no][m_ColFormat] = val;
        }
        /// <summary>
        /// Formatting helpers are static and take a value rather than a row number, so callers pair
        /// them with the matching getter.
        /// </summary>
        public static string GetFormatStr(ConfigCan.FrameFormat target)
        {
            return ConfigCanInput.GetFormatStr(target);
        }

        public uint GetID(int no)
        {
            return (uint)m_DIAGTbl.Rows[no][m_ColId];
        }
        public void SetID(int no, uint val)
        {
            m_DIAGTbl.Rows[no][m_ColId] = val;
        }
        /// <summary>
        /// baseNumber is passed unchanged to ConfigCanInput.GetIdStr; the same helper formats
        /// IDtoPw and PID values.
        /// </summary>
        public static string GetIDStr(uint target, string baseNumber = "X")
        {
            return ConfigCanInput.GetIdStr(target, baseNumber);
        }

        public OnOff GetAuto(int no)
        {
            return (OnOff)m_DIAGTbl.Rows[no][m_ColIdAuto];
        }
        public void SetAuto(int no, OnOff val)
        {
            m_DIAGTbl.Rows[no][m_ColIdAuto] = val;
        }
        /// <summary>
        /// Static overload that formats instead of reads; the compiler chooses it over GetAuto(int)
        /// by the OnOff argument, and it shares ConfigCanInput.GetEnableStr with GetEnableStr.
        /// </summary>
        public static string GetAuto(OnOff target)
        {
            return ConfigCanInput.GetEnableStr(target);
        }

        public uint GetIDtoPw(int no)
        {
            return (uint)m_DIAGTbl.Rows[no][m_ColIdToPw];
        }
        public void SetIDtoPw(int no, uint val)
        {
            m_DIAGTbl.Rows[no][m_ColIdToPw] = val;
        }
        public static string GetIDtoPwStr(uint target, string baseNumber = "X")
        {
            return ConfigCanInput.GetIdStr(target, baseNumber);
        }

        /// <summary>
        /// Enable is the first column; after a reset only row 0 holds On.
        /// </summary>
        public OnOff GetEnable(int no)
        {
            return (OnOff)m_DIAGTbl.Rows[no][m_ColEnable];
        }
        public void SetEnable(int no, OnOff enable)
        {
            m_DIAGTbl.Rows[no][m_ColEnable] = enable;
        }
        public static string GetEnableStr(OnOff target)
        {
            return ConfigCanInput.GetEnableStr(target);
        }

        /// <summary>
        /// The default row stores 0x0F442 here, alongside Preset_0x42 in the PreSet column.
        /// </summary>
        public uint GetPID(int no)
        {
            return (uint)m_DIAGTbl.Rows[no][m_ColPid];
        }
        public void SetPID(int no, uint val)
        {
            m_DIAGTbl.Rows[no][m_ColPid] = val;
        }
        public static string GetPIDStr(uint target, string baseNumber = "X")
        {
            return ConfigCanInput.GetIdStr(target, baseNumber);
        }

        /// <summary>
        /// Name and Unit have no ...Str helper; the stored text is returned as is.
        /// </summary>
        public string GetName(int no)
        {
            return (string)m_DIAGTbl.Rows[no][m_ColName];
        }
        public void SetName(int no, string val)
        {
            m_DIAGTbl.Rows[no][m_ColName] = val;
        }

        public string GetUnit(int no)
        {
            return (string)m_DIAGTbl.Rows[no][m_ColUnit];
        }
        public void SetUnit(int no, string val)
        {
            m_DIAGTbl.Rows[no][m_ColUnit] = val;
        }

        /// <summary>
        /// ByteOrder column; the default row stores Motorola_Big.
        /// </summary>
        public ConfigCanInput.EEndianType GetEndian(int no)
        {
            return (ConfigCanInput.EEndianType)m_DIAGTbl.Rows[no][m_ColByteOrder];
        }
        public void SetEndian(int no, ConfigCanInput.EEndianType val)
        {
            m_DIAGTbl.Rows[no][m_ColByteOrder] = val;
        }
        public static string GetEndianStr(ConfigCanInput.EEndianType target)
        {
            return ConfigCanInput.GetEndianStr(target);
        }

        public ConfigCanInput.EValType GetValType(int no)
        {
            return (ConfigCanInput.EValType)m_DIAGTbl.Rows[no][m_ColDataType];
        }
        public void SetValType(int no, ConfigCanInput.EValType val)
        {
            m_DIAGTbl.Rows[no][m_ColDataType] = val;
        }
        public static string GetValTypeStr(ConfigCanInput.EValType target)
        {
            return ConfigCanInput.GetValTypeStr(target);
        }

        /// <summary>
        /// RetByte, RetStart and RetTerm are plain uint cells whose ...Str helpers use
        /// uint.ToString, giving unpadded decimal text; the default row stores 2, 0 and 1.
        /// </summary>
        public uint GetRetByte(int no)
        {
            return (uint)m_DIAGTbl.Rows[no][m_ColRetByte];
        }
        public void SetRetByte(int no, uint val)
        {
            m_DIAGTbl.Rows[no][m_ColRetByte] = val;
        }
        public static string GetRetByteStr(uint target)
        {
            return target.ToString();
        }

        public uint GetRetStart(int no)
        {
            return (uint)m_DIAGTbl.Rows[no][m_ColRetStart];
        }
        public void SetRetStart(int no, uint val)
        {
            m_DIAGTbl.Rows[no][m_ColRetStart] = val;
        }
        public static string GetRetStartStr(uint target)
        {
            return target.ToString();
        }

        public uint GetRetTerm(int no)
        {
            return (uint)m_DIAGTbl.Rows[no][m_ColRetTerm];
        }
        public void SetRetTerm(int no, uint val)
        {
            m_DIAGTbl.Rows[no][m_ColRetTerm] = val;
        }
        public static string GetRetTermStr(uint target)
        {
            return target.ToString();
        }

        /// <summary>
        /// Backed by the Factor column; the default row stores 0.001.
        /// </summary>
        public double GetRatio(int no)
        {
            return (double)m_DIAGTbl.Rows[no][m_ColFactor];
        }
        public void SetRatio(int no, double val)
        {
            // val is both the input and the ref output, so the stored value is whatever
            // TransDigit leaves in it.
            StrParse.TransDigit(val, ref val, 11);

            m_DIAGTbl.Rows[no][m_ColFactor] = val;
        }
        /// <summary>
        /// Formats with the same 11 that SetRatio passes to TransDigit, so storing and displaying
        /// the Factor column share one setting.
        /// </summary>
        public static string GetRatioStr(double target)
        {
            return StrParse.GetDigitStr(target, 11);
        }

        public double GetOffset(int no)
        {
            return (double)m_DIAGTbl.Rows[no][m_ColOffset];
        }
        /// <summary>
        /// Same handling as SetRatio: val is both input and ref output of TransDigit with 11, and
        /// the Offset column receives the result, not the original argument.
        /// </summary>
        public void SetOffset(int no, double val)
        {
            StrParse.TransDigit(val, ref val, 11); 

            m_DIAGTbl.Rows[no][m_ColOffset] = val;

        }
        public static string GetOffsetStr(double target)
        {
            return StrParse.GetDigitStr(target, 11);
        }


        /// <summary>
        /// Backed by the PreSet column; the default row stores Preset_0x42.
        /// </summary>
        public EPreSet GetPreset(int no)
        {
            return (EPreSet)m_DIAGTbl.Rows[no][m_ColPreSet];
        }
        public void SetPreset(int no, EPreSet val)
        {
            m_DIAGTbl.Rows[no][m_ColPreSet] = val;
        }
        /// <summary>
        /// Ordinal order is the contract with CalcItemStr, since GetPresetStr indexes that array by
        /// (int)target; adding, removing or reordering a member needs the matching change there.
        /// Suffixes _1 to _5 tell apart labels sharing one hex code, e.g. Preset_0xB3_1 and
        /// Preset_0xB3_2 map to the HVESS and HVESPA charge rate labels.
        /// </summary>
        public enum EPreSet : byte
        {
            Preset_0x04 = 0,
            Preset_0x0C,
            Preset_0x0D,
            Preset_0x30,
            Preset_0x31,
            Preset_0x42,
            Preset_0x46,
            Preset_0x5B,
            Preset_0x61,
            Preset_0x62,
            Preset_0x63,
            Preset_0x9A_1,
            Preset_0x9A_2, 
            Preset_0xA6,
            Preset_0xAA,
            Preset_0xB2,
            Preset_0xB3_1,
            Preset_0xB3_2,
            Preset_0xB3_3,
            Preset_0xB3_4,
            Preset_0xB3_5,
            Preset_0xB4_1,
            Preset_0xB4_2,
            Preset_0xB4_3,
            Preset_0xB4_4,
            Preset_0xB4_5,
            Preset_0xB5_1,
            Preset_0xB5_2,
            Preset_0xB5_3,
            Preset_0xB5_4,
            Preset_0xB5_5,
            Preset_0xB6_1,
            Preset_0xB6_2,
            Preset_0xB6_3,
            Preset_0xB6_4,
            Preset_0xB6_5,
            Preset_0xB7_1,
            Preset_0xB7_2,
            Preset_0xB7_3,
            Preset_0xB7_4,
            Preset_0xB7_5,
            Preset_0xB8,
            Preset_0xB9_1,
            Preset_0xB9_2,
            Preset_0xBA_1,
            Preset_0xBA_2,
            Preset_0xBA_3,
            Preset_0xBB_1,
            Preset_0xBB_2,
            Preset_0xBB_3,
            Preset_0xBB_4,
            Preset_0xBB_5,
            Preset_0xBC_1,
            Preset_0xBC_2,
            Preset_0xBC_3,
            Preset_0xBC_4,
            Preset_0xBC_5,
            Preset_0xBD_1,
            Preset_0xBD_2,
            Preset_0xBD_3,
            Preset_0xBD_4,
            Preset_0xBD_5,
            Preset_0xBE_1,
            Preset_0xBE_2,
            Preset_0xBE_3,
            Preset_0xBE_4,
            Preset_0xBE_5,
            Preset_0xBF_1,
            Preset_0xBF_2,
            Preset_0xBF_3,
            Preset_0xBF_4,
            Preset_0xBF_5,
            Preset_0xC1_1,
            Preset_0xC1_2,
            Preset_0xC1_3,
            Preset_0xC1_4,
            Preset_0xC1_5,
            Preset_0xC2_1,
            Preset_0xC2_2,
            Preset_0xC2_3,
            Preset_0xC2_4,
            Preset_0xC2_5,
            Preset_0xCC_1,
            Preset_0xCC_2,
            Preset_0xCC_3,
            Preset_0xCC_4,
            Preset_0xCD_1,
            Preset_0xCD_2,
            Preset_0xCD_3,
            Preset_0xCD_4,
            Preset_0xD0_1,
            Preset_0xD0_2,
            Preset_0xD0_3,
            Preset_0xD1_1,
            Preset_0xD1_2,
            Preset_0xD2_1,
            Preset_0xD2_2,
            Preset_0xD4,
            Preset_0xD9,
            Preset_0xDA,
            /// <summary>
            /// Preset_Custom pairs with the last label, "Custom". Preset_Num comes after it and has
            /// no label, so it must not reach GetPresetStr, whose index would then be past the
            /// array end.
            /// </summary>
            Preset_Custom,
            Preset_Num,
            /// <summary>
            /// Default aliases Preset_0x42, the preset AddInitRow writes into every default row.
            /// </summary>
            Default = Preset_0x42,
        }
        /// <summary>
        /// Display labels indexed by EPreSet ordinal, one per member up to Preset_Custom and in the
        /// same order; a repeated code such as 0x9A or 0xB3 appears once per enum suffix. The
        /// bracketed code at the start of each label is what GetPresetStr rewrites in J1979_2 mode.
        /// </summary>
        private static string[] CalcItemStr = new string[]
        {
            "[0x04] Calculated LOAD Value",
            "[0x0C] Engine RPM",
            "[0x0D] Vehicle Speed Sensor",
            "[0x30] Number of warm-ups since DTCs cleared",
            "[0x31] Distance traveled since DTCs cleared",
            "[0x42] Control module voltage",
            "[0x46] Ambient Air Temperature",
            "[0x5B] Hybrid Battery Pack Remaining Charge",
            "[0x61] Driver's Demand Engine - Percent Torque",
            "[0x62] Actual Engine - Percent Torque",
            "[0x63] Engine Reference Torque",
            "[0x9A] Hybrid/EV Battery System Voltage",
            "[0x9A] Hybrid/EV Battery System Current",
            "[0xA6] Vehicle Odometer Reading",
            "[0xAA] Maximum Current Vehicle Speed Limit",
            "[0xB2] Traction Battery Pack State of Health",
            "[0xB3] HVESS Actual charge rate",
            "[0xB3] HVESPA Actual charge rate",
            "[0xB3] HVESPB Actual charge rate",
            "[0xB3] HVESPC Actual charge rate",
            "[0xB3] HVESPD Actual charge rate",

            "[0xB4] HVESS Temperature",
            "[0xB4] HVESPA Temperature",
            "[0xB4] HVESPB Temperature",
            "[0xB4] HVESPC Temperature",
            "[0xB4] HVESPD Temperature",

            "[0xB5] HVESS Current",
            "[0xB5] HVESPA Current",
            "[0xB5] HVESPB Current",
            "[0xB5] HVESPC Current",
            "[0xB5] HVESPD Current",

            "[0xB6] HVESS Voltage Level",
            "[0xB6] HVESPA Voltage Level",
            "[0xB6] HVESPB Voltage Level",
            "[0xB6] HVESPC Voltage Level",
            "[0xB6] HVESPD Voltage Level",

            "[0xB7] Hybrid/EV Battery Min Cell Temperature",
            "[0xB7] Hybrid/EV Battery Max Cell Temperature",
            "[0xB7] HEV Battery Temp. (ave. cell temp.)",
            "[0xB7] Hybrid/EV Battery Bus Bar Temperature",
            "[0xB7] Hybrid/EV Battery Coolant Temperature",

            "[0xB8] HEV Battery Time Since Last Balance",
            "[0xB9] Hybrid/EV Battery Min Cell Voltage",
            "[0xB9] Hybrid/EV Battery Max Cell Voltage",
            "[0xBA] HEV Batt. Cont. Rated Power Available",
            "[0xBA] HEV Batt. Cont. Charge Current Limit",
            "[0xBA] HEV Batt. Cont. Discharge Current Limit",

            "[0xBB] Cumulative energy into HVESS",
            "[0xBB] Cumulative energy into HVESPA",
            "[0xBB] Cumulative energy into HVESPB",
            "[0xBB] Cumulative energy into HVESPC",
            "[0xBB] Cumulative energy into HVESPD",

            "[0xBC] Cumulative energy from HVESS",
            "[0xBC] Cumulative energy from HVESPA",
            "[0xBC] Cumulative energy from HVESPB",
            "[0xBC] Cumulative energy from HVESPC",
            "[0xBC] Cumulative energy from HVESPD",
            
            "[0xBD] HVESS Total Energy Throughput",
            "[0xBD] HVESPA Total Energy Throughput",
            "[0xBD] HVESPB Total Energy Throughput",
            "[0xBD] HVESPC Total Energy Throughput",
            "[0xBD] HVESPD Total Energy Throughput",
            
            "[0xBE] HVESS State of Health",
            "[0xBE] HVESPA State of Health",
            "[0xBE] HVESPB State of Health",
            "[0xBE] HVESPC State of Health",
            "[0xBE] HVESPD State of Health",

            "[0xBF] HVESS Recommended Min. State Of Charge",
            "[0xBF] HVESPA Recommended Min. State Of Charge",
            "[0xBF] HVESPB Recommended Min. State Of Charge",
            "[0xBF] HVESPC Recommended Min. State Of Charge",
            "[0xBF] HVESPD Recommended Min. State Of Charge",

            "[0xC1] HVESS Recommended Max. State Of Charge",
            "[0xC1] HVESPA Recommended Max. State Of Charge",
            "[0xC1] HVESPB Recommended Max. State Of Charge",
            "[0xC1] HVESPC Recommended Max. State Of Charge",
            "[0xC1] HVESPD Recommended Max. State Of Charge",

            "[0xC2] HVESS Discharge Energy Capacity",
            "[0xC2] HVESPA Discharge Energy Capacity",
            "[0xC2] HVESPB Discharge Energy Capacity",
            "[0xC2] HVESPC Discharge Energy Capacity",
            "[0xC2] HVESPD Discharge Energy Capacity",

            "[0xCC] EMR Motor A motor rpm",
            "[0xCC] EMR Motor B motor rpm",
            "[0xCC] EMR Motor C motor rpm",
            "[0xCC] EMR Motor D motor rpm",

            "[0xCD] Electric motor A torque",
            "[0xCD] Electric motor B torque",
            "[0xCD] Electric motor C torque",
            "[0xCD] Electric motor D torque",

            "[0xD0] Distance Since Last SOH Update",
            "[0xD0] Remaining ESS Reserve Energy",
            "[0xD0] Initial ESS Reserve Energy",
            "[0xD1] ESS Actual Charging Limit",
            "[0xD1] ESS Actual Charging Power",

            "[0xD2] State of certified energy",
            "[0xD2] State of certified range",

            "[0xD4] HVBP Cumulative Energy During One Sec.",
            "[0xD9] Calculated Energy Storage System Energy",
            "[0xDA] HVBP Cumulative Current During One Sec.",

            "Custom",
        };
        /// <summary>
        /// Static, so it cannot use this instance's tables; it reads the measurement type from the
        /// application-wide configuration reached through MainForm, whose common table must already
        /// hold its row.
        /// </summary>
        public static string GetPresetStr(EPreSet target)
        {
            // In J1979_2 mode the "[0x" prefix becomes "[0xF4", so "[0x42] Control module voltage"
            // turns into "[0xF442] Control module voltage". "Custom" has no such prefix and comes
            // back unchanged.
            if (MainForm.GetConfP().GetCanP().GetCanDIAG().GetMeasType() == DiagMeasType.J1979_2)
            {
                return CalcItemStr[(int)target].Replace("[0x", "[0xF4");
            }

            // J1979_1, and any other measurement type, gets the label exactly as written in
            // CalcItemStr.
            return CalcItemStr[(int)target];
        }
    }
}
