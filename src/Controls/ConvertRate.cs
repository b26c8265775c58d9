/*
 * Turns the CAN speed enum values for classic CAN, CAN FD arbitration and CAN FD data phase into
 * bit rates in bits per second. Any enum value without a case gives 0, so callers get no error for
 * an unmapped speed.
 */
using static CanEditor.Src.Config.LgDtPW4001;

namespace CanEditor.Src.Controls
{
    class ConvertRate
    {
        /// <summary>
        /// Classic CAN speeds run from 125 kbit/s to 1 Mbit/s; for example, Spd250kbps returns
        /// 250000.
        /// </summary>
        public static int ConvertSpeedCan(SpeedCAN_ speed)
        {
            switch (speed)
            {
                case SpeedCAN_.Spd125kbps:
                    return 125000;
                case SpeedCAN_.Spd250kbps:
                    return 250000;
                case SpeedCAN_.Spd500kbps:
                    return 500000;
                case SpeedCAN_.Spd1Mbps:
                    return 1000000;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// This overload is picked by argument type; the arbitration phase has only two mapped
        /// rates, so any other value gives 0.
        /// </summary>
        public static int ConvertSpeedCan(FDArbitrationSpeedCAN_ speed)
        {
            switch (speed)
            {
                case FDArbitrationSpeedCAN_.Spd500kbps:
                    return 500000;
                case FDArbitrationSpeedCAN_.Spd1Mbps:
                    return 1000000;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Data-phase rates reach 8 Mbit/s; for example, Spd4Mbps returns 4000000.
        /// </summary>
        public static int ConvertFDDataSpeedCan(FDDataSpeedCAN_ speed)
        {
            switch (speed)
            {
                case FDDataSpeedCAN_.Spd500kbps:
                    return 500000;
                case FDDataSpeedCAN_.Spd1Mbps:
                    return 1000000;
                case FDDataSpeedCAN_.Spd2Mbps:
                    return 2000000;
                case FDDataSpeedCAN_.Spd4Mbps:
                    return 4000000;
                case FDDataSpeedCAN_.Spd5Mbps:
                    return 5000000;
                case FDDataSpeedCAN_.Spd8Mbps:
                    return 8000000;
                default:
                    return 0;
            }
        }
    }
}
