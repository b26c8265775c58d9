/*
 * Describes one section of a loaded configuration file by type, offset and size, checks that it
 * fits the file buffer, and converts its bytes into settings. CheckFile creates one object per
 * section found, calls ExecCheckConfig during IsLoadable and ExecLoadConfig later, passing the
 * same file buffer each time. Each loader copies the section into zeroed unmanaged memory at least
 * as large as the target structure, converts it only when the configured series is PW4001s, and
 * frees the copy.
 */
using System;
using System.Linq;

using CanEditor.Src.File.ConvertFile;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.File.DataForm.CanMainPW4001;


using System.Runtime.InteropServices;
using System.IO;
using static CanEditor.Src.File.CheckFile;

using CanEditor.Src.Lib;


using CanEditor.Src.Config;

namespace CanEditor.Src.File
{
    partial class CheckFileInfo
    {
        /// <summary>
        /// Becomes Unknown when the section does not fit the file, so later checks and loads skip
        /// it.
        /// </summary>
        private ESectionType m_Type;
        private uint m_Ofs;
        private uint m_Size;

        /// <summary>
        /// Error bits for this section, merged into CheckFile's mask by CheckFileData.
        /// </summary>
        private uint m_ErrBit;

        public CheckFileInfo()
        {
            m_Type = ESectionType.Unknown;
            m_Ofs = 0;
            m_Size = 0;
            m_ErrBit = 0;
        }
        public CheckFileInfo(ESectionType Type, uint ofs, uint size)
        {
            m_Type = Type;
            m_Ofs = ofs;
            m_Size = size;
        }
        public void SetType(ESectionType type)
        {
            m_Type = type;
        }
        public ESectionType GetSectionType()
        {
            return m_Type;
        }
        public void SetOfs(uint ofs)
        {
            m_Ofs = ofs;
        }
        public uint GetOfs()
        {
            return m_Ofs;
        }
        public void SetSize(uint size)
        {
            m_Size = size;
        }
        public uint GetSize()
        {
            return m_Size;
        }

