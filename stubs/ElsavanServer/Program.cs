// STAND-IN: a small SOAP 1.1 server in place of Elsavan's web service (ElsavanWebServices.asmx),
// for the Elsavan integration (ZigbeeLib.BelneRo). It answers the operations the integration
// calls, in the document/literal form its WCF client reads, and does the work behind them: stores
// sales (1 stored, 3 already stored, 2 inconsistent) and shift closes (1, 2, 3), looks clients up
// by chip, plate or account and employees by chip in elsavan-data.txt, and locks a vehicle when its
// client is validated until UnLock_Vehiculo frees it.
//
//   mono ElsavanServer.exe [prefix]     (default http://127.0.0.1:50511/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace ElsavanServer
{
    class Program
    {
        static readonly List<string[]> data = new List<string[]>();
        static readonly HashSet<string> sales = new HashSet<string>();
        static readonly HashSet<string> closes = new HashSet<string>();
        static readonly HashSet<string> locked = new HashSet<string>();

        static void Main(string[] args)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "elsavan-data.txt")))
            {
                if (line.Length > 0 && !line.StartsWith("#")) data.Add(line.Split(';'));
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:50511/");
            listener.Start();
            Console.WriteLine("Elsavan en {0}", listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                XmlDocument request = new XmlDocument();
                request.LoadXml(body);
                XmlElement operation = (XmlElement)request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
                Dictionary<string, string> p = new Dictionary<string, string>();
                foreach (XmlNode parameter in operation.ChildNodes) p[parameter.LocalName] = parameter.InnerText;
                string result = Answer(operation.LocalName, p);
                Console.WriteLine("{0}({1})\n  => {2}", operation.LocalName, string.Join(",", p.Values), result);
                string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                    + "<" + operation.LocalName + "Response xmlns=\"http://tempuri.org/\"><" + operation.LocalName + "Result>" + SecurityElement(result)
                    + "</" + operation.LocalName + "Result></" + operation.LocalName + "Response></soap:Body></soap:Envelope>";
                byte[] bytes = Encoding.UTF8.GetBytes(envelope);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.KeepAlive = false;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static string SecurityElement(string text) { return System.Security.SecurityElement.Escape(text); }

        static string Answer(string operation, Dictionary<string, string> p)
        {
            switch (operation)
            {
                case "AgregarVentaPorSurtidor":
                    long ppu, volume, total;
                    if (p["recibo"] == "" || !long.TryParse(p["ppu"], out ppu) || !long.TryParse(p["volumen"], out volume) || !long.TryParse(p["valor"], out total)
                        || ppu * volume < total * 950 || ppu * volume > total * 1050)
                        return "2";
                    return sales.Add(p["pcc"] + p["fecha"] + p["recibo"]) ? "1" : "3";
                case "AgregarCierreTurno":
                    // pcc;CI;end;start;hoses;;record,record,... (each record ';'-separated)
                    string[] close = p["trama"].Split(';');
                    int hoses;
                    if (close.Length < 7 || !int.TryParse(close[4], out hoses) || string.Join(";", close.Skip(6)).Split(',').Length != hoses) return "2";
                    return closes.Add(close[0] + close[2] + close[3]) ? "1" : "3";
                case "GetCliente":
                    // 1 and 2: chip, 3: account, 4: plate
                    int column = p["tipo"] == "3" ? 3 : p["tipo"] == "4" ? 2 : 1;
                    string[] client = data.FirstOrDefault(d => d[0] == "cliente" && d[column] == p["dato1"]);
                    if (client == null) return ";VA;" + p["dato1"] + ";;Cliente no identificado;;;;0;DINERO;;0;;Cliente no identificado;;";
                    locked.Add(client[2]);
                    return string.Format(";VA;{0};{1};{2};{3};;{2};{4};{5};;1;;Cliente {2};;", client[1], client[2], client[4], client[3], client[5], client[6]);
                case "GetEmpleado":
                    string[] employee = data.FirstOrDefault(d => d[0] == "empleado" && d[1] == p["chip"]);
                    return employee == null ? ";0;;;Empleado no identificado;0;" : string.Format(";{0};{1};;{2};1;", employee[2], employee[1], employee[3]);
                case "UnLock_Vehiculo":
                    return locked.Remove(p["placa"]) ? "1Vehiculo " + p["placa"] + " desbloqueado" : "2La placa " + p["placa"] + " no estaba bloqueada";
                default:
                    return "0";
            }
        }
    }
}
