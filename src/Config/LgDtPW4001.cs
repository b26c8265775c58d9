/*
 * Defines CAN setting choices as Byte enums, most ending in a Num member whose value equals the
 * count of choices declared before it, plus a few size limits. Type has no Num member, so it
 * cannot be counted that way.
 */
using System;

namespace CanEditor.Src.Config
{
    public class LgDtPW4001
    {
        /// <summary>
        /// 41 equals LgDt.kMaxStrCesSignalPNull and 9 equals LgDt.kMaxStrAppVersionPNull, but they
        /// are declared separately, so editing one leaves the other unchanged.
        /// </summary>
        public const UInt32 lengthCharSigName = 41;
        public const UInt32 lengthChar = 9;

        public enum Type : Byte
        {
            OFF = 0, ON = 1,
        }

        public enum SpeedCAN_ : Byte
        {
            Spd125kbps = 0, Spd250kbps, Spd500kbps, Spd1Mbps, Num
        }

        public enum ByteOrderCAN_ : Byte
        {
            Little = 0, Big, Num
        }

        public enum ModeCAN_ : Byte
        {
            CAN = 0, FD_ISO, FD_nonISO, Num
        }

        public enum FDArbitrationSpeedCAN_ : Byte
        {
            Spd500kbps = 0, Spd1Mbps, Num
        }

        public enum FDDataSpeedCAN_ : Byte
        {
            /// <summary>
            /// Num is 6 here, against 2 for the arbitration speeds.
            /// </summary>
            Spd500kbps = 0, Spd1Mbps, Spd2Mbps, Spd4Mbps, Spd5Mbps, Spd8Mbps, Num
        }

        public enum TerminatingResistorCAN_ : Byte
        {
            OFF = 0, ON, Num
        }

        public enum ListenOnlyModeCAN_ : Byte
        {
            OFF = 0, ON, Num
        }

        public enum AckResponseCAN_ : Byte
        {
            OFF = 0, ON, Num
        }

        public enum IntervalCAN_ : Byte
        {
            /// <summary>
            /// Int1ms is 0 and Int60min is 16, so Num is 17.
            /// </summary>
            Int1ms = 0, Int10ms, Int50ms, Int100ms, Int200ms, Int500ms, Int1s, Int5s,
            Int10s, Int15s, Int30s, Int1min, Int5min, Int10min, Int15min, Int30min,
            Int60min, Num
        }

        public enum OutputModeCAN_ : Byte
        {
            Continue = 0, RemoteFrame, Manual, OFF, Num
        }

        public enum AirbtraryFrameOutputStateCAN_ : Byte
        {
            Run = 0, Stop, Num
        }

        public enum FormatCAN_ : Byte
        {
            Standard = 0, Extension, Num
        }

        public enum ArbitraryIntervalCAN_ : Byte
        {
            Rt10ms = 0, Rt50ms, Rt200ms, Start, Stop, Num
        }

        public enum DataTypeCAN_ : Byte
        {
            Unsigned = 0, Signed, Float, Double, Num
        }

        public enum DlcCAN_ : Byte
        {
            /// <summary>
            /// Up to DLC8 the value matches the byte count, but past it the codes follow CAN FD
            /// lengths: DLC12 is 9, DLC16 is 10 and DLC64 is 15, so the value is not the length.
            /// </summary>
            DLC0 = 0, DLC1, DLC2, DLC3, DLC4, DLC5, DLC6, DLC7, DLC8, DLC12, DLC16,
            DLC20, DLC24, DLC32, DLC48, DLC64, Num
        }

        public enum InputItemCAN_ : Byte
        {
            /// <summary>
            /// CAN1 is 0, so CANn has the value n minus 1 and Num is 20.
            /// </summary>
            CAN1, CAN2, CAN3, CAN4, CAN5, CAN6, CAN7, CAN8, CAN9, CAN10,
            CAN11, CAN12, CAN13, CAN14, CAN15, CAN16, CAN17, CAN18, CAN19, CAN20, Num
        }

        public enum UserDefinedFunctionEquationNumber_ : Byte
        {
            EQ1, EQ2, EQ3, EQ4, EQ5, EQ6, EQ7, EQ8, EQ9, EQ10,
            EQ11, EQ12, EQ13, EQ14, EQ15, EQ16, EQ17, EQ18, EQ19, EQ20, Num
        }

        public enum MsgTransportCAN_ : Byte
        {
            OFF, ISO15765_2, Num
        }

        public class CAN
        {
            public const UInt16 maxCount = 10000;
        }

        public const Int16 kMaxNumCanMeasOutputEdit = 512;
        public const Int16 kMaxNumDiagItem = 6;
    }
}
