/*
 * Writes the current settings as a CES file: a 512-byte common header, five sections, then a CRC
 * step. SaveCesFile builds the header fields and the section table in one buffer, writes it,
 * appends each system section at its fixed size, appends the CAN editor data padded to its section
 * size, and finally runs CRC32c over the file. The offsets and sizes in the header must match the
 * bytes written afterwards, since CheckFile locates sections through them when the file is read
 * back.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using CanEditor.Src.Config;
using CanEditor.Src.File.ConvertFile;
using CanEditor.Src.File.DataForm;

using CanEditor.Src.File.DataForm.FileHeader;

using CanEditor.Src.File.DataForm.CanMainPW4001;

using CanEditor.Src.Lib;


namespace CanEditor.Src.File
{
    class CreateCesFile
    {
        public CreateCesFile()
        {

        }
        
        /// <summary>
        /// Same 512-byte header size as CheckFile; the first section starts at 0x200.
        /// </summary>
        private const int   kCommonHeadSize     = 512;

        /// <summary>
        /// Fills bytes 0 to 95 of the header with ASCII fields at fixed offsets: id at 0, check id
        /// at 8, 16 reserved bytes at 16, format version at 32, series at 40, version at 48, serial
        /// at 64, second id at 80, section count at 88 and 4 zero bytes at 92; bytes not written
        /// keep the zeros of the new array.
        /// </summary>
        private void CreateCommonCes(byte[] dst,bool isAll)
        {
            string FileId
                                = "HIOKIWV";    //ファイル種別識別子
            string CheckID
                                = "CRC32";      //Check値
            byte[] reserved     = new byte[16];
            string FormatVer    = "190805";
            // CheckFile.GetPowerSInData reads this field back from offset 40 to pick the series,
            // so the name has to fit in the 8 bytes before offset 48.
            string EditSeries   = GetCesHeaderSeries(false);//CES Series ファイルの本体機種
            string UVersion     = "V1.00";
            string MachineNo    = "AABBCCDDEEFF";//製造番号
            string FileId2      = "CONFCAN";
            // Must equal the number of entries CreateSectionTbl writes, which is five.
            string SectionNum   = "5";//セクション数
            byte[] data         = new byte[4];

            byte[] tmpByte;
            // ファイル種別認識子
            tmpByte             = System.Text.Encoding.ASCII.GetBytes(FileId);
            Array.Copy(tmpByte, 0, dst, 0, tmpByte.Length);
            // check値(CRC32準拠)
            tmpByte             = System.Text.Encoding.ASCII.GetBytes(CheckID);
            Array.Copy(tmpByte, 0, dst, 8, tmpByte.Length);

            Array.Copy(reserved, 0, dst, 16, reserved.Length);

            // formatバージョン
            tmpByte             = System.Text.Encoding.ASCII.GetBytes(FormatVer);
            Array.Copy(tmpByte, 0, dst, 32, tmpByte.Length);

            // Series　文字列
            tmpByte             = System.Text.Encoding.ASCII.GetBytes(EditSeries);
            Array.Copy(tmpByte, 0, dst, 40, tmpByte.Length);

            // Uversion文字列
            tmpByte             = System.Text.Encoding.ASCII.GetBytes(UVersion);
            Array.Copy(tmpByte, 0, dst, 48, tmpByte.Length);

            // 製造番号
            tmpByte             = System.Text.Encoding.ASCII.GetBytes(MachineNo);
            Array.Copy(tmpByte, 0, dst, 64, tmpByte.Length);

            // CESファイルの場合はCONFCANアプリケーション埋め込みによるCES
            tmpByte             = System.Text.Encoding.ASCII.GetBytes(FileId2);
            Array.Copy(tmpByte, 0, dst, 80, tmpByte.Length);

            // セクション数
            tmpByte             = System.Text.Encoding.ASCII.GetBytes(SectionNum);
            Array.Copy(tmpByte, 0, dst, 88, tmpByte.Length);


            // Reserved
            Array.Copy(data, 0, dst, 92, 4);

        }
        /// <summary>
        /// Byte sizes of the CAN, common, misc and UDF sections in that order; they go into the
        /// section table and are passed to the DtToCes getters.
        /// </summary>
        private int[] m_Pw4001SectionSize = { 0x1600, 0x200, 0x200, 0x2400 };
        /// <summary>
        /// Writes five 48-byte entries starting at byte 96: id at +0, offset at +16 and size at
        /// +32, all as ASCII text, the numbers as 8 hex digits.
        /// </summary>
        private void CreateSectionTbl(byte[] dst,bool isAll  = true)
        {
            string sectionStrCan        = "SYSTEM_CAN";
            string sectionStrCommon     = "SYSTEM_COMMON";
            string sectionStrMisc        = "SYSTEM_MISC";
            string sectionStrUdf        = "SYSTEM_UDF";
            string sectionStrCanApp     = "CAN_EDITOR";
                   //相対アドレス
            string SecOfsCan            = "00000200";
            string SecOfsCommon         = "00001800";
            string SecOfsMisc            = "00001A00";
            string SecOfsUdf            = "00001C00";
            string SecOfsCanApp = "00004000";

			string SecSizeCan           = m_Pw4001SectionSize[0].ToString("X8");
			string SecSizeCommon        = m_Pw4001SectionSize[1].ToString("X8");
			string SecSizeMisc          = m_Pw4001SectionSize[2].ToString("X8");
			string SecSizeUdf           = m_Pw4001SectionSize[3].ToString("X8");
			// The same FileIo.GetSectionSize call sets the padded length in FillSectionBlock.
			string SecSizeCanApp        = FileIo.GetSectionSize(GetCanAppSize()).ToString("X8");

            byte[] tmpByte              = null;

            /// id
            ///Canメイン設定
            tmpByte                     = System.Text.Encoding.ASCII.GetBytes(sectionStrCan);
            Array.Copy(tmpByte, 0, dst, 96, tmpByte.Length);

            /// 相対アドレス
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecOfsCan);
			Array.Copy(tmpByte, 0, dst, 112, tmpByte.Length);

			/// サイズ
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecSizeCan);
			Array.Copy(tmpByte, 0, dst, 128, tmpByte.Length);

			/// 共通設定
			/// id
			tmpByte = System.Text.Encoding.ASCII.GetBytes(sectionStrCommon);
			Array.Copy(tmpByte, 0, dst, 144, tmpByte.Length);

			/// 相対アドレス
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecOfsCommon);
			Array.Copy(tmpByte, 0, dst, 160, tmpByte.Length);

			/// サイズ
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecSizeCommon);
			Array.Copy(tmpByte, 0, dst, 176, tmpByte.Length);

			/// Misc設定
			/// id
			tmpByte = System.Text.Encoding.ASCII.GetBytes(sectionStrMisc);
			Array.Copy(tmpByte, 0, dst, 192, tmpByte.Length);

			/// 相対アドレス
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecOfsMisc);
			Array.Copy(tmpByte, 0, dst, 208, tmpByte.Length);

			/// サイズ
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecSizeMisc);
			Array.Copy(tmpByte, 0, dst, 224, tmpByte.Length);

			/// Udf設定
			/// id
			tmpByte = System.Text.Encoding.ASCII.GetBytes(sectionStrUdf);
			Array.Copy(tmpByte, 0, dst, 240, tmpByte.Length);

			/// 相対アドレス
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecOfsUdf);
			Array.Copy(tmpByte, 0, dst, 256, tmpByte.Length);

			/// サイズ
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecSizeUdf);
			Array.Copy(tmpByte, 0, dst, 272, tmpByte.Length);
			/// App
			/// id
			tmpByte = System.Text.Encoding.ASCII.GetBytes(sectionStrCanApp);
			Array.Copy(tmpByte, 0, dst, 288, tmpByte.Length);

			/// 相対アドレス
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecOfsCanApp);
			Array.Copy(tmpByte, 0, dst, 304, tmpByte.Length);

			/// サイズ
			tmpByte = System.Text.Encoding.ASCII.GetBytes(SecSizeCanApp);
			Array.Copy(tmpByte, 0, dst, 320, tmpByte.Length);

		}
        /// <summary>
        /// Appends zero bytes so the data ends on the length FileIo.GetSectionSize gives for
        /// srcSize; when srcSize already equals that length nothing is written.
        /// </summary>
        private void FillSectionBlock(string fullPath, int srcSize)
        {
            int spaceSize           = FileIo.GetSectionSize(srcSize) - srcSize;
            if (0 != spaceSize)
            {
                byte[] data         = new byte[spaceSize];
                System.Array.Clear(data, 0, data.Length);
                FileIo.WriteBin(fullPath, data, true);
            }
        }

        /// <summary>
        /// Sections are appended in the table's order (CAN, common, misc, UDF, then CAN editor), so
        /// their file positions line up with the recorded offsets.
        /// </summary>
        private void SaveCesFileSectionAll(string fullPath)
        {
            DtToCes cesData = new DtToCes();

            FileIo.WriteBin(fullPath, cesData.GetSysCanData(m_Pw4001SectionSize[0])         , true);
            FileIo.WriteBin(fullPath, cesData.GetSysComData(m_Pw4001SectionSize[1])        , true);
            FileIo.WriteBin(fullPath, cesData.GetSysMiscData(m_Pw4001SectionSize[2])        , true);
            FileIo.WriteBin(fullPath, cesData.GetSysUdfData(m_Pw4001SectionSize[3])         , true);
            
            FileIo.WriteBin(fullPath, cesData.GetCanAppData(), true);
            FillSectionBlock(fullPath, cesData.GetCanAppData().Length);
        }


        /// <summary>
        /// メイン保存処理
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FileIo.EFileErr SaveCesFile(string path, string fileName, bool isAll, bool isAdd = false)
        {
            string cesName          = path;
            if (null!= fileName)
            {
                // Path and name are joined with a backslash; a null fileName means path is already
                // the full file name.
                cesName             = path + "\\" + fileName;
            }
            FileIo.EFileErr err     = FileIo.CheckWrite(cesName);
            if (FileIo.EFileErr.NoErr != err)
            {
                return err;
            }

            byte[] byteArr          = new byte[kCommonHeadSize];

            CreateCommonCes(byteArr, isAll);
            CreateSectionTbl(byteArr, isAll);
            // isAdd is passed to WriteBin for the header only; every section write passes true so
            // it follows the header.
            FileIo.WriteBin(cesName, byteArr, isAdd);

            //　セクションの書き込み
            SaveCesFileSectionAll(cesName);
            // Runs after the last write; CheckFileHeader calls the same function with false and
            // compares its result to CRC32c.GetFileCRC32, so this has to stay the final step.
            CRC32c.CalcCRC32cFromFile(cesName, true);
            return FileIo.EFileErr.NoErr;
        }


        /// <summary>
        /// Checks the destination, then saves with isAll true; once this check passes the result is
        /// NoErr whatever SaveCesFile returns.
        /// </summary>
        public FileIo.EFileErr SaveCesAllFileAll(string dstPath)
        {
            FileIo.EFileErr err     = FileIo.CheckWrite(dstPath);
            if (FileIo.EFileErr.NoErr != err)
            {
                return err;
            }
            SaveCesFile(dstPath, null, true);
            return FileIo.EFileErr.NoErr;
        }

        /// <summary>
        /// Series name written into the header at offset 40; only PW4001s gets a real name, and any
        /// other series gets a fixed six-character text.
        /// </summary>
        public static string GetCesHeaderSeries(bool isMain = false)
        {
            string ret;
			if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
			{
				ret = "PW4001";
			}
            else
            {
                ret = "XXXXXX";
            }
            return ret;
        }

        /// <summary>
        /// This and the next two getters return the structure size for PW4001s and 0 for any other
        /// series.
        /// </summary>
        public static int GetSystemCanSize()
        {
            int iRet = 0;
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                iRet = (Marshal.SizeOf(typeof(FormCanMainPW4001.DtCanAll)));
            }
            return iRet;
        }

        public static int GetSystemCommonSize()
        {
            int iRet = 0;
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                iRet = (Marshal.SizeOf(typeof(FormCanMainPW4001.DtCommonAll)));
            }
            return iRet;
        }

        public static int GetCanAppSize()
        {
            int iRet = 0;
            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                iRet = (Marshal.SizeOf(typeof(DataForm.CanAppPW4001.FormCanApp)));
            }
            return iRet;
        }

        /// <summary>
        /// Saves to the default CES path FileIo gives for isAll.
        /// </summary>
        public FileIo.EFileErr SaveDefaultCesFile(bool isAll = false)
        {
            return SaveCesFile(FileIo.GetDefaultCesFullPath(isAll), null, isAll);
        }
        public FileIo.EFileErr SaveDefaultCesFileAll(bool isAll = false)
        {
            return SaveCesAllFileAll(FileIo.GetDefaultCesFullPath(isAll));
        }
    }
}
