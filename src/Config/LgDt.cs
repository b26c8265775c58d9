/*
 * Holds compile-time limits: LgDt gives unit counts and text-field lengths, and Constants builds
 * port, CAN identifier and buffer bounds partly from them. Every member is const, so its value is
 * copied into each caller when that caller is compiled, and a change reaches only code that is
 * rebuilt.
 */
using System;

namespace CanEditor.Src.Config
{
    public class LgDt
    {
        /// <summary>
        /// Min, Max and Default mark a 0 to 10 range with 3 as default; the values between them
        /// have no names but still cast to this type.
        /// </summary>
        public enum NumDigits : SByte
        {
            Min = 0,
            Max = 10,
            Default = 3
        }

        public enum OnOff : SByte
        {
            Off = 0,
            On = 1,
        }

        public const SByte kMaxNumWiredUnit = 4;
        public const SByte kMaxNumWirelessUnit = 7;
        public const SByte kMaxNumUnit = 12;
        public const Byte kMaxNumCanUnit = 4;
        public const Int16 kMaxNumCanUnitCh = 500;
        public const SByte kMaxStrSerialNo = 9;
        public const SByte kMaxStrAppVersion = 8;

        /// <summary>
        /// Each PNull length is one larger than its base, for example 9 + 1 = 10; the sum is an int
        /// constant that must still fit SByte, so a base above 126 would not compile.
        /// </summary>
        public const SByte kMaxStrSerialNoPNull = kMaxStrSerialNo + 1;
        public const SByte kMaxStrAppVersionPNull = kMaxStrAppVersion + 1;
        public const SByte kMaxStrUnit = 7;
        public const SByte kMaxStrComment = 40;
        public const SByte kMaxStrCommentSheet = 10;
        public const SByte kMaxStrFileName = 8;
        public const SByte kMaxStrSignalName = 32;
        public const SByte kMaxStrIdentifier = 16;
        public const SByte kMaxStrCesTitle = 50;
        public const SByte kMaxStrCesSignal = 40;
        public const SByte kMaxStrCesLabel = 16;
        public const SByte kMaxStrUnitPNull = kMaxStrUnit + 1;
        public const SByte kMaxStrCommentPNull = kMaxStrComment + 1;
        public const SByte kMaxStrCommentSheetPNull = kMaxStrCommentSheet + 1;
        public const SByte kMaxStrFileNamePNull = kMaxStrFileName + 1;
        public const SByte kMaxStrSignalNamePNull = kMaxStrSignalName + 1;
        public const SByte kMaxStrIdentifierPNull = kMaxStrIdentifier + 1;
        public const SByte kMaxStrCesTitlePNull = kMaxStrCesTitle + 1;
        public const SByte kMaxStrCesSignalPNull = kMaxStrCesSignal + 1;
        public const SByte kMaxStrCesLabelPNull = kMaxStrCesLabel + 1;
    }

    public class Constants
    {
        public enum ECanPort : Int16
        {
            Port1,
            Port2,
            PortNum
        }

        public enum EId : UInt32
        {
            Min = 0,
            /// <summary>
            /// 0x7FF is 2047, the 11-bit standard CAN identifier limit, and ExpMax 0x1FFFFFFF is
            /// the 29-bit extended limit.
            /// </summary>
            Max = 0x7ff,
            ExpMin = 0x00000000,
            ExpMax = 0x1FFFFFFF,
            ExpBit = 0x80000000,
            InvalidBit = 0xC0000000,
            Default = Min
        }

        public const Int16 MaxUnitNum = LgDt.kMaxNumUnit;
        public const Int16 MaxCanPortNum = 2;
        /// <summary>
        /// 12 units times 256 gives 3072.
        /// </summary>
        public const int constDataSize = MaxUnitNum * 256;
        public const int UdpPort = 6866;
        public const int BufferSize = 4096;
    }
}
