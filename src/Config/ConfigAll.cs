/*
 * Holds the whole tool configuration in three parts that are created with the object and handed
 * out by ref, so callers change them in place. The reset methods restore either all parts or only
 * the CAN-related ones. Two static helpers carry grid deletions into a DataTable and limit how
 * many rows can be added.
 */
using System;

using System.IO;
using System.Data;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;


namespace CanEditor.Src.Config
{
    [Serializable]
    public class ConfigAll
    {

        //--------------------------
        // 設定
        //--------------------------
        ConfigBase m_Base = new ConfigBase();
        ConfigPw4001Base m_Pw4001 = new ConfigPw4001Base();
        /// <summary>
        /// The CAN part is built for the PW4001s series, the same default that the table getters
        /// below take.
        /// </summary>
        ConfigCan m_Can = new ConfigCan(ConfigBase.ESeries.PW4001s);


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfigAll()
        {
        }


        /// <summary>
        /// ---------------データ取得-----------------
        /// </summary>

        //全初期化
        public void ResetConfigAll()
        {
            File.FileIo.DelateDefault();

            // Reads the current language before resetting, so a full reset keeps that language
            // instead of falling back to English.
            m_Base.ConfigReset(MainForm.GetConfP().GetBaseP().GetLanguage());
            m_Pw4001.ConfigReset();
            m_Can.ConfigReset();
        }
        //CAN初期化
        public void ResetConfigCan()
        {
            File.FileIo.DelateDefault();

            // Leaves ConfigBase and the basic device row in place; only the interval, the
            // user-defined rows and the CAN settings return to defaults.
            m_Pw4001.ConfigReset(false);
            m_Can.ConfigReset();
        }


        /// <summary>
        /// -----------詳細設定データ取得--------
        /// </summary>
        public ref ConfigBase GetBaseP()
        {
            // A ref return lets a caller reassign the field itself, not only modify the object it
            // refers to.
            return ref m_Base;
        }
        public ref ConfigPw4001Base GetPw4001P()
        {
            return ref m_Pw4001;
        }
        public ref ConfigCan GetCanP()
        {
            return ref m_Can;
        }

        
        //取込検索設定で有効データフィルター済みのデータテーブルを返すよ
        public ref DataTable GetDtInput(ConfigBase.ESeries lSeries = ConfigBase.ESeries.PW4001s) 
        {
            // The filter stays on the table's DefaultView after this call, so every view-based
            // consumer then sees only rows whose Enable is nonzero. The rows themselves are not
            // removed.
            m_Can.GetDtInput().DefaultView.RowFilter = "Enable <> 0";
            return ref m_Can.GetDtInput();
        }
        

        //受信イベント設定 DataTable
        public ref DataTable GetDtEvent(int unit, ConfigBase.ESeries lSeries = ConfigBase.ESeries.PW4001s)
        {
            return ref m_Can.GetDtEvent();
        }
        //受信イベント設定 ロード条件　DataTable
        public ref DataTable GetDtEventCond(ConfigBase.ESeries lSeries = ConfigBase.ESeries.PW4001s)
        {
            return ref m_Can.GetDtEventCond();
        }



        /// <summary>
        /// データテーブル - DataGridView
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="dt"></param>
        /// <param name="grid"></param>

        public static void DelateFromDt(int unit, ref DataTable dt, ref MetroGrid grid)
        {
            DataGridViewCheckBoxCell chkCell;
            // Walks from the last row down so the indexes of rows not yet visited stay valid while
            // rows are deleted. Grid row i must be table row i, and column 0 must hold the
            // checkbox.
            for (int i = grid.Rows.Count - 1; i >= 0; i--)
            {
                chkCell = (DataGridViewCheckBoxCell)grid[0, i];
                if (chkCell.Value != null && chkCell.Value.ToString() == "True")
                {
                    dt.Rows[i].Delete();
                }
            }
            // Commits the deletions so that the marked rows leave the collection.
            dt.AcceptChanges();
        }

        public static bool IsAddCanList(ref DataTable dt, int no)
        {
            bool result = false;
            // Example: with 10 rows and no = 5 the result is true. With 499 rows, 499 + 1 is not
            // below 500, so at most 498 existing rows allow another add.
            if (dt.Rows.Count >= no) {
                if (dt.Rows.Count + 1 < 500) {
                    result = true;
                }
            }
            return result;
        }


    }
}
