using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace ZigbeeLib
{
    /// <summary>
    /// Puerto serie del coordinador Zigbee. Cada paquete viaja terminado en "\r"; puede llevar
    /// "\n" dentro (saltos de linea para la pantalla del panel).
    /// </summary>
    public class ZigbeeSerialPort
    {
        private SerialPort serial;
        private Stream stream;
        private StreamReader reader;

        public string PortName { get; private set; }
        public int BaudRate { get; private set; }
        public bool IsOpen { get { return stream != null; } }

        /// <summary>
        /// Se genera por cada paquete leido del puerto, antes de que el controlador lo procese
        /// </summary>
        public event PackageProcessedEventHandler PackageReceived;

        public ZigbeeSerialPort(string portName, int baudRate)
        {
            PortName = portName;
            BaudRate = baudRate;
        }

        /// <summary>
        /// Abre el puerto. Una terminal sin lineas de modem (un pseudo-terminal) no admite las
        /// senales que SerialPort fija al abrir; esa se abre como archivo.
        /// </summary>
        public void Open()
        {
            try
            {
                serial = new SerialPort(PortName, BaudRate);
                serial.Open();
                stream = serial.BaseStream;
            }
            catch (IOException)
            {
                if (!File.Exists(PortName)) throw;
                // Unbuffered: Mono's FileStream writes its buffer out whole, what it last read too
                stream = new FileStream(PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.None, 1);
            }
            reader = new StreamReader(stream, Encoding.ASCII);
        }

        public void Close()
        {
            Stream closing = stream;
            stream = null;
            if (closing != null) closing.Close();
            if (serial != null && serial.IsOpen) serial.Close();
        }

        /// <summary>
        /// Lee el siguiente paquete; devuelve null cuando el puerto se cerro
        /// </summary>
        public string ReadLine()
        {
            StringBuilder package = new StringBuilder();
            int c;
            while ((c = reader.Read()) >= 0)
            {
                if (c == '\r') return package.ToString();
                package.Append((char)c);
            }
            return package.Length > 0 ? package.ToString() : null;
        }

        /// <summary>
        /// Envia un paquete completo (codigo del dispositivo y trama)
        /// </summary>
        public void Send(string package)
        {
            Stream output = stream;
            if (output == null)
            {
                throw new InvalidOperationException("El puerto " + PortName + " no esta abierto");
            }
            byte[] bytes = Encoding.ASCII.GetBytes(package + "\r");
            lock (this)
            {
                output.Write(bytes, 0, bytes.Length);
                output.Flush();
            }
        }

        internal void OnPackageReceived(PccPackage package)
        {
            PackageProcessedEventHandler handler = PackageReceived;
            if (handler != null) handler(this, package);
        }

        /// <summary>
        /// Habilita ("enable") o deshabilita ("disable") los puertos COM en el administrador de
        /// dispositivos de Windows. Devuelve true cuando no se pudo.
        /// </summary>
        public static bool EnableDisableZigbeePort(string action)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("pnputil", "/" + action + "-device /class Ports");
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                using (Process process = Process.Start(info))
                {
                    process.WaitForExit(30000);
                    return process.ExitCode != 0;
                }
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
