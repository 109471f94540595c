// STAND-IN: plays the devices on the far side of the Zigbee coordinator (fuel pump panels "PCC",
// display units "DPU", receipt printers "PRT") on one end of a serial link (a socat
// pseudo-terminal pair here). It is not the real firmware: it keeps each device's state and
// answers the service's ";CR;2;..." commands from it, and on standard input it can be told to make
// a pump send a sale, a shift close or a chip validation.
//
//   mono ZigbeeDevices.exe /tmp/zigbee-devices
//   commands: sale PCC001 <face> <hose> <volume in ml> [chip] | close PCC001 | validate PCC001 <chip>
//             [face] [hose] | printer PRT001 on|off | show PCC001 | send <raw line> | quit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace ZigbeeDevices
{
    class Panel
    {
        public string Code;
        public TimeSpan ClockOffset = TimeSpan.Zero;
        public bool SessionOpen = true;
        public DateTime SessionStart = DateTime.Now;
        public int Faces = 2, Hoses = 2;
        public string Products = "12001200";
        public string Conf1 = "07", Conf2 = "01", ConfigPre = "0", Mark = "0";
        public string Print1 = "PRT001", Print2 = "PRT002";
        public string Cdg = "1", Cdg2 = "0", Prefix = "FE", ZigbeeVersion = "ZB 2.4", PumpNumber = "1";
        public int RangeStart = 1, RangeEnd = 5000, NextBill = 1, NextReceipt = 1;
        public int[] Prices = { 9000, 9500, 8500, 8000, 8200, 9800, 10500, 11000, 4000, 0 };
        public string PendingDate; public int[] PendingPrices;
        public long[] VolumeTotals = new long[24], MoneyTotals = new long[24], VolumeAtOpen = new long[24], MoneyAtOpen = new long[24];
        public int Sales, AcknowledgedSales, Closes, AcknowledgedCloses, CloseNumber;
        public List<string> UnacknowledgedSales = new List<string>();
        public List<string> LastClose = new List<string>();
        public Dictionary<string, List<string>> Formats = new Dictionary<string, List<string>>();
        public string DisplayConfig;

        public DateTime Now { get { return DateTime.Now + ClockOffset; } }
        public string Stamp(DateTime time) { return time.ToString("yyyyMMddHHmmss"); }
        public int Product(int face, int hose) { return Products[(face - 1) * 4 + hose - 1] - '0'; }
    }

    class Program
    {
        static Stream link;
        static readonly object writing = new object();
        static readonly Dictionary<string, Panel> panels = new Dictionary<string, Panel>();
        static readonly HashSet<string> printersOff = new HashSet<string>();

        static void Main(string[] args)
        {
            // Unbuffered: Mono's FileStream writes its buffer out whole, what it last read too
            link = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.None, 1);
            new Thread(ReadLink) { IsBackground = true }.Start();
            Console.WriteLine("Dispositivos Zigbee en {0}", args[0]);
            string command;
            while ((command = Console.ReadLine()) != null && command.Trim() != "quit")
            {
                try { Operator(command.Trim().Split(' ')); }
                catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            }
        }

        static Panel PanelOf(string code)
        {
            lock (panels)
            {
                if (!panels.ContainsKey(code)) panels[code] = new Panel { Code = code };
                return panels[code];
            }
        }

        static void Send(string code, string frame)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(code + frame + "\r");
            lock (writing) { link.Write(bytes, 0, bytes.Length); link.Flush(); }
            Console.WriteLine("{0} -> {1}", code, frame);
        }

        static void ReadLink()
        {
            StreamReader reader = new StreamReader(link, Encoding.ASCII);
            string line;
            while ((line = ReadFrame(reader)) != null)
            {
                line = line.Trim();
                int separator = line.IndexOf(';');
                if (separator < 1) continue;
                string code = line.Substring(0, separator), frame = line.Substring(separator);
                Console.WriteLine("{0} <- {1}", code, frame.Replace("\n", "\\n"));
                try
                {
                    if (code.StartsWith("PRT")) Printer(code, frame);
                    else Device(PanelOf(code), frame);
                }
                catch (Exception e)
                {
                    // A command with values the device cannot take is refused.
                    Console.WriteLine("error: " + e.Message);
                    Send(code, ";CR;NACK");
                }
            }
        }

        /// <summary>
        /// A packet ends in '\r'; a '\n' inside it is part of a panel's display text.
        /// </summary>
        static string ReadFrame(StreamReader reader)
        {
            StringBuilder frame = new StringBuilder();
            int c;
            while ((c = reader.Read()) >= 0)
            {
                if (c == '\r') return frame.ToString();
                frame.Append((char)c);
            }
            return null;
        }

        static void Printer(string code, string frame)
        {
            if (!frame.StartsWith(";IM;") || printersOff.Contains(code)) return;
            string text = frame.Substring(4).TrimEnd(';').Replace("?D?B", "\n------ corte ------").Replace("?S", "").Replace("|", "\n");
            File.AppendAllText("printed-" + code + ".txt", text + "\n");
            Console.WriteLine("{0} imprime:\n{1}", code, text);
            Send(code, ";IM;ACK");
        }

        /// <summary>
        /// A frame from the service: a command (";CR;2;...") or the answer to a frame of the panel.
        /// </summary>
        static void Device(Panel p, string frame)
        {
            string[] f = frame.Split(';');
            if (f.Length > 3 && f[1] == "CR" && f[2] == "2")
            {
                Command(p, f);
                return;
            }
            // A sale is answered ";ACK0;<receipt...>" or ";NACK;<receipt...>;02" (already stored).
            if (f.Length > 2 && (f[1] == "ACK0" || (f[1] == "NACK" && f.Length > 3 && f[3] == "02")))
            {
                lock (p)
                {
                    int removed = p.UnacknowledgedSales.RemoveAll(sale =>
                    {
                        string[] s = sale.Split(';');
                        return f[2] == s[3] || f[2] == s[3] + s[16] || f[2] == s[3] + s[17];
                    });
                    p.AcknowledgedSales += removed;
                }
            }
            // The final close is answered ";CF;ACK0;<number>" or ";CI;ACK0;" without a hose.
            if (f.Length > 2 && f[2] == "ACK0" && (f[1] == "CF" || (f[1] == "CI" && (f.Length < 4 || f[3] == ""))))
            {
                lock (p) p.AcknowledgedCloses = p.Closes;
            }
        }

        static void Command(Panel p, string[] f)
        {
            lock (p)
            {
                if (p.PendingDate != null && string.CompareOrdinal(p.Stamp(p.Now), p.PendingDate) >= 0)
                {
                    p.Prices = p.PendingPrices; p.PendingDate = null; p.SessionOpen = false;
                }
                switch (f[3])
                {
                    case "A":
                        Send(p.Code, string.Format(";CR;2;A;{0};{1};{2};{3};{4};{5};{6};{7};{8};1.2;20260101;1200;{9};{10};{11};",
                            p.Stamp(p.Now), p.Faces, p.Hoses, p.Products, p.Conf1, p.Conf2, p.Print1, p.Print2, p.Cdg, p.Mark, p.ConfigPre, p.Cdg2));
                        return;
                    case "V":
                        Send(p.Code, string.Format(";CR;2;V;{0};{1};{2};", p.ZigbeeVersion, p.PumpNumber, p.Cdg2));
                        return;
                    case "D":
                        Send(p.Code, string.Format(";CR;2;D;{0};{1};{2};", p.Faces, p.Hoses, string.Join(";", p.Prices)));
                        return;
                    case "G":
                        string[] faces = Enumerable.Range(1, 6).Select(i => i <= p.Faces ? "6" : "0").ToArray();
                        string[] hoses = Enumerable.Range(1, 6).Select(i => "0").ToArray();
                        Send(p.Code, string.Format(";CR;2;G;{0};0;{1};{2};{3};{4};{5};{6};{7};{8};{9};",
                            string.Join(";", faces), p.PendingDate == null ? 0 : 1, p.SessionOpen ? 1 : 0,
                            p.Sales % 512, p.AcknowledgedSales % 512, p.UnacknowledgedSales.Count,
                            p.Closes % 16, p.AcknowledgedCloses % 16, p.LastClose.Count, string.Join(";", hoses)));
                        return;
                    case "K":
                        Send(p.Code, string.Format(";CR;2;K;{0};{1};{2};{3};{4};", p.NextReceipt, p.RangeStart, p.RangeEnd, p.NextBill, p.Prefix));
                        return;
                    case "0":
                        Send(p.Code, string.Format(";IN;{0};1;2;", p.Stamp(p.Now)));
                        return;
                    case "F": p.SessionOpen = true; p.SessionStart = p.Now; break;
                    case "1":
                        Send(p.Code, ";CR;ACK");
                        CloseShift(p);
                        return;
                    case "6":
                        p.PendingPrices = f.Skip(5).Take(10).Select(s => int.Parse(s)).ToArray();
                        if (string.CompareOrdinal(f[4], p.Stamp(p.Now)) > 0) p.PendingDate = f[4];
                        else { p.Prices = p.PendingPrices; p.SessionOpen = false; }
                        break;
                    case "3": p.ClockOffset = DateTime.ParseExact(f[4], "yyyyMMddHHmmss", CultureInfo.InvariantCulture) - DateTime.Now; break;
                    case "B": p.Print1 = f[4]; p.Print2 = f[5]; break;
                    case "C":
                        if (f[4] != "") p.Cdg = f[4];
                        if (f[5] != "") p.Prefix = f[5];
                        if (f[6] != "") { p.RangeStart = int.Parse(f[6]); p.NextBill = p.RangeStart; }
                        if (f[7] != "") p.RangeEnd = int.Parse(f[7]);
                        if (f.Length > 9 && f[8] != "") p.Cdg2 = f[8];
                        break;
                    case "I": p.NextBill = int.Parse(f[4]); break;
                    case "H": p.NextReceipt = int.Parse(f[4]); break;
                    case "5":
                        // An empty field leaves that setting as it is (mode and layout are sent apart).
                        if (f[4] != "") p.Faces = int.Parse(f[4]);
                        if (f[5] != "") p.Hoses = int.Parse(f[5]);
                        if (f[6] != "") p.Products = f[6];
                        if (f[7] != "") p.Conf1 = f[7];
                        if (f[8] != "") p.Conf2 = f[8];
                        if (f.Length > 10 && f[9] != "") p.ConfigPre = f[9];
                        break;
                    case "J": p.Mark = f[4]; break;
                    case "T": p.DisplayConfig = string.Join(";", f.Skip(4).Take(7)); break;
                    case "L":
                        string kind = f[4] == "R" ? "recibo" : "factura";
                        if (f[5] == "1" || !p.Formats.ContainsKey(kind)) p.Formats[kind] = new List<string>();
                        p.Formats[kind].Add(string.Join(";", f.Skip(7).Take(f.Length - 8)));
                        if (f[5] == f[6]) File.WriteAllLines(kind + "-" + p.Code + ".txt", p.Formats[kind]);
                        // Format lines are taken without an answer; the service paces them.
                        return;
                    case "Z":
                        Send(p.Code, ";CR;ACK");
                        foreach (string sale in p.UnacknowledgedSales.ToArray()) { string[] s = sale.Split(';'); s[19] = "1"; Send(p.Code, string.Join(";", s)); }
                        return;
                    case "Y":
                        Send(p.Code, ";CR;ACK");
                        foreach (string close in p.LastClose) Send(p.Code, close);
                        return;
                    case "X": if (p.UnacknowledgedSales.Count > 0) p.UnacknowledgedSales.RemoveAt(p.UnacknowledgedSales.Count - 1); break;
                    case "W": p.LastClose.Clear(); break;
                    default:
                        Send(p.Code, ";CR;NACK");
                        return;
                }
                Send(p.Code, ";CR;ACK");
            }
        }

        /// <summary>
        /// The hose close series (one CI per face and hose, with its totalizers) and the final CF.
        /// </summary>
        static void CloseShift(Panel p)
        {
            string end = p.Stamp(p.Now), start = p.Stamp(p.SessionStart);
            p.CloseNumber = p.CloseNumber % 255 + 1;
            p.LastClose.Clear();
            int count = 0;
            for (int face = 1; face <= p.Faces; face++)
                for (int hose = 1; hose <= p.Hoses; hose++, count++)
                {
                    int slot = (face - 1) * 4 + hose - 1, product = p.Product(face, hose);
                    p.LastClose.Add(string.Format(";CI;{0};{1};{2};{3};{4};{5};{6};{7};{8};{2}{3};0;{9};0;0;0;", end, start, face, hose, product,
                        p.VolumeAtOpen[slot], p.VolumeTotals[slot], p.MoneyAtOpen[slot], p.MoneyTotals[slot], p.Prices[product]));
                }
            p.LastClose.Add(string.Format(";CF;{0};{1};{2};0;{3};0;0;0;", end, start, p.CloseNumber, count));
            p.Closes++;
            p.SessionOpen = false;
            p.VolumeAtOpen = (long[])p.VolumeTotals.Clone();
            p.MoneyAtOpen = (long[])p.MoneyTotals.Clone();
            foreach (string frame in p.LastClose) Send(p.Code, frame);
        }

        static void Operator(string[] c)
        {
            Panel p = c.Length > 1 ? PanelOf(c[1]) : null;
            switch (c[0])
            {
                case "sale":
                    lock (p)
                    {
                        int face = int.Parse(c[2]), hose = int.Parse(c[3]), volume = int.Parse(c[4]);
                        int product = p.Product(face, hose), price = p.Prices[product];
                        long total = (long)price * volume / 1000;
                        p.VolumeTotals[(face - 1) * 4 + hose - 1] += volume;
                        p.MoneyTotals[(face - 1) * 4 + hose - 1] += total;
                        string sale = string.Format(";VE;{0};{1};{2};{3};{4};{5};{6};{7};0;0;;{8};;;0;{9};0;0;0;",
                            p.Stamp(p.Now), p.NextReceipt++, face, hose, product, price, volume, total, c.Length > 5 ? c[5] : "", p.NextBill++);
                        p.Sales++;
                        p.UnacknowledgedSales.Add(sale);
                        Send(p.Code, sale);
                    }
                    break;
                case "close": lock (p) CloseShift(p); break;
                case "validate":
                    Send(p.Code, string.Format(";VA;{0};{1};{2};0;0;0;0;1;", c[2], c.Length > 3 ? c[3] : "1", c.Length > 4 ? c[4] : "1"));
                    break;
                case "printer":
                    if (c[2] == "off") printersOff.Add(c[1]); else printersOff.Remove(c[1]);
                    break;
                case "show":
                    Console.WriteLine("{0}: sesion {1}, precios {2}, pendiente {3}, caras {4}, mangueras {5}, productos {6}, impresoras {7}/{8}, cdg {9}, prefijo {10}, rango {11}-{12}, recibo {13}, factura {14}, marca {15}, ventas sin confirmar {16}, display {17}, formatos {18}",
                        p.Code, p.SessionOpen, string.Join(",", p.Prices), p.PendingDate, p.Faces, p.Hoses, p.Products, p.Print1, p.Print2, p.Cdg, p.Prefix,
                        p.RangeStart, p.RangeEnd, p.NextReceipt, p.NextBill, p.Mark, p.UnacknowledgedSales.Count, p.DisplayConfig,
                        string.Join(",", p.Formats.Select(k => k.Key + ":" + k.Value.Count)));
                    break;
                case "send":
                    string raw = string.Join(" ", c.Skip(1));
                    Send(raw.Substring(0, raw.IndexOf(';')), raw.Substring(raw.IndexOf(';')));
                    break;
                default:
                    Console.WriteLine("comandos: sale, close, validate, printer, show, send, quit");
                    break;
            }
        }
    }
}
