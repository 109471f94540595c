using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;

namespace ZigbeeLib
{
    /// <summary>
    /// El concentrador: lee los paquetes del coordinador Zigbee, los pasa a las integraciones en
    /// su orden y contesta al panel con la respuesta de la integracion final; las respuestas de los
    /// paneles a los comandos web pasan a ProcessWebRequest.
    /// </summary>
    public class IaController
    {
        /// <summary>
        /// Tramas de los paneles que se pasan a las integraciones
        /// </summary>
        private static readonly string[] IntegrationFrames = { "VE", "CI", "CF", "VA", "VI", "VM", "VC", "VB", "CR", "CC", "TV", "TA", "TI", "TC" };

        private Logger logger = LogManager.GetLogger("Controller");
        private BlockingCollection<PccPackage> panelFrames = new BlockingCollection<PccPackage>();

        public ZigbeeSerialPort Port { get; private set; }
        public IaWebServer WebServer { get; private set; }
        public List<IIntegration> Integrations { get; private set; }

        /// <summary>
        /// Paneles de los que se han recibido paquetes
        /// </summary>
        public List<string> PccList = new List<string>();
        public DateTime lastPackageReceivedDate = DateTime.MinValue;

        /// <summary>
        /// Respuesta de la integracion que atendio el ultimo MakeRequest
        /// </summary>
        public string Response { get; private set; }

        /// <summary>
        /// Paquetes de respuesta de los paneles (CR, IN) para el servidor web
        /// </summary>
        public event PackageProcessedEventHandler PackageProcessed;

        /// <summary>
        /// Abre el puerto si hace falta y empieza a leerlo. Las integraciones ya vienen configuradas
        /// e iniciadas; las marcadas IsFirst se atienden antes que las demas.
        /// </summary>
        public IaController(ZigbeeSerialPort port, IaWebServer webServer, List<IIntegration> integrations)
        {
            Port = port;
            WebServer = webServer;
            Integrations = integrations.Where(i => i.IsFirst).Concat(integrations.Where(i => !i.IsFirst)).ToList();
            Response = string.Empty;

            if (webServer != null)
            {
                ProcessWebRequest web = new ProcessWebRequest(this);
                webServer.CommandRequestReceivedEvent += web.Execute;
                PackageProcessed += web.ProcessPackage;
            }

            if (!Port.IsOpen) Port.Open();
            new Thread(ReadPort) { IsBackground = true, Name = "Zigbee" }.Start();
            new Thread(ProcessPanelFrames) { IsBackground = true, Name = "Integraciones" }.Start();
        }

        public void Close()
        {
            panelFrames.CompleteAdding();
            if (Port.IsOpen) Port.Close();
        }

        private void ReadPort()
        {
            while (Port.IsOpen)
            {
                string line;
                try
                {
                    line = Port.ReadLine();
                    if (line == null) break;
                    line = line.Trim();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception e)
                {
                    if (!Port.IsOpen) break;
                    logger.Error("Error leyendo el puerto {0}: {1}", Port.PortName, e.Message);
                    Thread.Sleep(1000);
                    continue;
                }
                if (line.IndexOf(';') < 1) continue;
                Receive(new PccPackage(line));
            }
        }

        /// <summary>
        /// Atiende un paquete leido del puerto
        /// </summary>
        public void Receive(PccPackage package)
        {
            lastPackageReceivedDate = DateTime.Now;
            logger.Trace("Paquete recibido: {0}", package);
            Port.OnPackageReceived(package);

            string[] parts = package.FrameToString().Split(';');
            string type = parts.Length > 1 ? parts[1] : string.Empty;
            if (package.Pcc.StartsWith("PCC") && !PccList.Contains(package.Pcc)) PccList.Add(package.Pcc);

            if (type == "CR" || type == "IN")
            {
                logger.Debug("CR recibido del {0}", package.Pcc);
                PackageProcessedEventHandler handler = PackageProcessed;
                if (handler != null) handler(this, package);
            }
            if (IntegrationFrames.Contains(type) && !panelFrames.IsAddingCompleted)
            {
                panelFrames.Add(package);
            }
        }

        private void ProcessPanelFrames()
        {
            foreach (PccPackage package in panelFrames.GetConsumingEnumerable())
            {
                try
                {
                    string answer = ProcessIntegrations(package.Pcc, package.FrameToString());
                    if (!String.IsNullOrEmpty(answer)) new ZigbeeTransmit(package.Pcc, Port).Transmit(answer);
                }
                catch (Exception e)
                {
                    logger.Error("No se pudo contestar al {0}: {1}", package.Pcc, e.Message);
                }
            }
        }

        /// <summary>
        /// Pasa la trama a cada integracion en su orden y devuelve la respuesta para el panel: la
        /// de la primera integracion que quede como final o, si ninguna, la primera no vacia. La
        /// respuesta va sin el codigo del panel. Los reportes de estado (CR) e inactividad (CC)
        /// solo se informan: no llevan respuesta.
        /// </summary>
        public string ProcessIntegrations(string pcc, string frame)
        {
            string type = frame.Split(';')[1];
            string answer = null;
            string first = null;
            foreach (IIntegration integration in Integrations)
            {
                try
                {
                    integration.ProcessPackage(pcc, frame, type);
                }
                catch (Exception e)
                {
                    // An integration that rejects a frame by throwing leaves its refusal in Response.
                    logger.Error("Error procesando {0} del {1} en {2}: {3}", type, pcc, integration.Name, e.Message);
                }
                if (type == "CR" || type == "CC") continue;
                string response = integration.Response;
                if (String.IsNullOrEmpty(response)) continue;
                if (response.StartsWith(pcc)) response = response.Substring(pcc.Length);
                if (first == null) first = response;
                if (answer == null && integration.IsFinal) answer = response;
            }
            return answer ?? first;
        }

        /// <summary>
        /// Pide a las integraciones, en su orden, una consulta (auth_user, receipt_format,
        /// get_printable_sale, server_time...). Se detiene en la primera que la atiende, salvo que
        /// askAll pida consultarlas todas. Response queda con la respuesta de la que la atendio.
        /// </summary>
        public bool MakeRequest(string requestType, Dictionary<string, string> parameters, bool askAll)
        {
            bool answered = false;
            Response = string.Empty;
            foreach (IIntegration integration in Integrations)
            {
                try
                {
                    if (!integration.MakeRequest(requestType, parameters)) continue;
                }
                catch (Exception e)
                {
                    logger.Error("Error en la consulta {0} a {1}: {2}", requestType, integration.Name, e.Message);
                    continue;
                }
                if (!answered) Response = integration.Response ?? string.Empty;
                answered = true;
                if (!askAll) break;
            }
            return answered;
        }
    }
}
