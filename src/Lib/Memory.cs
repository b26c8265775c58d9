/*
 * Low-level byte helpers used when moving data between managed arrays and unmanaged or fixed
 * buffers. They cover copies, comparisons, fills and fixed-size encoded string writes, plus
 * parsing of numbers with SI suffixes. The string writers call Set and then Copy, so every buffer
 * is cleared before the text lands in it.
 */
using CanEditor.Src.File.DataForm.CanMainPW4001;
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace CanEditor.Src.Lib {
    partial class Memory {
        /// <summary>
        /// Each Copy overload stages size bytes through a temporary managed array, because
        /// Marshal.Copy moves data only between managed and unmanaged memory.
        /// </summary>
        public static void Copy(IntPtr dst, IntPtr src, int size) {
            byte[] data = new byte[size];

            Marshal.Copy(src, data, 0, size);
            Marshal.Copy(data, 0, dst, size);

        }

        public static void Copy(IntPtr dst, byte[] src, int ofsSrc, int size) {
            byte[] data = new byte[size];

            Array.Copy(src, ofsSrc, data, 0, size);
            Marshal.Copy(data, 0, dst, size);
        }

        public static void Copy(byte[] dst, IntPtr src, int ofsDst, int size) {
            byte[] data = new byte[size];

            Marshal.Copy(src, data, 0, size);
            Array.Copy(data, 0, dst, ofsDst, size);
        }

        /// <summary>
        /// Compares the ASCII bytes of strASCII with pSrc starting at ofsSrc and stops at the first
        /// mismatch. An empty string matches.
        /// </summary>
        public unsafe static bool Comp(byte* pSrc, string strASCII, int ofsSrc) {
            bool isMatch = true;
            byte[] cmpBytes = ASCIIEncoding.ASCII.GetBytes(strASCII);
            int len = cmpBytes.Length;

            for (int i = 0; i < len; i++) {
                if (pSrc[ofsSrc + i] != cmpBytes[i]) {
                    isMatch = false;
                    break;
                }
            }
            return isMatch;
        }

        /// <summary>
        /// A size of 0 returns true.
        /// </summary>
        public unsafe static bool Comp(byte* pSrc1, byte* pSrc2, int ofsSrc1, int ofsSrc2, int size) {
            bool isMatch = true;

            for (int i = 0; i < size; i++) {
                if (pSrc1[ofsSrc1 + i] != pSrc2[ofsSrc2 + i]) {
                    isMatch = false;
                    break;
                }
            }
            return isMatch;
        }

        public unsafe static void Set(byte* pSrc, byte data, int size) {
            for (int i = 0; i < size; i++) {
                pSrc[i] = data;
            }
        }

        /// <summary>
        /// Zeroing byteSize bytes first means a shorter string is followed by zero bytes, which
        /// BinToStr treats as the end of the text.
        /// </summary>
        public unsafe static void StrCpyUtf16(string srcStr, byte* pDst, int byteSize) {
            byte[] tmpBuf;
            tmpBuf = System.Text.Encoding.Unicode.GetBytes(srcStr);

            Set(pDst, 0, byteSize);
            Copy((IntPtr)pDst, tmpBuf, 0, tmpBuf.Length);
        }

        public unsafe static void StrCpyAscii(string srcStr, byte* pDst, int byteSize) {
            byte[] tmpBuf;
            tmpBuf = System.Text.Encoding.ASCII.GetBytes(srcStr);

            Set(pDst, 0, byteSize);
            Copy((IntPtr)pDst, tmpBuf, 0, tmpBuf.Length);
        }

        public unsafe static void StrCpySJis(string srcStr, byte* pDst, int byteSize) {
            byte[] tmpBuf;
            tmpBuf = System.Text.Encoding.GetEncoding("shift_jis").GetBytes(srcStr);

            Set(pDst, 0, byteSize);
            Copy((IntPtr)pDst, tmpBuf, 0, tmpBuf.Length);
        }

        /// <summary>
        /// Strips a trailing letter and applies its SI factor, case-sensitively: 'm' is milli and
        /// 'M' is mega. For example, "4.7k" gives 4700 and "10u" gives 1e-5. Any other letter is
        /// stripped without scaling, so "5x" gives 5. Empty input or unparsable text gives 0.
        /// Invariant culture means '.' is the decimal point.
        /// </summary>
        public static double ParseNumberTransUnit(string input) {
            if (string.IsNullOrEmpty(input)) return 0;

            char lastChar = input[input.Length - 1];

            double number;
            if (!double.TryParse(char.IsLetter(lastChar) ? input.Substring(0, input.Length - 1) : input,
                                 NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return 0;
            switch (lastChar) {
                case 'p': return number * 1e-12;
                case 'n': return number * 1e-9;
                case 'u': return number * 1e-6;
                case 'm': return number * 1e-3;
                case 'k': return number * 1e+3;
                case 'M': return number * 1e+6;
                case 'G': return number * 1e+9;
                case 'T': return number * 1e+12;
                default: return number;
            }
        }

        /// <summary>
        /// Values from 0 to 100 are scaled by 10 and truncated, so 87.46 gives 874. Values outside
        /// that range give 0.
        /// </summary>
        public unsafe static Int16 ConvDecimalToSampPoint(FormCanMainPW4001.DtDecimalData* pSrc) {
            Int16 point = 0;
            double dec = GetDecimalData(pSrc);

            if ((0 <= dec) && (dec <= 100)) {
                point = (Int16)(dec * 10);
            }

            return point;
        }
    }
}
