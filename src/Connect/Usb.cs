/*
 * Talks to the instrument over a USB virtual serial port. It finds matching devices through WMI,
 * opens the COM port at 256000 baud, writes commands and collects replies in the DataReceived
 * event. A normal reply starts with the prefix 0x02 0x01 0x55 and a two-byte length; its bytes
 * gather in m_RcvBuffer until that many have arrived, and then the shared status becomes
 * DataRcved. After setIsRecieve, chunks also go to RecieveSetFile, which reads a size before the
 * first comma and gathers the file in m_Work; the finished file goes to LoadConfig and the port is
 * closed. Search probes each COM port it finds with a handshake and records the ones that answer.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections;
using System.Management;
using System.Text;

using CanEditor.Src.Config;
using System.Linq;
using CanEditor.Src.String.Table;
using System.Windows.Forms;
using CanEditor.Src.File;
using System.Threading;
using System.Text.RegularExpressions;
using CanEditor.Src.SubForms;

namespace CanEditor.Src.Connect
{
    class Usb
    {
        private SerialPort m_port = null;

        /// <summary>
        /// m_RcvBuffer holds the current reply frame and m_Work holds a file transfer including its
        /// size header; each is 512 KiB.
        /// </summary>
        private byte[] m_RcvBuffer = new byte[512 * 1024];
        private byte[] m_Work = new byte[512 * 1024];

        /// <summary>
        /// m_RcvSum is how many bytes of the current frame are stored; m_RcvRemaining is how many
        /// frame bytes are still expected.
        /// </summary>
        private int m_RcvSum = 0;
        private int m_RcvRemaining = 0;


        private bool isRecieveFile = false;
        byte[] setFile = null;

        /// <summary>
        /// m_CurrentPos counts bytes stored in m_Work, m_FileSize is the parsed size (0 until a
        /// comma has arrived), m_DataTop is where file data starts in m_Work, and m_TotalSize is
        /// the full transfer length.
        /// </summary>
        int m_CurrentPos = 0;
        int m_FileSize = 0;
        int m_TotalSize = 0;
        int m_DataTop = 0;
        public Usb()
        {
            this.m_port = new SerialPort();
            // The handlers are attached only once, here; Connect reopens this same SerialPort for
            // every port it is given.
            this.m_port.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
            this.m_port.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorReceivedHandler);
            this.m_RcvSum = 0;
            this.m_RcvRemaining = 0;
        }
        private void DataReceivedHandler(
            object sender,
            SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            int bytesRcvd = sp.BytesToRead;
            byte[] tmpBuff = new byte[bytesRcvd];
            // Reads every byte buffered when the event fires; one frame usually arrives over
            // several events.
            int rcvedBytes = sp.Read(tmpBuff, 0, bytesRcvd);

            if (rcvedBytes > 0)
            {
                // Start recieve File
                if ((isRecieveFile == true) && (RecieveSetFile(tmpBuff, rcvedBytes) == true))
                {
                    // Reached only when the file is complete. While a transfer is still in
                    // progress, the chunk falls through and is also copied into the reply buffer
                    // below.
                    isRecieveFile = false;
                    CanEditor.Src.File.LoadConfig loadConfig = new CanEditor.Src.File.LoadConfig();
                    MainForm.configPath = loadConfig.getConfigPath(setFile);
                    Connects.SetStatus(Connects.EStatus.Idle);
                    MainForm.g_Connect.ExecDisconnect();
                    Connects.setResult(true);
                    DataExchange.SetProgressMax();
                    return;
                }
                // A chunk that would overflow the reply buffer is dropped and the frame counters
                // reset, which discards the partial frame.
                if (this.m_RcvBuffer.Length - m_RcvSum < rcvedBytes)
                {
                    this.m_RcvSum = 0;
                    this.m_RcvRemaining = 0;
                    return;
                }
                Array.Copy(tmpBuff, 0, this.m_RcvBuffer, m_RcvSum, rcvedBytes);
                if (m_RcvSum == 0)
                {
                    // A first chunk without the prefix leaves m_RcvRemaining as it was, normally
                    // 0, so it counts as a complete reply straight away.
                    if ((rcvedBytes >= 5)
                        && (tmpBuff[0] == 0x02)
                        && (tmpBuff[1] == 0x01)
                        && (tmpBuff[2] == 0x55))
                    {
                        // The length is big-endian in bytes 3 and 4. Example: length 300 and a
                        // first chunk of 100 bytes give 300 - (100 - 5) = 205 bytes still
                        // expected.
                        int dataSize = (tmpBuff[3] << 8) | tmpBuff[4];
                        this.m_RcvRemaining = dataSize - (rcvedBytes - 5 );
                    }
                }
                else
                {
                    this.m_RcvRemaining -= rcvedBytes;
                }

                // BytesRcvd has removed by rcv proccess.
                this.m_RcvSum += rcvedBytes;

                // Detect Exit
                if (this.m_RcvRemaining == 0)
                {
                    // The frame ends only when the count reaches exactly 0; resetting m_RcvSum
                    // makes the next event start a new frame at offset 0.
                    Connects.SetStatus(Connects.EStatus.DataRcved);
                    this.m_RcvSum = 0;
                }

            }
        }

        private static void ErrorReceivedHandler(
            object sender,
            SerialErrorReceivedEventArgs e)
        {
            // Runs on the serial port's event thread and blocks it until the dialog is closed.
            WarningDialog warningDialog = new WarningDialog(StrTblIDErr.ComPortErr);
            warningDialog.ShowDialog();
        }

        public byte[] GetRcvBuff()
        {
            return this.m_RcvBuffer;
        }

        public string GetRcvLine()
        {
            // Reads the whole reply buffer, including bytes left from earlier, longer frames, and
            // returns the first line without its carriage return.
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


        private bool Connect(ushort port)
        {
            bool retVal = false;

            // Connection Initialize
            string strPort = "COM" + port.ToString();

            // The port name is built from the number, e.g. 5 becomes "COM5". The line uses 8 data
            // bits, no parity, one stop bit and no handshake.
            this.m_port.PortName = strPort;
            this.m_port.BaudRate = 256000;
            this.m_port.Parity = Parity.None;
            this.m_port.DataBits = 8;
            this.m_port.StopBits = StopBits.One;
            this.m_port.Handshake = Handshake.None;

            // Open Serial Port
            try
            {
                // If the port cannot be opened, for example because it is missing or busy, the
                // method returns false instead of throwing.
                this.m_port.Open();
                retVal = true;
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        public bool Connect()
        {
            var port = MainForm.GetConfP().GetBaseP().GetUsbPort();
            return Connect(port);
        }

        public bool ConnectCheck(ushort port)
        {
            return Connect(port);
        }
        public bool Disconnect()
        {
            // Closes the shared port and reports true in every case.
            if (this.m_port != null)
            {
                this.m_port.Close();
            }
            return true;
        }

        public bool Send(byte[] data, int size)
        {
            bool retVal = false;

            if (this.m_port == null)
            {
                return false;
            }

            // Writing needs an open port; a closed one returns false without any attempt to write.
            if (this.m_port.IsOpen == false)
            {
                return false;
            }

            try
            {
                this.m_port.Write(data, 0, size);
                retVal = true;
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        }

        // Search
        public string[] Search()
        {
            string[] deviceNames = null;
            try
            {
                deviceNames = this.GetDeviceNames();
            }
            catch (Exception)
            {
                // The device query (WMI) fails where there is none, as under Mono: no USB instrument then.
            }

            if (deviceNames != null)
            {
                int pos;
                var cmdbytes = Connects.GetCmdHandshake();
                foreach (var tmpName in deviceNames)
                {
                    // Example: a caption ending "(COM5)" gives "(COM5)", then "COM5)" after
                    // cutting up to the C, then the digits "5", so port 5.
                    pos = tmpName.IndexOf("(COM");
                    if (pos != -1)
                    {
                        string tmp = tmpName.Substring(pos);
                        tmp = tmp.Remove(0, tmp.IndexOf("C"));
                        string strVal = Regex.Replace(tmp, "[^0-9]", "");
                        ushort port = 0;
                        try
                        {
                            // A caption with no digits leaves port 0, and port 0 is still probed.
                            port = (ushort)int.Parse(strVal);
                        }
                        catch (System.FormatException)
                        {
                        }
                        // Candidates are probed one after another, and each probe can block for up
                        // to three seconds.
                        SetSearchTbl(cmdbytes, port);
                    }
                }
            }
            return deviceNames;
        }

        private void SetSearchTbl(byte[] cmdByte, ushort comNo)
        {
            // Let's get DataTable for setting up SearchTbl property order to access C# ref
            var tmpTbl = MainForm.g_Connect.GetSearchTbl();
            bool canChk = false;

            if (Connect(comNo))
            {
                // The status is set before sending so that DataReceivedHandler's DataRcved marks
                // the reply; the loop checks up to 30 times at 100 ms intervals.
                Connects.SetStatus(Connects.EStatus.DataRcving);
                Send(cmdByte, cmdByte.Length);
                for (int i = 0; i < 30; i++)
                {
                    if(Connects.GetStatus() != Connects.EStatus.DataRcving)
                    {
                        canChk = true;
                        break;
                    }
                    Thread.Sleep(100);
                    Console.WriteLine(i);
                }
                // The port is closed whether or not a reply came; only a reply puts the buffer
                // into the search table as a USB entry with this COM number.
                Disconnect();
                if (canChk)
                {
                    Connects.SetSearchTbl(ref tmpTbl, this.m_RcvBuffer, ConfigBase.EIfTypes.USB, comNo);
                }
            }
        }

        private string[] GetDeviceNames()
        {
            ArrayList ar = new ArrayList();
            // Queries WMI for devices whose ID starts with "USB" and keeps those whose VID_ and
            // PID_ fields equal the given values and whose caption names a COM port.
            ManagementObjectSearcher seeker = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE DeviceID LIKE 'USB%'");

            foreach (ManagementObject port in seeker.Get())
            {
                string dId = port["DeviceID"].ToString();
                int iniPos = dId.IndexOf("VID_");
                if (iniPos != -1)
                {
                    string idVal = dId.Substring(iniPos + "VID_".Length, 4);
                    if (idVal.Equals("108F"))
                    {
                        int iniPos2 = dId.IndexOf("PID_");
                        if (iniPos2 != -1)
                        {
                            string idVal2 = dId.Substring(iniPos2 + "PID_".Length, 4);
                            if (idVal2.Equals("4001"))
                            {
                                string strVal = port["Caption"].ToString();
                                if (strVal.IndexOf("(COM") != -1)
                                {
                                    ar.Add(strVal);
                                }
                            }
                        }
                    }
                }
            }
            // Returns null rather than an empty array when nothing matches, and Search treats that
            // as no devices.
            if (ar.Count > 0)
            {
                string[] sArr = new string[ar.Count];
                int idx = 0;
                foreach (var tmpObj in ar)
                {
                    sArr[idx++] = tmpObj.ToString();
                }
                Console.WriteLine(sArr.Count());
                return sArr;
            }
            return null;
        }

        /// <summary>
        /// Looks for the first comma (0x2C) and returns 0 if none has arrived, so the caller tries
        /// again on the next chunk. The text before the comma is the size; -1 marks a size that
        /// does not parse.
        /// </summary>
        private int GetFileSize(ref byte[] data)
        {
            int setLen = 0;
            int size = data.Length;
            for (int i = 0; i < size; i++)
            {
                if (data[i] == 0x2C)
                {
                    string[] retArray = Encoding.UTF8.GetString(data).Split(',');
                    try
                    {
                        setLen = int.Parse(retArray[0]);
                    }
                    catch
                    {
                        setLen = -1;
                    }
                    // Data starts two bytes after the comma, and one more byte follows the data.
                    // Example: comma at index 2 and size 10 give m_DataTop 4 and m_TotalSize 10 +
                    // 4 + 1 = 15.
                    m_DataTop = i + 2;
                    m_TotalSize = setLen + m_DataTop + 1;
                    break;
                }
            }
            return setLen;
        }

        private bool RecieveSetFile(byte[] message, int byteSize)
        {
            bool retVal = false;

            // If the chunk would overflow the 512 KiB work buffer, it is not stored and the method
            // returns false.
            if (m_Work.Length - m_CurrentPos < byteSize)
            {
                return false;
            }
            Array.Copy(message, 0, m_Work, m_CurrentPos, byteSize);
            // The size is parsed only while it is still 0, so a header split across chunks is
            // retried; once it is nonzero, including -1, it is kept.
            if (m_FileSize == 0)
            {
                m_FileSize = GetFileSize(ref m_Work);
            }
            m_CurrentPos += byteSize;

            // Completion needs the byte count to equal m_TotalSize exactly; the file is then
            // copied out of m_Work starting at m_DataTop.
            if ((0 < m_FileSize) && (m_TotalSize == m_CurrentPos))
            {
                retVal = true;
                setFile = new byte[m_FileSize];
                Array.Copy(m_Work, m_DataTop, setFile, 0, m_FileSize);
            }
            // Progress is measured against the whole transfer; for example, 6 of 15 bytes gives
            // 40.
            DataExchange.SetProgress((int)((double)m_CurrentPos / (double)m_TotalSize * 100));
            return retVal;
        }

        public void setIsRecieve()
        {
            // Arms file reception and clears m_Work, so a comma left from an earlier transfer
            // cannot be read as a new header.
            isRecieveFile = true;
            m_CurrentPos = 0;
            m_FileSize = 0;
            m_TotalSize = 0;
            m_DataTop = 0;
            Array.Clear(this.m_Work, 0, this.m_Work.Length);
        }
    }
}
