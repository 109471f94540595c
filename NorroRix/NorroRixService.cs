using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using Nini.Config;
using NLog;
using ZigbeeLib;

namespace NorroRix
{
    /// <summary>
    /// El servicio concentrador NorroRix: lee config.ini, inicia las integraciones en su orden, el
    /// puerto del coordinador Zigbee y el servidor web, y los une en el IaController.
    /// </summary>
    public class NorroRixService : ServiceBase
    {
        private Logger logger = LogManager.GetLogger("NorroRix");
        private IaController controller;

        public NorroRixService()
        {
            ServiceName = "NorroRix";
        }

        static void Main()
        {
            ServiceBase.Run(new NorroRixService());
        }

        protected override void OnStart(string[] args)
        {
            // The libraries append file names to BaseDirectory, which ends in a separator on
            // Windows and under mono, but not in the domain that mono-service makes; there the
            // domain's own setup is mended (SetData("APPBASE") does not reach it on Mono).
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()) && setup != null)
            {
                ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ApplicationBase = baseDirectory + Path.DirectorySeparatorChar;
            }

            IniConfigSource config = new IniConfigSource(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"));
            IConfig main = config.Configs["Main"];

            // Integrations: las librerias de integracion en su orden, separadas por comas
            List<IIntegration> integrations = new List<IIntegration>();
            foreach (string library in main.GetString("Integrations", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, library.Trim() + ".dll"));
                foreach (Type type in assembly.GetTypes())
                {
                    if (!typeof(IIntegration).IsAssignableFrom(type) || type.IsAbstract) continue;
                    IIntegration integration = (IIntegration)Activator.CreateInstance(type);
                    integration.Settings(config);
                    integration.Startup();
                    integrations.Add(integration);
                    logger.Info("Integracion {0} {1} cargada", integration.Name, integration.Version);
                }
            }

            ZigbeeSerialPort port = new ZigbeeSerialPort(main.GetString("Port", "COM1"), main.GetInt("BaudRate", 9600));
            controller = new IaController(port, new IaWebServer(main.GetInt("WebPort", 50505)), integrations);
            logger.Info("Servicio NorroRix iniciado en el puerto {0}", port.PortName);
        }

        protected override void OnStop()
        {
            if (controller != null) controller.Close();
            logger.Info("Servicio NorroRix detenido");
        }
    }
}
