/*
 * Carries out the CES data transfers that Connects.SendThread starts, over the connection held by
 * MainForm.g_Connect. Both directions first ask whether response headers are ON and whether the
 * :INTEG:STAT? reply starts with RESET; any other reply is reported as busy and stops the
 * transfer. SendCes saves a CES file, announces its name and size, sends it between STX and ETX
 * bytes in 512-byte chunks, and checks the final reply. RecieveSet only switches receiving on and
 * sends the request. Progress is a static percentage that only SetProgressMax sets to 100.
 */
using CanEditor.Src.File;
using CanEditor.Src.Lib;
using System;
using System.Linq;
namespace CanEditor.Src.Connect
{
    internal class DataExchange
    {
        /// <summary>
        /// getCStatus returns only NONE or BUSY.
        /// </summary>
        private enum StatusFlag : int
        {
            NONE = 0,
            BUSY = (1 << 0),
            REC_OPT = (1 << 1),
            CANERR = (1 << 2),
            WAVELOG = (1 << 3)
        }
        private static int s_Progress = 0;

        public static int GetProgress()
        {
            return s_Progress;
        }

        public static void InitProgress()
        {
            s_Progress = 0;
        }

        public static void SetProgressMax()
        {
            s_Progress = 100;
        }
        public static void SetProgress(int i)
        {
            // Capped at 99 so that 100 comes only from SetProgressMax, which marks the end.
            // Negative values pass through unchanged.
            if (i > 99)
            {
                i = 99;
            }
            s_Progress = i;
        }

        public bool RecieveSet()
        {
            bool b = isHeaderCheck();
            Connects tmpCon = MainForm.g_Connect;
            DataExchange.StatusFlag status = this.getCStatus(b);
            if (!this.checkCStatus(status))
            {
                return false;
            }
            byte[] cmd = new System.Text.UTF8Encoding().GetBytes(":REM:CES:REQ?\r\n");
            Connects.SetStatus(Connects.EStatus.DataRcving);
            tmpCon.setIsRecieve();    //  受信処理を開始する（直後にプログレスバーが開始してしまい、ファイル解凍処理が終わらないままで次の送信処理に移ってしまうことがある）
            tmpCon.ExecSend(cmd, cmd.Length);
            // Returns true once the request is sent; the reply is handled outside this method.
            return true;
        }

        /**
		* CESファイルを作成して送信する
		*/
        public void SendCes()
        {
            Connects tmpCon = MainForm.g_Connect;
            bool b = this.isHeaderCheck();
            DataExchange.StatusFlag status = this.getCStatus(b);
            if (!this.checkCStatus(status))
            {
                return;
            }
            //ファイルを作って
            string uri = "";
            CreateCesFile cf = new CreateCesFile();
            // If saving fails, nothing is sent and the preset failure (SendFailed) is reported.
            if (cf.SaveDefaultCesFile(false) == Const.Status.OK)
            {
                uri = FileIo.GetDefaultCesFullPath(false);
            }
            else
            {
                return;
            }


            System.IO.FileInfo fi = new System.IO.FileInfo(uri);

            long totalSize = fi.Length;
            int skip = 0;
            int takeSize = 512;
            int nowleft = 0;
            System.IO.BinaryReader br = new System.IO.BinaryReader(new System.IO.FileStream(uri, System.IO.FileMode.Open));
            byte[] fileData = br.ReadBytes((int)totalSize);
            // Announces the file name, start offset 0 and total byte count before the data.
            // ReadBytes takes an int, so the file size must fit in one.
            byte[] cmd = new System.Text.UTF8Encoding().GetBytes(string.Format(":remote:CES:SEND? {0}, {1},{2},1,", fi.Name, skip, totalSize));
            tmpCon.ExecSend(cmd, cmd.Length);
            //  STX
            tmpCon.ExecSend(new byte[] { 0x02 }, 1);
            while (true)
            {
                // Sends 512-byte chunks and shrinks the last one so that nowleft lands exactly on
                // totalSize. Example with 1200 bytes: chunks of 512, 512 and 176, progress 0, 42
                // and 85, and the loop ends when nowleft reaches 1200.
                byte[] chunk = fileData.Skip(nowleft).Take(takeSize).ToArray<byte>();
                tmpCon.ExecSend(chunk, chunk.Length);
                // Progress is the share sent before this chunk, so it stays below 100 here.
                s_Progress = (int)((double)nowleft / (double)totalSize * 100.0);
                nowleft += takeSize;
                if (nowleft == totalSize)
                {
                    break;
                }
                if (nowleft + takeSize > totalSize)
                {
                    takeSize = (int)(totalSize - nowleft);
                }
            }
            br.Close();
            //  ETX
            tmpCon.ExecSend(new byte[] { 0x03 }, 1);
            cmd = new System.Text.UTF8Encoding().GetBytes("\r\n");
            // CR LF closes the transfer and fetches the device's final reply.
            string res = tmpCon.ExecSendReturnValue(cmd, cmd.Length);
            if (b)
            {
                res = res.Replace(":REMOTE:SEND:CES ", "");
            }
            if (!this.checkAfterSend(res.Trim()))
            {
                return;
            }

            Connects.setResult(true);
        }

        /// <summary>
        /// Header mode counts as ON when the :HEAD? reply contains ON; an empty timeout reply
        /// counts as OFF.
        /// </summary>
        private bool isHeaderCheck()
        {
            byte[] cmd = new System.Text.UTF8Encoding().GetBytes(":HEAD?\r\n");
            string searchSts = MainForm.g_Connect.ExecSendReturnValue(cmd, cmd.Length);
            bool result;
            if (searchSts.Contains("ON"))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        private DataExchange.StatusFlag getCStatus(bool isHeader)
        {

            DataExchange.StatusFlag result;
            byte[] cmd = new System.Text.UTF8Encoding().GetBytes(":INTEG:STAT?\r\n");
            string searchSts = MainForm.g_Connect.ExecSendReturnValue(cmd, cmd.Length);
            
            // Only a reply starting with RESET lets a transfer go on; an empty timeout reply
            // counts as BUSY.
            if (searchSts.StartsWith("RESET"))
            {
                result = DataExchange.StatusFlag.NONE;
            }
            else
            {
                result = DataExchange.StatusFlag.BUSY;
                Connects.setResult(false);
                Connects.setErrKind(Src.String.Table.StrTblIDErr.ConnectFail);
            }
            return result;
        }

        private bool checkCStatus(DataExchange.StatusFlag status)
        {
            bool result = true;
            if (status == DataExchange.StatusFlag.BUSY)
            {
                Connects.setResult(false);
                // A non-RESET reply ends up as BusyLR8450, because this overwrites the ConnectFail
                // that getCStatus set.
                Connects.setErrKind(Src.String.Table.StrTblIDErr.BusyLR8450);
                result = false;
            }
            return result;
        }

        private bool checkAfterSend(string res)
        {
            bool result = false;
            // Success is a reply containing SUCCESS or one that parses as an unsigned integer.
            // Anything else, including the empty timeout reply, becomes SendFailed.
            if (res.Contains("SUCCESS"))
            {
                result = true;
            }
            else
            {
                uint errCode = 0u;
                if (uint.TryParse(res, out errCode))
                {
                    result = true;
                }
                else
                {
                    Connects.setResult(false);
                    Connects.setErrKind(Src.String.Table.StrTblIDErr.SendFailed);
                    result = false;
                }
            }
            return result;
        }
    }
}
