using CanEditor.Src.Config;
using CanEditor.Src.File.DataForm.CanMainPW4001;
using CanEditor.Src.Lib;
using System;
using System.Runtime.InteropServices;

namespace CanEditor.Src.File
{
    public partial class Import
    {
        //--------------------------------------------------------------
        /// <summary>
        /// Copies up to size bytes from m_FileData at m_FilePos into buf (a null buf skips them),
        /// advances m_FilePos and returns the number of bytes taken.
        /// </summary>
        private unsafe ulong Read(byte* buf, int size)
        {
            int len = Math.Max(0, Math.Min(size, m_FileData.Length - m_FilePos));
            if (null != buf)
            {
                Marshal.Copy(m_FileData, m_FilePos, (IntPtr)buf, len);
            }
            m_FilePos += len;
            return (ulong)len;
        }

        //--------------------------------------------------------------
        /// <summary>
        /// CESファイルの変換: the enabled input signals of the SYSTEM_CAN section, one CSV row
        /// each. Returns the row count, or -1 when the file does not load.
        /// </summary>
        private unsafe int ReadCesFile(string srcFile, string targetFile)
        {
            CheckFile checkFile = new CheckFile();
            CheckFileInfo info = null;
            if (checkFile.IsLoadable(srcFile))
            {
                info = checkFile.GetCheckFileInfo(ESectionType.SystemCan);
            }
            if (null == info)
            {
                return FILE_RESULT_ERROR;
            }
            m_FileData = checkFile.GetFileData();
            m_FilePos = (int)info.GetOfs();

            int size = Marshal.SizeOf(typeof(FormCanMainPW4001.DtCanAll));
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Read((byte*)ptr, size);

            int ret = 0;
            FormCanMainPW4001.DtCanSigOne* pSig = (FormCanMainPW4001.DtCanSigOne*)((FormCanMainPW4001.DtCanAll*)ptr)->sig;
            for (int i = 0; i < FormCanMainPW4001.kMaxSig; i++, pSig++)
            {
                if (0 == pSig->enable)
                {
                    continue;
                }
                m_MsgName = "CES File";
                m_SignalName = StrParse.BinToStr((IntPtr)pSig->name, (int)LgDtPW4001.lengthCharSigName, "SJIS");
                m_Unit = StrParse.BinToStr((IntPtr)pSig->unit, (int)LgDtPW4001.lengthChar, "SJIS");
                m_ID = pSig->id;    //bit31 = 拡張ID (CSVと同じ)
                m_StartBit = (ushort)pSig->startBit;
                m_BitLen = pSig->len;
                m_ByteOrder = (ConfigCanInput.EEndianType)pSig->endian;
                // Float and Double go in ValueType (1, 2); the sign column then stays Signed.
                m_Signed = (ConfigCanInput.EValType)Math.Min(pSig->valType, (byte)ConfigCanInput.EValType.Signed);
                m_ValueType = (byte)Math.Max(0, pSig->valType - (int)ConfigCanInput.EValType.Signed);
                m_Factor = Memory.GetDecimalData(&pSig->ratio);
                m_Offset = Memory.GetDecimalData(&pSig->offset);
                WriteOneLine(targetFile);
                ret++;
            }
            Marshal.FreeHGlobal(ptr);

            return ret;
        }
    }
}
