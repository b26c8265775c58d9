using System.Runtime.InteropServices;

namespace CanEditor.Src.File.DataForm.FileHeader
{
    /// <summary>
    /// Common 512-byte header of a .ces file (written by CreateCesFile). All text fields are ASCII
    /// and NUL padded; the section table entries follow from offset 96.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct FormFileHeader
    {
        public const int kMaxSection = 8;           //m_SectionTblに入るセクション数

        public fixed byte m_FileId[8];              //ファイル種別識別子
        public fixed byte m_CheckId[8];             //Check値の種別
        public fixed byte m_Crc[16];                //CRC32 (u32 LE) + 予約
        public fixed byte m_FormatVer[8];           //formatバージョン
        public fixed byte m_Series[8];              //本体機種
        public fixed byte m_UVersion[16];           //Uバージョン
        public fixed byte m_Serial[16];             //製造番号
        public fixed byte m_FileId2[8];             //CES種別
        public fixed byte m_SectionNum[4];          //セクション数 (ASCII)
        public fixed byte m_Reserve[4];
        public fixed byte m_SectionTbl[416];        //SectionTable.FormSectionTable x kMaxSection + 予約
    }
}

namespace CanEditor.Src.File.DataForm.FileHeader.SectionTable
{
    /// <summary>
    /// One 48-byte section table entry: id, offset from the header top (8 hex chars) and size
    /// (8 hex chars), each NUL padded to 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct FormSectionTable
    {
        public fixed byte m_Id[16];
        public fixed byte m_Ofs[16];
        public fixed byte m_Size[16];
    }
}
