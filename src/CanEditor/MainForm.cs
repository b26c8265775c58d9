/*
 * Acts as the main editor window and owns the static configuration and connection objects that
 * other forms reach through GetConfP and GetMainFormP. The constructor restores window geometry
 * from the ini file. Load reads the startup configuration, and Shown may offer a startup dialog
 * that receives a configuration or reads one from a file. The tiles route to save, open, send,
 * receive, reset, search and settings actions, and each action ends in UpdateItems so the tables,
 * device labels and title follow the configuration. On close the ini file and the configuration
 * are saved, and short status messages appear in InfoPanel for three seconds.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

using MetroFramework;
using MetroFramework.Forms;

using CanEditor.Src.Config;
using CanEditor.Src.Connect;
using CanEditor.Src.File;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using CanEditor.Src.Controls;

namespace CanEditor
{
    public partial class MainForm : CanEditorBaseForm
	{

		/// <summary>
		/// Returns a reference to the static field, so assigning through it replaces the shared
		/// instance; it is null until the constructor's last step has run.
		/// </summary>
		public static ref MainForm GetMainFormP()
		{
            return ref m_MainForm;
		}

		/// <summary>
		/// Returns a reference to the shared configuration, so assigning through it replaces the
		/// configuration seen by every caller of GetConfP.
		/// </summary>
		public static ref ConfigAll GetConfP()
		{ 
            return ref g_Config;
		}

        /* === 変数 === */
        public static Connects g_Connect = new Connects();
        private static MainForm m_MainForm;
        private static ConfigAll g_Config = new ConfigAll();
        /// <summary>
        /// Cleared before each receive; after the exchange readConfigFile returns at once if it is
        /// still empty.
        /// </summary>
        public static string configPath = "";            // Masterから受信したときの一時ファイルパス
        /// <summary>
        /// Replaced by a new timer on every ShowInfoLabel call; VanishInfoLabel stops whichever
        /// timer is current.
        /// </summary>
        private Timer t;
        /// <summary>
        /// Designer position of SendTile, captured before anything moves it, so UpdateItems always
        /// offsets from this fixed base instead of the tile's current Top.
        /// </summary>
        private int m_TopSendBtn;
        /// <summary>
        /// Kept up to date by MainForm_Move; static so other code can read the window position
        /// through GetMainTop and GetMainLeft without an instance.
        /// </summary>
        private static int s_Top;
        private static int s_Left;

		/* === public メソッド === */
        public static int GetMainTop()
        {
            return s_Top;
        }

        public static int GetMainLeft()
        {
            return s_Left;
        }

        /* === public メソッド === */
		public MainForm()
		{
			// Must run first, because the lines after it read label1 and SendTile, which exist
			// only once it has built the controls.
			InitializeComponent();
            label1.Tag = StrTblID.AppTitlePW.ToString();
            m_TopSendBtn = SendTile.Top;

		    // Runs in the constructor, before the form is shown, so the Manual StartPosition and
		    // the restored bounds apply to the first display.
		    ExecLoadIni();

            // メインFormの共通のイベントをセットする
            unitTabControl2.showInfo += ((StrTblIDErr tag) => 
            {
                ShowInfoLabel(tag);
            });
            m_MainForm = this;
        }
                
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the ini file first, then the configuration; a failure in the first save shows
            // its own dialog but does not stop the second save.
            FileIo.EFileErr efileErr = SaveConfig.ExecSaveIni(this);
            if (FileIo.EFileErr.NONE != efileErr)
            {
                // ファイルエラー
                var warningDialog = new WarningDialog();
                warningDialog.setFileErr(efileErr.ToString());
                warningDialog.ShowDialog(this);
            }

            efileErr = SaveConfig.ExecSaveConfigFinished();
            if (FileIo.EFileErr.NONE != efileErr)
            {
                // ファイルエラー
                var warningDialog = new WarningDialog();
                warningDialog.setFileErr(efileErr.ToString());
                warningDialog.ShowDialog(this);
            }
        }
		
		/// <summary>
		/// unitTabControl2.preLoad prepares the panels before the startup configuration fills them,
		/// and UpdateItems then shows the loaded state.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
            // 各パネルの初期化等
            unitTabControl2.preLoad();
            
            // Configを読み込む
            FileIo.EFileErr efileErr = LoadConfig.ExecLoadConfigStartup();
            if( FileIo.EFileErr.NONE != efileErr )
            {
                // ファイルエラー
                var warningDialog = new WarningDialog();
                warningDialog.setFileErr( efileErr.ToString() );
                warningDialog.ShowDialog(this);
            }

            // The insertion order fixes the combo indices: LR8450 at 0, LR8102 at 1, PW4001 at 2
            // and PW8001 at 3.
            comboBoxSeries.Items.Add( StrLib.GetStr(StrTblID.LR8450Type) );
            comboBoxSeries.Items.Add( StrLib.GetStr(StrTblID.LR8102Type) );
            comboBoxSeries.Items.Add( StrLib.GetStr(StrTblID.PW4001Type) );
            comboBoxSeries.Items.Add( StrLib.GetStr(StrTblID.PW8001Type) );
            
            UpdateItems();
		}

        private void Search_Click(object sender, EventArgs e)
        {
            using (SearchForm dlg = new SearchForm())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog(this);
            }
            // Refreshes after the modal search dialog closes, whatever its result, since it may
            // have changed the shared configuration.
            UpdateItems();
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // CAN_OUTPUT が設定されていなかったらエラー
            if (!unitTabControl2.GetOutputStatus()) {
                WarningDialog warningDialog = new WarningDialog(StrTblIDErr.SendToDataOutputErr);
                warningDialog.ShowDialog(this);
                return;
            }

            saveSetFileDialog.FileName = "";
            saveSetFileDialog.DefaultExt = "ces";
            saveSetFileDialog.Filter = StrLib.GetStr(StrTblID.SettingFileSave) + "|*.ces|" + StrLib.GetStr(StrTblID.AllFile) + "|*.*";
            saveSetFileDialog.FilterIndex = 1;

            if (saveSetFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                SaveConfig saveConfig = new SaveConfig();

                // The second argument is the path encoded as ASCII bytes, so any non-ASCII
                // character in the path becomes '?' in that copy.
                FileIo.EFileErr efileErr = saveConfig.ExecSaveConfig(saveSetFileDialog.FileName, Encoding.ASCII.GetBytes(saveSetFileDialog.FileName));
                if (FileIo.EFileErr.NONE != efileErr)
                {
                    // ファイルエラー
                    var warningDialog = new WarningDialog();
                    warningDialog.setFileErr(efileErr.ToString());
                    warningDialog.ShowDialog(this);
                }
                else
                {
                    ShowInfoLabel(StrTblIDErr.SaveSuccess);
                }

            }
        }

        /// <summary>
        /// Fills the four device labels from the PW4001 settings. An empty name means no device is
        /// registered, so the other three labels are blanked. For LAN the interface line reads like
        /// "LAN (Port:8802)" and the second line shows the IP; for other interfaces it shows the
        /// USB port in parentheses.
        /// </summary>
        private void UpdatePW4001Info()
        {
            var confPw4001Base = GetConfP().GetPw4001P();
            var confBase = GetConfP().GetBaseP();

            if (0 == confPw4001Base.GetName().Length)
            {
                labelLogger1.Text = StrLib.GetStr(StrTblID.UnRegist);
                labelSerial1.Text = "";
                labelInterface1.Text = "";
                labelIfInfo1.Text = "";
            }
            else{
                labelLogger1.Text = confPw4001Base.GetName();
                labelSerial1.Text = "S/N:" + confPw4001Base.GetSerial();
                if (confBase.GetInterface() == ConfigBase.EIfTypes.LAN)
                {
                    labelInterface1.Text = string.Format("{0} ({1}:{2})",
                        confBase.GetInterface(), StrLib.GetStr(StrTblID.Port), confBase.GetLanPort());
                    labelIfInfo1.Text = "IP:" + confBase.GetIp();
                }
                else
                {
                    labelInterface1.Text = confBase.GetInterface().ToString();
                    labelIfInfo1.Text = string.Format("({0}{1})", StrLib.GetStr(StrTblID.Port), confBase.GetUsbPort());
                }
            }
        }

        /// <summary>
        /// Counts items until one compares equal to searchStr; if nothing matches the loop runs to
        /// the end and returns Items.Count, which is 4 with the four series items.
        /// </summary>
        private int GetSeriesIndex(string searchStr)
        {
            int counter = 0;
            foreach(var elem in comboBoxSeries.Items)
            {
                if (0 == elem.ToString().CompareTo(searchStr)) break;
                ++ counter;
            }
            return counter;
        }

        /// <summary>
        /// Only the PW4001s series enables the tab control and moves the send tile; for any other
        /// series those controls keep their current state.
        /// </summary>
        public void UpdateItems()
        {
            unitTabControl2.updateAllTable();

            if (ConfigBase.ESeries.PW4001s == g_Config.GetBaseP().GetSeries() )
            {
                UpdatePW4001Info();
                unitTabControl2.Enabled = true;
                // With the designer Top of 611 this puts the tile at 300, and repeated calls keep
                // it at 300 because the base never changes.
                SendTile.Top = m_TopSendBtn - 311;
            }
            // Assigning Text raises textBox1_TextChanged, which truncates the title and writes it
            // back to the configuration.
            textBoxTitle.Text = GetConfP().GetBaseP().GetTitle();
        }

        /// <summary>
        /// Runs one send (isAct true) or receive (false) through g_Connect. A rejected request
        /// shows ConnectFail and skips the progress dialog. Otherwise the result is preset to
        /// failure with a direction-specific error before the modal progress dialog runs, so a
        /// transfer that never reports success ends in the Send/ReceiveFailed warning.
        /// </summary>
        private void ExecDataExchange(bool isAct)
        {
            bool isAccepted = g_Connect.ExecExchangeData(isAct, this);
            if (!isAccepted)
            {
                var warningDialog = new WarningDialog( StrTblIDErr.ConnectFail );
                warningDialog.ShowDialog(this);
                return;
            }

            Connects.setResult(false);
            if (isAct)
            {
                Connects.setErrKind(StrTblIDErr.SendFailed);
            }
            else
            {
                Connects.setErrKind(StrTblIDErr.ReceiveFailed);
            }

            // ShowDialog blocks until the progress dialog closes, and the result is read only
            // afterwards.
            using (ProgressForm prgDlg = new ProgressForm(isAct ? StrLib.GetStr(StrTblID.Sending) : StrLib.GetStr(StrTblID.Receiving)))
            {
                prgDlg.StartPosition = FormStartPosition.CenterParent;
                prgDlg.ShowDialog(this);
            }
            // 結果を確認する
            if (Connects.getResult())
            {
                if (isAct)
                {
                    if (Connects.getErrKind() != StrTblIDErr.NONE)
                    {
                        ShowInfoLabel(StrTblIDErr.SendSuccess);
                    }
                }
                else
                {
                    ShowInfoLabel(StrTblIDErr.ReceiveSuccess);
                }
            }
            else
            {
                var warningDialog = new WarningDialog(Connects.getErrKind());
                warningDialog.ShowDialog(this);
            }
        }

        private void RcvBtn_Click(object sender, EventArgs e)
        {
            configPath = ""; // 受信時は常にクリア
            // The exchange may set configPath; readConfigFile is then told the file came from a
            // receive.
            ExecDataExchange(false);
            readConfigFile(configPath, true);
            UpdateItems();
        }

        private void SendBtn_Click(object sender, EventArgs e)
        {
            // Sending is possible only for the PW4001s series; for any other series the click does
            // nothing.
            if (ConfigBase.ESeries.PW4001s == g_Config.GetBaseP().GetSeries())
            {
                if (unitTabControl2.GetOutputStatus())
                {
                    ExecDataExchange(true);
                }
                else
                {
                    WarningDialog warningDialog = new WarningDialog(StrTblIDErr.SendToDataOutputErr);
                    warningDialog.ShowDialog(this);
                }
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            using (ConfirmForm dlg = new ConfirmForm(StrLib.GetStr(StrTblID.CInitializeSetting), StrLib.GetStr(StrTblID.Yes), StrLib.GetStr(StrTblID.No)))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog(this);
                if (dlg.GetResult() == ConfirmForm.EResult.Result1)
                {
                    // canのみ初期化する
                    GetConfP().ResetConfigCan();
                    UpdateItems();
                    ShowInfoLabel(StrTblIDErr.CSettingInitialized);
                }
            }
        }
        
        private void Settings_Click(object sender, EventArgs e)
        {
            // isIni is checked before isRestart, so a dialog that reports both only resets the
            // settings and does not restart.
            DialogResult result = DialogResult.None;
            bool isIni = false;
            bool isRestart = false;
            using (SettingForm settings = new SettingForm())
            {
                settings.DialogResult = result;
                settings.StartPosition = FormStartPosition.CenterParent;
                result = settings.ShowDialog(this);
                isIni = settings.getIsIni();
                isRestart = settings.getIsRestart();
            }
            
            if (result == DialogResult.OK && isIni)
            {
                // Resets the whole configuration, unlike the CAN-only reset of the New tile;
                // execution then falls through to the final UpdateItems as well.
                GetConfP().ResetConfigAll();
                UpdateItems();
                ShowInfoLabel(StrTblIDErr.SettingInitialized);
            }
            else if (result == DialogResult.OK && isRestart)
            {
                UpdateItems();
                Program.restarting = true;
                // Closing the main window ends Application.Run and raises FormClosed (which saves
                // the ini with the new language); under Mono, Application.Exit skips FormClosed.
                Close();
                return;
            }
            UpdateItems();
        }
        
        private void Help_Click(object sender, EventArgs e)
        {
            HelpForm dlg = new HelpForm();
            dlg.ShowDialog(this);
            dlg.Dispose();
        }

        private void Open_Click(object sender, EventArgs e)
        {
            openSetFileDialog.FileName = "";
            openSetFileDialog.Filter = StrLib.GetStr(StrTblID.SettingFileOpen) + "|*.ces|" + StrLib.GetStr(StrTblID.AllFile) + "|*.*";
            openSetFileDialog.FilterIndex = 1;

            if (openSetFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                readConfigFile(openSetFileDialog.FileName, false);
                UpdateItems();
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // When TruncateString reports a change, Text is replaced with the result, which is at
            // most 50 characters, and the caret is put back where it was, because assigning Text
            // moves it.
            string reStr = "";
            if (StrParse.TruncateString(ref reStr, textBoxTitle.Text, 50)) {
                int pos = textBoxTitle.SelectionStart;
                textBoxTitle.Text = reStr;
                textBoxTitle.SelectionStart = pos;
            }

            // Runs on every change, including the ones caused by UpdateItems, so the configuration
            // title always mirrors the text box.
            GetConfP().GetBaseP().SetTitle(textBoxTitle.Text);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // If the ini setting says not to show it, the startup dialog is skipped along with the
            // final UpdateItems.
            if (GetConfP().GetBaseP().GetNotDisp() == LgDt.OnOff.On)
            {
                // 起動時ダイアログを表示しない
                return;
            }
                      
            // 起動時ダイアログ
            var dlg = new StartForm2();
            dlg.ShowDialog(this);
            // Any selection other than 0 or 1, for example closing the dialog, loads nothing and
            // only refreshes.
            switch( dlg.getSelectLabelID() )
            {
            case 0: // MASTER本体からデータ取得
                configPath = ""; // 受信時は常にクリア
                ExecDataExchange(false);
                readConfigFile(configPath, true);
                break;
            case 1: // ファイルからデータ取得
                readConfigFile(dlg.getOpenFilePath(), false);
                break;
            }
            UpdateItems();
        }

        /// <summary>
        /// Loads a configuration file after the user picks which parts to load. An empty path
        /// returns silently. An unloadable file shows the LoadConfig error. preLoad resets the
        /// inputs and outputs before ExecLoadConfig, so parts not chosen start from the initial
        /// state. A cancelled selection dialog changes nothing.
        /// </summary>
        private void readConfigFile( string filePath, bool isRecieve )
        {
            // Exceptionチェック
            if (filePath.Equals("")) return;
            
            var loadConfig = new LoadConfig();
            if (loadConfig.IsLoadable(filePath))
            {
                var dlg = new SelectLoadType(filePath, isRecieve);

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // getSelectType gives the ELoadItem flags of the choice.
                    LoadConfig.ELoadItem loadItem = (LoadConfig.ELoadItem)Enum.ToObject(typeof(LoadConfig.ELoadItem), dlg.getSelectType());
                    unitTabControl2.preLoad();  // アナログ、ロジック等の入出力の読み込みを行う前に初期化する。
                    FileIo.EFileErr efileErr = loadConfig.ExecLoadConfig(filePath, loadItem);
                    if (FileIo.EFileErr.NONE == efileErr)
                    {
                        ShowInfoLabel(StrTblIDErr.ReadSuccess);
                    }
                    else
                    {
                        var warningDialog = new WarningDialog();
                        // Shows the error stored in loadConfig, not the efileErr value returned.
                        warningDialog.setFileErr(loadConfig.GetFileErr().ToString());
                        warningDialog.ShowDialog(this);
                    }
                }
                
            }
            else
            {
                var warningDialog = new WarningDialog();
                warningDialog.setFileErr(loadConfig.GetFileErr().ToString());
                warningDialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// A value within ELanguage.Min..Max selects that language directly. Any other value, -1
        /// included, falls back to the OS culture: "ja" gives Japanese, and any other code such as
        /// "de" gives English.
        /// </summary>
        public static void CheckOsLang(int lang)
        {
            // 言語 (Osデフォルトにする場合は-1、それ以外の場合は0,1,2を受け付ける)
            if((int)ConfigBase.ELanguage.Min <= lang && lang <= (int)ConfigBase.ELanguage.Max)
            {
                // The int is narrowed to byte before the enum cast, which is safe because the
                // range check above has already passed.
                StrLib.SetLanguage((ConfigBase.ELanguage)(byte)lang);   // 明示的に指定された言語をセットする。
            }
            else
            {
                // OSデフォルトの言語をセットする
                string osLang = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                switch (osLang)
                {
                    case "ja":
                        StrLib.SetLanguage(ConfigBase.ELanguage.Japanese); // 日本語
                        break;
                    case "en":
                        StrLib.SetLanguage(ConfigBase.ELanguage.English); // 英語
                        break;
                    default:
                        StrLib.SetLanguage(ConfigBase.ELanguage.English); // 英語
                        break;
                }
            }
        }

        private void ExecLoadIni()
        {
            // The -1 defaults fail the size check below, so if the ini supplies no width or height
            // nothing is restored.
            int reEn = -1, reTop = -1, reLeft = -1, reWidth = -1, reHeight = -1;     // レスポンス

            int reOther1 = -1, reOther2 = -1;
            LoadConfig.ExecLoadIni(ref reEn, ref reTop, ref reLeft, ref reWidth, ref reHeight, ref reOther1, ref reOther2);
            // Holding Shift at startup skips the restore and keeps the designer's default position
            // and size.
            if ((ModifierKeys & Keys.Shift) != Keys.Shift)
            {
                // SHIFTキーが押されていなかったら読み込む
                if (MinimumSize.Width <= reWidth && reWidth <= MaximumSize.Width && MinimumSize.Height <= reHeight && reHeight <= MaximumSize.Height)
                {
                    // 読み込んだサイズ情報が正常な範囲内であったら、読み込んだ値でセットする
                    this.StartPosition = FormStartPosition.Manual;
                    if (1 == reEn) this.WindowState = FormWindowState.Maximized;

                    this.Top = reTop;
                    this.Left = reLeft;

                    this.Width = reWidth;
                    this.Height = reHeight;
                }
            }
        }

        private void ShowInfoLabel(StrTblIDErr tag)
        {
            // Stops any running timer, so a new message gets a full 3000 ms before InfoPanel
            // hides.
            if (t != null && t.Enabled) t.Stop();
            InfoLabel.Text = StrLib.GetStrErr(tag);
            InfoPanel.Visible = true;

            t = new System.Windows.Forms.Timer();
            t.Tick += new EventHandler(VanishInfoLabel);
            t.Interval = 3000; //msec
            t.Start();
        }

        private void VanishInfoLabel(object sender, EventArgs e)
        {
            t.Stop();
            InfoPanel.Visible = false;
        }

        /// <summary>
        /// Records the position on every move so the static getters always return the latest
        /// location.
        /// </summary>
        private void MainForm_Move(object sender, EventArgs e)
        {
            s_Left = base.Left;
            s_Top = base.Top;
        }

        private void comboBoxSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the PW4001 and PW8001 entries change the series; choosing an LR entry leaves
            // the configured series as it was.
            if (0 == comboBoxSeries.SelectedItem.ToString().CompareTo(StrLib.GetStr(StrTblID.PW4001Type)))
            {
                g_Config.GetBaseP().SetSeries(ConfigBase.ESeries.PW4001s);
            }
            else if (0 == comboBoxSeries.SelectedItem.ToString().CompareTo(StrLib.GetStr(StrTblID.PW8001Type)))
            {
                g_Config.GetBaseP().SetSeries(ConfigBase.ESeries.PW8001s);
            }
            UpdateItems();
        }
    }
}
