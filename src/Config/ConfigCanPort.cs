/*
 * Keeps one CAN port's bus settings in a one-row DataTable: the mode, the ISO and terminator
 * flags, the nominal and FD arbitration bit rates, the data bit rate and the two sampling points.
 * The constructor defines the typed columns and then calls ConfigReset, which clears the table and
 * inserts the single default row, so every accessor reads or writes Rows[0]. Static helpers turn
 * each value into a display label through StrLib, and GetDataBitrateVal maps a data bit rate to
 * bits per second.
 */
using System;
using System.IO.Ports;
using System.Data;
using MetroFramework.Controls;
using static CanEditor.Src.Config.LgDtPW4001;


namespace CanEditor.Src.Config
{
    [Serializable]
    public class ConfigCanPort
    {
        //------------------------------
        // サンプリング・ポイント
        //------------------------------
        public enum ESamplingPoint : short
        {
            /// <summary>
            /// Sampling points are stored in tenths, as the Str helpers show: 0 to 999 reads as 0.0
            /// to 99.9, and Default 800 reads as 80.0.
            /// </summary>
            Min     = 0,
            Max     = 999,
            Default = 800,
        }
        //------------------------
        // DataTable
        //------------------------
        public const string m_ColInterface      = "Interface";
        public const string m_ColIso            = "Iso";
        public const string m_ColTerminator     = "Terminator";
        public const string m_ColBitrate        = "Bitrate";
        public const string m_ColBitrateFd      = "BitrateFd";
        public const string m_ColSampPoint      = "SampPoint";
        public const string m_ColDataBitrate    = "DataBitrate";
        public const string m_ColDataSampPoint  = "DataSampPoint";
        private DataTable m_DtCanPort = new DataTable();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfigCanPort()
        {
            // Column order matches the value order in ConfigReset's row array, which fills cells
            // by position.
            m_DtCanPort.Columns.Add(m_ColInterface, typeof(ModeCAN_));
            m_DtCanPort.Columns.Add(m_ColIso, typeof(bool));
            m_DtCanPort.Columns.Add(m_ColTerminator, typeof(bool));
            m_DtCanPort.Columns.Add(m_ColBitrate, typeof(SpeedCAN_));
            m_DtCanPort.Columns.Add(m_ColBitrateFd, typeof(FDArbitrationSpeedCAN_));
            m_DtCanPort.Columns.Add(m_ColSampPoint, typeof(Int16));
            m_DtCanPort.Columns.Add(m_ColDataBitrate, typeof(FDDataSpeedCAN_));
            m_DtCanPort.Columns.Add(m_ColDataSampPoint, typeof(Int16));

            //CANの初期化
            ConfigReset();
        }

        /// <summary>
        /// ConfigReset
        /// </summary>
        public void ConfigReset()
        {
            m_DtCanPort.Clear();
            // Defaults are CAN mode, 500 kbps nominal and FD arbitration rates and a 2 Mbps data
            // rate. Both sampling points take ESamplingPoint.Default cast to Int16 so the value
            // matches the Int16 columns.
            m_DtCanPort.Rows.Add(new object[] { ModeCAN_.CAN, LgDt.OnOff.Off, LgDt.OnOff.On, SpeedCAN_.Spd500kbps, FDArbitrationSpeedCAN_.Spd500kbps, (Int16)ESamplingPoint.Default, FDDataSpeedCAN_.Spd2Mbps, (Int16)ESamplingPoint.Default });
        }


        /// <summary>
        /// -------------Getter-Setter------------
        /// </summary>

