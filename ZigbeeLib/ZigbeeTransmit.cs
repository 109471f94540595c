using System;
using System.ComponentModel;
using System.Threading;

namespace ZigbeeLib
{
    /// <summary>
    /// Envia tramas a un dispositivo por el coordinador Zigbee
    /// </summary>
    public class ZigbeeTransmit
    {
        private string pcc;
        private ZigbeeSerialPort port;
        private BackgroundWorker backgroundWorker;

        /// <summary>
        /// Resultado del ultimo envio de formato
        /// </summary>
        public string message = string.Empty;
        public bool error = false;

        public ZigbeeTransmit(string pcc, ZigbeeSerialPort port)
        {
            this.pcc = pcc;
            this.port = port;
        }

        /// <summary>
        /// Worker por el que se reporta el avance de TransmitReceipt y se atiende su cancelacion
        /// </summary>
        public void worker(BackgroundWorker backgroundWorker)
        {
            this.backgroundWorker = backgroundWorker;
        }

        public void Transmit(string frame)
        {
            if (port == null || !port.IsOpen)
            {
                throw new InvalidOperationException("No esta abierto el puerto del coordinador Zigbee");
            }
            port.Send(pcc + frame);
        }

        /// <summary>
        /// Envia un formato de impresion al panel linea por linea (";CR;2;L;R|B;linea;total;texto;")
        /// reportando "=== texto" por cada linea enviada.
        /// </summary>
        public void TransmitReceipt(string text, bool isReceipt)
        {
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            string kind = isReceipt ? "R" : "B";
            error = false;
            try
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    if (backgroundWorker != null && backgroundWorker.CancellationPending)
                    {
                        message = "Cancelado el envio del formato al " + pcc;
                        error = true;
                        return;
                    }
                    Transmit(String.Format(";CR;2;L;{0};{1};{2};{3};", kind, i + 1, lines.Length, lines[i]));
                    message = "=== " + lines[i];
                    if (backgroundWorker != null && backgroundWorker.WorkerReportsProgress)
                    {
                        backgroundWorker.ReportProgress((i + 1) * 100 / lines.Length, message);
                    }
                    Thread.Sleep(200);
                }
            }
            catch (Exception e)
            {
                message = "No fue posible enviar el formato al " + pcc + ": " + e.Message;
                error = true;
            }
        }
    }
}
