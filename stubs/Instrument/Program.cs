// Stand-in for the instrument, which this machine lacks: it answers the editor's search datagram
// and, on its TCP port at 127.0.0.1, the queries the editor sends when it registers the
// instrument and receives or sends the settings file. It talks to loopback only.
//
// mono Instrument.exe [--port P] [--file PATH] [--busy]
//   --port  TCP port (default 3390)
//   --file  the settings file it holds: read at start when it exists, written on every send
//   --busy  answer the integration state as running, so receive and send are refused
// Without --file, or while its file does not exist yet, it holds Default.ces (beside Instrument.exe):
// a settings file saved by the editor with its default settings.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Instrument
{
    internal static class Program
    {
        private const string Maker = "BRILAVEL";
        private const string Model = "PW4001";
        private const string Serial = "100000001";
        private const string Version = "1.00";
        private const int SearchPort = 6866;

        private static int s_Port = 3390;
        private static string s_Path = null;
        private static bool s_Busy = false;
        private static byte[] s_File;
        private static readonly object s_Lock = new object();

        private static void Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": s_Port = int.Parse(args[++i]); break;
                    case "--file": s_Path = args[++i]; break;
                    case "--busy": s_Busy = true; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return;
                }
            }
            s_File = File.ReadAllBytes((s_Path != null && File.Exists(s_Path)) ? s_Path :
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Default.ces"));

            new Thread(AnswerSearch) { IsBackground = true }.Start();

            TcpListener listener = new TcpListener(IPAddress.Loopback, s_Port);
            listener.Start();
            Console.WriteLine("instrument stand-in on 127.0.0.1:{0}, holding {1} bytes{2}", s_Port, s_File.Length, s_Busy ? ", busy" : "");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        // The search: ":IDN?" on UDP port 6866. The editor binds the same port, hence address reuse.
        private static void AnswerSearch()
        {
            Socket udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            udp.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Bind(new IPEndPoint(IPAddress.Any, SearchPort));
            byte[] buf = new byte[1024];
            byte[] reply = Encoding.ASCII.GetBytes(string.Format(":IDN {0},{1},{2},{3},127.0.0.1,{4},enable,stand-in,\r\n", Maker, Model, Serial, Version, s_Port));
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n = udp.ReceiveFrom(buf, ref from);
                // Its own answers and the datagrams of others are ignored; only loopback is answered.
                if (Encoding.ASCII.GetString(buf, 0, n).StartsWith(":IDN?") && IPAddress.IsLoopback(((IPEndPoint)from).Address))
                {
                    Console.WriteLine("search from " + from);
                    udp.SendTo(reply, from);
                }
            }
        }

        // One connection per job: one answer per query line, each in one write.
        private static void Serve(TcpClient client)
        {
            client.NoDelay = true;
            using (client)
            using (NetworkStream net = client.GetStream())
            {
                BufferedStream inp = new BufferedStream(net);
                MemoryStream line = new MemoryStream();
                int b;
                while ((b = inp.ReadByte()) != -1)
                {
                    string text = Encoding.ASCII.GetString(line.ToArray());
                    if (b == 0x02 && text.StartsWith(":remote:CES:SEND?", StringComparison.OrdinalIgnoreCase))
                    {
                        // ":remote:CES:SEND? <name>, 0,<size>,1," STX data ETX CR LF
                        string[] fields = text.Split(',');
                        byte[] data = new byte[int.Parse(fields[fields.Length - 3].Trim())];
                        for (int got = 0; got < data.Length; got++)
                        {
                            data[got] = (byte)inp.ReadByte();
                        }
                        while ((b = inp.ReadByte()) != -1 && b != '\n')
                        {
                        }
                        lock (s_Lock)
                        {
                            s_File = data;
                            if (s_Path != null)
                            {
                                File.WriteAllBytes(s_Path, data);
                            }
                        }
                        Console.WriteLine("received a file of {0} bytes", data.Length);
                        Write(net, "SUCCESS\r\n");
                        line.SetLength(0);
                    }
                    else if (b == '\n')
                    {
                        Answer(net, text.TrimEnd('\r'));
                        line.SetLength(0);
                    }
                    else
                    {
                        line.WriteByte((byte)b);
                    }
                }
            }
        }

        private static void Answer(NetworkStream net, string query)
        {
            Console.WriteLine("query " + query);
            switch (query.ToUpperInvariant())
            {
                case ":HEAD?":
                    Write(net, "OFF\r\n");
                    break;
                case "*IDN?":
                    Write(net, string.Format("{0},{1},{2},{3}\r\n", Maker, Model, Serial, Version));
                    break;
                case ":INTEG:STAT?":
                    Write(net, s_Busy ? "START\r\n" : "RESET\r\n");
                    break;
                case ":REM:CES:REQ?":
                    // "<size>," STX data ETX in one write
                    byte[] data;
                    lock (s_Lock)
                    {
                        data = s_File;
                    }
                    byte[] reply = Encoding.ASCII.GetBytes(data.Length + ",\x02").Concat(data).Concat(new byte[] { 0x03 }).ToArray();
                    net.Write(reply, 0, reply.Length);
                    break;
            }
        }

        private static void Write(NetworkStream net, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            net.Write(bytes, 0, bytes.Length);
        }
    }
}