        public uint GetErrBit()
        {
            return m_ErrBit;
        }
        /// <summary>
        /// セクション単位データ異常チェック
        /// </summary>
        /// <param name="fileData"></param>
        /// <returns></returns>
        public bool ExecCheckConfig(ref byte[] fileData)
        {
            bool ret = false;

            //ファイルサイズオーバーチェック
            if((ulong)fileData.Length < ((ulong)m_Ofs + m_Size))
            {
                m_Type = ESectionType.Unknown;
                return ret;
            }
            switch (m_Type)
            {
                case ESectionType.CanMain:
                    ret = false;
                    break;
                case ESectionType.CanApp:
                    ret = CheckCanApp(ref fileData);
                    break;
                case ESectionType.DtMain:
                    ret = false;
                    break;
                case ESectionType.SetBin:
                    ret = true;
                    break;
                case ESectionType.SystemCan:
                    ret = true;
                    break;
                case ESectionType.SystemCommon:
                    ret = true;
                    break;
                case ESectionType.SystemMisc:
                    ret = true;
                    break;
                case ESectionType.SystemUdf:
                    ret = true;
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// セクション単位読み込み
        /// </summary>
        /// <param name="fileData"></param>
        /// <returns></returns>
        public bool ExecLoadConfig(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
            switch (m_Type)
            {
                case ESectionType.CanApp:
                    LoadCanApp(ref fileData, loadItem);
                    break;
                case ESectionType.SetBin:
                    LoadSetBin(ref fileData, loadItem);
                    break;
                case ESectionType.SystemCan:
                    LoadSystemCan(ref fileData, loadItem);
                    break;
                case ESectionType.SystemCommon:
                    LoadSystemCommon(ref fileData, loadItem);
                    break;
                case ESectionType.SystemMisc:
                    LoadSystemMisc(ref fileData, loadItem);
                    break;
                case ESectionType.SystemUdf:
                    LoadSystemUdf(ref fileData, loadItem);
                    break;

                case ESectionType.CanMain:
                    break;
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// The buffer is the larger of the section size and the structure size and is zeroed first,
        /// so fields beyond a short section read as 0: a 0x200-byte section for a 0x240-byte
        /// structure leaves the last 0x40 bytes zero. The caller owns the memory and must free it
        /// with Marshal.FreeHGlobal.
        /// </summary>
        private IntPtr CopySection(byte[] fileData, Type formType)
        {
            int allocSize = Math.Max((int)m_Size, Marshal.SizeOf(formType));
            IntPtr cpy = Marshal.AllocHGlobal(allocSize);
            Marshal.Copy(new byte[allocSize], 0, cpy, allocSize);
            Memory.Copy(cpy, fileData, (int)m_Ofs, (int)m_Size);
            return cpy;
        }
        unsafe private void LoadSetBin(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
            // The series is read at load time; for a CES file CheckFiles has already set it from
            // the header.
            ConfigBase.ESeries ser = MainForm.GetConfP().GetBaseP().GetSeries();

            // Only the CanMain bit of loadItem selects this section; without it nothing is copied.
            if ((loadItem & LoadConfig.ELoadItem.CanMain) != 0)
            {
                IntPtr cpy = CopySection(fileData, typeof(FormCanMainPW4001));
				// For any other series the copy is made and freed without conversion.
				if (ser == ConfigBase.ESeries.PW4001s)
				{
					FileToDtPW4001 pw4001 = new FileToDtPW4001();
					pw4001.ConvSetBin((FormCanMainPW4001*)cpy, loadItem);
				}
				Marshal.FreeHGlobal(cpy);
			}
		}
        /// <summary>
        /// Same copy, convert and free steps as LoadSetBin, applied to the system CAN block.
        /// </summary>
        unsafe private void LoadSystemCan(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
            ConfigBase.ESeries  ser = MainForm.GetConfP().GetBaseP().GetSeries();

            if ((loadItem & LoadConfig.ELoadItem.CanMain) != 0)
            {
                IntPtr cpy = CopySection(fileData, typeof(FormCanMainPW4001.DtCanAll));
				if (ser == ConfigBase.ESeries.PW4001s)
				{
					FileToDtPW4001 pw4001 = new FileToDtPW4001();
					pw4001.ConvSystemCan((FormCanMainPW4001.DtCanAll*)(void*)cpy, loadItem);
				}
				Marshal.FreeHGlobal(cpy);
			}
        }
        unsafe private void LoadSystemCommon(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
            ConfigBase.ESeries ser = MainForm.GetConfP().GetBaseP().GetSeries();

            if ((loadItem & LoadConfig.ELoadItem.CanMain) != 0)
            {
                IntPtr cpy = CopySection(fileData, typeof(FormCanMainPW4001.DtCommonAll));
				if (ser == ConfigBase.ESeries.PW4001s)
				{
					FileToDtPW4001 pw4001 = new FileToDtPW4001();
					pw4001.ConvSystemCommon((FormCanMainPW4001.DtCommonAll*)(void*)cpy, loadItem);
				}
				Marshal.FreeHGlobal(cpy);
			}
        }
        unsafe private void LoadSystemMisc(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
			ConfigBase.ESeries ser = MainForm.GetConfP().GetBaseP().GetSeries();

			if ((loadItem & LoadConfig.ELoadItem.CanMain) != 0)
            {
                IntPtr cpy = CopySection(fileData, typeof(FormCanMainPW4001.DtMiscAll));
				if (ser == ConfigBase.ESeries.PW4001s)
				{
					FileToDtPW4001 pw4001 = new FileToDtPW4001();
					pw4001.ConvSystemMisc((FormCanMainPW4001.DtMiscAll*)(void*)cpy, loadItem);
				}
				Marshal.FreeHGlobal(cpy);
			}
        }
        
        unsafe private void LoadSystemUdf(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
			ConfigBase.ESeries ser = MainForm.GetConfP().GetBaseP().GetSeries();

			if ((loadItem & LoadConfig.ELoadItem.CanMain) != 0)
            {
                // The copy is sized for DtUdfAll, so a section shorter than that structure is
                // padded with zeros.
                IntPtr cpy = CopySection(fileData, typeof(FormCanMainPW4001.DtUdfAll));
				if (ser == ConfigBase.ESeries.PW4001s)
				{
					FileToDtPW4001 pw4001 = new FileToDtPW4001();
					pw4001.ConvSystemUdf((FormCanMainPW4001.DtUdfAll*)(void*)cpy, loadItem);
				}
				Marshal.FreeHGlobal(cpy);
			}
        }
        /// <summary>
        /// Unlike the other loaders this runs whatever loadItem holds; loadItem is only passed on
        /// to the converter.
        /// </summary>
        unsafe private void LoadCanApp(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
            IntPtr cpy = CopySection(fileData, typeof(DataForm.CanApp.FormCanApp));

            if (MainForm.GetConfP().GetBaseP().GetSeries() == ConfigBase.ESeries.PW4001s)
            {
                FileToDtPW4001 pw4001 = new FileToDtPW4001();
                pw4001.ConvCanAppData((DataForm.CanApp.FormCanApp*)cpy, loadItem);
            }
            Marshal.FreeHGlobal(cpy);
        }
    }
}
