/*
 * Loads a saved CES configuration through a CheckFile instance and turns its error bits into a
 * single FileIo.EFileErr. ExecLoadConfig asks IsLoadable first and applies the requested ELoadItem
 * mask only if the file passes. On failure it reports the lowest set error bit through GetFileErr.
 * ExecLoadConfigStartup wraps this for the default file: it resets the configuration when that
 * file exists but fails, and it keeps the current language either way. ExecLoadIni reads back the
 * tab-separated window settings that SaveConfig.ExecSaveIni writes.
 */
using CanEditor.Src.String.Table;
using CanEditor.Src.Lib;
using System.IO;
using CanEditor.Src.Config;

namespace CanEditor.Src.File
{
    //--------------------------------------------------------------
    //ローカルファイルの読み込みと、メンバへの展開
    //各メンバは書き込みのみ可能
    //--------------------------------------------------------------
    internal class LoadConfig
    {
        private CheckFile m_CheckFile;

        //--------------------------------------------------------------
        public LoadConfig()
        {
            m_CheckFile = new CheckFile();
        }

        //--------------------------------------------------------------
        /// <summary>
        /// CheckFileクラスの参照
        /// </summary>
        /// <returns>メンバへの参照</returns>
        public ref CheckFile GetCheckFile()
        {
            // Returns a reference to the field itself, so a caller can replace the CheckFile
            // instance and not just use it.
            return ref m_CheckFile;
        }

        //--------------------------------------------------------------
        /// <summary>
        /// エラー要因の取得
        /// 優先度は、Ch > Can > Dts > System
        /// </summary>
        public FileIo.EFileErr GetFileErr()
        {
            FileIo.EFileErr ret = FileIo.EFileErr.AnyErr;
            uint checkerr = m_CheckFile.GetErrBit();
            // Only bits 0 to 6 are scanned, and the lowest set bit wins. Bits 0b1100 give index 2,
            // which is cast to EFileErr 2. No set bit, or only higher bits, leaves AnyErr.
            int maxEnumItem = 7;
            for (int ix = 0; ix < maxEnumItem; ++ix) {
                if (0 != (checkerr & (1 << ix))) {
                    ret = (FileIo.EFileErr)((byte)ix);
                    break;
                }
            }

            return ret;
        }

        //--------------------------------------------------------------
        /// <summary>
        /// メニューからの読み込み時呼ばれる
        /// </summary>
        /// <returns>確認チェック</returns>
        public static FileIo.EFileErr ExecLoadConfigStartup()
        {
            FileIo.EFileErr err = FileIo.EFileErr.NoErr;
            // The language is captured before the load and restored at the end, so loading a CES
            // file never changes the current language.
            ConfigBase.ELanguage lang = StrLib.GetLanguage();
            LoadConfig loadConfigIni = new LoadConfig();
            err = loadConfigIni.ExecLoadConfig(FileIo.GetDefaultCesFullPath(true));
            if (FileIo.EFileErr.NoErr != err) {
                //簡易チェック
                if (true == System.IO.File.Exists(FileIo.GetDefaultCesFullPath(true))) {
                    //ファイルが壊れているのでデフォルトロードに戻す
                    MainForm.GetConfP().ResetConfigAll();
                }
                else {
                    // A missing default file counts as no error. A file that exists but fails
                    // keeps its error after the reset.
                    err = FileIo.EFileErr.NoErr;
                }
            }
            MainForm.GetConfP().GetBaseP().SetLanguage(lang);
            return err;
        }

        //--------------------------------------------------------------
        public FileIo.EFileErr ExecLoadConfig(string fullPath, ELoadItem item = ELoadItem.FullMask)
        {
            FileIo.EFileErr ret = FileIo.EFileErr.NoErr;
            // Items are applied only after the file passes the check. Otherwise nothing is loaded
            // and the error comes from the check's bits.
            if (true == IsLoadable(fullPath)){
                ExecLoadConfigAll(item);
            }
            else {
                ret = GetFileErr();
            }

            return ret;
        }

