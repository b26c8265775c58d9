/*
 * Writes the data-output settings as a DBC text file. Output slots that are sent are grouped by
 * CAN ID in first-seen order. Each ID becomes one message, and each slot a 32-bit float signal,
 * placed back to back. SIG_VALTYPE_ lines are collected apart and appended after all messages, and
 * the text is then encoded and written in one call.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using CanEditor.Src.Config;

namespace CanEditor.Src.File
{
    //--------------------------------------------------------------
    //データ出力設定のDBCファイル作成
    //--------------------------------------------------------------
    internal static class CreateDbcFile
    {
        private const int kSigBitLen = 32;      //1項目 = 32bit float

        /// <summary>
        /// One BO_ per output CAN ID (bit 31 set for extended IDs) with one 32-bit float SG_ per
        /// output item in slot order, in the character code of the DBC setting.
        /// </summary>
        public static FileIo.EFileErr SaveDbcFile(string path)
        {
            FileIo.EFileErr err = FileIo.CheckWrite(path);
            if (FileIo.EFileErr.NoErr != err)
            {
                return err;
            }

            ConfigCan can = MainForm.GetConfP().GetCanP();
            ConfigCanOutMsg outMsg = can.GetCanOutMsg();
            bool isExt = (outMsg.GetFormat() == LgDtPW4001.FormatCAN_.Extension);
            bool isBig = (outMsg.GetEndian() == LgDtPW4001.ByteOrderCAN_.Big);
            // 8 bytes on a classic CAN port and 64 otherwise, which is room for 2 or 16 of the
            // 32-bit signals.
            int dlc = (can.GetCanPort().GetInterface() == LgDtPW4001.ModeCAN_.CAN) ? 8 : 64;

            //ID毎に出力項目をまとめる
            List<uint> ids = new List<uint>();
            Dictionary<uint, List<int>> items = new Dictionary<uint, List<int>>();
            for (int i = 0; i < LgDtPW4001.kMaxNumCanMeasOutputEdit; i++)
            {
                if (false == outMsg.IsSent(i))
                {
                    continue;
                }
                uint id = outMsg.GetId(i);
                if (false == items.ContainsKey(id))
                {
                    ids.Add(id);
                    items[id] = new List<int>();
                }
                items[id].Add(i);
            }

            StringBuilder dbc = new StringBuilder("VERSION \"\"\r\n\r\nNS_ :\r\n\r\nBS_:\r\n\r\nBU_:\r\n");
            StringBuilder valType = new StringBuilder();
            foreach (uint id in ids)
            {
                uint dbcId = isExt ? (id | (uint)Constants.EId.ExpBit) : id;
                dbc.AppendFormat("\r\nBO_ {0} OUT_{1:X}: {2} Vector__XXX\r\n", dbcId, id, dlc);
                for (int n = 0; n < items[id].Count; n++)
                {
                    int pos = items[id][n];
                    // Characters outside letters, digits and underscore become underscores, so
                    // signal names stay valid DBC identifiers.
                    string name = Regex.Replace(ConfigCanOutMsg.GetSigName(pos, true), "[^0-9A-Za-z_]", "_");
                    // The n-th signal in a message starts at n*32. In big-endian (Motorola, @0)
                    // layout the DBC start bit names the most significant bit of the first byte,
                    // so 7 is added: the second big-endian item starts at 39.
                    int startBit = n * kSigBitLen + (isBig ? 7 : 0);
                    dbc.AppendFormat(" SG_ {0} : {1}|{2}@{3}- (1,0) [0|0] \"{4}\" Vector__XXX\r\n",
                        name, startBit, kSigBitLen, isBig ? 0 : 1, ConfigCanOutMsg.GetUnit(pos));
                    // A SIG_VALTYPE_ value of 1 marks the signal as a 32-bit IEEE float.
                    valType.AppendFormat("SIG_VALTYPE_ {0} {1} : 1;\r\n", dbcId, name);
                }
            }
            dbc.Append("\r\n").Append(valType);

            // The array is indexed by the DbcCode value, so its order must follow that enum's
            // order.
            string[] code = { "shift_jis", "utf-8", "utf-16" };
            FileIo.WriteBin(path, Encoding.GetEncoding(code[(int)MainForm.GetConfP().GetBaseP().GetDbcCode()]).GetBytes(dbc.ToString()));
            return FileIo.EFileErr.NoErr;
        }
    }
}