        public ModeCAN_ GetInterface()
        {
            return (ModeCAN_)m_DtCanPort.Rows[0][m_ColInterface];
        }
        public void SetInterface(ModeCAN_ canInterface)
        {
            m_DtCanPort.Rows[0][m_ColInterface] = canInterface;
        }
        public static string GetInterfaceStr(ModeCAN_ target)
        {
            string result = "";
            // A mode without a case returns the empty string, as in the other label helpers here.
            switch (target) {
            case ModeCAN_.CAN:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.PortIfCAN);
                break;
            case ModeCAN_.FD_ISO:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.PortIfAckOn);
                break;
            case ModeCAN_.FD_nonISO:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.PortIfNonISO);
                break;
        }
            return result;
        }
        public bool GetISO()
        {
            return (bool)m_DtCanPort.Rows[0][m_ColIso];
        }
        public void SetISO(bool iso)
        {
            m_DtCanPort.Rows[0][m_ColIso] = iso;
        }
        public static string GetIsoStr(bool target)
        {
            string result = "";
            // Maps true to the On label and false to the Off label.
            if (target) {
            result = String.Table.StrLib.GetStr(String.Table.StrTblID.On);
        } else {
            result = String.Table.StrLib.GetStr(String.Table.StrTblID.Off);
        }
            return result;
        }
        public bool GetTerminator()
        {
            return (bool)m_DtCanPort.Rows[0][m_ColTerminator];
        }
        public void SetTerminator(bool terminator)
        {
            m_DtCanPort.Rows[0][m_ColTerminator] = terminator;
        }
        public static string GetTerminatorStr(bool target)
        {
            string result = "";
            // Same true/false mapping as GetIsoStr.
            if (target) {
            result = String.Table.StrLib.GetStr(String.Table.StrTblID.On);
        } else {
            result = String.Table.StrLib.GetStr(String.Table.StrTblID.Off);
        }
            return result;
        }
        public SpeedCAN_ GetBitrate()
        {
            return (SpeedCAN_)m_DtCanPort.Rows[0][m_ColBitrate];
        }
        public void SetBitrate(SpeedCAN_ bitrate)
        {
            m_DtCanPort.Rows[0][m_ColBitrate] = bitrate;
        }
        public static string GetBitrateStr(SpeedCAN_ target)
        {
            string result = "";
            // Only the four listed nominal rates have labels; any other value gives the empty
            // string.
            switch (target) {
            case SpeedCAN_.Spd125kbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.BitRate_125kbps);
                break;
            case SpeedCAN_.Spd250kbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.BitRate_250kbps);
                break;
            case SpeedCAN_.Spd500kbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.BitRate_500kbps);
                break;
            case SpeedCAN_.Spd1Mbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.BitRate_1Mbps);
                break;
        }
            return result;
        }
        public FDArbitrationSpeedCAN_ GetBitrateFd()
        {
            return (FDArbitrationSpeedCAN_)m_DtCanPort.Rows[0][m_ColBitrateFd];
        }
        public void SetBitrateFd(FDArbitrationSpeedCAN_ bitrate)
        {
            m_DtCanPort.Rows[0][m_ColBitrateFd] = bitrate;
        }
        public static string GetBitrateStrFd(FDArbitrationSpeedCAN_ target)
        {
            string result = "";
            switch (target) {
            // Only 500 kbps and 1 Mbps have labels for the FD arbitration rate; any other value
            // gives the empty string.
            case FDArbitrationSpeedCAN_.Spd500kbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.BitRate_500kbps);
                break;
            case FDArbitrationSpeedCAN_.Spd1Mbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.BitRate_1Mbps);
                break;
        }
            return result;
        }
        public short GetSampPoint()
        {
            return (Int16)m_DtCanPort.Rows[0][m_ColSampPoint];
        }
        public void SetSampPoint(short point)
        {
            m_DtCanPort.Rows[0][m_ColSampPoint] = point;
        }
        public static string GetSampPointStr(short target)
        {
            // Divides by 10 and keeps one decimal, so 800 gives 80.0 and 5 gives 0.5. The decimal
            // separator follows the current culture.
            return (target / 10.0f).ToString("F1");
        }
        public FDDataSpeedCAN_ GetDataBitrate()
        {
            return (FDDataSpeedCAN_)m_DtCanPort.Rows[0][m_ColDataBitrate];
        }
        public void SetDataBitrate(FDDataSpeedCAN_ bitrate)
        {
            m_DtCanPort.Rows[0][m_ColDataBitrate] = bitrate;
        }
        public static string GetDataBitrateStr(FDDataSpeedCAN_ target)
        {
            string result = "";
            // Six data rates have labels; any other value gives the empty string.
            switch (target) {
            case FDDataSpeedCAN_.Spd500kbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.DBitRate_0_5M);
                break;
            case FDDataSpeedCAN_.Spd1Mbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.DBitRate_1_0M);
                break;
            case FDDataSpeedCAN_.Spd2Mbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.DBitRate_2_0M);
                break;
            case FDDataSpeedCAN_.Spd4Mbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.DBitRate_4_0M);
                break;
            case FDDataSpeedCAN_.Spd5Mbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.DBitRate_5_0M);
                break;
            case FDDataSpeedCAN_.Spd8Mbps:
                result = String.Table.StrLib.GetStr(String.Table.StrTblID.BitRate_8Mbps);
                break;
        }
            return result;
        }
        public static int GetDataBitrateVal(FDDataSpeedCAN_ target)
        {

            // Indexed by the enum's numeric value, so the order here must follow FDDataSpeedCAN_'s
            // declaration order. A numeric value of 2 returns 2000000, and a value below 0 or
            // above 5 throws IndexOutOfRangeException.
            int[] values = { 500000,
                             1000000,
                             2000000,
                             4000000,
                             5000000,
                             8000000,
                           };
            return values[(int)target];
        }
        public short GetDataSampPoint()
        {
            return (Int16)m_DtCanPort.Rows[0][m_ColDataSampPoint];
        }
        public void SetDataSampPoint(short point)
        {
            m_DtCanPort.Rows[0][m_ColDataSampPoint] = point;
        }
        public static string GetDataSampPointStr(short target)
        {
            // Same tenths formatting as GetSampPointStr, applied to the data-phase sampling point.
            return (target / 10.0f).ToString("F1");
        }



    }
}
