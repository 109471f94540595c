/*
 * Connects a web interface to panels (PCCs) reached over the controller's serial port.
 * Execute(object, parameters) dispatches each request. Requests about the service itself, login,
 * printing, receipt formats, port control, shutdown and log upload are handled there; the rest go
 * to Execute(parameters), which sends one frame, mostly of the form ;CR;2;<code>;, and returns
 * without waiting. Panel replies arrive separately in ProcessPackage, which parses them by code
 * and answers through Controller.WebServer, labeling the answer with the command and IsManual flag
 * left by the last Execute. Receipt formats are sent on a BackgroundWorker that reads its request
 * from Parameters, and Controller must be assigned before any request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Threading;
using NLog;
using System.ComponentModel;
using Newtonsoft.Json.Linq;

namespace ZigbeeLib
{
    public class ProcessWebRequest{

        /// <summary>
        /// Named WebCommand; errors that are also sent to the client are written here too, often
        /// with the exception text only at trace level.
        /// </summary>
        Logger logger;

        /// <summary>
        /// Created on the first program or confirmed download of a receipt format and kept
        /// afterwards, so later requests reuse the same worker; cancel_receipt cancels and disposes
        /// it but leaves the reference in place.
        /// </summary>
        BackgroundWorker receiptWorker = null;

        /// <summary>
        /// Handoff from the dispatcher to receiptWorker_DoWork: the receipt request is stored here
        /// just before the worker starts, and the worker thread reads it when its work begins.
        /// </summary>
        Dictionary<string, string> Parameters;

        /// <summary>
        /// Spanish description of the last action: Execute sets one per command, and ProcessPackage
        /// clears it and sets it again for a restart notice or an unknown reply.
        /// </summary>
        private string action;
        /// <summary>
        /// PCC of the last package handled by ProcessPackage; restart log texts and
        /// PccInitialMessage code 1 name it.
        /// </summary>
        private string pcc;
        /// <summary>
        /// El comando web de la ultima peticion al panel, con el nombre que usa la interfaz
        /// </summary>
        private string command;
        /// <summary>
        /// El CDG que informo el ultimo panel consultado
        /// </summary>
        private string cdg = string.Empty;
        /// <summary>
        /// Transmission of the current receipt format; the completed handler reads its message and
        /// sends nothing while it is null.
        /// </summary>
        private ZigbeeTransmit zTransmit;
        /// <summary>
        /// upload_logs sends the log backup through this, passing the PCCs in Controller.PccList.
        /// </summary>
        public SmtpLogs Smtp = new SmtpLogs();

        /// <summary>
        /// True only when the last command sent was manual; ProcessPackage then appends the panel's
        /// whole reply to the answer text. Execute resets it on every command.
        /// </summary>
        private bool IsManual = false;

        private IaController controller;

        /// <summary>
        /// La ultima descarga de formato, que espera su confirmacion
        /// </summary>
        private Dictionary<string, string> downloaded;

        /// <summary>
        /// The getter is private, so outside code can assign the controller but not read it back.
        /// Every handler reaches the serial port, the answer channel, MakeRequest and its Response
        /// through it.
        /// </summary>
        public IaController Controller
        {
            private get
            {
                return this.controller;
            }
            set
            {
                this.controller = value;
            }
        }

        /// <summary>
        /// Only sets up the logger and controller; the dispatcher throws if the controller is still
        /// null when a request arrives.
        /// </summary>
        public ProcessWebRequest(IaController controller)
        {
            this.logger = LogManager.GetLogger("WebCommand");
            this.Controller = controller;

        }

        /// <summary>
        /// Performs a GET and returns the body decoded as UTF-8. Any failure, from creating the
        /// request to reading the body, is logged without details and replaced by a fixed
        /// callbackFunc(...) text with error true and empty data, so the caller gets text of the
        /// same wrapped shape either way.
        /// </summary>
        public string RunRequestUrl(string url) {
            try
            {
                HttpWebRequest request = (WebRequest.Create(url) as HttpWebRequest);

                request.Method = "GET";
                request.ContentType = "application/x-www-from-urlencoded";

                WebResponse response;
                Stream responseStream;

                response = request.GetResponse();

                responseStream = response.GetResponseStream();

                StreamReader stream = new StreamReader(responseStream, Encoding.UTF8);
                string Html = stream.ReadToEnd();

                stream.Close();
                responseStream.Close();
                response.Close();

                return Html;
            }
            catch (Exception) {
                this.logger.Error("Ocurrio un error realizando una peticion a una URL");
                return "callbackFunc({\"data\":{},\"error\":true,\"message\":\"Error en el proceso de Petición\",\"timestamp\":\"\"})";
            }
        }

        /// <summary>
        /// Sends one panel command and returns true, or false for an unknown command name. It does
        /// not wait for the reply: the panel answers later through ProcessPackage, which uses the
        /// command and IsManual set here. A missing key such as command, date or prices throws
        /// KeyNotFoundException to the caller, and the dispatcher's default branch catches it.
        /// </summary>
        public bool Execute(Dictionary<string, string> parameters) {

            string pcc = String.Empty;

            // A dpu key wins over pcc when both exist; with neither, the transmitter gets an empty
            // string.
            if (parameters.ContainsKey("pcc")) pcc = parameters["pcc"];
            if (parameters.ContainsKey("dpu")) pcc = parameters["dpu"];
            // Stored before sending so the later reply in ProcessPackage is labeled with this
            // name, unknown names included.
            this.command = parameters["command"];
            this.IsManual = false;

            // A new transmitter is made per command, bound to the controller's single port.
            ZigbeeTransmit Transmitter = new ZigbeeTransmit(pcc, this.Controller.Port);

            Thread.Sleep(50);

            // Each case records a description in action and sends one frame with its fields in a
            // fixed order; several cases accept both snake_case and camelCase names.
            switch (parameters["command"])
            {
                case "restart":
                    action = "Se reinicio";
                    Transmitter.Transmit(";CR;2;0;");
                    break;

                case "open":
                    action = "Se abrio";
                    Transmitter.Transmit(";CR;2;F;");
                    break;

                case "close":
                    action = "Se cerro";
                    Transmitter.Transmit(";CR;2;1;");
                    break;

                case "get_price":
                case "getPrice":
                    action = "Se solicitaron los precios en";
                    Transmitter.Transmit(";CR;2;D;");
                    break;

                case "change_price":
                case "changePrice":
                    action = String.Format("Se programo cambio de precios {0} para el {1}",parameters["prices"],parameters["date"]);
                    // Date comes before prices in the frame, the reverse of the description: date
                    // D and prices P give ;CR;2;6;D;P;.
                    Transmitter.Transmit(String.Format(";CR;2;6;{0};{1};",parameters["date"],parameters["prices"]));
                    break;

                case "status":
                case "Status":
                    action = "Se solicito status a";
                    Transmitter.Transmit(";CR;2;G;");
                    break;

                case "info":
                    action = "Se solicito info a";
                    Transmitter.Transmit(";CR;2;A;");
                    break;

                case "info2":
                    action = "Se solicito info del inalambrico a";
                    Transmitter.Transmit(";CR;2;V;");
                    break;

                case "changeDate":
                    action = "Cambio de fecha en";
                    Transmitter.Transmit(String.Format(";CR;2;3;{0};",parameters["date"]));
                    
                    break;

                case "set_printer":
                case "setPrinter":
                    action = "Definir impresoras para";

                    Transmitter.Transmit(String.Format(";CR;2;B;{0};{1};",parameters["printer1"],parameters["printer2"]));

                    break;

                
                case "set_cdg":
                case "setCdg":
                    action = "Configuración de CDG";

                    // Missing optional keys are added as null, which String.Format writes as empty
                    // text, so the frame always has five fields: only cdg=7 gives ;CR;2;C;7;;;;;.
                    // The keys are added to the caller's dictionary.
                    if (!parameters.ContainsKey("cdg")) parameters["cdg"] = null;
                    if (!parameters.ContainsKey("prefix")) parameters["prefix"] = null;
                    if (!parameters.ContainsKey("start")) parameters["start"] = null;
                    if (!parameters.ContainsKey("end")) parameters["end"] = null;
                    if (!parameters.ContainsKey("cdg2")) parameters["cdg2"] = null;

                    Transmitter.Transmit(String.Format(";CR;2;C;{0};{1};{2};{3};{4};", parameters["cdg"], parameters["prefix"], parameters["start"], parameters["end"], parameters["cdg2"]));

                    break;

                case "numbering":
                    action = "Se solicito Facturación a";
                    Transmitter.Transmit(";CR;2;K;");
                    break;

                case "change_bill":
                case "ChangeBill":
                    action = "Cambiando Consecutivo de Factura";

                    Transmitter.Transmit(String.Format(";CR;2;I;{0};",parameters["bill"]));
                    break;

                case "change_receipt":
                case "ChangeReceipt":
                    action = "Cambiando Consecutivo de Recibo";

                    Transmitter.Transmit(String.Format(";CR;2;H;{0};", parameters["receipt"]));
                    break;

                case "set_config":
                case "setConfig":
                    action = "Configuracion del panel del modo de funcionamiento";
                    
                    // The placeholders are reordered, so the frame carries nFaces, nHoses, hoses,
                    // conf1, conf2: nFaces=2, nHoses=4, hoses=H, conf1=a, conf2=b gives
                    // ;CR;2;5;2;4;H;a;b;. This local shadows the command field within the switch,
                    // and the field is written as this.command.
                    string command = String.Format(";CR;2;5;{3};{4};{2};{0};{1};", parameters["conf1"], parameters["conf2"], parameters["hoses"], parameters["nFaces"], parameters["nHoses"]);

                    // An optional ConfigPre value becomes one more trailing field.
                    if (parameters.ContainsKey("ConfigPre")) command += parameters["ConfigPre"] + ";";

                    Transmitter.Transmit(command);

                    break;

                case "resend_closes":
                    action = "Reenviando cierres";
                    Transmitter.Transmit(";CR;2;Y;");
                    break;

                case "resend_sales":
                    action = "Reenviando ventas";
                    Transmitter.Transmit(";CR;2;Z;");
                    break;

                case "del_last_sale":
                    action = "Borrando última venta";
                    Transmitter.Transmit(";CR;2;X;");
                    break;

                case "del_last_close":
                    action = "Borrando último cierre";
                    Transmitter.Transmit(";CR;2;W;");
                    break;

                case "manual":
                    action = "Enviando Comando manual";
                    this.IsManual = true;
                    // The cmd text goes out unchanged, with no ;CR;2; prefix added.
                    Transmitter.Transmit(parameters["cmd"]);
                    break;

                case "change_mark":
                case "ChangeMark":
                    action = "Cambiando Marca del Surtidor";

                    Transmitter.Transmit(String.Format(";CR;2;J;{0};", parameters["codMark"]));
                    break;

                case "display_price":
                case "DisplayPrice":
                    action = "Configurando pantallas";

                    Transmitter.Transmit(String.Format(";CR;2;T;{0};{1};{2};{3};{4};{5};{6};", 
                        parameters["nFaces"],
                        parameters["nDisplays"],
                        parameters["nDigits"],
                        parameters["fraction"],
                        parameters["brightness"],
                        parameters["decimal"],
                        parameters["product"]
                        ));
                    break;

                // An unknown name returns false after the transmitter was created and the 50 ms
                // pause, but nothing is transmitted.
                default:
                    action = "";
                    this.logger.Debug("Se recibio una peticion desconocidea {0}", parameters["command"]);
                    return false;
            }
            
            return true;
        }

        /// <summary>
        /// Dispatcher for requests from the web interface. Service-level names are handled here;
        /// every other name, and status with a non-empty pcc, goes through the default branch to
        /// Execute(parameters). Most branches answer through Controller.WebServer.ClientAnswer,
        /// while panel commands are answered later by ProcessPackage.
        /// </summary>
        public void Execute(object sender, Dictionary<string, string> parameters) {

            if (this.Controller == null) {
                throw new SystemException("Se debe especificar el objeto Controller");
            }

            if (!parameters.ContainsKey("command")) {
                this.logger.Error("No se especifico comando a ejecutar");
                this.Controller.WebServer.ClientAnswer("No se especifico comando a ejecutar", true);
                return;
            }

            switch (parameters["command"]) { 
                case "print":
                    this.PrintSaleId(parameters);
                    return;

                case "status":
                    // Con un pcc es el estado del panel (Status); sin el, el del servicio
                    if (parameters.ContainsKey("pcc") && parameters["pcc"] != "") goto default;

                    // Without a web server the branch ends with no answer.
                    if (Controller.WebServer == null) 
                    {
                        break;
                    }

                    try
                    {
                        Dictionary<string, string> result = new Dictionary<string, string>();
                        // The date of the last received package is sent as yyyyMMddHHmmss text.
                        result.Add("lastpackage", Controller.lastPackageReceivedDate.ToString("yyyyMMddHHmmss"));
                        result.Add("com", this.Controller.Port.PortName);
                        result.Add("isopen", this.Controller.Port.IsOpen.ToString());
                        result.Add("version", typeof(IaController).Assembly.GetName().Version.ToString());
                        result.Add("cdg", this.cdg);
                        // PCC names are joined with single spaces.
                        result.Add("pcc_list", String.Join(" ", this.Controller.PccList.ToArray()));

                        bool iserror = false;

                        // The service is flagged as failing when the port name has fewer than
                        // three characters, the port is closed, or no package has been received
                        // yet (date still DateTime.MinValue); the result dictionary is sent either
                        // way.
                        if (!(Controller.Port.PortName.Length >= 3 && Controller.Port.IsOpen && Controller.lastPackageReceivedDate != DateTime.MinValue))
                        {
                            iserror = true;
                        }

                        Controller.WebServer.ClientAnswer("Servicio IA Concentrador en línea.", iserror, result);
                        
                    }
                    catch (Exception e)
                    {
                        // Any failure while reading the port or building the result is only
                        // logged, and the client gets no answer.
                        this.logger.Error("Intentando obtener status sin tener COM definido: " + e.Message);
                    }

                    break;

                case "login":
                    try
                    {

                        string msg = string.Empty;

                        // Both checks run, so a request missing both fields gets both messages in
                        // one answer.
                        if (!parameters.ContainsKey("username")) msg = "No se especificó nombre de usuario. ";
                        if (!parameters.ContainsKey("password")) msg += "No se especificó contraseña. ";

                        if (msg.Length > 0)
                        {
                            this.Controller.WebServer.ClientAnswer(msg, true);
                            this.logger.Error(msg);
                            return;
                        }

                        // The whole parameters dictionary goes to the auth_user service; on
                        // success its reply is read from Controller.Response.
                        if (!this.Controller.MakeRequest("auth_user", parameters, false))
                        {
                            this.Controller.WebServer.ClientAnswer(string.Format("Usuario o contraseña incorrectos al tratar de autenticar el usuario {0}", parameters["username"]), true);
                            this.logger.Error("Usuario o contraseña incorrectos al tratar de autenticar el usuario {0}", parameters["username"]);
                            return;
                        }

                        // The reply is a ';'-separated list whose fields start with a
                        // two-character code. 3D and 3E are renamed role_id and role_alias, and
                        // any other code becomes its own key: 3D5;3Eadmin;XYz adds role_id=5,
                        // role_alias=admin and XY=z. Fields shorter than two characters are
                        // skipped.
                        string[] parts = Controller.Response.Split(new char[] { ';' });

                        for (int iCounter = 0; iCounter < parts.Length; iCounter++)
                        {

                            string part = parts[iCounter];
                            if (part.Length < 2) continue;
                            string code = part.Substring(0, 2);

                            switch (code)
                            {
                                case "3D":
                                    parameters.Add("role_id", part.Substring(2));
                                    break;

                                case "3E":
                                    parameters.Add("role_alias", part.Substring(2));
                                    break;

                                default:
                                    // Add throws on a key already present, such as a repeated code
                                    // or one equal to a request key; the catch below then logs it
                                    // and the client gets no answer.
                                    parameters.Add(part.Substring(0, 2), part.Substring(2));
                                    break;
                            }

                        }

                        this.logger.Info("Se autentico exitosamente el usuario " + parameters["username"]);
                        // The answer carries the request dictionary together with the role fields
                        // added above.
                        this.Controller.WebServer.ClientAnswer("Se autentico exitosamente el usuario " + parameters["username"], false, parameters);

                        return;

                    }
                    catch (Exception e)
                    {
                        this.logger.Error("Error intentando autenticar usuario: {0}", e.Message);
                        return;
                    }

                case "print_receipt":
                    this.PrintReceipt(parameters);
                    return;

                // Formats reach the panel two ways: program_receipt sends at once, while
                // download_receipt first returns the downloaded format and sends it only on a
                // later request carrying sendReceiptConfirm.
                case "program_receipt":
                case "download_receipt":
                    // Claves del panel de formatos: avance, cancelacion, y la descarga que se
                    // muestra antes de confirmar su envio
                    if (parameters.ContainsKey("statusReceipt")) goto case "status_receipt";
                    if (parameters.ContainsKey("cancelReceipt")) goto case "cancel_receipt";
                    if (parameters["command"] == "download_receipt")
                    {
                        // A confirmation with no stored download starts a new download instead of
                        // sending.
                        if (!parameters.ContainsKey("sendReceiptConfirm") || this.downloaded == null)
                        {
                            this.DownloadReceipt(parameters);
                            return;
                        }
                        // The stored download replaces the request, so the template and
                        // bill/receipt flag saved by DownloadReceipt are sent. The download is
                        // kept, so a second confirmation sends the same format again.
                        parameters = this.downloaded;
                    }
                    // Set before RunWorkerAsync so the worker thread reads this request.
                    this.Parameters = parameters;

                    if (this.receiptWorker == null)
                    {
                        this.receiptWorker = new BackgroundWorker();
                        this.receiptWorker.WorkerReportsProgress = true;
                        this.receiptWorker.WorkerSupportsCancellation = true;
                        this.receiptWorker.DoWork += new DoWorkEventHandler(this.receiptWorker_DoWork);
                        this.receiptWorker.ProgressChanged += new ProgressChangedEventHandler(this.receiptWorker_ProgressChanged);
                        this.receiptWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.receiptWorker_RunWorkerCompleted);
                    }

                    // A request arriving while a format is still transmitting is not started; it
                    // only overwrites Parameters, which the running work has already read.
                    if (!this.receiptWorker.IsBusy) this.receiptWorker.RunWorkerAsync();

                    return;

                // CancelAsync only raises the worker's cancellation request; the field keeps the
                // disposed worker, which later receipt requests reuse. With no worker nothing
                // happens and no answer is sent.
                case "cancel_receipt":
                    if (this.receiptWorker != null)
                    {
                        this.logger.Warn("Cancelando el Envio de Recibos...");
                        this.receiptWorker.CancelAsync();
                        this.receiptWorker.Dispose();
                    }
                    return;

                // Answers only when a worker exists and is idle, with the text stop and error set.
                // While a transmission runs, progress arrives through
                // receiptWorker_ProgressChanged instead.
                case "status_receipt":
                    if (this.receiptWorker != null)
                        if (!this.receiptWorker.IsBusy)
                            this.Controller.WebServer.ClientAnswer("stop", true, new Dictionary<string, string>());
                    return;

                // The server reply is passed to the client unchanged.
                case "server_time":
                    if (!this.Controller.MakeRequest("server_time", new Dictionary<string, string>(), false))
                    {
                        this.logger.Warn("No se pudo consultar la hora del servidor para sincronizarla con los PCCs");
                        this.Controller.WebServer.ClientAnswer("No se pudo consultar la hora del servidor para sincronizarla con los PCCs", true);
                        return;
                    }

                    this.Controller.WebServer.ClientAnswer(Controller.Response, false);
                    return;

                case "port_command":
                
                    // Only the status values disable and enable act; a missing or other value
                    // returns with no answer.
                    if (!parameters.ContainsKey("status"))
                    {
                        this.logger.Debug("No se ejecutara el comando port_command");
                        return;
                    }

                    if (parameters["status"] == "disable")
                    {
                        // The serial port is closed before the device is disabled. A true result
                        // from EnableDisableZigbeePort is answered as a failure, false as success.
                        this.Controller.Port.Close();

                        if (ZigbeeSerialPort.EnableDisableZigbeePort("disable"))
                        {
                            this.logger.Error("No se pudo deshabilitar el puerto COM");
                            this.Controller.WebServer.ClientAnswer("No se pudo deshabilitar el puerto COM", true);
                            return;
                        }
                        else
                        {
                            this.logger.Error("Puerto COM deshabilitado");
                            this.Controller.WebServer.ClientAnswer("Puerto COM deshabilitado", false);
                            return;
                        }
                    }

                    if (parameters["status"] == "enable")
                    {
                        // This branch does not reopen the serial port; same result mapping as
                        // disable.
                        if (ZigbeeSerialPort.EnableDisableZigbeePort("enable"))
                        {
                            this.logger.Error("No se pudo habilitar el puerto COM");
                            this.Controller.WebServer.ClientAnswer("No se pudo habilitar el puerto COM", true);
                            return;
                        }
                        else
                        {
                            this.logger.Error("Puerto COM habilitado");
                            this.Controller.WebServer.ClientAnswer("Puerto COM habilitado", false);
                            return;
                        }
                    }

                    return;

                // Answers first, then waits one second before ending the whole process with exit
                // code 0.
                case "stop_iaconcentrador":
                    this.logger.Warn("Apagando aplicacion por peticion de comando remoto");
                    this.Controller.WebServer.ClientAnswer("Apagando aplicacion por peticion de comando remoto", false);
                    Thread.Sleep(1000);
                    Environment.Exit(0);
                    return;

                // The upload runs on its own thread and the branch returns at once, sending no
                // answer to the client.
                case "upload_logs":
                    this.logger.Info("Enviando Backup de Bitacoras a Soporte...");
                    bool sendLogs = false;
                    Thread sendLogsThread = new Thread(new ThreadStart(() => {
                        sendLogs = this.Smtp.UploadLogs(this.Controller.PccList);
                    }));
                    sendLogsThread.Start();
                    return;

                // Panel commands land here. A false result from Execute, meaning an unknown name,
                // is only logged as a warning; any exception, such as a missing parameter or a
                // port failure, becomes an error answer.
                default:
                    try
                    {
                        if(!this.Execute(parameters)) this.logger.Warn("Se recibio un comando no soportado desde el navegador: " + parameters["command"]);
                    }
                    catch (Exception e) {

                        string msg = "Ocurrio un error intentando enviar el comando " + parameters["command"];

                        if (parameters.ContainsKey("pcc")) msg = msg + " al pcc " + parameters["pcc"];

                        // The exception text is added only when it contains puerto after its first
                        // character; a match at index 0 does not count.
                        if (e.Message.IndexOf("puerto") > 0) msg = msg + ".Porque " + e.Message;
                        
                        this.logger.Error(msg);
                        this.Controller.WebServer.ClientAnswer(msg + " ", true, new Dictionary<string, string>() { { "pcc", pcc } });
                        this.logger.Trace(e.Message);
                    }


                    return;
            }
        }

        /// <summary>
        /// Runs on the worker thread with the request left in Parameters; ProgramReceipt answers
        /// the client itself.
        /// </summary>
        private void receiptWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.ProgramReceipt(this.Parameters);
        }

        /// <summary>
        /// Forwards each progress report on receiptWorker to the client: the state object as text,
        /// the percentage under statusReceipt.
        /// </summary>
        private void receiptWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.Controller.WebServer.ClientAnswer(e.UserState.ToString(), false, new Dictionary<string, string>() { { "statusReceipt", e.ProgressPercentage.ToString() } });
        }

        private void receiptWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Without a transmission (no PCC, or no format from the integrations) the error
            // answer of ProgramReceipt stays.
            if (this.zTransmit == null) return;
            // Sent after ProgramReceipt's own answer, repeating zTransmit.message and marking the
            // end with statusReceipt 100 and finished 1.
            this.Controller.WebServer.ClientAnswer(this.zTransmit.message, false, new Dictionary<string, string>() { { "statusReceipt", "100" }, { "finished", "1" } });
        }

        /// <summary>
        /// Descarga el formato de las integraciones y lo devuelve en receipt_content; se envia al
        /// panel cuando llega la confirmacion (sendReceiptConfirm)
        /// </summary>
        private void DownloadReceipt(Dictionary<string, string> parameters)
        {
            // The whole request goes to the receipt_format service; on failure nothing is stored,
            // so an earlier download stays in place.
            if (!this.Controller.MakeRequest("receipt_format", parameters, false))
            {
                this.logger.Error("No fue posible descargar el formato de las integraciones");
                this.Controller.WebServer.ClientAnswer("No fue posible descargar el formato de las integraciones", true, null);
                return;
            }
            // A copy is stored, so later changes to the request do not reach it. The template gets
            // the raw reply, and a type of B sets the bill flag, any other or missing type the
            // receipt flag; ProgramReceipt turns that flag into the factura or recibo format.
            this.downloaded = new Dictionary<string, string>(parameters);
            this.downloaded["template"] = this.Controller.Response;
            this.downloaded[parameters.ContainsKey("type") && parameters["type"] == "B" ? "bill" : "receipt"] = "1";
            this.Controller.WebServer.ClientAnswer("Formato descargado", false, new Dictionary<string, string>() { { "receipt_content", this.Controller.Response } });
        }

        /// <summary>
        /// Transmits a receipt or bill format to one PCC on receiptWorker. The text comes from a
        /// template parameter or, without one, from the receipt_format service, and every outcome
        /// is answered to the client.
        /// </summary>
        private void ProgramReceipt(Dictionary<string, string> parameters) { 
        
                // Sin transmision nueva el cierre del proceso no informa la anterior
                this.zTransmit = null;
                //Obtener tipo de formato 'recibo' 'factura'
                string format = String.Empty;
                
                // receipt wins when both bill and receipt keys exist, and recibo is the default.
                // The chosen name, factura or recibo, is also the key under which the text is
                // stored.
                if (parameters.ContainsKey("bill")) format = "factura";
                if (parameters.ContainsKey("receipt")) format = "recibo";

                if (format == String.Empty) format = "recibo";

                // An empty entry makes sure the format key exists before the text is set.
                if (!parameters.ContainsKey(format)) parameters.Add(format, String.Empty);

                if (!parameters.ContainsKey("pcc") || String.IsNullOrEmpty(parameters["pcc"]))
                {
                    this.logger.Error("No se especifico el PCC al enviarle el formato de impresión");
                    this.Controller.WebServer.ClientAnswer("No se especifico PCC al tratar de enviar el formato de impresión", true);
                    return;
                }

                // With no template, the format is downloaded here.
                if (!parameters.ContainsKey("template"))
                {

                    if (!parameters.ContainsKey("type")) parameters.Add("type", "R");

                    // The type sent to the service always follows the format, R for recibo and B
                    // for factura, whatever type the request carried.
                    parameters["type"] = format == "recibo" ? "R" : "B";

                    if (!this.Controller.MakeRequest("receipt_format", parameters, false))
                    {
                        this.logger.Error("No se pudo descargar el formato {0} de las integraciones. Revisar las bitacoras", format);
                        this.Controller.WebServer.ClientAnswer(string.Format("No se pudo descargar el formato {0} de las integraciones. Revisar las bitacoras", format), true);
                        return;
                    }

                    // The downloaded text is used as is, without the decoding applied to
                    // templates.
                    parameters[format] = this.Controller.Response;

                }
                else
                {

                    // Decoding order matters: %7C becomes | before || becomes a line break, so
                    // %7C%7C also ends as a line break. For example A%20B||C becomes A B, a line
                    // break, then C.
                    parameters[format] = parameters["template"].Replace("%20", " ").Replace("%7C", "|").Replace("||", Environment.NewLine);

                }

                try
                {
                    this.zTransmit = new ZigbeeTransmit(parameters["pcc"], this.Controller.Port);
                    this.zTransmit.worker(this.receiptWorker);
                    this.logger.Trace("Iniciando la transmision del formato al panel. Esto puede bloquear la interfaz");
                    // The second argument is true for recibo and false for factura.
                    this.zTransmit.TransmitReceipt(parameters[format], format != "factura");
                    // Answers with the transmitter's own message and error flag; the log level
                    // below depends on whether that message contains No fue posible.
                    this.Controller.WebServer.ClientAnswer(this.zTransmit.message, this.zTransmit.error);

                    if (this.zTransmit.message.IndexOf("No fue posible") == -1)
                        this.logger.Info(this.zTransmit.message);
                    else
                        this.logger.Error(this.zTransmit.message);

                }
                catch (Exception e)
                {
                    this.logger.Error("Error transmitiendo Formato de Impresion. Revisar las bitácoras");
                    this.logger.Trace(e.Message);
                    this.Controller.WebServer.ClientAnswer("Error transmitiendo Formato de Impresion. Revisar las bitácoras", true);
                }
        }

        /// <summary>
        /// Reprints a receipt or bill from a template plus the sale fields carried in the request;
        /// the request dictionary itself is passed to PrintSale as the sale.
        /// </summary>
        private void PrintReceipt(Dictionary<string, string> parameters) {

            string receipttype = String.Empty;

            // recibo wins when both keys are present, and recibo is the default. The value under
            // that key appears in this method's log and answer texts.
            if (parameters.ContainsKey("factura"))
            {
                receipttype = "factura";
            }

            if (parameters.ContainsKey("recibo"))
            {
                receipttype = "recibo";
            }

            if (receipttype == String.Empty)
            {
                receipttype = "recibo";
            }

            if (!parameters.ContainsKey(receipttype)){
                parameters.Add(receipttype, String.Empty);
            }           

            // A printer (prt) is required because PrintSale picks the printer from that key.
            if (!parameters.ContainsKey("prt"))
            {
                this.logger.Error("No se especifico impresora al tratar de reimprimir");
                this.Controller.WebServer.ClientAnswer("No se especifico impresora al tratar de reimprimir", true);
                return;
            }

            if (!parameters.ContainsKey("plantilla"))
            {
                parameters.Add("plantilla", string.Empty);
            }

            // With no template text, recibo.txt or factura.txt in the application directory is
            // read as ASCII; a missing or unreadable file ends the request with an error answer.
            if(String.IsNullOrEmpty(parameters["plantilla"]))
            {
                string filename = String.Empty;

                try
                {
                    filename = AppDomain.CurrentDomain.BaseDirectory + receipttype + ".txt";
                    StreamReader template = new StreamReader(filename, Encoding.ASCII);
                    
                    parameters["plantilla"] = template.ReadToEnd();

                    template.Close();
                }
                catch (Exception e)
                {
                    this.logger.Error(String.Format("No se pudo abrir el archivo {0}.txt para reimprimir. Favor revisar bitacoras", receipttype));
                    this.logger.Trace("Error al abrir {0}: {1}", filename, e.Message);
                    this.Controller.WebServer.ClientAnswer(String.Format("Tratando de re-imprimir un {0} sin tener {0}.txt creado",receipttype), true);
                    return;
                }
            }
            else
            {
                // Decodes %20 to a space, and both || and the two characters \n to line breaks.
                parameters["plantilla"] = parameters["plantilla"].Replace("%20", " ").Replace("||", Environment.NewLine).Replace("\\n", Environment.NewLine);
            }

            // A template without the ?D?B marker gets a fixed tail containing it plus further ?S
            // lines; a template that already has the marker is left as is.
            if (!parameters["plantilla"].Contains("?D?B"))
            {
                parameters["plantilla"] = parameters["plantilla"] + "\r\n?S?D?B\r\n?S\r\n?S\r\n?S";
            }

            this.logger.Debug("Inciando impresion de {0} en la {1}", receipttype, parameters["prt"]);

            try
            {

                // PrintSale answers the client on its own success and failures, so a false result
                // is only logged here, and a success gets a second answer naming the document.
                if (this.PrintSale(parameters))
                {
                    this.logger.Info("Impresion finalizada del {1} {0}", parameters[receipttype], receipttype);
                    this.Controller.WebServer.ClientAnswer(String.Format("Impresion finalizada del {1} {0}", parameters[receipttype], receipttype), false);
                }
                else
                { 
                    this.logger.Error("Error al imprimir el recibo/factura {0}", parameters[receipttype]);
                }

                return;

            }
            catch (Exception e)
            {
                this.logger.Error("Ocurrio un error al reimprimir una venta");
                this.logger.Trace(e.Message);
                this.Controller.WebServer.ClientAnswer("Error enviando impresion. Revisar bitacoras", true);
                return;
            }
        }

        /// <summary>
        /// Reprints a stored sale by id: all four fields are required, the sale is fetched from
        /// get_printable_sale with the whole request, parsed from CSV into a dictionary, then
        /// printed.
        /// </summary>
        private Boolean PrintSaleId(Dictionary<string, string> parameters)
        {
            string msg = String.Empty;

            // Each missing field adds its message so one answer lists them all; trimming removes
            // the leading space, so missing prt and password gives No se especifo impresora. No se
            // especifico contrasena.
            if (!parameters.ContainsKey("sale")) msg += "No se especifico venta a imprimir.";
            if (!parameters.ContainsKey("prt")) msg += " No se especifo impresora.";
            if (!parameters.ContainsKey("username")) msg += " No se especifico usuario.";
            if (!parameters.ContainsKey("password")) msg += " No se especifico contrasena";

            if (msg != String.Empty) {
                this.logger.Warn(msg.Trim());
                this.Controller.WebServer.ClientAnswer(msg.Trim(), true);
                return false;
            }

            // The request result only drives this log; whether anything is printed depends on
            // Controller.Response being empty.
            if (this.Controller.MakeRequest("get_printable_sale", parameters, false)) {
                this.logger.Info("Se descargo la venta {0} para su reimpresion. Enviando a la impresora {1}", parameters["sale"], parameters["prt"]);
            }

            if (this.Controller.Response == String.Empty || this.Controller.Response == "") {
                this.Controller.WebServer.ClientAnswer(String.Format("No se encontro la venta {0}. No se envia nada a la impresora", parameters["sale"]), true);
                this.logger.Warn("No se encontro la venta {0}. No se envia nada a la impresora", parameters["sale"]);
                return false;
            }

            Dictionary<string, string> sale;

            try
            {
                sale = ZigbeeLib.ZigbeePrint.CsvSaleInfoToDictionary(this.Controller.Response);
                // The request's printer replaces any prt in the parsed sale, since PrintSale
                // selects the printer from this key.
                sale["prt"] = parameters["prt"];
            }
            catch (Exception)
            {
                this.logger.Error("Error al parsear la venta descargada");
                this.Controller.WebServer.ClientAnswer(String.Format("Error al parsear la venta. Hay un dato con formato erroneo"), true);
                return false;
            }

            // PrintSale answers the client itself; this method returns true whether or not
            // printing succeeded.
            this.PrintSale(sale);

            return true;
        }

        /// <summary>
        /// Turns a sale dictionary into printer commands in two steps, merging it into its template
        /// and converting the result, then queues them on the printer named by prt. Returns true
        /// only when Print finishes without exception; every outcome is answered to the client and
        /// logged.
        /// </summary>
        private Boolean PrintSale(Dictionary<string, string> parameters) {

            string Commands = String.Empty;

            try
            {
                //Combinar con la plantilla enviada
                Commands = ZigbeePrint.SaleDictionaryToPrintableTemplate(parameters);
                //pasar el mensaje a comandos dpu
                Commands = ZigbeePrint.PrintableTemplateToCommands(Commands);
            }
            catch (Exception e)
            {
                // On a conversion failure every field is written to the trace log as key: value
                // pairs.
                string saleFields = "";
               
                foreach (KeyValuePair<string, string> row in parameters)
                {
                    saleFields += String.Format("{0}: {1}, ", row.Key, row.Value);
                }

                this.logger.Error("Ocurrio un error al intentar reimprimir una venta. Verificar que la plantilla no este vacia. Mas informacion en la bitacora");
                this.Controller.WebServer.ClientAnswer("Ocurrio un error al intentar reimprimir la venta. Verificar que la plantilla no este vacia. Mas informacion en la bitacora", true);

                this.logger.Trace(e.Message);
                this.logger.Trace(saleFields);
                
                return false;
            }

            //Procesar comando de impresion a la cola
            ZigbeePrint printer = new ZigbeePrint(parameters["prt"], this.Controller.Port);
            // The attempts-exceeded exception is caught before the general one so it gets its own
            // message; any other failure is reported as a possibly wrong printer.
            try
            {
                printer.Print(Commands);
            }
            catch (ZigbeeLib.Exceptions.PrintAttemptsExceededException)
            {
                this.logger.Error("Numero de intentos de impresion excedido en la impresora " + parameters["prt"]);
                this.Controller.WebServer.ClientAnswer(String.Format("Numero de intentos de impresion excedido en la impresora {0} ",parameters["prt"]), true);
                return false;
            }
            catch (Exception)
            {
                this.logger.Error("Ocurrio un error al tratar de enviar la venta a la cola de impresion. Verifique que se halla escogido una impresora valida");
                this.Controller.WebServer.ClientAnswer(String.Format("Ocurrio un error al tratar de enviar la venta a la cola de impresion. Verifique que {0} sea valida",parameters["prt"]), true);
                return false;
            }
            
            this.Controller.WebServer.ClientAnswer(String.Format("Venta impresa en la {0}", parameters["prt"]), false);
            this.logger.Info("Venta impresa en la {0}", parameters["prt"]);

            return true;

        }

        /// <summary>
        /// Turns one panel reply into an answer for the web client. Only frames containing CR; or
        /// IN; after their first character are handled, and anything else is dropped with no
        /// answer.
        /// </summary>
        public void ProcessPackage(object sender, PccPackage package)
        {
            // Stored for the restart texts built later for this package.
            this.pcc = package.Pcc;
            this.action = "";

            string frame = package.FrameToString();

            if (frame.IndexOf("CR;") > 0 || frame.IndexOf("IN;") > 0)
            {

                Dictionary<string, string> data = new Dictionary<string, string>();

                // For a frame such as ;CR;x;G;..., the leading ';' leaves parts[0] empty, so
                // parts[1] is CR and parts[3] is the reply code G.
                string[] parts = frame.Split(new char[] { ';' });

                bool iserror = false;
                bool noCR = true;
                string msgbitacora = "Comando procesado";

                try
                {
                    // Frames with more than three parts are data replies; shorter ones are
                    // acknowledgments, as ;CR;ACK splits into three parts.
                    if (parts.Length > 3)
                    {
                        //Mensaje de inicializacion de panel
                        if (parts[1] == "IN")
                        {
                            noCR = false;

                            this.logger.Trace("Se recibio mensaje {0} del {1}", frame, pcc);

                            // An IN frame is parsed as a restart notice; it still passes the code
                            // switch below, where parts[3] holds the restart type.
                            data = this.ResponsePanelReset(parts, data);

                        }
                        //Mensaje de respuesta
                        switch (parts[3])
                        {
                            // Each of the five code parsers catches its own errors, so a short
                            // reply still returns the fields read before the missing index.
                            case "A":
                                data = this.ConstructResponseInfo(parts, data);
                                noCR = false;
                                break;
                            case "D":
                                data = this.ConstructResponsePrices(parts, data);
                                noCR = false;
                                break;
                            case "G":
                                data = this.ConstructResponseStatus(parts, data);
                                noCR = false;
                                break;
                            case "K":
                                data = this.ConstructResponseNumbering(parts, data);
                                noCR = false;
                                break;
                            case "V":
                                data = this.ConstructResponseInfo2(parts, data);
                                noCR = false;
                                break;
                        }
                        //mensaje Desconocido
                        if (noCR)
                        {
                            // Replies with an unmatched code are still answered, carrying the raw
                            // frame and command unknown.
                            this.action = "Comando desconocido no se procesó";
                            data.Add("frame", frame);
                            data.Add("command", "unknown");
                        }

                    }
                    else
                    {
                        // Short frames other than ACK or NACK still reach the answer below,
                        // carrying only the pcc.
                        if (frame.IndexOf(";CR;ACK") > -1)
                        {
                            data.Add("pcc", package.Pcc);
                        }
                        else if (frame.IndexOf(";CR;NACK") > -1)
                        {
                            data.Add("pcc", package.Pcc);
                            msgbitacora = "Error procesando comando";
                            iserror = true;
                        }
                    }

                    // La interfaz reconoce la respuesta por su comando: "GetPrice ..." si se proceso,
                    // "... get_price ..." si no
                    data["pcc"] = package.Pcc;
                    // The label uses the command last sent by Execute, not the reply: after
                    // get_price to PCC3, success reads GetPrice PCC3: Comando procesado and a NACK
                    // reads Error procesando comando: comando get_price en el PCC3.
                    msgbitacora = iserror ? String.Format("{0}: comando {1} en el {2}", msgbitacora, this.command, package.Pcc)
                                          : String.Format("{0} {1}: {2}", PascalCase(this.command), package.Pcc, msgbitacora);

                    // For a manual command the panel's full reply text is appended to the answer.
                    if (this.IsManual)
                        this.Controller.WebServer.ClientAnswer(msgbitacora + "\r\nRespuesta del Panel: " + package.ToString(), iserror, data);
                    else
                        this.Controller.WebServer.ClientAnswer(msgbitacora, iserror, data);

                }
                catch (Exception e)
                {
                    // Errors, including those of the restart parser, are only logged; this frame
                    // gets no answer.
                    this.logger.Error("Ocurrio un error procesando el comando. Favor revisar bitacoras");
                    this.logger.Trace(e.Message);
                }
            }
        }

        /// <summary>
        /// Parses an IN frame: parts[2] is a 14-character timestamp split 4-2-2-2-2-2 into
        /// yyyy/MM/dd HH:mm:ss order, parts[3] the restart type and parts[4] its reason, both
        /// numeric codes. A frame with fewer than five parts or a shorter timestamp throws to
        /// ProcessPackage.
        /// </summary>
        private Dictionary<string, string> ResponsePanelReset(string[] parts, Dictionary<string, string> data) { 
            //reinicio post acualizacion
            string msgReset = "";

            data.Add("command", "InitialPanel");
            data.Add("dateRestart", string.Format("{0}/{1}/{2} {3}:{4}:{5}", parts[2].Substring(0, 4), parts[2].Substring(4, 2), parts[2].Substring(6, 2), parts[2].Substring(8, 2), parts[2].Substring(10, 2), parts[2].Substring(12, 2)));
            data.Add("typeRestart", parts[3]);
            data.Add("WhyRestart", parts[4]);
            this.action = "Se reinició";

            // Type 1 logs the initialization text with the date and the reason text from parts[4],
            // or nothing when the reason is empty; other types log their own text. With type 1 and
            // reason 4 on PCC2 the log reads El PCC2 se ha Inicializado  a las <date>, Por:
            // Reinicio por Timer. A non-numeric code makes Convert.ToInt16 throw.
            if (parts[3] != String.Empty && parts[3] != null)
            {
                msgReset = this.PccInitialMessage(Convert.ToInt16(parts[3].ToString()));

                if (parts[3] == "1")
                {
                    if (parts[4] != String.Empty && parts[4] != null)
                    {
                        msgReset = String.Format("{0}  a las {2}, Por: {1}.", this.PccInitialMessage(Convert.ToInt16(parts[3].ToString())), this.PccInitialMessage(Convert.ToInt16(parts[4].ToString())), data["dateRestart"]);
                        this.logger.Info(msgReset);
                    }
                }
                else this.logger.Info("El {0} dice que se ha Inicializado: {1}", this.pcc, msgReset);
            }

            return data;
        }

        /// <summary>
        /// Shared text table for restart types and reasons: codes 1 to 5 have texts and any other
        /// number gives Causa Desconocida; code 1 names the PCC stored by ProcessPackage.
        /// </summary>
        private string PccInitialMessage(int code) { 
        
            switch (code)
            { 
                case 1: return "El " + this.pcc + " se ha Inicializado";
                case 2: return "Reinicio por Comando Remoto";
                case 3: return "Reinicio desde el menú";
                case 4: return "Reinicio por Timer";
                case 5: return "Cambio de Precios";
                default: return "Causa Desconocida";
            }
        
        }

        /// <summary>
        /// Parts 4 to 15 are required and 16 to 18 optional by length. Adding stops at the first
        /// missing index, and the fields added so far stay in data, which is still returned.
        /// </summary>
        private Dictionary<string, string> ConstructResponseInfo(string[] parts,Dictionary<string, string> data) {

            try
            {
                data.Add("command", "info");
                data.Add("date", parts[4]);
                // Same 14-character timestamp layout as the restart frame, reformatted as
                // yyyy/MM/dd HH:mm:ss.
                data.Add("dateformat", String.Format("{0}/{1}/{2} {3}:{4}:{5}", parts[4].Substring(0, 4), parts[4].Substring(4, 2), parts[4].Substring(6, 2), parts[4].Substring(8, 2), parts[4].Substring(10, 2), parts[4].Substring(12, 2)));
                data.Add("faces", parts[5]);
                data.Add("hoses", parts[6]);
                data.Add("products", parts[7]);
                data.Add("confi1", parts[8]);
                data.Add("confi2", parts[9]);
                data.Add("print1", parts[10]);
                data.Add("print2", parts[11]);
                data.Add("cdg", parts[12]);
                // Kept in the field so the service status answer can report the CDG of the last
                // panel asked.
                this.cdg = parts[12];
                data.Add("vfirmware", parts[13]);
                data.Add("datefirmware", parts[14]);
                data.Add("timefirmware", parts[15]);
                if (parts.Length > 16) data.Add("mark", parts[16]);
                if (parts.Length > 17) data.Add("ModeConfigPre", parts[17]);
                if (parts.Length > 18) data.Add("cdg2", parts[18]);
            }
            catch (Exception e) {
                this.logger.Error("Ocurrio un error procesando la respuesta de la peticion Info. Favor revisar bitacoras");
                this.logger.Trace(e.Message);
            }

            return data;
        }

        /// <summary>
        /// Reads faces, hoses and ten prices from parts 4 to 15, so a frame needs 16 parts for all
        /// of them.
        /// </summary>
        private Dictionary<string, string> ConstructResponsePrices(string[] parts, Dictionary<string, string> data) {

            try
            {
                data.Add("command", "getPrice");
                data.Add("faces", parts[4]);
                data.Add("hoses", parts[5]);
                data.Add("price1", parts[6]);
                data.Add("price2", parts[7]);
                data.Add("price3", parts[8]);
                data.Add("price4", parts[9]);
                data.Add("price5", parts[10]);
                data.Add("price6", parts[11]);
                data.Add("price7", parts[12]);
                data.Add("price8", parts[13]);
                data.Add("price9", parts[14]);
                data.Add("price10", parts[15]);
            }
            catch (Exception e) {
                this.logger.Error("Ocurrio un error procesando la respuesta de la peticion de Precios. Favor revisar bitacoras");
                this.logger.Trace(e.Message);
            }

            return data;

        }

        /// <summary>
        /// Parts 4 to 18 give six face states, the printer state and sale and close counters.
        /// </summary>
        private Dictionary<string, string> ConstructResponseStatus(string[] parts, Dictionary<string, string> data) {

            try
            {
                data.Add("command", "Status");
                data.Add("statusface1", parts[4]);
                data.Add("statusface2", parts[5]);
                data.Add("statusface3", parts[6]);
                data.Add("statusface4", parts[7]);
                data.Add("statusface5", parts[8]);
                data.Add("statusface6", parts[9]);
                data.Add("statusprint", parts[10]);
                data.Add("pricespending", parts[11]);
                data.Add("session", parts[12]);
                data.Add("possale", parts[13]);
                data.Add("poslastsale", parts[14]);
                data.Add("salesavailables", parts[15]);
                data.Add("posclose", parts[16]);
                data.Add("poslastclose", parts[17]);
                data.Add("closesavailables", parts[18]);

                // The six hose fields at parts 19 to 24 are read only when the frame has more than
                // 20 parts.
                if (parts.Length > 20)
                {
                    data.Add("hoseface1", parts[19]);
                    data.Add("hoseface2", parts[20]);
                    data.Add("hoseface3", parts[21]);
                    data.Add("hoseface4", parts[22]);
                    data.Add("hoseface5", parts[23]);
                    data.Add("hoseface6", parts[24]);
                }
            }
            catch(Exception e)
            {
                this.logger.Error("Ocurrio un error procesando la respuesta de la peticion de Estado. Favor revisar bitacoras");
                this.logger.Trace(e.Message);
            }

            return data;
        }

        /// <summary>
        /// Three fields from parts 4 to 6.
        /// </summary>
        private Dictionary<string, string> ConstructResponseInfo2(string[] parts, Dictionary<string, string> data) {
            try
            {
                data.Add("command", "info2");
                data.Add("vZegbee", parts[4]);
                data.Add("Nsutidor", parts[5]);
                data.Add("cdg2", parts[6]);
            }
            catch (Exception e)
            {
                this.logger.Error("Ocurrio un error procesando la respuesta de la peticion Info2. Favor revisar bitacoras");
                this.logger.Trace(e.Message);
            }

            return data;
        }

        /// <summary>
        /// "get_price" -> "GetPrice", "info" -> "Info"
        /// </summary>
        private static string PascalCase(string name)
        {
            // A null or empty name, as before any command was sent, gives empty text.
            if (String.IsNullOrEmpty(name)) return String.Empty;
            StringBuilder pascal = new StringBuilder();
            // Each underscore-separated piece gets its first letter upper-cased and the rest kept,
            // and empty pieces vanish: getPrice gives GetPrice and a__b gives AB.
            foreach (string word in name.Split('_'))
            {
                if (word.Length > 0) pascal.Append(Char.ToUpper(word[0])).Append(word.Substring(1));
            }
            return pascal.ToString();
        }

        /// <summary>
        /// Five fields from parts 4 to 8: next receipt, range start and end, next bill and prefix.
        /// </summary>
        private Dictionary<string, string> ConstructResponseNumbering(string[] parts, Dictionary<string, string> data) {
            try
            {
                data.Add("command", "numbering");
                data.Add("nextreceipt", parts[4]);
                data.Add("startrange", parts[5]);
                data.Add("endrange", parts[6]);
                data.Add("nextbill", parts[7]);
                data.Add("prefix", parts[8]);
            }
            catch (Exception e)
            {
                this.logger.Error("Ocurrio un error procesando la respuesta de la Numeracion de Factura. Favor revisar bitacoras");
                this.logger.Trace(e.Message);
            }

            return data;
        }
    }
}
