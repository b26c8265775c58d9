/*
 * Talks to the instrument over LAN: a TCP socket carries commands and replies, and a UDP broadcast
 * finds instruments on the network. Send writes synchronously. Replies arrive in TcpRcvCallBack,
 * which starts the next read after each chunk and moves the shared connection status from
 * DataRcving to DataRcved, so waiting code knows a reply sits in m_RcvBuffer. After setIsRecieve,
 * chunks go to RecieveSetFile instead; it reads a comma-separated size header ending at byte 0x02
 * and then collects that many file bytes. The finished file is handed to LoadConfig and the
 * connection is closed. Search broadcasts a handshake and records every UDP reply in the search
 * table for three seconds.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Data;
using System.Text;
using System.Configuration;
using CanEditor.Src.Config;
using System.Threading;

namespace CanEditor.Src.Connect
{
    class Lan
    {
        private UdpClient m_UdpSck = null;
        private Socket m_TcpSck = null;

        private bool m_IsProcessing = false;

        /// <summary>
        /// One receive buffer serves every TCP read; each read writes from index 0 and does not
        /// clear the rest.
        /// </summary>
        private byte[] m_RcvBuffer { get; } = new byte[Constants.BufferSize];
        /// <summary>
        /// Collects header bytes across chunks until the 0x02 that ends the size header arrives.
        /// setIsRecieve zero-fills it, so GetStxPos can stop at the first unused byte.
        /// </summary>
        private byte[] m_RcvHeader { get; } = new byte[16384];

        bool isRecieveFile = false;
        /// <summary>
        /// 0 while the size header is being read, 1 while file data is being collected.
        /// </summary>
        int statusCount = 0;
        byte[] setFile = null;

        /// <summary>
        /// current counts file bytes stored in setFile so far, fileSize is the size parsed from the
        /// header, and m_headPos is how many header bytes m_RcvHeader already holds.
        /// </summary>
        int current = 0;
        int fileSize = 0;
        int m_headPos = 0;
        public Lan()
        {

        }

        public byte[] GetRcvBuff()
        {
            return this.m_RcvBuffer;
        }

        public string GetRcvLine()
        {
            // Decodes the whole buffer as Shift-JIS, including bytes left from earlier, longer
            // receives. It returns the text before the first newline without a trailing carriage
            // return, or an empty string when there is no newline.
            string tmp = Encoding.GetEncoding("shift-jis").GetString(this.GetRcvBuff());

            if (tmp.Contains("\n"))
            {
                string retStr = tmp.Split('\n')[0];
                if (retStr.EndsWith("\r"))
                {
                    retStr = retStr.Remove(retStr.Length - 1, 1);
                }
                return retStr;
            }
            return "";
        }
        private void TcpRcvCallBack(IAsyncResult AR)
        {

            Socket sck = AR.AsyncState as Socket;
            int rcvSize = -1;

            try
            {
                // If EndReceive fails, for example on a closed socket, the method returns without
                // starting another read, so this socket receives nothing more.
                rcvSize = sck.EndReceive(AR);
            }
            catch (Exception)
            {
                return;
            }
            // A zero-byte read means the peer closed the connection; no further read is started
            // then.
            if (rcvSize > 0)
            {
                // Start recieve File
                if (isRecieveFile == true)
                {
                    RecieveSetFile(rcvSize);
                    // Completion needs both the flag cleared by RecieveSetFile and every announced
                    // byte stored. The file then goes to LoadConfig for its path, the status
                    // returns to Idle, the connection is closed, the progress bar is filled, and
                    // no further read is started.
                    if ((isRecieveFile == false) && (current == fileSize))
                    {
                        CanEditor.Src.File.LoadConfig loadConfig = new CanEditor.Src.File.LoadConfig();
                        MainForm.configPath = loadConfig.getConfigPath(setFile);
                        Connects.SetStatus(Connects.EStatus.Idle);
                        MainForm.g_Connect.ExecDisconnect();
                        Connects.setResult(true);
                        DataExchange.SetProgressMax();
                        return;
                    }
                }
                // Each chunk starts the next read so the socket keeps receiving; the status below
                // changes only when it is DataRcving, and other states are left as they are.
                sck.BeginReceive(this.m_RcvBuffer, 0, this.m_RcvBuffer.Length,
                                                SocketFlags.None,
                                                new AsyncCallback(TcpRcvCallBack), m_TcpSck);
                if (Connects.GetStatus() == Connects.EStatus.DataRcving)
                {
                    Connects.SetStatus(Connects.EStatus.DataRcved);
                }
            }
        }
        public bool Connect()
        {
            bool retVal = false;

            // Connection Initialize
            string ip = MainForm.GetConfP().GetBaseP().GetIp();
            var port = MainForm.GetConfP().GetBaseP().GetLanPort();
            try
            {
                // Waits at most 2000 ms for the connection. Receiving starts only after a
                // successful connect, and any socket exception makes the method return false.
                this.m_TcpSck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                var connectAsyncResult = this.m_TcpSck.BeginConnect(ip, port, null, null);
                // A refused connection also ends the wait, so Connected tells whether it succeeded.
                if (connectAsyncResult.AsyncWaitHandle.WaitOne(2000, true) == false || this.m_TcpSck.Connected == false)
                {
                    return false;
                }
                retVal = true;
                this.m_TcpSck.BeginReceive(this.m_RcvBuffer, 0, this.m_RcvBuffer.Length,
                                                SocketFlags.None,
                                                new AsyncCallback(TcpRcvCallBack), m_TcpSck);

            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }
        public bool ConnectCheck(string dn, int port)
        {
            bool retVal = false;

            // Connection Initialize
            try
            {
                this.m_TcpSck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Works like Connect but with a caller-given host and port and a 1500 ms wait; the
                // wait's result is ignored and Connected alone decides.
                this.m_TcpSck.BeginConnect(dn, port, null, null).AsyncWaitHandle.WaitOne(1500, true);
                if (this.m_TcpSck.Connected == true)
                {
                    this.m_TcpSck.BeginReceive(this.m_RcvBuffer, 0, this.m_RcvBuffer.Length,
                                                SocketFlags.None,
                                                new AsyncCallback(TcpRcvCallBack), m_TcpSck);
                    retVal = true;
                }
                else
                {
                    // Closing the socket and throwing sends control to the catch below, which
                    // returns false.
                    this.m_TcpSck.Close();
                    throw new System.ApplicationException("Failed to connect server.");
                }
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        public bool Disconnect()
        {
            // The null-conditional calls do nothing when no socket was ever created; the method
            // always reports true.
            this.m_TcpSck?.Disconnect(false);
            this.m_TcpSck?.Dispose();
            return true;
        }

        public bool Send(byte[] data, int size)
        {
            bool retVal = false;

            if (this.m_TcpSck == null)
            {
                return false;
            }
            try
            {
                // Blocking send of the first size bytes of data; a socket error returns false
                // instead of throwing.
                this.m_TcpSck.Send(data, size, SocketFlags.None);
                retVal = true;
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        }

        private void UdpRcvCallBack(IAsyncResult AR)
        {
            UdpClient udp = (UdpClient)AR.AsyncState;
            // Datagrams that arrive after Search's three-second window are dropped, and no further
            // receive is started.
            if (this.m_IsProcessing == false)
            {
                return;
            }

            // Create endpoint object to receive UDP Packet
            IPEndPoint epoint = new IPEndPoint(IPAddress.Any, 0);

            // Let's get DataTable for setting up SearchTbl property order to access C# ref
            var tmpTbl = MainForm.g_Connect.GetSearchTbl();
            var rcvBuf = udp.EndReceive(AR, ref epoint);
            // Each datagram is added to the search table as a LAN entry with number 0.
            Connects.SetSearchTbl(ref tmpTbl, rcvBuf, ConfigBase.EIfTypes.LAN, 0);
            // Restart
            this.m_UdpSck.BeginReceive(new AsyncCallback(UdpRcvCallBack), udp);
        }

        public void Search()
        {
            // Binds to every local address on the fixed UDP port so that replies sent to that port
            // are caught.
            IPEndPoint ep = new IPEndPoint(IPAddress.Any, Constants.UdpPort);

            // Create Udp Datagram Socket...
            try
            {
                this.m_UdpSck = new UdpClient(ep);
                this.m_UdpSck.EnableBroadcast = true;
                // Receiving starts before the handshake goes out, so replies that come back
                // quickly are still caught.
                this.m_UdpSck.BeginReceive(new AsyncCallback(UdpRcvCallBack), m_UdpSck);
            }
            catch
            {
                // If the port cannot be bound, no search takes place and the table is left
                // unchanged.
                return;
            }

            if (this.m_UdpSck != null)
            {
                var txmsg = Connects.GetCmdHandshake();
                this.m_IsProcessing = true;
                // The broadcast target comes from the SearchAddress application setting. While
                // this thread sleeps for three seconds with m_IsProcessing set, UdpRcvCallBack
                // gathers the replies.
                this.m_UdpSck.Send(txmsg, txmsg.Length, ConfigurationManager.AppSettings["SearchAddress"], Constants.UdpPort);
                Thread.Sleep(3000);
                this.m_IsProcessing = false;
                this.m_UdpSck.BeginReceive(new AsyncCallback(UdpRcvCallBack), null);
                this.m_UdpSck.Dispose();
            }
        }

        /// <summary>
        /// Returns the index of the first 0x02 byte, or -1 if a 0x00 byte or the end of the array
        /// comes first. The stop at 0x00 relies on the header buffer being zero beyond the received
        /// bytes.
        /// </summary>
        public static int GetStxPos(byte[] data)
        {
            int retVal = -1;
            int size = data.Length;


            for (int i = 0; i < size; i++)
            {
                if (data[i] == 0x02)
                {
                    retVal = i;
                    break;
                }
                else if (data[i] == 0x00)
                {
                    break;
                }
            }
            return retVal;
        }

        private bool RecieveSetFile(int byteSize)
        {
            switch (statusCount.ToString())
            {
                // Set File Size
                case "0":
                    {
                        // Header bytes are appended until 0x02 appears; a chunk that would
                        // overflow the 16384-byte header buffer is rejected.
                        if (m_RcvHeader.Length - m_headPos < byteSize)
                        {
                            return false;
                        }
                        byte[] message = new byte[byteSize];
                        Array.Copy(m_RcvBuffer, 0, message, 0, byteSize);
                        Array.Copy(message, 0, m_RcvHeader, m_headPos, byteSize);
                        int stxPos = GetStxPos(m_RcvHeader);
                        // offset is where file data starts inside this chunk, just after the 0x02.
                        // Example: with 3 header bytes already held and 0x02 at overall index 5,
                        // offset = 5 - 3 + 1 = 3, so data starts at chunk index 3.
                        int offset = stxPos - m_headPos + 1;
                        m_headPos += byteSize;
                        // When 0x02 has not arrived yet, the header spans chunks: m_headPos has
                        // already advanced, so the next chunk is appended after this one.
                        if (stxPos == -1)
                        {
                            return false;
                        }
                        byte[] headerWk = new byte[stxPos];
                        Array.Copy(m_RcvHeader, 0, headerWk, 0, stxPos);
                        // The text before 0x02 is read as UTF-8 and split on commas, and only the
                        // first field, the file size, is used. A negative or unparsable size keeps
                        // the state at 0.
                        string[] retArray = Encoding.UTF8.GetString(headerWk).Split(',');
                        try
                        {
                            fileSize = int.Parse(retArray[0]);
                            if (fileSize < 0)
                            {
                                fileSize = 0;
                                return false;
                            }
                            setFile = new byte[fileSize];
                            statusCount++;
                        }
                        catch
                        {
                            return false;
                        }

                        // Get File Data
                        var num = Math.Min(byteSize - offset, fileSize - current);
                        if (0 < num)
                        {
                            Array.Copy(m_RcvBuffer, offset, setFile, current, num);
                            current += num;
                            // Progress is a whole percent; for example, 250 of 1000 bytes gives
                            // 25.
                            DataExchange.SetProgress((int)((double)current / (double)fileSize * 100));
                        }
                        // A file that fits entirely in the first chunk finishes here.
                        if (fileSize <= current)
                        {
                            isRecieveFile = false;
                            return true;
                        }
                        return false;
                    }
                // Get File Data
                case "1":
                    {
                        int chkVal = current + byteSize;
                        // On the last chunk only the missing bytes are copied, and anything past
                        // the announced size is ignored. Clearing isRecieveFile signals completion
                        // to TcpRcvCallBack.
                        if (fileSize < chkVal)
                        {
                            Array.Copy(m_RcvBuffer, 0, setFile, current, fileSize - current);
                            current = fileSize;
                            DataExchange.SetProgress((int)((double)current / (double)fileSize * 100));
                            isRecieveFile = false;
                            return true;
                        }
                        else
                        {
                            Array.Copy(m_RcvBuffer, 0, setFile, current, byteSize);
                            current += byteSize;
                            DataExchange.SetProgress((int)((double)current / (double)fileSize * 100));
                        }
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }
        public void setIsRecieve()
        {
            // Arms file reception, so the next TCP chunks go to RecieveSetFile starting in the
            // header state. fileSize and setFile are replaced once the new header is parsed.
            isRecieveFile = true;
            statusCount = 0;
            current = 0;
            m_headPos = 0;
            for (int i = 0; i < m_RcvHeader.Length; i++)
            {
                m_RcvHeader[i] = 0;
            }
        }
    }
}
