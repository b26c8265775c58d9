/*
 * Text and number conversions for the editor. It decodes zero-terminated byte buffers, truncates
 * strings by display width (half-width counts 1, other characters 2), and parses numbers
 * generically. It also checks or formats values to a given count of significant digits. Parsing
 * goes through ToNum, which maps '.', ',' and ''' to the current culture's decimal separator. The
 * digit helpers rely on ToNum round-trips to detect values that rounding would change.
 */
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using System;
using System.Globalization;
using System.Threading;

namespace CanEditor.Src.Lib {
    public class StrParse {
        /// <summary>
        /// Added to the caller's style whenever T is double, so sign, decimal point and exponent
        /// are always accepted for doubles.
        /// </summary>
        public static NumberStyles ToDoubleStyle = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent;

        /// <summary>
        /// Code points counted as width 1 by TruncateString: the printable ASCII range, the
        /// half-width katakana range, and single characters ¥, ², ³, µ and Ω.
        /// </summary>
        public const ushort kHalfSpace = 0x0020;
        public const ushort kHalfTilde = 0x007e;
        public const ushort kHalfPhrasePoint = 0xff61;
        public const ushort kHalfCloudPoint = 0xff9f;
        public const ushort kHalfYen = 0x00a5;
        public const ushort kHalfSquare = 0x00b2;
        public const ushort kHalfCube = 0x00b3;
        public const ushort kHalfMicro = 0x00b5;
        public const ushort kHalfOhm = 0x2126;


        /// <summary>
        /// Copies byteSize bytes, then decodes up to the terminator for the chosen code. An unknown
        /// code or byteSize below 1 yields "".
        /// </summary>
        public static string BinToStr(IntPtr pData, int byteSize, string code = "UTF16") {
            string resStr = "";
            byte[] tmpBuf = new byte[byteSize];

            if (1 <= byteSize) {
                Memory.Copy(tmpBuf, pData, 0, byteSize);

                switch (code) {
                    case "UTF16"://null,null終端
                        int end16 = byteSize - 1;
                        // When no terminator is found, every whole UTF-16 code unit is decoded.
                        int convRange16 = byteSize - byteSize % 2;
                        // Only aligned pairs are tested, and stopping at byteSize - 1 keeps i + 1
                        // in range. Bytes 41 00 42 00 00 00 stop at i = 4 and decode to "AB".
                        for (int i = 0; i < end16; i += 2) {
                            if ((tmpBuf[i] == 0) && (tmpBuf[i + 1] == 0)) {
                                convRange16 = i;
                                break;
                            }
                        }

                        byte[] bufStr16 = new byte[convRange16];
                        Array.Copy(tmpBuf, bufStr16, convRange16);

                        resStr = System.Text.Encoding.Unicode.GetString(bufStr16);
                        break;

                    case "SJIS"://0x00終端
                        int end1 = byteSize;
                        int convRange1 = end1;
                        for (int i = 0; i < end1; ++i) {
                            if ((tmpBuf[i] == 0)) {
                                convRange1 = i;
                                break;
                            }
                        }

                        byte[] bufStr1 = new byte[convRange1];
                        Array.Copy(tmpBuf, bufStr1, convRange1);

                        resStr = System.Text.Encoding.GetEncoding("shift_jis").GetString(bufStr1);

                        break;
                    case "ASCII"://0x00終端
                        int end = byteSize;
                        int convRange = end;
                        for (int i = 0; i < end; ++i) {
                            if ((tmpBuf[i] == 0)) {
                                convRange = i;
                                break;
                            }
                        }

                        byte[] bufStr = new byte[convRange];
                        Array.Copy(tmpBuf, bufStr, convRange);

                        resStr = System.Text.Encoding.ASCII.GetString(bufStr);
                        break;
                }
            }

            return resStr;
        }

        /// <summary>
        /// Builds dest by adding characters until the width total would exceed limit. It returns
        /// true when dest differs from src. With limit 5 and "ABあい", the widths run 1, 2, 4, 6, so
        /// dest is "ABあ" and the result is true.
        /// </summary>
        public static bool TruncateString(ref string dest, string src, int limit) {
            var result = "";
            var cnt = 0;
            bool overed = false;

            var length = src.Length;

            // Every character counts at least 1, so no more than limit characters can fit.
            var iLoopLimit = Math.Min(limit, length);
            for (int i = 0; i < iLoopLimit; i++) {

                string sourceString = src.Substring(i, 1);

                byte[] rawBytes = System.Text.Encoding.Unicode.GetBytes(sourceString);

                if (rawBytes.Length < 2) {
                    break;
                }

                // UTF-16LE bytes combine into the character's code unit for the width test.
                ushort type = (ushort)(rawBytes[0] | (rawBytes[1] << 8));
                bool half = ((type >= kHalfSpace && type <= kHalfTilde) ||
                             (type >= kHalfPhrasePoint && type <= kHalfCloudPoint) ||
                              type == kHalfYen || type == kHalfSquare ||
                              type == kHalfCube || type == kHalfMicro ||
                              type == kHalfOhm);

                cnt += half ? 1 : 2;

                if (cnt > limit) {
                    overed = true;
                    break;
                }

                result += sourceString;
            }

            dest = result;
            if (src.CompareTo(dest) != 0) {
                overed = true;
            }

            return overed;
        }

