/*
 * Keeps the device's basic data (name, serial, data interval and license value) in a one-row
 * table, and 20 user-defined name/unit pairs in a second table. The constructor builds both tables
 * and calls ConfigReset. ConfigReset either rebuilds both tables, or keeps the basic row, only
 * returns the interval to 50 ms and refills the user-defined rows.
 */
using System;
using System.IO.Ports;
using System.Data;
using MetroFramework.Controls;
using MetroFramework;
using CanEditor.Src.String.Table;


namespace CanEditor.Src.Config
{
    [Serializable]
    public class ConfigPw4001Base
    {

        //------------------------------
        // データ間隔
        //------------------------------
        public enum EInterval : sbyte
        {
            /// <summary>
            /// The intervals run from 0 to 3 in declaration order; Default aliases T_50ms, the
            /// value ConfigReset also uses.
            /// </summary>
            T_1ms   = (sbyte)0,
            T_10ms  = (sbyte)1,
            T_50ms  = (sbyte)2,
            T_200ms = (sbyte)3, 
            Num, 
            Min     = T_1ms,
            Max     = T_200ms,
            Default = T_50ms,
        }

        //------------------------
        // DataTable
        //------------------------
        public const string m_ColName = "Name";
        public const string m_ColSerial = "Serial";
        public const string m_ColIntvl = "Intvl";
        public const string m_ColLisence = "Lisence";
        public const string m_ColUdfName = "UdfName";
        public const string m_ColUdfUnit = "UdfUnit";
        /// <summary>
        /// Protected, so derived classes work on the same two tables.
        /// </summary>
        protected DataTable m_DtBase = new DataTable();
        protected DataTable m_DtUdf  = new DataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
		
        public ConfigPw4001Base()
        {
            m_DtBase.Columns.Add(m_ColName, typeof(string));
            m_DtBase.Columns.Add(m_ColSerial, typeof(string));
            m_DtBase.Columns.Add(m_ColIntvl, typeof(EInterval));
            m_DtBase.Columns.Add(m_ColLisence, typeof(UInt16));
            m_DtUdf.Columns.Add(m_ColUdfName, typeof(string));
            m_DtUdf.Columns.Add(m_ColUdfUnit, typeof(string));

            ConfigReset();
        }

        /// <summary>
        /// With false, name, serial and license are kept, and the interval is set through
        /// MainForm.GetConfP().GetPw4001P(), so that path needs MainForm's configuration to exist.
        /// The constructor uses the full path and never touches MainForm.
        /// </summary>
        public void ConfigReset(bool isClearBase = true)
        {
            if (isClearBase) { 
                m_DtBase.Clear();
                // Defaults are an empty name and serial, a 50 ms interval and license 0, and the
                // table again holds its single row.
                m_DtBase.Rows.Add(new object[] { "", "", EInterval.T_50ms, 0 });
            }
            else {
                //基本データだけスキップ
                MainForm.GetConfP().GetPw4001P().SetIntvl(EInterval.T_50ms);
            }

            m_DtUdf.Clear();
            // The user-defined table always ends with exactly 20 empty rows, so the Udf accessors
            // accept indexes 0 to 19 and throw for any other index.
            for (int i = 0, max = 20; i < max; i++) {
                m_DtUdf.Rows.Add(new object[] { "", "" });
            }
        }

        /// <summary>
        /// ---------------Getter-Setter----------------
        /// </summary>

        public string GetName()
        {
            return (string)m_DtBase.Rows[0][m_ColName];
        }
        public void SetName(string name)
        {
            m_DtBase.Rows[0][m_ColName] = name;
        }
        public string GetSerial()
        {
            return (string)m_DtBase.Rows[0][m_ColSerial];
        }
        public void SetSerial(string serial)
        {
            m_DtBase.Rows[0][m_ColSerial] = serial;
        }
        public EInterval GetIntvl()
        {
            return (EInterval)m_DtBase.Rows[0][m_ColIntvl];
        }
        public void SetIntvl(EInterval intvl)
        {
            m_DtBase.Rows[0][m_ColIntvl] = intvl;
        }
        public string GetIntvlStr(EInterval target)
        {
            string result = "";
            switch (target) {
            case EInterval.T_1ms:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.Interval_1ms);
                break;
            case EInterval.T_10ms:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.Interval_10ms);
                break;
            case EInterval.T_50ms:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.Interval_50ms);
                break;
            case EInterval.T_200ms:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.Interval_200ms);
                break;
        }
            return result;
        }
        public UInt16 GetLisence()
        {
            return (UInt16)m_DtBase.Rows[0][m_ColLisence];
        }
        public void SetLisence(UInt16 lisence)
        {
            m_DtBase.Rows[0][m_ColLisence] = lisence;
        }

        // --------------- ユーザ定義 ------------
        public string GetUdfName(int no)
        {
            // Reads row no of the user-defined table; the setters below write the same row.
            return (string)m_DtUdf.Rows[no][m_ColUdfName];
        }
        public void SetUdfName(int no, string name)
        {
            m_DtUdf.Rows[no][m_ColUdfName] = name;
        }
        public string GetUdfUnit(int no)
        {
            return (string)m_DtUdf.Rows[no][m_ColUdfUnit];
        }
        public void SetUdfUnit(int no, string unit)
        {
            m_DtUdf.Rows[no][m_ColUdfUnit] = unit;
        }

    }
}
