using CanEditor.Src.File.ConvertFile;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.Lib;

namespace CanEditor.Src.File
{
    partial class CheckFileInfo
    {
        /// <summary>
        /// The CAN_EDITOR section must be as large as its layout and carry the header and size
        /// written by DtToCes.GetCanAppData; otherwise it is refused as DataErr.
        /// </summary>
        unsafe private bool CheckCanApp(ref byte[] fileData)
        {
            int size = CreateCesFile.GetCanAppSize();
            bool ret = false;
            if (size <= m_Size)
            {
                fixed (byte* p = &fileData[m_Ofs])
                {
                    CanApp.FormCanApp.AppFile* pFile = (CanApp.FormCanApp.AppFile*)p;
                    ret = Memory.Comp(pFile->m_header, DtToCes.kAppHeader + "\0", 0) && (size == pFile->m_fileSize);
                }
            }
            if (false == ret)
            {
                CheckFile.SetFileErrBit(ref m_ErrBit, FileIo.EFileErr.DataErr);
            }
            return ret;
        }
    }
}
