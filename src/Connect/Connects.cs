/*
 * Manages the connection to a PW4001 device over USB or LAN and coordinates background work
 * through one static status shared by every Connects instance. UI code requests a search or a CES
 * data exchange by moving the status from Idle to Searching, DataSendToLr8450 or
 * DataRcvFromLr8450. A background thread started by the first instance polls that status every 10
 * ms, does the work, and sets it back to Idle. Request/reply traffic goes through
 * ExecSendReturnValue, which sets the status to DataRcving, sends, and waits up to about 10 s for
 * DataRcved before reading a line. The outcome and error kind of an exchange are passed back
 * through static fields read with getResult and getErrKind.
 */
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.Lib;
using CanEditor.Src.String;
using CanEditor.Src.String.Table;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CanEditor.Src.Connect
{
    #region	列挙型
    #endregion	列挙型

    #region	構造体
    #endregion	構造体

    #region プライベートクラス

    /**
     *  @class  class Connects
     *  @brief	コネクトクラス
     **/
    public class Connects
    {
        #region	列挙型
        /* USBInfo問合せ結果データ位置 */

        public enum EIdnQuery
        {
            /// <summary>
            /// Order of the comma-separated fields in an identification reply. SetSearchTbl uses
            /// these values as indexes into its split array, and Num (8) is how many fields it cuts
            /// off.
            /// </summary>
            Maker,
            Model,
            Serial,
            Version,
            IpAddr,
            TcpPort,
            TcpBusyFlg,
            Comment,
            Num,
            Max = Comment,

        }

        //  接続ステータス
        public enum EStatus : Int16
        {
            /// <summary>
            /// Stored in the static s_Status, so all instances see the same value. SendThread acts
            /// only on Searching, DataSendToLr8450 and DataRcvFromLr8450. rcvCheck waits for
            /// DataRcved after ExecSendReturnValue has set DataRcving.
            /// </summary>
            Idle              =   0,
            Connected       =   1,
            Connecting      =   2,
            Disconnecting   =   3,
            Searching       =   4,
            DataSendToLr8450 =  5,
            DataRcvFromLr8450 = 6,
            DataSending     =   7,
            DataRcving      =   8,
            DataRcved       =   9,
        }
        #endregion	列挙型

        #region	変数

        /*やり方・・・
         * すべてのクラスに、static変数で用意した共通ステータスを設定しておく
         * 各スレッドのループ処理はそれを見て動く
         */


        //  最初にConnectクラスが宣言されたかの判定フラグ
        public static bool s_IsFirst = true;

        //  Status
        private static EStatus s_Status = EStatus.Idle;

        //  Interface
        private Usb m_Usb;
        private Lan m_Lan;
        /// <summary>
        /// Interface of the current or last connection, chosen by ExecConnect or the ConnectCheck
        /// methods. Later sends, receives and disconnects use it to pick m_Lan or m_Usb.
        /// </summary>
        private ConfigBase.EIfTypes m_IfType;

        //  Connection condition
        private bool m_IsConnected = false;

        //　データ交換の成否
        private static bool eventResult = false;

        //　データ交換のエラー種類
        private static StrTblIDErr errKind;

        //  何度もリクエストを送りすぎないようにするための変数
        private long checkTime;

        //  checkTimeの状態を保持
        private bool status = false;

        //  1秒ではやすぎた
        private const int interval = 500;

        //  メインフォーム中心座標
        private int left;
        private int top;






        #endregion	変数

        #region　static関数

        public static bool IsIdle()
        {
            return s_Status == EStatus.Idle;
        }

        /**
         *  @fn     static Connects.EStatus GetStatus()
         *  @brief	ステータス取得
         *  @param 	なし
         *  @retval	ステータス
         **/
        public static EStatus GetStatus()
        {
            return s_Status;
        }

        /**
         *  @fn     static void SetStatus(Connects.EStatus status)
         *  @brief	ステータス設定
         *  @param 	ステータス
         *  @retval	なし
         **/
        public static void SetStatus(EStatus status)
        {
            s_Status = status;
        }
        //ハンドシェイク用の文字列作成
        public static byte[] GetCmdHandshake()
        {
            UTF8Encoding utf8 = new UTF8Encoding();
            // The query is encoded as UTF-8 and ends with CR LF.
            return utf8.GetBytes(":IDN?\r\n");
        }


        //  データチェック
        public static void SetSearchTbl(ref DataTable tbl, byte[] data, ConfigBase.EIfTypes ifType, int usbPort)
        {
            /*
                        region	仕様説明
                        connectの文字群は以下の形式
                        ":IDN BRILAVEL,PW4001,100105117,6.9.0,192.168.0.100,102,enable,"
                        更に続きの部分は切り捨てて考えて欲しい
                        ユーザーが設定した項目名ではなく、デフォルトの値で検索
                        ":IDN BRILAVEL", "PW4001", "100105117", "6.9.0", "192.168.0.100", "102", "enable"
                        （USBはシリアルナンバーじゃなくIDを取る
                        */

            //  最後から二つ手前の位置を取得
            int limit = data.Length - 1;

            //  有効な文字数
            int validCnt = 0;
            // Finds validCnt, the number of bytes before the line end. The scan stops at the first
            // CR LF, but a bare LF only records its position and scanning goes on, so a later LF
            // or CR LF replaces it. For example, 25 text bytes followed by CR LF give validCnt =
            // 25. If neither is found, validCnt stays 0 and no row is added.
            for (int i = 0; i < limit; ++i)
            {
                //  改行コードが来たら (a CR as the last byte has no LF after it)
                if (data[i + 1] == 13 && i + 2 < data.Length && data[i + 2] == 10)
                {
                    //  終端としてインクリメント
                    validCnt = i + 1;
                    break;
                }
                else if (data[i + 1] == 10)
                {
                    //  終端としてインクリメント
                    validCnt = i + 1;
                }
            }

            //  PW4001
            string target = ":IDN BRILAVEL,PW4001";

            // The reply must be longer than the 20-character prefix, so a bare prefix with nothing
            // after it is ignored.
            if (target.Length < validCnt)
            {
                byte[] validData = new byte[validCnt];
                Array.Copy(data, validData, validCnt);
                //  utf8に戻してPW4001に含まれるかどうか判定
                string checkStr = System.Text.Encoding.UTF8.GetString(validData);
                if (checkStr.StartsWith(target))
                {
                    //  「,」で区切る
                    string[] datas = new string[(int)EIdnQuery.Num];
                    // Each pass cuts off one comma-terminated field, so the reply needs at least
                    // eight commas; anything after the eighth comma is dropped.
                    for (int i = 0; i < (int)EIdnQuery.Num; ++i)
                    {
                        int index = checkStr.IndexOf(",");
                        datas[i] = checkStr.Substring(0, index);
                        int lastLen = checkStr.Length - index - 1;
                        checkStr = checkStr.Substring(index + 1, lastLen);
                    }

                    //  5つ目が目的のポート番号
                    UInt16 num = 0;

                    // The port text is parsed with NumberStyles.None, which in .NET accepts digits
                    // only, with no sign, spaces or group separators.
                    StrParse.ToNum(datas[(int)EIdnQuery.TcpPort], ref num, NumberStyles.None);
                    // Values follow the column order set in the constructor: model as Kind,
                    // serial, interface name, IP address, TCP port, then the USB port passed in.
                    tbl.Rows.Add(datas[(int)EIdnQuery.Model], datas[(int)EIdnQuery.Serial], ifType == ConfigBase.EIfTypes.LAN ? "LAN" : "USB", datas[(int)EIdnQuery.IpAddr], num, usbPort);
                }
            }
        }

        #endregion

        #region	コンストラクタ
        /**
         *  @fn     public Connects()
         *  @brief	Connectsコンストラクタ
         *  @param 	なし
         *  @retval	なし
         **/
        public Connects()
        {
            //  最初生成時のみ
            if (s_IsFirst == true)
            {
                //  スレッドの開始
                Thread sendThread = new Thread(new ThreadStart(SendThread)) { IsBackground = true };
                // Only the first instance starts this thread, creates the USB/LAN objects and sets
                // up the table columns. The thread runs SendThread on this instance, and as a
                // background thread it does not keep the process alive.
                sendThread.Start();


                //  最初フラグを落とす
                s_IsFirst = false;

                //  接続インターフェイス生成
                m_Usb = new Usb();
                m_Lan = new Lan();

                //  探索結果格納テーブル
                m_SearchTbl.Columns.Add("Kind", typeof(string));
                m_SearchTbl.Columns.Add("Serial", typeof(string));
                m_SearchTbl.Columns.Add("Interface", typeof(string));
                m_SearchTbl.Columns.Add("Address", typeof(string));
                m_SearchTbl.Columns.Add("LanPort", typeof(UInt16));
                m_SearchTbl.Columns.Add("UsbPort", typeof(UInt16));
            }
        }
        #endregion	コンストラクタ

        #region	public関数

        #region　読み込みだけする関数


        /// <summary>
        /// Returns a reference to the field itself, so a caller who assigns through it replaces the
        /// table this instance uses.
        /// </summary>
        public ref DataTable GetSearchTbl()
        {
            return ref m_SearchTbl;
        }
        #endregion

        #region　Execが付く従来どおり動く関数
        /// <summary>
        /// Its columns are added in the constructor, and ExecSearch clears it on every request.
        /// </summary>
        private DataTable m_SearchTbl = new DataTable();
        /**
         *  @fn     public bool ExecConnect()
         *  @brief	設定通りの通信IFで接続処理
         *  @param 	なし
         *  @retval	成功したか
         **/
        public bool ExecConnect()
        {
            //  既に接続されていたら何もしない
            if (m_IsConnected == true)
            {
                // Already connected: returns true without testing the link again or reading the
                // configured interface.
                return true;
            }

            // Any interface value other than LAN or USB leaves m_IsConnected false, which is
            // reported as ConnectFail.
            switch (MainForm.GetConfP().GetBaseP().GetInterface())
            {
                case ConfigBase.EIfTypes.LAN:
                    m_IfType = ConfigBase.EIfTypes.LAN;
                    m_IsConnected = m_Lan.Connect();
                    break;
                case ConfigBase.EIfTypes.USB:
                    m_IfType = ConfigBase.EIfTypes.USB;
                    m_IsConnected = m_Usb.Connect();
                    break;
            }

            if (m_IsConnected == false)
            {
                //  失敗理由通信エラー
                setErrKind(StrTblIDErr.ConnectFail);
            }
            return m_IsConnected;

        }

        /**
         *  @fn     public bool Disconnect()
         *  @brief	切断処理
         *  @param 	なし
         *  @retval	成功したか
         **/
        public bool ExecDisconnect()
        {
            if (m_IsConnected == true)
            {
                //  インターフェイス別切断処理
                switch (m_IfType)
                {
                    case ConfigBase.EIfTypes.LAN:
                        m_Lan.Disconnect();
                        break;
                    case ConfigBase.EIfTypes.USB:
                        m_Usb.Disconnect();
                        break;
                }

                //  フラグ切断
                m_IsConnected = false;
            }
            // Returns true in every case, including when nothing was connected.
            return true;
        }

        /**
         *  @fn     public bool ExecSend(byte[] data, int size)
         *  @brief	送信処理
         *  @param 	送信データ格納配列ポインタ
         *  @param	送信サイズ
         *  @retval	送信成功したか
         **/
        public bool ExecSend(byte[] data, int size)
        {
            //  現在の接続インターフェイスにより処理を分岐
            bool ret = false;
            // Returns false without sending when not connected; otherwise returns the chosen
            // interface's Send result.
            if (m_IsConnected == true)
            {
                switch (m_IfType)
                {
                    case ConfigBase.EIfTypes.LAN:
                        ret = m_Lan.Send(data, size);
                        break;
                    case ConfigBase.EIfTypes.USB:
                        ret = m_Usb.Send(data, size);
                        break;
                }
            }
            return ret;
        }


        /**
         *  @fn     public string ExecSendReturnValue(byte[] data, int size)
         *  @brief	送信、または受信処理
         *  @param 	送信データ格納配列ポインタ
         *  @param	送信サイズ
         *  @retval	結果成功したか
         **/
        public string ExecSendReturnValue(byte[] data, int size)
        {
            //  現在の接続インターフェイスにより処理を分岐
            string ret = "";



            // The status is set to DataRcving before sending, so an earlier DataRcved cannot end
            // the wait in rcvCheck before this reply arrives.
            SetStatus(EStatus.DataRcving);
            ExecSend(data, size);

            //  recievedチェック関数
            if (!rcvCheck())
            {
                // An empty string signals a timeout. getInfo and DataExchange treat it as a reply
                // that lacks the text they look for.
                return ret;
            }

            ret = ExecRcvLine();



            return ret;
        }

        /**
         *  @fn     public bool ExecRcvLine()
         *  @brief	現在の接続IFにより処理をわける
         *  @param 	なし
         *  @retval	現在の接続IFが受け取ったデータのstring
         **/
        public string ExecRcvLine()
        {
            // Stays empty when not connected.
            string ret = "";

            //  現在の接続インターフェイスにより処理を分岐
            if (m_IsConnected == true)
            {
                switch (m_IfType)
                {
                    case ConfigBase.EIfTypes.LAN:
                        ret = m_Lan.GetRcvLine();
                        break;
                    case ConfigBase.EIfTypes.USB:
                        ret = m_Usb.GetRcvLine();
                        break;
                }
            }

            return ret;
        }


        /**
         *  @fn     public bool ExecSearch()
         *  @brief	デバイス探索処理
         *  @param 	なし
         *  @retval	送信受付成功したか
         **/
        public bool ExecSearch()
        {
            // Earlier results are cleared even when the request is refused because another
            // operation is running. The search itself runs later on SendThread.
            bool ret = false;

            //  入れていたデータを初期化
            m_SearchTbl.Clear();

            //  Idle中のみ実行可能
            if (s_Status == EStatus.Idle)
            {
                SetStatus(EStatus.Searching);
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /**
         *  @fn     public bool ExecExchangeData(bool toLR8450, MainForm mainForm)
         *  @brief	CESデータ送受信要求
         *  @param 	true:送信 false:受信
         *  @param	メインフォーム
         *  @retval	受付成功したか
         **/
        public bool ExecExchangeData(bool toLR8450, MainForm mainForm)
        {
            // Centre of the main form. For example, Left 100 and Width 800 give left = 500. Read
            // back through getLeft/getTop.
            left = mainForm.Left + mainForm.Width / 2;
            top = mainForm.Top + mainForm.Height / 2;

            bool ret = false;

            // Progress restarts at 0 whether or not the request is then accepted.
            DataExchange.InitProgress();

            //  Idle中のみ実行可能
            if (s_Status == EStatus.Idle)
            {
                // Only queues the work. SendThread picks up this status, connects, transfers and
                // returns the status to Idle.
                SetStatus(toLR8450 ? EStatus.DataSendToLr8450 : EStatus.DataRcvFromLr8450);
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        public bool ConnectCheckLAN(string dn, int LanPort)
        {
            if (m_IsConnected == true)
            {
                // Already connected: keeps the link, records LAN as the interface and returns true
                // without querying the device.
                m_IfType = ConfigBase.EIfTypes.LAN;
                return true;
            }
            m_IfType = ConfigBase.EIfTypes.LAN;

            // Probes the given address and port. If that succeeds, getInfo reads the model and
            // serial and closes the link again.
            m_IsConnected = m_Lan.ConnectCheck(dn, LanPort);

            return m_IsConnected && getInfo();
        }

        public bool ConnectCheckUSB(ushort port)
        {
            if (m_IsConnected == true)
            {
                m_IfType = ConfigBase.EIfTypes.USB;
                return true;
            }
            //開きっぱなしにしてるんなら接続しているのでそのまま
            m_IfType = ConfigBase.EIfTypes.USB;

            // getInfo returns false when the port could not be opened; otherwise it queries the
            // device and closes the connection.
            m_IsConnected = m_Usb.ConnectCheck(port);
            return getInfo();
        }

        /// <summary>
        /// Queries header mode first, then the identification string. With header mode ON, the
        /// "*IDN " prefix is removed so the reply starts with the maker name. For a PW4001, the
        /// second and third comma fields go to the configuration as name and serial. In the
        /// connected case the link is closed and the status is reset to Idle, so a successful check
        /// leaves nothing open.
        /// </summary>
        private bool getInfo()
        {
            if (m_IsConnected)
            {
                string val;
                bool headerON = false;

                //ヘッダーを取得
                byte[] cmd = new UTF8Encoding().GetBytes(":HEAD?\r\n");
                val = ExecSendReturnValue(cmd, cmd.Length);
                if (val.Contains("ON"))
                {
                    headerON = true;
                }
                cmd = new UTF8Encoding().GetBytes("*idn?\r\n");
                val = ExecSendReturnValue(cmd, cmd.Length);
                //ヘッダーONならカットする
                if (headerON)
                {
                    val = val.Replace("*IDN ", "");
                }
                //  PW4001なら名前とシリアルを設定
                if (val.StartsWith("BRILAVEL") && val.Contains("PW4001"))
                {
                    ConfigPw4001Base pw4030 = MainForm.GetConfP().GetPw4001P();
                    pw4030.SetName(val.Split(',')[1]);
                    pw4030.SetSerial(val.Split(',')[2]);
                }
                ExecDisconnect();
                SetStatus(EStatus.Idle);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Polls every 10 ms for at most 1000 rounds, so it gives up after at least 10 s (sleep
        /// overhead makes it longer). Returns true as soon as the status reads DataRcved.
        /// </summary>
        private bool rcvCheck()
        {
            //10000ms以上はrecieveでエラー吐くようにしてる
            int cnt = 0;
            while (s_Status != EStatus.DataRcved)
            {
                Thread.Sleep(10);
                cnt++;
                if (cnt >= 1000)
                {
                    return false;
                }
            }
            return true;
        }



        /// <summary>
        /// eventResult and errKind are static, so the outcome of the last exchange can be read from
        /// any instance.
        /// </summary>
        public static bool getResult()
        {
            return eventResult;
        }

        public static void setResult(bool result)
        {
            eventResult = result;
        }

        public static StrTblIDErr getErrKind()
        {
            return errKind;
        }
        public static void setErrKind(StrTblIDErr s)
        {
            errKind = s;
        }

        /// <summary>
        /// Chooses by m_IfType without checking m_IsConnected.
        /// </summary>
        public void setIsRecieve()
        {
            //  インターフェイス別受信開始処理
            switch (m_IfType)
            {
                case ConfigBase.EIfTypes.LAN:
                    m_Lan.setIsRecieve();
                    break;
                case ConfigBase.EIfTypes.USB:
                    m_Usb.setIsRecieve();
                    break;
            }
        }
        #endregion


        #endregion	public関数

        #region	private関数

        //  送信スレッド
        private void SendThread()
        {
            // Runs for the life of the process and checks the shared status every 10 ms. Each
            // handled case ends by setting Idle, which stops that request from repeating.
            while (true)
            {
                /*
                 * 			EStatus.Searching	EStatus.DataSendToLr8450	EStatus.DataRcvFromLr8450
                 * send		探索送信			ファイル送信				無し
                 * 受信		探索受信			無し						ファイル受信
                 * どちらも合わせて完了させるまでは終わらないようにする
                 */



                switch (s_Status)
                {
                    //  探索
                    case EStatus.Searching:
                        // IsOverInterval(false) marks searches and IsOverInterval(true) marks
                        // exchanges. A request of a different kind from the last accepted one
                        // waits until more than 500 ms have passed.
                        if (IsOverInterval(false))
                        {
                            m_Usb.Search();
                            m_Lan.Search();
                            SetStatus(EStatus.Idle);
                        }
                        break;
                    //  CESデータ送信(パソコン→LR)
                    case EStatus.DataSendToLr8450:
                        if (IsOverInterval(true))
                        {
                            // Works through MainForm.g_Connect, not through this instance's own
                            // connection fields.
                            if (MainForm.g_Connect.ExecConnect())
                            {
                                DataExchange dataExchange = new DataExchange();
                                dataExchange.SendCes();
                            }
                            else
                            {
                                eventResult = false;
                                DataExchange.SetProgressMax();

                            }
                            // The disconnect and progress 100 run after both success and failure,
                            // so the progress display always ends at 100.
                            MainForm.g_Connect.ExecDisconnect();

                            DataExchange.SetProgressMax();
                            SetStatus(EStatus.Idle);
                        }
                        break;
                    //  CESデータ受信(LR→パソコン)
                    case EStatus.DataRcvFromLr8450:
                        if (IsOverInterval(true))
                        {
                            if (MainForm.g_Connect.ExecConnect())
                            {
                                DataExchange dataExchange = new DataExchange();
                                // On success the connection stays open for the reply requested by
                                // RecieveSet, and the status goes to Idle right away. Only a
                                // refused request is disconnected here.
                                if (!dataExchange.RecieveSet())
                                {
                                    MainForm.g_Connect.ExecDisconnect();
                                    DataExchange.SetProgressMax();
                                }
                            }
                            else
                            {
                                eventResult = false;
                                DataExchange.SetProgressMax();
                            }

                            SetStatus(EStatus.Idle);
                        }
                        break;


                }

                Thread.Sleep(10);
            }
        }


		/*
		* 前回の実行から一定時間以上だったら落とす。
		* ここに来る前にステータス確認してるので大丈夫・・
		*/
		private bool IsOverInterval(bool b) {
            // status holds the kind of the last accepted request. The same kind is accepted at
            // once and the time is restamped. A different kind is accepted only after more than
            // interval (500 ms) since the last stamp, and then status switches. Example: a search
            // is accepted at t; an exchange asked at t+200 returns false and is retried every 10
            // ms loop until t+510, when it is accepted and status becomes true.
            long nowMilliSecond = new DateTimeOffset(DateTime.Now).ToUnixTimeMilliseconds();

            if (status == b)
            {
                checkTime = nowMilliSecond;
                return true;
            }
            else
            {
                // Prints the elapsed milliseconds on every pass where the kind differs, so up to
                // once every 10 ms while waiting.
                Console.WriteLine(nowMilliSecond - checkTime);
                if (nowMilliSecond - checkTime > Connects.interval)
                {
                    checkTime = nowMilliSecond;
                    status = b;
                    return true;
                }

            }
            return false;
        }

        public int getLeft()
        {
            return left;
        }

        public int getTop()
        {
            return top;
        }
        #endregion	private関数


    }


    #endregion プライベートクラス
}
