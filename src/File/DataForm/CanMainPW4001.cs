using System.Runtime.InteropServices;

namespace CanEditor.Src.File.DataForm.CanMainPW4001
{
    /// <summary>
    /// Settings of the four SYSTEM_* sections, in file order (= .SET payload). Every struct is
    /// Pack = 1 with integer and fixed byte fields only, so sizeof equals Marshal.SizeOf, and each
    /// is padded to its section size (0x1600, 0x200, 0x200, 0x2400).
    /// Texts are Shift_JIS, NUL terminated. IDs carry the extended format in bit 31
    /// (Constants.EId.ExpBit).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct FormCanMainPW4001
    {
        public const int kMaxSig = 20;          //入力信号数
        public const int kMaxEvent = 20;        //任意フレーム数
        public const int kMaxUdf = 20;          //UDF数

        /// <summary>
        /// A double as IEEE 754, little endian.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtDecimalData
        {
            public fixed byte m_Value[8];
        }

        /// <summary>
        /// CAN port [10byte]
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtCanPort
        {
            public byte mode;               //ModeCAN_
            public byte iso;
            public byte terminator;
            public byte bitrate;            //SpeedCAN_
            public byte bitrateFd;          //FDArbitrationSpeedCAN_
            public short sampPoint;         //0.1%
            public byte dataBitrate;        //FDDataSpeedCAN_
            public short dataSampPoint;     //0.1%
        }

        /// <summary>
        /// One input signal [80byte]
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtCanSigOne
        {
            public byte enable;
            public byte store;
            public byte type;               //EItemType
            public uint id;                 //bit31 = 拡張ID
            public short startBit;
            public byte len;
            public byte endian;             //EEndianType
            public byte valType;            //EValType
            public byte inputType;          //EInputType
            public byte diagReqNo;          //InputItemCAN_
            public DtDecimalData ratio;
            public DtDecimalData offset;
            public fixed byte name[(int)Config.LgDtPW4001.lengthCharSigName];
            public fixed byte unit[(int)Config.LgDtPW4001.lengthChar];
        }

        /// <summary>
        /// One arbitrary frame [72byte]
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtCanEventOne
        {
            public byte enable;
            public uint id;                 //bit31 = 拡張ID
            public byte dlc;
            public byte dataLen;
            public byte timing;             //ETiming
            public fixed byte data[64];     //Data1..Data8 (u64 LE)
        }

        /// <summary>
        /// One data-output slot [5byte]: bits 0-28 of id are the CAN ID, bit 29 is the output
        /// flag, bits 30-31 are bits 8-9 of the calculation item whose bits 0-7 are in item.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtCanOutOne
        {
            public const uint kIdMask = 0x1FFFFFFF;
            public const uint kOutputBit = 0x20000000;
            public const int kItemHighShift = 30;

            public uint id;
            public byte item;
        }

        /// <summary>
        /// SYSTEM_CAN [0x1600byte]
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtCanAll
        {
            public DtCanPort port;
            public fixed byte sig[1600];                //DtCanSigOne x kMaxSig
            public fixed byte evt[1440];                //DtCanEventOne x kMaxEvent
            public byte outFormat;                      //FormatCAN_
            public byte outInterval;                    //IntervalCAN_
            public byte outEndian;                      //ByteOrderCAN_
            public uint outStartId;
            public uint outSendNum;
            public fixed byte outMsg[2560];             //DtCanOutOne x kMaxNumCanMeasOutputEdit
            public fixed byte reserve[11];
        }

        /// <summary>
        /// SYSTEM_COMMON [0x200byte]
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtCommonAll
        {
            public byte updRt;                          //EInterval
            public fixed byte reserve[511];
        }

        /// <summary>
        /// SYSTEM_MISC [0x200byte]
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtMiscAll
        {
            public byte lisence;
            public fixed byte reserve[511];
        }

        /// <summary>
        /// One UDF name and unit [50byte]
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtUdfOne
        {
            public fixed byte name[(int)Config.LgDtPW4001.lengthCharSigName];
            public fixed byte unit[(int)Config.LgDtPW4001.lengthChar];
        }

        /// <summary>
        /// SYSTEM_UDF [0x2400byte]
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DtUdfAll
        {
            public fixed byte udf[1000];                //DtUdfOne x kMaxUdf
            public fixed byte reserve[8216];
        }

        public DtCanAll m_Can;
        public DtCommonAll m_Common;
        public DtMiscAll m_Misc;
        public DtUdfAll m_Udf;
    }
}
