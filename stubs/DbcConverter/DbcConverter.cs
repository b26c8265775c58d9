// Stand-in for the outside DBC converter (not to be had here).
// DbcConverter.exe R "<in>" "<out>" CONV reads the DBC file <in> (messages BO_, signals SG_,
// signal comments CM_ SG_) and writes <out>, the CSV that ImportControl.ReadTransDbcFile reads:
// three header lines, then one line of 17 quoted fields per signal (as File/Import.cs writes
// them), Shift_JIS, CRLF. Exit code 0 on success.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DbcConverter
{
    internal static class Program
    {
        // BO_ <id> <name>: <dlc> <sender>
        private static readonly Regex m_RegMsg = new Regex(@"^\s*BO_\s+(\d+)\s+(\w+)\s*:\s*(\d+)\s+(\w+)");
        // SG_ <name> [mux] : <start>|<len>@<order><sign> (<factor>,<offset>) [<min>|<max>] "<unit>"
        private static readonly Regex m_RegSig = new Regex(@"^\s*SG_\s+(\w+)\s*(?:\w+\s*)?:\s*(\d+)\|(\d+)@([01])([+-])\s*\(([^,]+),([^)]+)\)\s*\[([^|]+)\|([^\]]+)\]\s*""([^""]*)""");
        // CM_ SG_ <id> <name> "<text>";  (the text may span lines)
        private static readonly Regex m_RegCmt = new Regex(@"CM_\s+SG_\s+(\d+)\s+(\w+)\s+""([^""]*)""\s*;");

        private static int Main(string[] args)
        {
            if (args.Length != 4 || args[0] != "R" || args[3] != "CONV")
            {
                return 1;
            }
            try
            {
                Encoding sjis = Encoding.GetEncoding("shift_jis");
                string text = File.ReadAllText(args[1], sjis);

                var comments = new Dictionary<string, string>();
                foreach (Match m in m_RegCmt.Matches(text))
                {
                    // A record must stay on one line.
                    comments[m.Groups[1].Value + " " + m.Groups[2].Value] = Regex.Replace(m.Groups[3].Value, @"\r?\n", " ");
                }

                using (var writer = new StreamWriter(args[2], false, sjis))
                {
                    writer.NewLine = "\r\n";
                    writer.WriteLine("DbcConverter");
                    writer.WriteLine(Path.GetFileName(args[1]));
                    writer.WriteLine("Message,MsgLen,Sender,ID,Signal,Comment,Unit,Type,StartBit,BitLen,ByteOrder,Signed,ValueType,Factor,Offset,Max,Min,");

                    Match msg = null;
                    foreach (string line in text.Split('\n'))
                    {
                        Match m = m_RegMsg.Match(line);
                        if (m.Success)
                        {
                            msg = m;
                            continue;
                        }
                        m = m_RegSig.Match(line);
                        if (!m.Success || msg == null)
                        {
                            continue;
                        }
                        string id = msg.Groups[1].Value;
                        int startBit = int.Parse(m.Groups[2].Value);
                        int len = int.Parse(m.Groups[3].Value);
                        string order = m.Groups[4].Value;
                        if (order == "0")
                        {
                            // DBC numbers a Motorola signal by its most significant bit; the editor
                            // by its least significant one (LibControl.CheckBitPos).
                            for (int i = 1; i < len; i++)
                            {
                                startBit = (startBit % 8 == 0) ? startBit + 15 : startBit - 1;
                            }
                        }
                        string comment;
                        comments.TryGetValue(id + " " + m.Groups[1].Value, out comment);

                        // ID keeps the extended-frame bit 31; ByteOrder stays in DBC terms (0 big, 1 little).
                        string[] items = { msg.Groups[2].Value, msg.Groups[3].Value, msg.Groups[4].Value, id,
                            m.Groups[1].Value, comment ?? "", m.Groups[10].Value, "0", startBit.ToString(), len.ToString(),
                            order, (m.Groups[5].Value == "-") ? "1" : "0", "0",
                            m.Groups[6].Value.Trim(), m.Groups[7].Value.Trim(), m.Groups[9].Value.Trim(), m.Groups[8].Value.Trim() };
                        writer.WriteLine("\"" + string.Join("\",\"", items) + "\"");
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
