using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;

using NLog;

namespace ZigbeeLib
{
    /// <summary>
    /// Servidor web propio que atiende los comandos recibidos por HTTP y responde en formato JSON
    /// </summary>
    public class IaWebServer
    {
        private TcpListener myListener;
        private int port = 50505;

        private Logger logger = LogManager.GetLogger("WebServer");
        public JsonAnswer Answer = new JsonAnswer();
        private string _status = "";

        public string Status { get { return _status; } }
        /// <summary>
        /// Puerto por el cual se recibiran las conexiones web
        /// </summary>
        /// <param name="portnumber"></param>
        public IaWebServer(int portnumber = 50505)
        {

            // listen for incoming HTTP requests on the specified port.
            port = portnumber;
            try
            {
                myListener = new TcpListener(IPAddress.Any, port);
                myListener.Start();
                logger.Trace("Servidor Web escuchando por conexiones en el puerto {0}", port);


                //start handling connections off of a separate thread so ZigBee traffic isn't impeded.
                var listenThread = new System.Threading.Thread(StartListen)
                {
                    IsBackground = true
                };
                listenThread.Start();

            }
            catch (SocketException)
            {
                logger.Error("No se pudo iniciar el servidor por problemas en el Socket. Verifique que no halla otra aplicacion utilizandolo");
            }
            catch (Exception e)
            {
                logger.Error("Error desconocido: " + e.ToString());
            }

        }

        /// <summary>
        /// Construye los mensajes Header de respuesta
        /// </summary>
        /// <param name="sHttpVersion"></param>
        /// <param name="sMIMEHeader"></param>
        /// <param name="iTotBytes"></param>
        /// <param name="sStatusCode"></param>
        /// <param name="mySocket"></param>
        public void SendHeader(string sHttpVersion, string sMIMEHeader, int iTotBytes, string sStatusCode, ref Socket mySocket)
        {
            string sBuffer = "";

            // if Mime type is not provided set default to text/html
            if (sMIMEHeader.Length == 0)
            {
                sMIMEHeader = "text/html";  // Default Mime Type is text/html
            }

            sBuffer = sBuffer + sHttpVersion + sStatusCode + "\r\n";
            sBuffer = sBuffer + "Server: OblaNor\r\n";
            sBuffer = sBuffer + "Content-Type: " + sMIMEHeader + "\r\n";
            sBuffer = sBuffer + "Accept-Ranges: bytes\r\n";
            sBuffer = sBuffer + "Content-Length: " + iTotBytes + "\r\n";
            sBuffer = sBuffer + "Connection: close\r\n\r\n";

            Byte[] bSendData = Encoding.ASCII.GetBytes(sBuffer);

            SendToBrowser(bSendData, ref mySocket);
        }

        #region Funcion para enviar datos a los clientes conectados

        /// <summary>
        /// Se debe utilizar para enviar respuestas a las peticiones web.
        /// </summary>
        /// <param name="sData"></param>
        /// <param name="mySocket"></param>
        public void SendToBrowser(String sData, ref Socket mySocket)
        {
            SendToBrowser(Encoding.ASCII.GetBytes(sData), ref mySocket);
        }


        /// <summary>
        /// Envia los bytes indicados al cliente conectado
        /// </summary>
        /// <param name="bSendData"></param>
        /// <param name="mySocket"></param>
        public void SendToBrowser(Byte[] bSendData, ref Socket mySocket)
        {
            int numBytes = 0;

            try
            {
                if (mySocket.Connected)
                {
                    if ((numBytes = mySocket.Send(bSendData, bSendData.Length, SocketFlags.None)) == -1)
                        logger.Error("Error en el socket del servidor web, no se pudo enviar el paquete");
                }
            }
            catch (Exception e)
            {
                logger.Error("Ocurrio un error intentando enviar datos al navegaodor: {0} ", e.Message);
            }

        }

        #endregion

