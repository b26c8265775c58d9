/*
 * Writes the configuration out in three forms: a CES file through CreateCesFile, a DBC file
 * through CreateDbcFile, and a one-line ini. The ini holds window state, geometry, language and
 * series as tab-separated values in EIniItem order, and LoadConfig.ExecLoadIni reads it back.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.File
{
    //--------------------------------------------------------------
    //
    //--------------------------------------------------------------
    internal class SaveConfig
    {
        //--------------------------------------------------------------
        public enum EIniItem : uint
        {
            /// <summary>
            /// These are the field positions in the ini line. Num, which is 7, is the field count.
            /// </summary>
            Fill,
            Top,
            Left,
            Width,
            Height,
            Lang,
            Series,
            Num,
        }

        //--------------------------------------------------------------
        /// <summary>
        /// 上書き指定
        /// </summary>
        /// <param name="path">保存パス名(フルパス)</param>
        /// <param name="data">書き込むファイル</param>
        public FileIo.EFileErr ExecSaveConfig(string path, byte[] data)
        {
            // PathErr stays the result unless the CES write runs. When the write runs,
            // SaveCesAllFileAll's result is returned instead.
            FileIo.EFileErr ret = FileIo.EFileErr.PathErr;
            // An empty path or a missing parent folder writes nothing and returns PathErr.
            if(0 < path.Length && true == System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(path)))
            {
                CreateCesFile ncesf = new CreateCesFile();
                ret = ncesf.SaveCesAllFileAll(path);
            }

            return ret;
        }

        //--------------------------------------------------------------
        public static FileIo.EFileErr ExecSaveConfigFinished()
        {
            CreateCesFile ncesf = new CreateCesFile();
            // Saves to the default CES path, the same file ExecLoadConfigStartup loads.
            return ncesf.SaveCesAllFileAll(FileIo.GetDefaultCesFullPath(true));
        }

        public static FileIo.EFileErr ExecSaveDbc(string path)
        {
            return CreateDbcFile.SaveDbcFile(path);
            
        }

        //--------------------------------------------------------------
        public static FileIo.EFileErr ExecSaveIni(MainForm main)
        {
            int lang = (int)MainForm.GetConfP().GetBaseP().GetLanguage();
            int series = (int)MainForm.GetConfP().GetBaseP().GetSeries();

			// Fill is 1 when the form is maximized and 0 otherwise. Top, Left, Width and Height
			// are saved as the form reports them at this moment.
			int fill = (main.WindowState == FormWindowState.Maximized) ? (1) : (0);
            string writeStr = fill.ToString() +
                              "\t" + main.Top.ToString() +
                              "\t" + main.Left.ToString() +
                              "\t" + main.Width.ToString() +
                              "\t" + main.Height.ToString() +
                              "\t" + lang.ToString() +
                              "\t" + series.ToString();

            //ディレクトリ作成は、設定保存の際に既に行われているので、ここでは確認を抜いて良し
            FileIo.EFileErr err = FileIo.CheckWrite(FileIo.GetDefaultIni());
            // A failed CheckWrite returns its error without writing the ini.
            if (FileIo.EFileErr.NoErr != err){
                return err;
            }

            // The line is written in a single call, as the one line ExecLoadIni splits on tabs.
            FileIo.WriteStr(FileIo.GetDefaultIni(), writeStr, false);
            return FileIo.EFileErr.NoErr;
        }
    }
}
