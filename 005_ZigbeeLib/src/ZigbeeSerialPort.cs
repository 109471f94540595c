using System;
using System.Diagnostics;
using System.IO.Ports;

namespace ZigbeeLib
{
    /// <summary>
    /// Puerto serie del coordinador Zigbee. Cada paquete viaja como una linea terminada en "\n".
    /// </summary>
    public class ZigbeeSerialPort : SerialPort
    {
        /// <summary>
        /// Se genera por cada paquete leido del puerto, antes de que el controlador lo procese
        /// </summary>
        public event PackageProcessedEventHandler PackageReceived;

        public ZigbeeSerialPort(string portName, int baudRate)
            : base(portName, baudRate)
        {
            NewLine = "\n";
            ReadTimeout = 1000;
            WriteTimeout = 5000;
        }

        /// <summary>
        /// Envia un paquete completo (codigo del dispositivo y trama)
        /// </summary>
        public void Send(string package)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("El puerto " + PortName + " no esta abierto");
            }
            lock (this)
            {
                WriteLine(package);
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