        #region Funcion que escucha por peticiones y las atiende
        /// <summary>
        /// Se ejecuta en un hilo aparte. Escucha por peticiones de los clientes y
        /// atiende cada conexion que recibe
        /// </summary>
        public void StartListen()
        {

            while (true)
            {
                Socket mySocket = myListener.AcceptSocket();
                try
                {
                    if (mySocket.Connected)
                    {
                        Byte[] bReceive = new Byte[4096];
                        int i = mySocket.Receive(bReceive, bReceive.Length, SocketFlags.None);
                        string sBuffer = Encoding.ASCII.GetString(bReceive).Trim();

                        if (sBuffer.Substring(0, 3) != "GET" && sBuffer.Substring(0, 4) != "POST")
                        {
                            mySocket.Close();
                            continue;
                        }

                        int iStartPos = sBuffer.IndexOf("HTTP", 1);

                        // Retrieve the Http version
                        if (iStartPos < 1)
                        {
                            logger.Warn("No se encontro version de HTTP en la peticion. Se ignora la peticion");
                            mySocket.Close();
                            continue;
                        }

                        string sHttpVersion = sBuffer.Substring(iStartPos, 8);
                        string sRequest = sBuffer.Substring(0, iStartPos - 1).Trim();

                        string sData = "Peticion recibida el " + DateTime.Now;


                        var commands = ParseRequestUri(sRequest);

                        if (commands.ContainsKey("command"))
                        {
                            //No hay necesidad de trazar la peticion de Status, es muy seguido (pondria basura en la bitacora).
                            if (commands["command"] != "status")
                            {
                                logger.Trace("Se recibio el comando web {0} desde {1}", commands["command"], mySocket.RemoteEndPoint);
                            }
                            // Una respuesta tardia de una peticion anterior no es la de esta
                            ClientAnswer(null, false);
                            OnCommandRequestReceived(commands);
                        }

                        string MimeHeader = "text/html";

                        // Espera hasta 5 segundos por la respuesta del concentrador
                        for (int respSleepCounter = 0; respSleepCounter < 10; respSleepCounter++)
                        {
                            System.Threading.Thread.Sleep(50);
                            if (Answer.message != null)
                            {
                                sData = "callbackFunc(" + Newtonsoft.Json.JsonConvert.SerializeObject(Answer) + ")";
                                MimeHeader = "application/json";
                                ClientAnswer(null, false);
                                break;
                            }
                            else
                                System.Threading.Thread.Sleep(450);
                        }

                        SendHeader(sHttpVersion, MimeHeader, sData.Length, " 200 OK", ref mySocket);
                        SendToBrowser(sData, ref mySocket);
                        mySocket.Close();
                    
                    }
                }
                catch (Exception e)
                {
                    // Un cliente que corta la conexion no detiene el servidor web
                    logger.Error("Ocurrio un error atendiendo una peticion web: {0}", e.Message);
                    mySocket.Close();
                }
            }
        }
        #endregion

        #region SubFuncion que Procesa el URLParams que se recibe por HTTP
        /// <summary>
        /// procesa los parametros que recibe por HTTP
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ParseRequestUri(string request)
        {
            var dicc = new Dictionary<string, string>();
            int i = request.IndexOf("?");
            request = request.Substring(i + 1).Replace("&amp;", "&").Replace(@"\", "").Replace("==", "=");
            foreach (string command in request.Split('&'))
            {
                var fields = command.Split('=');
                if (fields.Length != 2) continue;

                try
                {
                    dicc.Add(fields[0], fields[1]);
                }
                catch (Exception)
                {

                }
            }
            return dicc;
        }
        #endregion

        /// <summary>
        /// Delegado para manejar las peticiones de los clientes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="parameters"></param>
        public delegate void CommandRequestReceivedEventHandler(object sender, Dictionary<string, string> parameters);

        /// <summary>
        /// Evento para manejar las consultas o comandos de los clientes
        /// </summary>
        public event CommandRequestReceivedEventHandler CommandRequestReceivedEvent;

        /// <summary>
        /// Funcion que genera el evento para avisar a quien esta escuchando que se recibio una nueva peticion
        /// </summary>
        /// <param name="commands"></param>
        protected void OnCommandRequestReceived(Dictionary<string, string> commands)
        {
            if (CommandRequestReceivedEvent != null)
            {
                CommandRequestReceivedEvent(this, commands);
            }
        }

        #region Funciones para construir la respuesta de Json
        /// <summary>
        /// Crea un Json basico de mensaje y error
        /// </summary>
        /// <param name="message"></param>
        /// <param name="is_error"></param>
        internal void ClientAnswer(string message, bool is_error = false)
        {
            Answer.data = new Dictionary<string, string>();
            Answer.message = message;
            Answer.error = is_error;
            Answer.timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// Crea un Json con diccionario de datos
        /// </summary>
        /// <param name="message"></param>
        /// <param name="is_error"></param>
        /// <param name="data"></param>
        internal void ClientAnswer(string message, bool is_error, Dictionary<string, string> data)
        {
            this.Answer.data = data;
            this.Answer.error = is_error;
            this.Answer.timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            this.Answer.message = message;
        }
        #endregion

    }
}
