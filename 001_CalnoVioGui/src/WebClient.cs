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
    /// servicio y convierte su respuesta callbackFunc({...}) en un HubAnswer.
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

        public void Clear()
        {
            parameters.Clear();
            Command = null;
        }

        /// <summary>
        /// Pone un parametro de la peticion; uno que ya estaba toma el nuevo valor.
        /// </summary>
        public void Add(string key, string value)
        {
            if (key == "command") Command = value;
            int index = parameters.FindIndex(parameter => parameter.Key == key);
            if (index < 0) parameters.Add(new KeyValuePair<string, string>(key, value));
            else parameters[index] = new KeyValuePair<string, string>(key, value);
        }

        /// <summary>
        /// Envia la peticion armada, avisa la respuesta a los paneles y la devuelve. Lanza una
        /// excepcion cuando el servicio no contesta o no contesta un JSON.
        /// </summary>
        public HubAnswer RetreiveJson()
        {
            Busy = true;
            try
            {
                StringBuilder query = new StringBuilder(url + "?");
                foreach (KeyValuePair<string, string> parameter in parameters)
                {
                    query.Append(parameter.Key + "=" + Uri.EscapeUriString(parameter.Value ?? "") + "&");
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(query.ToString().TrimEnd('&'));
                request.Timeout = 15000;
                string body;
                using (WebResponse response = request.GetResponse())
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
                HubAnswer answer = JsonConvert.DeserializeObject<HubAnswer>(body.Substring(start, body.LastIndexOf(')') - start));

                ResponseRecivedEventHandler handler = this.ResponseRecived;
                if (handler != null)
                {
                    handler(this, answer);
                }
                return answer;
            }
            finally
            {
                Busy = false;
            }
        }

        /// <summary>
        /// Mientras una peticion espera su respuesta
        /// </summary>
        public bool Busy { get; private set; }
    }
}