        //--------------------------------------------------------------
        /// <summary>
        /// 0.ファイルが壊れてないか
        /// 1.読み込み対象のバージョンをサポートしているか
        /// </summary>
        /// <param name="fullPath">フルパス名</param>
        public bool ExecCheckFileContents(string fullPath)
        {
            bool ret = true;
            // This gives the same result as IsLoadable and loads nothing.
            if (true == IsLoadable(fullPath)){
                ret = true;
            }else{
                ret = false;
            }

            return ret;
        }

        //--------------------------------------------------------------
        private void ExecLoadConfigAll(ELoadItem loadItem = ELoadItem.FullMask)
        {
            // The mask reaches CheckFile unchanged, so FullMask selects every item.
            m_CheckFile.ExecLoadConfigAll(loadItem);
        }

        //--------------------------------------------------------------
        /// <summary>
        /// 読み込み、及び中身の最終チェックをしても良いかどうかを返す。
        /// ExecLoadConfigで呼んでいるが、ユーザが一括確認で使うことが出来る
        /// </summary>
        /// <param name="fullPath">読み込み対象のフルパス名</param>
        /// <returns>読み込んで良ければtrue</returns>
        public bool IsLoadable(string fullPath)
        {
            bool ret = false;
            //読み込み可能判定と、ファイル内容チェック しないバージョンチェック
            //true/falseで変えれば、ビット論理はそのまま
            if (true == m_CheckFile.IsLoadable(fullPath, false)){
                ret = true;
            }

            return ret;
        }

        //--------------------------------------------------------------
        public string getConfigPath(byte[] data)
        {
            string path = FileIo.GetSavePath();
            // The file name is fixed, so each call overwrites the same file in the save folder.
            path = path + "\\" + "__POWER_ANALYZER.CES";
            System.Console.WriteLine(path);

            FileIo.WriteBin(path, data, false);

            return path;
        }


        //--------------------------------------------------------------
        /// <summary>
        /// アプリケーション開始時に自動呼びだしするiniファイル読み込み
        /// 内容を確認して、メインフォームにセット
        /// </summary>
        public static void ExecLoadIni(ref int fill, ref int top, ref int left,
                                        ref int width, ref int height, ref int lang, ref int loggerS)
        {
            string fullPath = FileIo.GetDefaultIni();
            string folder = Path.GetDirectoryName(fullPath);;
            // GetDirectoryName returns an empty string for a bare file name, and the length test
            // skips creating a folder in that case.
            if (0 < folder.Length && false == Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            //ファイルの存在とデフォルトロードの発動
            if (true == System.IO.File.Exists(fullPath))
            {
                string readStr = FileIo.ReadStr(fullPath);
                // ExecSaveIni writes seven tab-separated values on one line, matching the count
                // tested below.
                string[] readItem = readStr.Split('\t');

                //パース
                if (7 == readItem.Length)
                {
                    StrParse.ToNum<int>(readItem[0], ref fill, System.Globalization.NumberStyles.Integer);
                    StrParse.ToNum<int>(readItem[1], ref top, System.Globalization.NumberStyles.Integer);
                    StrParse.ToNum<int>(readItem[2], ref left, System.Globalization.NumberStyles.Integer);
                    StrParse.ToNum<int>(readItem[3], ref width, System.Globalization.NumberStyles.Integer);
                    StrParse.ToNum<int>(readItem[4], ref height, System.Globalization.NumberStyles.Integer);
                    StrParse.ToNum<int>(readItem[5], ref lang, System.Globalization.NumberStyles.Integer);
                    // The seventh field is the series value from ExecSaveIni, and it is stored
                    // into loggerS.
                    StrParse.ToNum<int>(readItem[6], ref loggerS, System.Globalization.NumberStyles.Integer);
                }
            }
        }

        //--------------------------------------------------------------
        public enum ELoadItem : uint
        {
            None    = 0x0000,
            DtMain  = (1 << 0),     //ベース
            CanMain = (1 << 1),     //Dts
            /// <summary>
            /// All (0x010f) is DtMain, CanMain, bits 2 and 3, and Target. It leaves out PcSet,
            /// which PcMask (0x0f00) covers together with Target.
            /// </summary>
            Target  = 0x0100,
            PcSet   = 0x0200,
            All     = 0x010f,    //すべて
            PcMask = (0x0f00),   //PCマスク
            FullMask = 0xffffffff,  //完全マスク
        }
    }
}
