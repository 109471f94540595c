/*
 * Performs HTTP GET requests and hands the UTF-8 response body back both through the Result
 * property and through the WebResponseReceived event. Fetch(url) checks and stores the address and
 * attaches a one-shot X-IAH header when Hash is set. It then reads the whole response and closes
 * it. The parameterless Fetch repeats the request against the stored Url. Failures are logged at
 * trace level and reported as a false return with an empty Result rather than rethrown.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Diagnostics;
using NLog;

namespace ZigbeeLib.AlneDex
{
        public class IaWebClient
        {


                /// <summary>
                /// Last address passed to Fetch(url); the parameterless Fetch reuses it.
                /// </summary>
                public string Url
                {
                        get { return this.url; }
                        set { this.url = value; }
                }
                /// <summary>
                /// Body of the latest successful request, or String.Empty after a failed one.
                /// </summary>
                public String Result
                {
                        get { return this.result; }
                        private set { this.result = value; }
                }

                /// <summary>
                /// Callers can set the logger but not read it; the constructor supplies a default
                /// so Fetch can always log.
                /// </summary>
                public Logger logger
                {
                        private get;
                        set;
                }
                

                HttpWebRequest request;
                private string url;
                private string result;
                /// <summary>
                /// One-shot value: it is sent as the X-IAH header on the next request only and then
                /// reset to null.
                /// </summary>
                public string Hash = null;
                
                public IaWebClient()
                {
                        logger = LogManager.GetLogger("DominusWeb");
                }
                public bool Fetch(string url)
                {
                        if (url.Length <= 7 || url.Substring(0, 7) != "http://")
                        {
                                Console.WriteLine("No se ha especificado la URL de Dominus");
                                throw new Exception("No se ha especificado una url valida");
                        }
                        Url = url;
                        request = (HttpWebRequest)WebRequest.Create(Url);

                        if (Hash != null) {
                                request.Headers.Add("X-IAH", Hash);
                                Hash = null;
                        }
                        
                            request.Method = "GET";
                            request.KeepAlive = true;
                        
                            try
                            {
                                    //Realizamos el GET
                        
                                    WebResponse response = request.GetResponse();
                                    Stream recData = response.GetResponseStream();
                                    StreamReader rdr = new StreamReader(recData, Encoding.UTF8);
                                    Result = rdr.ReadToEnd();
                                    // Closing the response hands its connection back; without it
                                    // every request after the second to one server waits.
                                    response.Close();
                                    // This call sits inside the try, so an exception thrown by a
                                    // subscriber is caught below and turns the call into a false
                                    // return with an empty Result.
                                    OnWebResponseReceived(Result);
                            }
                            catch (Exception e)
                            {
                                    logger.Trace("Error al realizar peticion a Dominus: " + e.Message);
                                    // A server error comes with a response of its own, closed too
                                    (e as WebException)?.Response?.Close();
                                    Result = String.Empty;
                                    return false;
                            }
                            return true;
                }
                public bool Fetch()
                {
                        // An empty stored Url returns false without sending any request.
                        if (Url.Length > 0)
                                return Fetch(Url);
                        else
                                return false;
                }
                public event WebResponseReceivedHandler WebResponseReceived;
                
                /// <summary>
                /// Raises the event only when it has subscribers; Fetch calls it only after the
                /// body has been read into Result.
                /// </summary>
                protected void OnWebResponseReceived(string result)
                {
                        if(this.WebResponseReceived != null)
                                this.WebResponseReceived(result);
                }
        }
}
