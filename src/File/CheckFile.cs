/*
 * Decides whether a .CES or .SET configuration file can be loaded and records where each of its
 * sections lies. IsLoadable resets state, rejects locked files, checks the extension and, for
 * .CES, the CRC, and reads the whole file into m_FileData. It then fills m_CheckList: a .SET file
 * is searched for a PNG chunk of type pwSt holding one SetBin block, and a .CES file is walked
 * header by header. CheckFileData validates each section and merges error bits into m_ErrBit. The
 * load methods must run only after a successful IsLoadable, since they read the list and buffer it
 * leaves.
 */
using CanEditor.Src.Config;
using CanEditor.Src.File.ConvertFile;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.File.DataForm.CanMainPW4001;
using CanEditor.Src.File.DataForm.FileHeader;
using CanEditor.Src.Lib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;


namespace CanEditor.Src.File
{
    partial class CheckFile
    {
        /// <summary>
        /// Unknown and Set share the value 0, so a file whose type stays Unknown takes the SET path
        /// in CheckFiles; only Ces differs.
        /// </summary>
        public enum EFileType : Int16
        {
            Unknown     = 0,
            Set         = 0,//PWの場合だけ
            Ces         = 1
        }
        /// <summary>
        /// Size of one common header block; a CES file starts with one, and m_FileSizeInfo starts
        /// from this value after every reset.
        /// </summary>
        private const int kCommonHeadSize = 512;

        private const string m_IdStr = "HIOKIWV";					/* ファイル種別識別子								*/
        private const string m_CheckStr = "NONE";						/* CHECK値 4バイト CheckID_1	                    */

        // CES ファイルの場合は、”190805”をセット。
        private const string m_FormatVerStr = "190805";

        private const string m_FirmVer = "HIOKIWV";
        private const string m_Serial = "HIOKIWV";

        private const string m_FileCes = "CONFCAN";
        private const string m_FileSet = "CONFCAN";

        private const string m_SectionNum = "HIOKIWV";

        private const string m_SectionIdCan = "LR8450CAN";
        private const string m_SectionIdApp = "CAN_EDITOR";
        private const string m_SectionIdMain = "DTMAIN";

        /// <summary>
        /// Running total of sections reported by the headers read so far; CheckCommonHeader adds
        /// each header's count and passes the total to CheckSection.
        /// </summary>
        private int m_ReSectionNum;//再ファイルチェック用


        private uint m_FileTop;
        /// <summary>
        /// Bytes accounted for so far; CheckCommonHeader adds 512 per header, and the header loop
        /// in CheckFiles stops once this reaches the file length.
        /// </summary>
        private uint m_NowSize;
        /// <summary>
        /// Expected file size: 512 after a reset, set to the FormCanMainPW4001 size by
        /// CheckPwSetFile; CheckFileData compares it with the real length only for CES files.
        /// </summary>
        private uint m_FileSizeInfo;//ファイルサイズ情報
        private byte[] m_FileData = null;
        private byte[] m_SetFileData = null;

        private bool m_InCesFile;
        private readonly LgDt.OnOff[] m_UseCan;

        private bool m_ExistUnitKind;
        /// <summary>
        /// Bit mask of FileIo.EFileErr values built by SetFileErrBit; any set bit makes IsLoadable
        /// return false.
        /// </summary>
        private uint m_ErrBit;
        EFileType m_FileType;

        /// <summary>
        /// Clears all per-file state so each IsLoadable call starts fresh; m_FileData is not
        /// cleared here and is replaced when CheckFiles reads the next file.
        /// </summary>
        private void InitCheckFile()
        {
            m_ReSectionNum = 0;
            m_FileTop = 0;
            m_NowSize = 0;
            m_FileSizeInfo = kCommonHeadSize;

            m_InCesFile = false;

            m_ErrBit = 0;
            m_FileType = EFileType.Unknown;
            m_ExistUnitKind = false;
            for (int i = 0; i < LgDt.kMaxNumUnit; i++)
            {
                m_UseCan[i] = LgDt.OnOff.Off;
            }
            m_CheckList.Clear();
        }
        // 保存分のデータ
        readonly List<CheckFileInfo> m_CheckList = new List<CheckFileInfo>();
        /// <summary>
        /// m_UseCan must exist before InitCheckFile writes to it; m_CheckList is a field
        /// initializer, so it is ready before this body runs.
        /// </summary>
        public CheckFile()
        {
            m_UseCan = new LgDt.OnOff[LgDt.kMaxNumUnit];
            InitCheckFile();
        }
        public uint GetErrBit()
        {
            return m_ErrBit;
        }

