using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using ZigbeeLib.Exceptions;

namespace ZigbeeLib
{
    /// <summary>
    /// Impresion de ventas en las impresoras Zigbee (codigos PRT...). La impresora recibe
    /// "PRTnnn;IM;comandos;" y contesta "PRTnnn;IM;ACK" al terminar de imprimir.
    /// </summary>
    public class ZigbeePrint
    {
        /// <summary>
        /// Nombres de los campos de una venta en el orden de la trama de venta (";VE;fecha;recibo;...")
        /// </summary>
        private static readonly string[] SaleFields = { "pcc", "tipo", "fecha", "recibo", "cara", "manguera", "productoID", "ppu", "volumen", "valor", "kilometraje", "empleadoID" };

        private string printer;
        private ZigbeeSerialPort port;
        public int Attempts = 3;
        public int AnswerTimeout = 5000;

        public ZigbeePrint(string printer, ZigbeeSerialPort port)
        {
            this.printer = printer;
            this.port = port;
        }

        /// <summary>
        /// Envia los comandos a la impresora y espera su confirmacion; tras Attempts intentos sin
        /// respuesta lanza PrintAttemptsExceededException.
        /// </summary>
        public void Print(string commands)
        {
            ManualResetEvent printed = new ManualResetEvent(false);
            PackageProcessedEventHandler answer = delegate(object sender, PccPackage package)
            {
                if (package.Pcc == printer && package.FrameToString().StartsWith(";IM;ACK")) printed.Set();
            };
            port.PackageReceived += answer;
            try
            {
                for (int attempt = 0; attempt < Attempts; attempt++)
                {
                    port.Send(printer + ";IM;" + commands + ";");
                    if (printed.WaitOne(AnswerTimeout)) return;
                }
            }
            finally
            {
                port.PackageReceived -= answer;
            }
            throw new PrintAttemptsExceededException("La impresora " + printer + " no respondio despues de " + Attempts + " intentos");
        }

        /// <summary>
        /// Convierte la venta descargada del servidor (la trama de la venta precedida del codigo
        /// del panel) en un diccionario con los nombres de sus campos.
        /// </summary>
        public static Dictionary<string, string> CsvSaleInfoToDictionary(string csv)
        {
            string[] fields = csv.Trim().Split(';');
            if (fields.Length < 10)
            {
                throw new FormatException("Venta incompleta: " + csv);
            }
            Dictionary<string, string> sale = new Dictionary<string, string>();
            for (int i = 0; i < fields.Length; i++)
            {
                sale[i < SaleFields.Length ? SaleFields[i] : "campo" + i] = fields[i];
            }
            return sale;
        }

        /// <summary>
        /// Combina la venta con su plantilla ("plantilla", o recibo.txt / factura.txt junto al
        /// ejecutable): cada @campo@ de la plantilla se cambia por el valor de la venta.
        /// </summary>
        public static string SaleDictionaryToPrintableTemplate(Dictionary<string, string> sale)
        {
            string template;
            if (sale.ContainsKey("plantilla") && !String.IsNullOrEmpty(sale["plantilla"]))
            {
                template = sale["plantilla"];
            }
            else
            {
                string type = sale.ContainsKey("factura") && !String.IsNullOrEmpty(sale["factura"]) && sale["factura"] != "0" ? "factura" : "recibo";
                template = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + type + ".txt", Encoding.ASCII);
            }
            if (template.Trim().Length == 0)
            {
                throw new FormatException("La plantilla esta vacia");
            }
            foreach (KeyValuePair<string, string> field in sale)
            {
                if (field.Key != "plantilla") template = template.Replace("@" + field.Key + "@", field.Value);
            }
            return template;
        }

        /// <summary>
        /// Pasa la plantilla ya combinada a los comandos de la impresora: una linea por comando,
        /// separadas por "|", con las marcas ?S (avance) y ?D?B (corte) tal como vienen.
        /// </summary>
        public static string PrintableTemplateToCommands(string template)
        {
            return template.Replace("\r\n", "\n").Replace(";", ",").TrimEnd('\n').Replace("\n", "|");
        }
    }
}
