using CanEditor.Src.File.DataForm.FileHeader;
using CanEditor.Src.File.DataForm.FileHeader.SectionTable;
using CanEditor.Src.Lib;
using System;
using System.Globalization;

namespace CanEditor.Src.File
{
    partial class CheckFile
    {
        /// <summary>
        /// Copies the common header at m_FileTop into pFileHeader and returns its section count
        /// (0 when no whole header is left).
        /// </summary>
        unsafe private int GetSectionNum(FormFileHeader* pFileHeader)
        {
            int num = 0;
            if (m_FileTop + kCommonHeadSize <= m_FileData.Length)
            {
                Memory.Copy((IntPtr)pFileHeader, m_FileData, (int)m_FileTop, kCommonHeadSize);
                StrParse.ToNum(StrParse.BinToStr((IntPtr)pFileHeader->m_SectionNum, 4, "ASCII"), ref num, NumberStyles.Integer);
            }
            return num;
        }

        /// <summary>
        /// Registers the sections of the header's table, adds their sizes to the expected file
        /// size and moves on to the data after them.
        /// </summary>
        unsafe private void CheckSection(int num, uint fileTop, FormFileHeader* pFileHeader)
        {
            FormSectionTable* pTbl = (FormSectionTable*)pFileHeader->m_SectionTbl;
            uint total = 0;
            for (int i = 0; i < num && i < FormFileHeader.kMaxSection; i++)
            {
                uint ofs = 0, size = 0;
                StrParse.ToNum(StrParse.BinToStr((IntPtr)pTbl[i].m_Ofs, 16, "ASCII"), ref ofs, NumberStyles.HexNumber);
                StrParse.ToNum(StrParse.BinToStr((IntPtr)pTbl[i].m_Size, 16, "ASCII"), ref size, NumberStyles.HexNumber);

                m_CheckList.Add(new CheckFileInfo(AnalySectionType(pTbl[i].m_Id), fileTop + ofs, size));
                total += size;
            }
            m_FileSizeInfo += total;
            m_NowSize += total;
            m_FileTop += kCommonHeadSize + total;
        }
    }
}