        public bool GetExistUnitKind()
        {
            return m_ExistUnitKind;
        }
        public ref byte[] GetFileData()
        {
            return ref m_FileData;
        }
        public CheckFileInfo GetCheckFileInfo(ESectionType type)
        {
            CheckFileInfo Ret = null;
            foreach (var item in m_CheckList)
            {
                if (item.GetSectionType() == type)
                {
                    Ret = item;
                    break;
                }
            }
            return Ret;
        }
        public LgDt.OnOff GetUseCan(int unit)
        {
            return m_UseCan[unit];
        }

        /// <summary>
        /// すべてのセクションから読み出しを実行
        /// </summary>
        /// <param name="loadItem"></param>
        public void ExecLoadConfigAll(LoadConfig.ELoadItem loadItem= LoadConfig.ELoadItem.All)
        {
            // Each section converts its own part of the shared m_FileData, in the order the
            // sections were found.
            foreach (var item in m_CheckList)
            {
                item.ExecLoadConfig(ref m_FileData, loadItem);
            }
        }
        /// <summary>
        /// 特定セクションから読み出しを実行
        /// </summary>
        /// <param name="loadItem"></param>
        public void ExecLoadConfig(ESectionType type, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
            // Unlike GetCheckFileInfo, this visits every entry of the type, not just the first.
            foreach (var item in m_CheckList)
            {
                if (item.GetSectionType()== type)
                {
                    item.ExecLoadConfig(ref m_FileData, loadItem);
                }
            }
        }
        public bool IsExistType(ESectionType type)
        {
            bool bRet = false;
            foreach (var info in m_CheckList)
            {
                if (info.GetSectionType() == type)
                {
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }
        /// <summary>
        /// サイズ
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public uint GetTargetSize(ESectionType type)
        {
            uint size = 0;
            foreach (var info in m_CheckList)
            {
                if (info.GetSectionType() == type)
                {
                    size = info.GetSize();
                    break;
                }
            }
            return (size);
        }
        public static void SetFileErrBit(ref uint errBit, FileIo.EFileErr err)
        {
            // The enum value is used as a bit position: an error whose value is 3 sets 0x8.
            errBit |= (uint)1 << (byte)err;
        }
        public bool IsLoadable(string fullPath,bool isSaveSeries = false)
        {
            bool Ret = false;
            InitCheckFile();
            // A missing file returns false with m_ErrBit still 0, which lets callers tell it apart
            // from a damaged file through GetErrBit.
            if (System.IO.File.Exists(fullPath))
            {
                if (FileIo.IsFileLocked(fullPath))
                {
                    SetFileErrBit(ref m_ErrBit, FileIo.EFileErr.AccessErr);
                    return Ret;
                }

                // isSaveSeries reaches CheckFiles, which deletes the file if its series differs
                // from the current one.
                if (false == CheckFileHeader(fullPath,isSaveSeries))
                {
                    return Ret;
                }

                if (false == CheckFileData())
                {
                    return Ret;
                }
                Ret = true;
            }
            // Even when a section passed, any error bit from a section or from the size check
            // makes the file unloadable.
            if (0 != m_ErrBit)
            {
                Ret = false;
            }
            return Ret;
        }
        /// <summary>
        /// Runs each section's own check, collects their error bits and, for CES files, compares
        /// the real length with m_FileSizeInfo. Returns true when at least one section passed, so a
        /// file with one good and one bad section passes here and is rejected later by IsLoadable
        /// through m_ErrBit.
        /// </summary>
        private bool CheckFileData()
        {
            int count = 0;
            foreach (var info in m_CheckList)
            {
                if (info.ExecCheckConfig(ref m_FileData))
                {
                    count++;
                }

                if (0 != info.GetErrBit())
                {
                    m_ErrBit |= info.GetErrBit();
                }
            }
            // m_FileType is Ces only for .CES files; a .SET file is left Unknown, so its size is
            // not compared.
            if (EFileType.Unknown != m_FileType)
            {
                if (m_FileData.Length != m_FileSizeInfo)
                {
                    m_ErrBit |= (uint)1 << (byte)FileIo.EFileErr.SizeErr;
                }
            }
            if (0 < count)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// ファイルチェック
        /// </summary>
        /// <param name="fullPath"></param>
        private bool CheckFileHeader(string fullPath,bool isSaveSeries = false)
        {
            bool bRet = false;
		    string ext = Path.GetExtension(fullPath);

            int cmpExt1 = string.Compare(ext, ".CES",true);
            int cmpExt2 = string.Compare(ext, ".SET", true);

            if (0 == cmpExt1 || 0 == cmpExt2)
            {
                // A .SET file leaves the type at Unknown, which equals Set and sends CheckFiles
                // down the SET path.
                m_FileType = (cmpExt1 == 0 ? EFileType.Ces : EFileType.Unknown);
                if(EFileType.Ces == m_FileType)
                {
                    // Shorter than the header and CRC blocks (no settings file): the CRC read would throw.
                    if (new FileInfo(fullPath).Length < 32)
                    {
                        return false;
                    }
                    // The CRC computed over the file must equal the value CRC32c.GetFileCRC32
                    // returns for it; a mismatch rejects the file without setting an error bit.
                    uint size = CRC32c.CalcCRC32cFromFile(fullPath,false);
                    uint crc = CRC32c.GetFileCRC32(fullPath);

                    if (size != crc)
                    {
                        return false;
                    }
                }
				if (CheckFiles(fullPath, isSaveSeries))
				{
					bRet = true;
				}
            }
            return bRet;
        }
        
        /// <summary>
        /// These helpers and AnalySectionType compare the id at pSrc with the section names
        /// CreateCesFile writes into the section table.
        /// </summary>
        unsafe private bool IsSystemCan(byte* pSrc)
        {
            bool bRet = false;
            if (Memory.Comp(pSrc, "SYSTEM_CAN", 0))
            {
                bRet = true;
            }
            return bRet;
        }
        unsafe private bool IsSystemCommon(byte* pSrc)
        {
            bool bRet = false;
            if (Memory.Comp(pSrc, "SYSTEM_COMMON", 0))
            {
                bRet = true;
            }
            return bRet;
        }
        unsafe private bool IsSystemMisc(byte* pSrc)
        {
            bool bRet = false;
            if (Memory.Comp(pSrc, "SYSTEM_MISC", 0))
            {
                bRet = true;
            }
            return bRet;
        }
        unsafe private bool IsSystemUdf(byte* pSrc)
        {
            bool bRet = false;
            if (Memory.Comp(pSrc, "SYSTEM_UDF", 0))
            {
                bRet = true;
            }
            return bRet;
        }
        /// <summary>
        /// Tests the names in a fixed order and takes the first match; unrecognised ids give
        /// Unknown.
        /// </summary>
        unsafe private ESectionType AnalySectionType(byte* pSrc)
        {
            ESectionType bRet = ESectionType.Unknown;
            if (Memory.Comp(pSrc, m_SectionIdApp, 0))
            {
                bRet = ESectionType.CanApp;
            }
            else if (Memory.Comp(pSrc, "CES_FILE", 0))
            {
                bRet = ESectionType.Ces;
            }
            else if (IsSystemCan(pSrc))
            {
                bRet = ESectionType.SystemCan;
            }
            else if (IsSystemCommon(pSrc))
            {
                bRet = ESectionType.SystemCommon;
            }
            else if (IsSystemMisc(pSrc))
            {
                bRet = ESectionType.SystemMisc;
            }
            else if (IsSystemUdf(pSrc))
            {
                bRet = ESectionType.SystemUdf;
            }
            return bRet;
        }

        /// <summary>
        /// Asks GetSectionNum for this header's section count, counts the header's 512 bytes and
        /// hands the running total to CheckSection. Returns false when the header reports no
        /// sections, which ends the loop in CheckFiles.
        /// </summary>
        unsafe private bool CheckCommonHeader(FormFileHeader* pFileHeader)
        {
            int iRet;
            iRet = GetSectionNum(pFileHeader);
            m_ReSectionNum += iRet;
            if (0 < m_ReSectionNum)
            {
                m_NowSize += kCommonHeadSize;
                CheckSection(m_ReSectionNum, m_FileTop, pFileHeader);
            }
            return 0 != iRet;
        }
        /// <summary>
        /// Copies size bytes from m_FileData at pos into buf, zero-filling whatever the file cannot
        /// supply. For a 10-byte file with pos 8 and size 4, two bytes are copied, two stay 0, and
        /// pos becomes 12, then is pulled back to 9.
        /// </summary>
        private void ReadFromFileData(byte[] buf, ref int pos, int size)
        {
            //読み込みバッファクリア（サイズ不足の場合に不定だった場合両方対応
            for (int byt = 0; byt < buf.Length; byt++)
            {
                buf[byt] = 0;
            }
            //書き込まれてないファイル不足を防ぐ為、残りファイルサイズと比較して小さいほうを読み込みサイズとする
            int readSize = m_FileData.Length < pos + size ? m_FileData.Length - pos : size;

            Array.Copy(m_FileData, pos, buf, 0, readSize);
            //読み込んだサイズ分ポインタを進める
            pos = pos + size;
            //ファイルサイズを超えないように補正
            if (m_FileData.Length < pos)
            {
                pos = m_FileData.Length - 1;
            }
        }
        /// <summary>
        /// Looks for the pwSt chunk in a PNG-framed file and returns the offset of its data, or -1.
        /// </summary>
        private int seekpwStChunk()
        {
            int seekPos = -1;
            byte[] buf = new byte[4];
            int pos = 0;
            ReadFromFileData(buf, ref pos, 4);
            // Only bytes 1 to 3 of the 8-byte PNG signature are checked for the letters PNG; pos
            // then skips the remaining 4 bytes.
            if (((char)buf[1] != 'P' || (char)buf[2] != 'N' || (char)buf[3] != 'G'))
            {
                return seekPos;
            }
            pos = pos + 4;

            byte[] pwSt = { (byte)'p', (byte)'w', (byte)'S', (byte)'t' };

            // Each chunk is length, type, data and a 4-byte CRC; after reading length and type the
            // loop skips data plus CRC. A chunk at offset 8 with length 13 moves pos from 16 to
            // 33.
            while (pos < m_FileData.Length)
            {
                //サイズとドメインを読み込む
                ReadFromFileData(buf, ref pos, 4);
                // Chunk lengths are stored big-endian; reversing suits BitConverter on
                // little-endian machines.
                Array.Reverse(buf);
                uint size = BitConverter.ToUInt32(buf,0);

                ReadFromFileData(buf, ref pos, 4);

                //ドメインがパワーサポートだった場合、ドメイン先頭アドレスを返却
                if (buf.SequenceEqual(pwSt))
                {
                    // pos now sits just past the 4-byte chunk type, at the first data byte.
                    seekPos = pos;
                    break;
                }
                //ドメイン先頭位置->chunk先頭
                pos = pos + (int)size + 4;
            }
            return seekPos;
        }

        /// <summary>
        /// Registers one SetBin section covering the whole FormCanMainPW4001 block at the pwSt data
        /// offset. Nothing is added when the chunk is missing or too short, which leaves
        /// m_CheckList empty and CheckFiles returning false.
        /// </summary>
        private void CheckPwSetFile()
        {
            int chunkTopPos = seekpwStChunk();
            if (chunkTopPos == -1)
            {
                return;
            }

            var sectionLenCan       = Marshal.SizeOf(typeof(FormCanMainPW4001.DtCanAll));
            var sectionLenCommon    = Marshal.SizeOf(typeof(FormCanMainPW4001.DtCommonAll));
            var sectionLenMisc       = Marshal.SizeOf(typeof(FormCanMainPW4001.DtMiscAll));
            var sectionLenUdf       = Marshal.SizeOf(typeof(FormCanMainPW4001.DtUdfOne));

            //main領域より少ないセットファイルはエラー
            if (m_FileData.Length - chunkTopPos - Marshal.SizeOf(typeof(FormCanMainPW4001)) < 0)
            {
                return;
            }
            m_FileSizeInfo = (uint)Marshal.SizeOf(typeof(FormCanMainPW4001));

            m_CheckList.Add(new CheckFileInfo(ESectionType.SetBin, (uint)chunkTopPos, (uint)Marshal.SizeOf(typeof(FormCanMainPW4001))));
            m_NowSize += (uint)Marshal.SizeOf(typeof(FormCanMainPW4001));
        }
        /// <summary>
        /// Reads the whole file, optionally enforces the current series, then builds m_CheckList by
        /// the SET or CES path. Returns true when at least one section was listed.
        /// </summary>
        unsafe private bool CheckFiles(string fullPath, bool isSameSeries = false)
        {
            bool Ret = false;
           m_FileData = FileIo.ReadBin(fullPath);

            // The length guard keeps GetPowerSInData inside the file, since it reads bytes from
            // offset 40.
            if (isSameSeries && kCommonHeadSize < m_FileData.Length)
            {
                //シリーズの違うファイルだった場合削除する
                if (GetPowerSInData() != MainForm.GetConfP().GetBaseP().GetSeries())
                {
                    System.IO.File.Delete(fullPath);
                    return false;
                }
            }

            if (m_FileType == EFileType.Set)
            {
                CheckPwSetFile();
            }
            else if (kCommonHeadSize < m_FileData.Length)
            {
				
                // 512 bytes of unmanaged memory used as the header buffer for each
                // CheckCommonHeader pass, freed after the loop.
                IntPtr ptr = Marshal.AllocHGlobal(kCommonHeadSize);
                // The series is taken from the file before any section is parsed, so the series
                // checks in the loaders follow the file.
                SetLoggerS();
                while (CheckCommonHeader((FormFileHeader*)ptr))
                {
                    if ((uint)m_FileData.Length <= m_NowSize)
                    {
                        break;
                    }
                }
                Marshal.FreeHGlobal(ptr);
            }
            if (0 != m_CheckList.Count)
            {
                Ret = true;
            }
            return Ret;
        }
        private void SetLoggerS()
        {
            MainForm.GetConfP().GetBaseP().SetSeries(GetPowerSInData());
        }

        /// <summary>
        /// Reads the series name from bytes 40 to 47, stopping at the first zero byte, and decodes
        /// it as Shift_JIS. "PW4001" followed by zeros gives length 6 and PW4001s; any other text,
        /// an empty name included, gives PW8001s.
        /// </summary>
        private ConfigBase.ESeries GetPowerSInData()
        {
            ConfigBase.ESeries ret = ConfigBase.ESeries.PW4001s;
            int strLen = 8;
            int realLen = strLen;//文字列の最低長

            for (int i = 0; i < strLen; i++)
            {
                if (0 == m_FileData[40 + i])
                {
                    realLen = i;
                    break;
                }
            }

            byte[] readChar = new byte[realLen];
            Array.Copy(m_FileData, 40, readChar, 0, realLen);

            if (System.Text.Encoding.GetEncoding("shift_jis").GetString(readChar).Equals("PW4001"))
            {
                ret = ConfigBase.ESeries.PW4001s;
            }else
            {
                ret = ConfigBase.ESeries.PW8001s;
            }
            return ret;
        }
    }
}