        public static string UnitPossibleChString(int now, int max) {
            return "Recieve CH:" + now.ToString() + "/" + max.ToString();
        }

        /// <summary>
        /// PW4001s counts entries, matching the 20-entry limit in LibControl.GetUnitMaxSize; other
        /// series show a size label.
        /// </summary>
        public static string UnitPossibleSizeString(int now, int max) {
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s) {
                return StrLib.GetStr(StrTblID.ReceiveNum) + ": " + now.ToString() + "/" + max.ToString();
            }
            else {
                return StrLib.GetStr(StrTblID.ReceiveSize) + ": " + now.ToString() + "/" + max.ToString();
            }
        }

        /// <summary>
        /// Because every mark becomes a decimal separator, "1,5" and "1.5" both parse as 1.5, but
        /// "1,000.5" turns into two separators and fails.
        /// </summary>
        private static string TransSeparator(string s) {
            /* "," "." "'"は全て小数点文字に置き換える。Number.Parseっぽく　*/
            string sep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return (s.Replace(".", sep)).Replace(",", sep).Replace("'", sep);
        }
        /// <summary>
        /// Calls T's static TryParse(string, NumberStyles, IFormatProvider, out T) through
        /// reflection, with a null provider, which means the current culture. T must declare that
        /// overload, or GetMethod returns null and Invoke throws. The parsed value is read back
        /// from args[3] after the call.
        /// </summary>
        public static bool ToNum<T>(string s, ref T def, NumberStyles style = NumberStyles.None) {
            bool isSuccess = false;
            string repStr = TransSeparator(s);

            Type t = typeof(T);
            if (0 == t.Name.CompareTo("Double")) {
                style |= ToDoubleStyle;
            }
            var arryTypes = new Type[] { typeof(string), typeof(NumberStyles), typeof(IFormatProvider), typeof(T).MakeByRefType() };
            object[] args = { repStr, style, null, null };
            isSuccess = (bool)t.GetMethod("TryParse", arryTypes).Invoke(null, args);

            if (isSuccess) {
                def = (T)args[3];
            }
            return isSuccess;
        }

        /// <summary>
        /// True only when the value survives rounding to digit significant digits. With digit 3,
        /// "1.23" passes and "1.234" fails, because it becomes 1.23.
        /// </summary>
        public static bool CheckValidNum(string data1, int digit) {
            bool ret = false;
            if (0 < digit) {
                double checkDigit1 = 0;
                if (StrParse.ToNum(data1, ref checkDigit1)) {
                    double tmpData = 0;
                    if (TransDigit(checkDigit1, ref tmpData, digit)) {
                        if (checkDigit1 == tmpData) {
                            ret = true;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Rounds by formatting in exponent form and parsing back. A digit of 0 or less returns
        /// false and leaves dst unchanged.
        /// </summary>
        public static bool TransDigit(double src, ref double dst, int digit) {
            bool ret = false;

            if ((0 < digit) && StrParse.ToNum(GetExpStr(src, digit), ref dst)) {
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// E(digit-1) gives digit significant digits, so 1234.5 with digit 3 gives "1.23E+003".
        /// </summary>
        private static string GetExpStr(double data, int digit) {
            digit--;
            string expFormat = "E" + digit.ToString();
            return data.ToString(expFormat);
        }

        /// <summary>
        /// Counts the integer digits of the magnitude, e.g. 3 for 123.4. If that exceeds digit, the
        /// result uses exponent form. Otherwise the result uses fixed format with digit - upper + 1
        /// optional decimals. If the fixed text parses back to a different value, it falls back to
        /// exponent form. With digit 5, 123.456 stays "123.456", but 123.4567 prints as "123.457",
        /// differs, and becomes "1.2346E+002".
        /// </summary>
        public static string GetDigitStr(double data, int digit) {
            string ret = "";
            if (0 < digit) {
                double tmpData = Math.Abs(data);
                int dataUpperDigit = 0;
                while (1 <= tmpData) {
                    tmpData /= 10;
                    dataUpperDigit++;
                }

                if (digit < dataUpperDigit) {
                    ret = GetExpStr(data, digit);
                }
                else {
                    ret = string.Format(GetDecFormat(digit - dataUpperDigit), data);
                    double checkData = 0;
                    if (StrParse.ToNum(ret, ref checkData) && (data != checkData)) {
                        ret = GetExpStr(data, digit);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// decDigit + 1 '#' marks: 2 gives "{0:0.###}".
        /// </summary>
        private static string GetDecFormat(int decDigit) {
            string format = "{0:0.";
            for (int i = 0; i <= decDigit; i++) {
                format += "#";
            }
            format += "}";

            return format;
        }
    }
}
