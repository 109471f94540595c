using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace CalnoVio.Gui
{
    /// <summary>
    /// Cliente HTTP de todos los paneles: envia ?command=...&amp;clave=valor al servidor web del
    /// servicio y convierte su respuesta callbackFunc({...}) en un HubAnswer. El hilo de un panel
    /// arma y envia su peticion con el cliente tomado (lock), una peticion a la vez.
    /// </summary>
    public class WebClient
    {
        private static WebClient client = new WebClient();

        public delegate void ResponseRecivedEventHandler(object sender, HubAnswer response);
        public event ResponseRecivedEventHandler ResponseRecived;

        private List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
        private string url = "http://localhost:50505/";

        /// <summary>
        /// El comando de la ultima peticion armada; los paneles eligen con el la respuesta.
        /// </summary>
        public string Command { get; private set; }

        private WebClient()
        {
            try
            {
                Nini.Config.IConfigSource source = new Nini.Config.IniConfigSource(AppDomain.CurrentDomain.BaseDirectory + "\\config.ini");
                if (source.Configs["Main"] != null && source.Configs["Main"].Contains("WebPort"))
                {
                    url = "http://localhost:" + source.Configs["Main"].GetInt("WebPort") + "/";
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        public static WebClient factory()
        {
            return WebClient.client;
        }

        /// <summary>
        /// Empieza una peticion de un panel.
        /// </summary>
        public void Clear()
        {
            lock (parameters)
            {
                parameters.Clear();
                Command = null;
            }
        }

        /// <summary>
        /// Pone un parametro de la peticion; uno que ya estaba toma el nuevo valor.
        /// </summary>
        public void Add(string key, string value)
        {
            lock (parameters)
            {
                if (key == "command") Command = value;
                int index = parameters.FindIndex(parameter => parameter.Key == key);
                if (index < 0) parameters.Add(new KeyValuePair<string, string>(key, value));
                else parameters[index] = new KeyValuePair<string, string>(key, value);
            }
        }

        /// <summary>
        /// Envia la peticion armada, avisa la respuesta a los paneles y la devuelve; mientras tanto
        /// el estado del servicio no se avisa (ver RaiseStatus). Lanza una excepcion cuando el
        /// servicio no contesta o no contesta un JSON.
        /// </summary>
        public HubAnswer RetreiveJson()
        {
            Busy = true;
            try
            {
                HubAnswer answer = Request(parameters);
                Raise(answer);
                return answer;
            }
            finally
            {
                Busy = false;
            }
        }

        /// <summary>
        /// Pide el estado del propio servicio en una peticion aparte, sin tocar la de los paneles
        /// (sus parametros ni Command), y no la avisa: eso lo hace RaiseStatus.
        /// </summary>
        public HubAnswer RetreiveStatus()
        {
            return Request(new[] { new KeyValuePair<string, string>("command", "status") });
        }

        /// <summary>
        /// Avisa el estado del servicio (la barra de estado lo muestra) con Command "status", solo
        /// si ningun panel espera una respuesta; un Clear o Add espera a que termine. Se
        /// llama en el hilo de la ventana, donde los manejadores no esperan a ese mismo hilo.
        /// </summary>
        public void RaiseStatus(HubAnswer answer)
        {
            lock (parameters)
            {
                if (Busy) return;
                string command = Command;
                Command = "status";
                try
                {
                    Raise(answer);
                }
                finally
                {
                    Command = command;
                }
            }
        }

        private void Raise(HubAnswer answer)
        {
            ResponseRecivedEventHandler handler = this.ResponseRecived;
            if (handler != null)
            {
                handler(this, answer);
            }
        }

        /// <summary>
        /// Una peticion GET en una conexion que se cierra con la respuesta, como la cierra el
        /// servidor web del servicio.
        /// </summary>
        private HubAnswer Request(IEnumerable<KeyValuePair<string, string>> request)
        {
            StringBuilder query = new StringBuilder(url + "?");
            lock (parameters)
            {
                foreach (KeyValuePair<string, string> parameter in request)
                {
                    query.Append(parameter.Key + "=" + Uri.EscapeUriString(parameter.Value ?? "") + "&");
                }
            }

            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(query.ToString().TrimEnd('&'));
            web.Timeout = 15000;
            web.KeepAlive = false;
            string body;
            using (WebResponse response = web.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            int start = body.IndexOf("callbackFunc(");
            if (start < 0 || body.LastIndexOf(')') < start)
            {
                throw new WebException("El servicio no envió una respuesta: " + body);
            }
            start += "callbackFunc(".Length;
            return JsonConvert.DeserializeObject<HubAnswer>(body.Substring(start, body.LastIndexOf(')') - start));
        }

        /// <summary>
        /// Mientras un panel espera la respuesta de su peticion
        /// </summary>
        public bool Busy { get; private set; }
    }
}
