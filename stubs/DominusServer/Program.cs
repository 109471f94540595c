// STAND-IN: a small replacement for Dominus's central server, for the Dominus integration
// (ZigbeeLib.AlneDex). It answers GET <url>/gasstation/csvapi/index/?q=<pcc>;<type>;... on
// this machine with the ';'-separated answers the integration parses, and does the work behind
// them: stores sales and shift closes (in memory, printed on its console), looks chips,
// employees and users up in dominus-data.txt, keeps receipt and bill formats and printable
// sales, acknowledges status and inactivity reports and gives its own time. Payloads
// come unencrypted (the integration's default, _disable_crypto).
//
//   mono DominusServer.exe [prefix]     (default http://127.0.0.1:50510/web/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace DominusServer
{
    class Program
    {
        static readonly List<string[]> data = new List<string[]>();
        static readonly List<string> sales = new List<string>();
        static readonly HashSet<string> closes = new HashSet<string>();

        static void Main(string[] args)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dominus-data.txt")))
            {
                if (line.Length > 0 && !line.StartsWith("#")) data.Add(line.Split(';'));
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:50510/web/");
            listener.Start();
            Console.WriteLine("Dominus en {0}", listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string query = context.Request.QueryString["q"] ?? "";
                string answer;
                try { answer = Answer(query); }
                catch (Exception e) { answer = query.Split(';')[0] + ";NACK;;01"; Console.WriteLine("error: " + e.Message); }
                Console.WriteLine("{0}\n  => {1}", query, answer);
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain";
                context.Response.KeepAlive = false;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static string[] Find(string kind, string key)
        {
            return data.FirstOrDefault(d => d[0] == kind && d[1] == key);
        }

        static string Answer(string query)
        {
            string[] q = query.Split(';');
            string pcc = q[0];
            switch (q[1])
            {
                case "VE": return Sale(pcc, q, query);
                case "TV": return Sale(pcc, q, query);
                case "CI":
                    // The final close with its hose closes: pcc;CI;end;start;hoses;employee;<hose records>;number;CE|NE;...
                    if (q.Length < 8) return pcc + ";CI;NACK;01";
                    string key = pcc + q[2] + q[3];
                    if (!closes.Add(key)) return pcc + ";CI;NACK;02";
                    Console.WriteLine("cierre guardado: {0} del {1} al {2}, {3} mangueras", pcc, q[3], q[2], q[4]);
                    return pcc + ";CI;ACK0;";
                case "TI":
                case "TC":
                    return pcc + ";ACK0;" + q[2];
                case "VA":
                case "TA":
                case "VB":
                    string[] chip = Find("chip", q[2]);
                    // pcc;VA;chip;plate;name;document;face;hose;limit;0;0;1;000000;comment
                    return chip == null
                        ? string.Format("{0};{1};{2};;;;{3};{4};000000;0;0;;000000;Chip no registrado", pcc, q[1], q[2], Field(q, 3), Field(q, 4))
                        : string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};0;0;1;000000;Cliente {4}", pcc, q[1], q[2], chip[2], chip[3], chip[4], Field(q, 3), Field(q, 4), chip[5]);
                case "VI":
                    string[] employee = Find("employee", q[2]);
                    return employee == null
                        ? string.Format("{0};VI;{1};0;;;;;000000;0;0;;000000;Empleado no registrado", pcc, q[2])
                        : string.Format("{0};VI;{1};1;{2};{3};;;000000;0;0;1;000000;Empleado", pcc, q[2], employee[2], employee[3]);
                case "CR":
                case "CC":
                    Console.WriteLine("reporte {0} del {1}", q[1], pcc);
                    return pcc + ";" + q[1] + ";ACK0;";
                case "TT":
                    return DateTime.Now.ToString("yyyyMMddHHmmss");
                case "AU":
                    string[] user = Find("user", q[2].Substring(2));
                    if (user == null || q[3].Substring(2) != user[2]) return "01NACK;07Usuario o clave incorrectos";
                    return string.Format("01ACK;3B{0};3D{1};3E{2}", user[1], user[3], user[4]);
                case "FR":
                    if (!Authorized(q[3], q[4])) return pcc + ";NACK;Usuario o clave incorrectos";
                    string[] format = Find("format", q[2]);
                    return format == null ? pcc + ";NACK;Formato no disponible" : pcc + ";FR;" + format[2];
                case "IV":
                    if (!Authorized(q[2], q[3])) return pcc + ";NACK;01";
                    int id;
                    if (!int.TryParse(q[4], out id) || id < 1 || id > sales.Count) return pcc + ";NACK;02";
                    return sales[id - 1];
                default:
                    return pcc + ";NACK;;01";
            }
        }

        static string Field(string[] q, int i) { return i < q.Length ? q[i] : ""; }

        static bool Authorized(string username, string hash)
        {
            string[] user = Find("user", username);
            return user != null && user[2] == hash;
        }

        /// <summary>
        /// A sale: complete (fields up to the invoice), consistent (ppu x volume within 5% of the
        /// total x 1000) and not stored before (same pcc, date and receipt).
        /// </summary>
        static string Sale(string pcc, string[] q, string query)
        {
            if (q.Length < 18 || q[2].Length != 14 || q[3].Length == 0) return pcc + ";NACK;" + Field(q, 3) + ";01";
            long ppu, volume, total;
            if (!long.TryParse(q[7], out ppu) || !long.TryParse(q[8], out volume) || !long.TryParse(q[9], out total)
                || ppu * volume < total * 950 || ppu * volume > total * 1050)
                return pcc + ";NACK;" + q[3] + ";03";
            string key = pcc + ";" + q[1] + ";" + q[2] + ";" + q[3] + ";";
            if (sales.Any(s => s.StartsWith(key))) return pcc + ";NACK;" + q[3] + ";02";
            sales.Add(query);
            Console.WriteLine("venta {0} guardada: {1} recibo {2} total {3}", sales.Count, pcc, q[3], q[9]);
            return pcc + ";ACK0;" + q[3];
        }
    }
}
