using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Windows.Forms;

namespace CalnoVio.Gui
{
    static class Program
    {
        /// <summary>
        /// Carpeta del ultimo formato de recibo cargado; el dialogo del panel de recibos abre ahi.
        /// </summary>
        public static string pathReceipt = "";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmStart());
        }

        /// <summary>
        /// Estado del servicio en minusculas ("running", "stopped", "startpending"...), o
        /// "no disponible" cuando el administrador de servicios no lo conoce.
        /// </summary>
        public static string ServiceStatus(string serviceName)
        {
            try
            {
                using (ServiceController service = new ServiceController(serviceName))
                {
                    return service.Status.ToString().ToLower();
                }
            }
            catch (Exception)
            {
                return "no disponible";
            }
        }

        public static bool StartService(string serviceName, int timeoutMilliseconds)
        {
            try
            {
                using (ServiceController service = new ServiceController(serviceName))
                {
                    service.Start();
                    service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(timeoutMilliseconds));
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool StopService(string serviceName, int timeoutMilliseconds)
        {
            try
            {
                using (ServiceController service = new ServiceController(serviceName))
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMilliseconds(timeoutMilliseconds));
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Abre un programa, una consola de Windows o una direccion web a traves del shell.
        /// quoteArguments encierra los argumentos entre comillas (rutas con espacios).
        /// </summary>
        public static void StartProgram(string program, string arguments, bool quoteArguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(program);
            info.UseShellExecute = true;
            info.Arguments = quoteArguments ? "\"" + arguments + "\"" : arguments;
            Process.Start(info);
        }
    }
}
