/*
 * Shared helpers for the editor's forms: numeric range checks that colour a TextBox or Label,
 * channel size and count rules read from the CAN input configuration, unit and ID label text, and
 * start-bit checks by byte order. The range checks parse through StrParse.ToNum, so they inherit
 * its separator and NumberStyles rules. The configuration-based helpers read MainForm's current
 * configuration on every call, so their results follow its current state.
 */
using CanEditor.Src.Config;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using MetroFramework.Controls;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.Lib {
    public class LibControl {

        /// <summary>
        /// Suffix that marks an ID string as hexadecimal, added and stripped by GetHexFooter and
        /// GetHexStr.
        /// </summary>
        private const string kIdFooter = "h";

        /// <summary>
        /// Background used to flag a value that fails a range check.
        /// </summary>
        public static Color GetAlartColor() {
            return Color.FromArgb(238, 136, 136);
        }

        /// <summary>
        /// Returns RangeCompare's result and paints the box normalCol on success or the alert
        /// colour on failure. Note that max comes before min.
        /// </summary>
        public static bool IsRangeCheckTxtBox<T>(ref TextBox txtBox, Color normalCol, T max, T min, NumberStyles style = NumberStyles.None) where T : IComparable {
            bool ret = RangeCompare(txtBox.Text, max, min, style);
            if (ret) {
                txtBox.BackColor = normalCol;
                return ret;
            }
            txtBox.BackColor = GetAlartColor();
            return ret;
        }
        /// <summary>
        /// Same as the overload above, but it tests txt instead of the box's own text, so a value
        /// can be checked before it is written.
        /// </summary>
        public static bool IsRangeCheckTxtBox<T>(ref TextBox txtBox, string txt,  Color normalCol, T max, T min, NumberStyles style = NumberStyles.None) where T : IComparable {
            bool ret = RangeCompare(txt, max, min, style);
            if (ret) {
                txtBox.BackColor = normalCol;
                return ret;
            }
            txtBox.BackColor = GetAlartColor();
            return ret;
        }

        public static bool IsRangeCheckLabel<T>(ref Label label, Color normalCol, T max, T min, NumberStyles style = NumberStyles.None) where T : IComparable {
            bool ret = RangeCompare(label.Text, max, min, style);
            if (ret) {
                label.BackColor = normalCol;
                return ret;
            }
            label.BackColor = GetAlartColor();
            return ret;
        }


        /// <summary>
        /// The bounds are inclusive, and a parse failure gives false. With T = int, "10" against
        /// max 10 and min 0 passes, and "11" fails. Under the default NumberStyles.None, an int
        /// text such as "-1" does not parse, so it fails even when min is negative.
        /// </summary>
        public static bool RangeCompare<T>(string txt, T max, T min, NumberStyles style = NumberStyles.None) where T : IComparable {
            bool ret = false;
            T def = default(T);
            if (StrParse.ToNum(txt, ref def, style)) {
                if ((0 <= def.CompareTo(min)) && (def.CompareTo(max) <= 0)) {
                    ret = true;
                }
            }
            return ret;
        }

        public static int GetMaxWordSize(int unit) {
            int maxSize = 0;

            return maxSize;
        }

        /// <summary>
        /// Maps a channel's value type and bit length to a word count. Up to 16 bits gives 1, 17 to
        /// 32 gives 2, and larger gives 4. Float is 2 and Double is 4, and any other type leaves 0.
        /// </summary>
        public static int GetChWordSize(int unit, int ch) {
            int chSize = 0;
            var can = MainForm.GetConfP().GetCanP().GetCanInput();
            
            switch (can.GetValType(ch)) {
                case ConfigCanInput.EValType.Unsigned:
                case ConfigCanInput.EValType.Signed:
                    {
                        ushort bitSize = can.GetDataLen(ch);
                        if (bitSize < 17) {
                            chSize = 1;
                        }
                        else if (bitSize < 33) {
                            chSize = 2;
                        }
                        else {
                            chSize = 4;
                        }
                        break;
                    }
                case ConfigCanInput.EValType.Float: {
                        chSize = 2;
                        break;
                    }
                case ConfigCanInput.EValType.Double: {
                        chSize = 4;
                        break;
                    }
            }

            return chSize;
        }
        public static int GetUnitMaxSize(int unit = 0) {
            int size = 500;

            // The PW4001s series allows 20 entries per unit. Every other series uses 500.
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s) {
                size = 20;
            }

            return size;
        }

        /// <summary>
        /// Counts channels 0 to checkCnt-1 that are stored and not Off. overCnt becomes the first
        /// channel at which the count passes max, or stays -1. Example: with max 2 and channels 0,
        /// 1 and 3 qualifying, it returns 3 and sets overCnt to 3.
        /// </summary>
        public static int GetTotalSettingSize(ref int overCnt, int max, int checkCnt = 20) {
            overCnt = -1;
            int totalSize = 0;
            var can = MainForm.GetConfP().GetCanP().GetCanInput();

            for (int ch = 0; ch < checkCnt; ch++) {
                if (can.GetStore(ch) && (can.GetEnable(ch) != LgDt.OnOff.Off)) {
                    totalSize++;
                    if (overCnt == -1 && max < totalSize) {
                        overCnt = ch;
                    }
                }
            }

            return totalSize;
        }

        /// <summary>
        /// Units 0 to 3 read as "U1" to "U4", and unit 4 and up restart as "R1". The channel is
        /// shown 1-based, so unit 5 with ch 0 gives "R2-1".
        /// </summary>
        public static string GetCanUnitStr(int unit, int ch) {
            string ret = "";
            if (unit < 4) {
                ret = "U" + (unit + 1).ToString() + "-" + (ch + 1).ToString();
            }
            else {
                ret = "R" + ((unit - 4) + 1).ToString() + "-" + (ch + 1).ToString();
            }
            return ret;
        }

        /// <summary>
        /// Strips one trailing "h" if present, so "1A0h" gives "1A0". Other strings, including the
        /// empty one, come back unchanged.
        /// </summary>
        public static string GetHexStr(string IdStr) {
            string ret = IdStr;
            int len = IdStr.Length;
            if (0 < len && (IdStr.Substring(len - 1).CompareTo(kIdFooter) == 0)) {
                ret = IdStr.Substring(0, len - 1);
            }
            return ret;
        }
        /// <summary>
        /// Adds "h" only when it is missing; an empty string stays empty.
        /// </summary>
        public static string GetHexFooter(string idStr) {
            string ret = idStr;
            int len = idStr.Length;
            if (0 < len && (idStr.Substring(len - 1).CompareTo(kIdFooter) != 0)) {
                ret += kIdFooter;
            }
            return ret;            
        }

        /// <summary>
        /// Uppercase hex with no padding, so 255 gives "FFh".
        /// </summary>
        public static string GetHexFooter(uint id) {
            return id.ToString("X") + kIdFooter;
        }

        /// <summary>
        /// Six significant digits, switching to exponent form when needed, e.g. 1234567 gives
        /// "1.23457E+06".
        /// </summary>
        public static string GetExpString(double data) {
            return data.ToString("G6");
        }

        private static bool CheckBitPosLittle(int dataLen, int sttBit) {
            bool ret = false;
            if (0 <= sttBit) {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Computes checkLen = (sttBit / 8) * 8 + 8 - sttBit % 8. For sttBit 15 that is 8 + 1 = 9,
        /// and for sttBit 8 it is 16. The check passes only when dataLen is at most that value.
        /// </summary>
        private static bool CheckBitPosBig(int dataLen, int sttBit) {
            bool ret = false;
            int byteOfs = sttBit % 8;
            int maxBit = 8 - byteOfs;
            int checkLen = (sttBit / 8) * 8 + maxBit;

            if (dataLen <= checkLen) {
                ret = true;
            }
            return ret;
        }

        public static bool CheckBitPos(int dataLen, int sttBit, ConfigCanInput.EEndianType endian) {
            bool ret = false;
            if (endian == ConfigCanInput.EEndianType.Intel_Little) {
                ret = CheckBitPosLittle(dataLen, sttBit);
            }
            else {
                ret = CheckBitPosBig(dataLen, sttBit);
            }
            return ret;
        }

        /// <summary>
        /// Keeps the menu's current size and swaps only the family, using a Chinese-capable font
        /// when the UI language is Chinese.
        /// </summary>
        public static void SetFontContext(ref MetroContextMenu menu) {
            if (StrLib.GetLanguage() == ConfigBase.ELanguage.Chinese) {
                menu.Font = new Font("Microsoft YaHei", menu.Font.Size);
            } else {
                menu.Font = new Font("Segoe UI", menu.Font.Size);
            }
        }
    }
}
