/*
 * Builds paths to the default files in a Settings folder beside the running assembly and wraps
 * plain file reads and writes. The folder is created whenever a path is asked for. CheckWrite
 * tests a target before writing and returns the first EFileErr it finds: a missing folder, then a
 * read-only file, then a file held open by another handle. GetSectionSize rounds byte counts up to
 * 512-byte units.
 */
using System;
using System.IO;
using System.Reflection;

namespace CanEditor.Src.File
{
    //--------------------------------------------------------------
    //ファイル入出力と既定のファイルパス
    //既定のファイルはプログラムのフォルダ下の専用フォルダに置く
    //--------------------------------------------------------------
    public static class FileIo
    {
        /// <summary>
        /// The error values 0..6 are bit indexes of CheckFile's error bits (see
        /// LoadConfig.GetFileErr), and the names match the file-error rows of StrTblIDErr.
        /// NONE is the same value as NoErr.
        /// </summary>
        public enum EFileErr : byte
        {
            AuthErr = 0,
            PathErr,
            DataErr,
            AccessErr,
            CapacityErr,
            SizeErr,
            UnexpectedErr,
            AnyErr,
            NoErr,
            NONE = NoErr,
        }

        private const string kFolder = "Settings";
        /// <summary>
        /// Divisor in GetSectionSize, so it must stay positive.
        /// </summary>
        private const int kSectionUnit = 512;

        //--------------------------------------------------------------
        private static string GetFolder()
        {
            string folder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), kFolder);
            // CreateDirectory does nothing when the folder already exists, so every path getter
            // can call GetFolder and always gets a folder that exists.
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string GetSavePath()
        {
            return GetFolder();
        }

        public static string GetDefaultIni()
        {
            return Path.Combine(GetFolder(), "CanEditor.ini");
        }

        /// <summary>
        /// true: the file saved at exit and loaded at start, false: the file sent to the instrument.
        /// </summary>
        public static string GetDefaultCesFullPath(bool isAll)
        {
            return Path.Combine(GetFolder(), isAll ? "Default.ces" : "Send.ces");
        }

        public static string GetDefaultDbcFileFullPath()
        {
            return Path.Combine(GetFolder(), "Import.dbc");
        }

        public static string GetDefaultDbcToCsvFullPath()
        {
            return Path.Combine(GetFolder(), "Import.csv");
        }

        public static void DelateDefault()
        {
            // Only Default.ces is removed; Send.ces and the other default files stay.
            string path = GetDefaultCesFullPath(true);
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
        }

        //--------------------------------------------------------------
        public static EFileErr CheckWrite(string fullPath)
        {
            string folder = Path.GetDirectoryName(fullPath);
            // GetDirectoryName gives an empty string for a bare file name, so such a name skips
            // the folder check and is taken relative to the current directory.
            if (0 < folder.Length && false == Directory.Exists(folder))
            {
                return EFileErr.PathErr;
            }
            // A file that does not exist yet passes, since writing will create it; read-only is
            // tested before the lock, so a read-only file reports AuthErr.
            if (System.IO.File.Exists(fullPath))
            {
                if ((System.IO.File.GetAttributes(fullPath) & FileAttributes.ReadOnly) != 0)
                {
                    return EFileErr.AuthErr;
                }
                if (IsFileLocked(fullPath))
                {
                    return EFileErr.AccessErr;
                }
            }
            return EFileErr.NoErr;
        }

        public static bool IsFileLocked(string fullPath)
        {
            try
            {
                // Opening with FileShare.None fails while any other handle is open on the file;
                // every exception counts as locked, so a missing file or denied access also
                // returns true.
                using (new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                }
            }
            catch (Exception)
            {
                return true;
            }
            return false;
        }

        //--------------------------------------------------------------
        public static byte[] ReadBin(string fullPath)
        {
            // Throws rather than returning null when the file is missing or cannot be read.
            return System.IO.File.ReadAllBytes(fullPath);
        }

        public static void WriteBin(string fullPath, byte[] data, bool isAdd = false)
        {
            // Create truncates an existing file and Append writes after its end; both create a
            // missing file.
            using (FileStream fs = new FileStream(fullPath, isAdd ? FileMode.Append : FileMode.Create, FileAccess.Write))
            {
                fs.Write(data, 0, data.Length);
            }
        }

        public static string ReadStr(string fullPath)
        {
            return System.IO.File.ReadAllText(fullPath);
        }

        /// <summary>
        /// Writes str followed by a line break, so each call gives one line.
        /// </summary>
        public static void WriteStr(string fullPath, string str, bool isAdd)
        {
            if (isAdd)
            {
                // AppendAllText creates a missing file, so the first line needs no earlier
                // overwrite call.
                System.IO.File.AppendAllText(fullPath, str + "\r\n");
            }
            else
            {
                System.IO.File.WriteAllText(fullPath, str + "\r\n");
            }
        }

        //--------------------------------------------------------------
        /// <summary>
        /// Rounds up to whole 512-byte units, e.g. 8448 gives 8704 (0x2200).
        /// </summary>
        public static int GetSectionSize(int size)
        {
            // Adding kSectionUnit - 1 before the integer division turns any remainder into one
            // more unit: 0 stays 0, 1 gives 512, 512 stays 512, 513 gives 1024.
            return (size + kSectionUnit - 1) / kSectionUnit * kSectionUnit;
        }
    }
}
