/*
 * Converts a binary .CDF signal definition file into CSV text, with one quoted row per signal.
 * ReadImportAction chooses the path by file extension. It calls Init to reset the per-signal
 * fields and write the CSV header, then sets the encoding that rows are written in. ReadCdfFile
 * checks the file length against the record count and decodes each 116-byte record into the member
 * fields. WriteOneLine then formats those fields through GetOneLine and appends the row. The
 * member fields serve as one scratch record that each decoded definition overwrites, so a row must
 * be written before the next record is decoded.
 */
using CanEditor.Src.Config;
using CanEditor.Src.Lib;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace CanEditor.Src.File
{
    public partial class Import
    {
        /// <summary>
        /// ReadImportAction returns this value for an unrecognised extension. ReadCdfFile returns
        /// it for a malformed file.
        /// </summary>
        public const int FILE_RESULT_ERROR = -1;
        private const int MAX_CAN_SIGNAL_NAME = 32;
        private const int MAX_CAN_SIGNAL_UNIT = 16;

        //==============================================================
        private string m_MsgName;
        private string m_SignalName;
        private string m_Comment;
        private string m_Unit;
        private ConfigCan.FrameFormat m_Type;
        private uint m_ID;
        private ushort m_StartBit;
        private byte m_BitLen;
        private ConfigCanInput.EEndianType m_ByteOrder;
        private ConfigCanInput.EValType m_Signed;
        private byte m_ValueType;
        private double m_Factor;
        private double m_Offset;
        private double m_Max;
        private double m_Min;
        private byte[] m_FileData;
        private int m_FilePos;
        private string m_StrCode;
        /// <summary>
        /// These are byte offsets inside one 116-byte CDF record. A field's length is the next
        /// offset minus its own: the ID is 8 ASCII bytes, each number from BYTE to SIGNED is 2
        /// bytes, SIGNAL is 40, LABEL is 16, UNIT is 8, and RATE and OFFSET are 12 each.
        /// </summary>
        private enum ECdfOfs
        {
            CDF_POS_OFS_ID = 0,
            CDF_POS_OFS_BYTE = 8,
            CDF_POS_OFS_BIT = 10,
            CDF_POS_OFS_LEN = 12,
            CDF_POS_OFS_ORDER = 14,
            CDF_POS_OFS_SIGNED = 16,
            CDF_POS_OFS_RSV1 = 18,
            CDF_POS_OFS_SIGNAL = 20,
            CDF_POS_OFS_LABEL = 60,
            CDF_POS_OFS_RSV2 = 76,
            CDF_POS_OFS_UNIT = 80,
            CDF_POS_OFS_RSV3 = 88,
            CDF_POS_OFS_RATE = 92,
            CDF_POS_OFS_OFFSET = 104,
            CDF_POS_OFS_END = 116,
        }
        /// <summary>
        /// The definitions start after the 50-byte comment and the 4-byte count, at 50 + 4 = 54
        /// (CDF_POS_DEF_DATA_TOP).
        /// </summary>
        private const int CDF_BUFSIZE_COMMENT = 50;
        private const int CDF_BUFSIZE_DATA_NUM = 4;
        private const int CDF_BUFSIZE_DEF_DATA = 116;
        private const int CDF_POS_DEF_DATA_TOP = 54;

        //--------------------------------------------------------------
        public string GetStrCode() { return m_StrCode; }

        //--------------------------------------------------------------
        private void CreateFileHeader(string targetFile)
        {
            // Writes three header lines ahead of any data row. The column line lists 17 names, and
            // GetOneLine emits 17 fields in the same order.
            FileIo.WriteStr(targetFile, "CanEditor", false);
            FileIo.WriteStr(targetFile, "Title", true);
            FileIo.WriteStr(targetFile, "Message,MsgLen,Sender,ID,Signal,Comment,Unit,Type,StartBit,BitLen,ByteOrder,Signed,ValueType,Factor,Offset,Max,Min,", true);
        }

        //--------------------------------------------------------------
        private string GetOneItemStr(string str, bool isLast)
        {
            // Wraps the text in double quotes and adds a comma unless it is the last column. For
            // example, ("12", false) gives "12", with the comma. Quotes inside str are not
            // escaped.
            string ret = (isLast) ? ("") : (",");
            return "\"" + str + "\"" + ret;
        }

        //--------------------------------------------------------------
        private int GetMsgLen()
        {
            // Whole bytes that hold the bits: 8 bits gives 1, 9 bits gives 2.
            return (m_BitLen + 7) / 8;
        }

        //--------------------------------------------------------------
        private string GetOneLine()
        {
            // Builds the row from the current member fields. Both the Type and ValueType columns
            // take m_ValueType.
            string ret = "";
            ret += GetOneItemStr(m_MsgName, false);	//Message
            ret += GetOneItemStr(GetMsgLen().ToString(), false);	//MsgLen
            ret += GetOneItemStr("Vector__XXX", false);	//Sender
            ret += GetOneItemStr(m_ID.ToString(), false); //ID
            ret += GetOneItemStr(m_SignalName, false);	//Signal
            ret += GetOneItemStr(m_Comment, false);	//Comment
            ret += GetOneItemStr(m_Unit, false); //Unit
            ret += GetOneItemStr(m_ValueType.ToString(), false);	//Type
            ret += GetOneItemStr(m_StartBit.ToString(), false);	//StartBit
            ret += GetOneItemStr(m_BitLen.ToString(), false);	//BitLen
            ret += GetOneItemStr(((byte)ConfigCanInput.ReverseEndian(m_ByteOrder)).ToString(), false);	//ByteOrder (DBC: 1 = Intel)
            ret += GetOneItemStr(((byte)m_Signed).ToString(), false);	//Signed
            ret += GetOneItemStr(m_ValueType.ToString(), false);	//ValueType
            ret += GetOneItemStr(m_Factor.ToString(), false);	//Factor
            ret += GetOneItemStr(m_Offset.ToString(), false);	//Offset
            ret += GetOneItemStr(m_Max.ToString(), false);	//Max
            ret += GetOneItemStr(m_Min.ToString(), true);	//Min
            // Each row ends with CRLF, so rows appended one after another form separate lines.
            ret += "\r\n";

            return ret;
        }

        //--------------------------------------------------------------
        private void WriteOneLine(string targetFile)
        {
            // Encodes the row with m_StrCode, so ReadImportAction must set m_StrCode before any
            // row is written.
            FileIo.WriteBin(targetFile, Encoding.GetEncoding(m_StrCode).GetBytes(GetOneLine()), true);
        }

        //--------------------------------------------------------------
        private void Init(string srcFile, string targetFile, bool isNewData = true)
        {
            //--- メンバ
            m_MsgName = "";
            m_SignalName = "";
            m_Comment = "";
            m_Unit = "";
            m_Type = ConfigCan.FrameFormat.StandardID;
            m_ID = 0;
            m_StartBit = 0;
            // These are per-import starting values. ReadCdfFile overwrites most of them for every
            // record.
            m_BitLen = 1;
            m_ByteOrder = ConfigCanInput.EEndianType.Intel_Little;
            m_Signed = ConfigCanInput.EValType.Signed;
            m_ValueType = 0;
            m_Factor = 1;
            m_Offset = 0;
            m_Max = 0;
            m_Min = 0;

            //--- bin取得
            if (isNewData)
                m_FileData = FileIo.ReadBin(srcFile);
            // The read position rewinds even when isNewData is false, so kept data is parsed again
            // from its start.
            m_FilePos = 0;

            //--- csvヘッダ部作成
            CreateFileHeader(targetFile);
        }

        //--------------------------------------------------------------
        public int ReadImportAction(string srcFile, string targetFile)
        {
            //--- 拡張子に応じて分岐
            int ret = FILE_RESULT_ERROR;
            string ext = System.IO.Path.GetExtension(srcFile);
            if (0 == string.Compare(ext, ".CDF", true)) {
                Init(srcFile, targetFile);
                // Shift_JIS is set after Init, which is fine because the header lines go through
                // WriteStr and do not use m_StrCode.
                m_StrCode = "shift_jis";
                ret = ReadCdfFile(targetFile);
            }
            else if (0 == string.Compare(ext, ".CES", true)) {
                // isNewData is false here, so m_FileData keeps whatever bytes a previous import
                // loaded.
                Init(srcFile, targetFile, false);
                m_StrCode = "UTF-8";
                ret = ReadCesFile(srcFile, targetFile);   //CesはcheckFile
            }

            return ret;
        }

        //--------------------------------------------------------------
        /// <summary>
        /// CDFファイルの変換
        /// </summary>
        private unsafe int ReadCdfFile(string targetFile)
        {
            //--- 異常時は-1、正常時は定義数(データ件数)
            int ret = FILE_RESULT_ERROR;
            // A file shorter than 54 bytes cannot hold the comment and count, so it returns -1
            // without reading.
            if (CDF_POS_DEF_DATA_TOP <= m_FileData.Length) {

                //--- コメント部読み捨て
                Read(null, CDF_BUFSIZE_COMMENT);

                //--- 定義数を取得
                int defNum = 0;
                // The four count bytes are copied straight into defNum. The total length must then
                // equal 54 + defNum × 116: three definitions need 402 bytes, and any extra or
                // missing byte returns -1.
                Read((byte*)&defNum, CDF_BUFSIZE_DATA_NUM);

                //--- データ長のチェック
                if (CDF_POS_DEF_DATA_TOP + (defNum * CDF_BUFSIZE_DEF_DATA) != m_FileData.Length)
                    return ret;

                //--- ファイルからデータ取得
                if (0 < defNum) {
                    //--- メモリ操作用バッファ確保
                    IntPtr ptr = Marshal.AllocHGlobal(CDF_BUFSIZE_DEF_DATA);
                    // One 116-byte unmanaged buffer is reused for every record and freed once
                    // after the loop.
                    byte* writeBuf = (byte*)ptr;

                    //--- 内容のコンバート
                    ushort tmp_us, tmp_Bit;
                    int i;
                    ulong readLen;
                    for (i = 0; i < defNum; ++i) {
                        //--- 1件取得
                        readLen = Read(writeBuf, CDF_BUFSIZE_DEF_DATA);
                        // A short read stops the loop and leaves i below defNum, so the result is
                        // -1, but rows written before the stop stay in the target file.
                        if (CDF_BUFSIZE_DEF_DATA != readLen)
                            break;

                        //--- 各パラメータ連結
                        m_Type = ConfigCan.FrameFormat.ExtendedID;
                        // The first 8 bytes are parsed as hexadecimal text. For example,
                        // "000001A0" gives 0x1A0, which is 416.
                        StrParse.ToNum<uint>(StrParse.BinToStr((IntPtr)writeBuf, (int)ECdfOfs.CDF_POS_OFS_BYTE - (int)ECdfOfs.CDF_POS_OFS_ID, "ASCII"), ref m_ID, System.Globalization.NumberStyles.HexNumber);   //ID

                        Memory.Copy((IntPtr)(&tmp_us), (IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_BYTE), (int)ECdfOfs.CDF_POS_OFS_BIT - (int)ECdfOfs.CDF_POS_OFS_BYTE);     //Byteは2バイト
                        Memory.Copy((IntPtr)(&tmp_Bit), (IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_BIT), (int)ECdfOfs.CDF_POS_OFS_LEN - (int)ECdfOfs.CDF_POS_OFS_BIT);    //Bitは2バイト
                        // The bit position is the byte index times 8 plus the bit within that
                        // byte. Byte 2, bit 3 gives 19.
                        m_StartBit = (ushort)(tmp_us * 8 + tmp_Bit);   //StartBit

                        Memory.Copy((IntPtr)(&tmp_us), (IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_LEN), (int)ECdfOfs.CDF_POS_OFS_ORDER - (int)ECdfOfs.CDF_POS_OFS_LEN);   //Lenは2バイト
                        // Only the low 8 bits of the 2-byte length are kept.
                        m_BitLen = (byte)tmp_us;

                        Memory.Copy((IntPtr)(&tmp_us), (IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_ORDER), (int)ECdfOfs.CDF_POS_OFS_SIGNED - (int)ECdfOfs.CDF_POS_OFS_ORDER);   //Orderは2バイト
                        // Raw values 0 and 1 map to Motorola_Big, and any other value maps to
                        // Intel_Little.
                        if (tmp_us <= 1)       //ByteOrder
                            m_ByteOrder = ConfigCanInput.EEndianType.Motorola_Big;
                        else
                            m_ByteOrder = ConfigCanInput.EEndianType.Intel_Little;

                        Memory.Copy((IntPtr)(&tmp_us), (IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_SIGNED), (int)ECdfOfs.CDF_POS_OFS_RSV1 - (int)ECdfOfs.CDF_POS_OFS_SIGNED);   //Signedは2バイト
                        // Zero means unsigned and any nonzero value means signed. ValueType is 0
                        // either way.
                        if (tmp_us == 0) {
                            m_Signed = ConfigCanInput.EValType.Unsigned;   //Signed
                            m_ValueType = 0;    //ValueType
                        }
                        else {
                            m_Signed = ConfigCanInput.EValType.Signed;     //Signed
                            m_ValueType = 0;    //ValueType
                        }

                        // The LABEL field becomes the signal name, and the 40-byte SIGNAL field
                        // becomes the comment.
                        m_SignalName = StrParse.BinToStr((IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_LABEL), (int)ECdfOfs.CDF_POS_OFS_RSV2 - (int)ECdfOfs.CDF_POS_OFS_LABEL, "SJIS");  //Signal
                        m_Comment = StrParse.BinToStr((IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_SIGNAL), (int)ECdfOfs.CDF_POS_OFS_LABEL - (int)ECdfOfs.CDF_POS_OFS_SIGNAL, "SJIS");	//Comment
                        m_Unit = StrParse.BinToStr((IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_UNIT), (int)ECdfOfs.CDF_POS_OFS_RSV3 - (int)ECdfOfs.CDF_POS_OFS_UNIT, "SJIS");  //Unit

                        // Half-width and full-width spaces are stripped from the 12-byte ASCII
                        // text before it is parsed as a double.
                        StrParse.ToNum<double>(StrParse.BinToStr((IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_RATE), (int)ECdfOfs.CDF_POS_OFS_OFFSET - (int)ECdfOfs.CDF_POS_OFS_RATE, "ASCII").Replace(" ", "").Replace("　", ""), ref m_Factor, StrParse.ToDoubleStyle);   //Factor
                        StrParse.ToNum<double>(StrParse.BinToStr((IntPtr)(writeBuf + (int)ECdfOfs.CDF_POS_OFS_OFFSET), (int)ECdfOfs.CDF_POS_OFS_END - (int)ECdfOfs.CDF_POS_OFS_OFFSET, "ASCII").Replace(" ", "").Replace("　", ""), ref m_Offset, StrParse.ToDoubleStyle);   //Offset

                        //--- CAN変換
                        m_MsgName = "CDF File";
                        // An ID within the standard range is written twice: once as is, and once
                        // with ExpBit set. An ID above the range is written once with ExpBit set.
                        if ((uint)Constants.EId.Max >= m_ID) {   //standardID
                            WriteOneLine(targetFile);
                            m_ID = (uint)Constants.EId.ExpBit | m_ID;  //extendedID化
                            WriteOneLine(targetFile);
                        }
                        else {   //extendedID
                            m_ID = (uint)Constants.EId.ExpBit | m_ID;  //extendedID化
                            WriteOneLine(targetFile);
                        }
                    }
                    Marshal.FreeHGlobal(ptr);

                    //--- 戻り値の設定
                    if (i == defNum)    //継続不能だった場合（定義数不整合）は-1
                        ret = defNum;
                }
            }

            // defNum of zero passes the length check for a 54-byte file, but it skips the loop and
            // returns -1.
            return ret;
        }
    }
}
