/*
 * Sends station packets and requests to the Dominus server as HTTP query strings, and turns the
 * server's semicolon-separated replies into the Response text that the caller reads back.
 * ProcessPackage routes framed packets by their two-letter type, and MakeRequest routes named
 * requests. Each handler builds LastQuery from DominusUrl, may encrypt the payload with encrypt,
 * sets web.Hash from HashPassword when crypto is on, and calls the shared IaWebClient. One of the
 * Settings overloads has to run first, because DominusUrl stays null until then. Hose closes are
 * buffered per pcc by ProcessCloseHose and flushed by ProcessCloseEnd, so CI packets must come
 * before the CF for the same pcc.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Security.Cryptography;
using ZigbeeLib.Exceptions;
using System.IO;
using ZigbeeLib;

namespace ZigbeeLib.AlneDex
{    
    public partial class IntegrateDominus : IIntegration
    {
        /// <summary>
        /// Settings clears this flag when the Main section's Validate key reads "no" in any letter
        /// case; any other value keeps it true.
        /// </summary>
        private bool _validate = true;
        /// <summary>
        /// Indica si se deben encriptar o no los paquetes antes de enviarlos
        /// </summary>
        public static bool _disable_crypto = true;

        /// <summary>
        /// Base URL that every query is prefixed with; null until Settings assigns it.
        /// </summary>
        private string DominusUrl;
        /// <summary>
        /// Shared client for every request. ProcessPackage swaps in a new instance after a caught
        /// failure, so state left on the old client, such as Hash, is not carried over.
        /// </summary>
        private IaWebClient web = new IaWebClient();
        /// <summary>
        /// Built in the constructor with Name and logger, so both must already be set at that
        /// point.
        /// </summary>
        private IntegrationDataValidation validator;

        private string         name, author, description, version, last_query, response ;
        private bool          isFinal, isFirst;
        NLog.Logger _logger;

        public string Name        { get { return name;  } private set { name = value;  } }
        public string Author      { get { return author;  } private set { author = value;  } }
        public string Description { get { return description;  } private set { description = value;  } }
        public string Version     { get { return version;  } private set { version = value;  } }
        /// <summary>
        /// Holds the full URL of the latest request, including the plain or encrypted payload.
        /// </summary>
        public string LastQuery   { get { return last_query;  } private set { last_query = value;  } }
        /// <summary>
        /// Text handed back to the station or caller; ProcessPackage empties it before each packet.
        /// </summary>
        public string Response    { get { return response;  } private set { response = value;  } }
        /// <summary>
        /// Rewritten for every packet by ProcessPackage, so a Final flag read from configuration
        /// only lasts until the next packet arrives.
        /// </summary>
        public bool IsFinal     { get { return isFinal;  } private set { isFinal = value;  } }
        public bool IsFirst     { get { return isFirst; } set { isFirst = value; } }
        public NLog.Logger logger { private get { return _logger; } set { _logger = value; } }

        // Nueva estructura para los cierres
        private Dictionary<string, List<string>> _close_hoses = new Dictionary<string, List<string>>();

        //se utiliza para guardar la ultima hora en que un panel en particular envio su estado a dominus.
        private Dictionary<string, DateTime> last_sent_status = new Dictionary<string, DateTime>();

        /// <summary>
        /// Inicializa la integracion con Dominus, se inicializan algunos campos y objetos y se
        /// prepara el logueo
        /// </summary>
        public IntegrateDominus()
        {
           // Assigned first because the validator created at the end of the constructor receives
           // this logger.
           logger = NLog.LogManager.GetLogger("Dominus");
            Name        = "Dominus";
            Author      = "Autor Ejemplo <autor@correo.example>";
            Description = "Envia las ventas registradas al servidor Dominus de Empresa Ejemplo";
            Version     = "1.0";

            // IsFirst stays false unless Settings finds a First key in this integration's section.
            IsFirst = false;

            validator = new IntegrationDataValidation(this.Name, logger, true);
        }

        /// <summary>
        /// Establece la url a la que se envia usa la integracion. Se usa
        /// para desarrollo y pruebas, 
        /// </summary>
        /// <param name="value"></param>
        public void Settings(string value)
        {
            // Only the empty string is rejected; a null value fails this comparison and is stored
            // as the URL.
            if (value == String.Empty)
            {
                throw new Exception("El string de configuración de la URL de Dominus no puede estar vacio");
            }
            DominusUrl = value;
        }

        /// <summary>
        /// Establece la URL del servidor de Dominus a usar y si la IntegracionDominus sera la 
        /// primera o la ultima en ser llamada. Tambien sera la unica facultada para responder al
        /// dataloggic
        /// </summary>
        /// <param name="config"></param>
        public void Settings( Nini.Config.ConfigSourceBase config )
        {     
            // Any exception while reading the Dominus section, such as a missing section, falls
            // back to the same default URL as a missing Url key.
            try
            {
                if (config.Configs["Dominus"].Contains("Url"))
                {
                    DominusUrl = config.Configs["Dominus"].GetString("Url");
                    logger.Trace("Integracion con Dominus apunta a " + config.Configs["Dominus"].GetString("Url"));                    
                }
                else
                {
                    DominusUrl = "http://servidor-central.example/web";
                    logger.Trace("Integracion a dominus apunta a {0}", DominusUrl);                               
                }
            }
            catch (Exception )
            {
                DominusUrl = "http://servidor-central.example/web";
                logger.Trace("Integracion a dominus apunta a {0}", DominusUrl);
            }

            #region Verificamos si la integracion es final o no
            try
            {
                // Only the presence of the key matters, not its value. Each flag sits in its own
                // try, so a missing section skips that flag without affecting the others.
                if (config.Configs[Name].Contains("First"))
                {
                    IsFirst = true;
                }
            }
            catch (Exception ) { }

            try
            {
                if (config.Configs[Name].Contains("Final"))
                {
                    // Sets the backing field to true, but ProcessPackage resets isFinal before
                    // each packet.
                    IsFinal = true;
                }
            }
            catch (Exception ) { }

            try
            {
                if (config.Configs[Name].Contains("Crypto"))
                {
                    // GetBoolean true turns encryption on and false turns it off. Because the
                    // field is static, the change reaches every instance.
                    _disable_crypto = config.Configs[Name].GetBoolean("Crypto") == false;
                }
            }
            catch (Exception ) {}

            try
            {
                if ( config.Configs["Main"].Contains("Validate") )
                {
                    // The comparison is lowercased, so "No" and "NO" also disable validation.
                    if ( config.Configs["Main"].GetString("Validate").ToLower() == "no" )
                    {
                        _validate = false;
                        logger.Warn("La configuración especifica que no se deben validar cierres o ventas");
                    }
                }
            }
            catch (Exception )
            {}
            #endregion
        }

        /// <summary>
        /// Da inicio a la integracion con Dominus;
        /// </summary>
        public void Startup()
        {
            // Only logs; no connection or state is prepared here.
            logger.Debug("Integracion con {0} iniciada", Name);
        }

        #region Procesamientos / Digestion de paquetes
        /// <summary>
        /// Esta funcion se utiliza para procesar las ventas recibidas
        /// </summary>
        /// <param name="pcc"></param> El pcc al que pertenece la venta
        /// <param name="frame"></param> El frame de la venta a procesar
        /// <returns></returns>
        public bool ProcessPackage( string pcc, string frame, string type = "UK" )
        {
            try
            {
                // Response and isFinal are reset before dispatch, so a handler that does not set
                // them reports an empty Response and false.
                Response = string.Empty;
                isFinal  = false;

                switch (type)
                {
                    case "VE":
                        return this.ProcessSale(pcc, frame);
                    case "CI":
                        return this.ProcessCloseHose(pcc, frame);
                    case "CF":
                        return this.ProcessCloseEnd(pcc, frame);
                    case "VA":
                        // VA, VI, TA and CR mark the answer as final before the handler runs. A
                        // handler can still clear the flag, as ProcessValidation does when no
                        // record is found.
                        isFinal  = true;
                         return this.ProcessValidation(pcc, frame);
                    case "VI":
                        isFinal  = true;
                        return this.ProcessValidationEmployee(pcc, frame);
                    case "TV":
                        return this.ProcessQuadatorSale(pcc, frame);
                    case "TA":
                        isFinal  = true;
                        return this.ProcessQuadatorValidation(pcc, frame);
                    case "TI":
                        return this.ProcessQuadatorShiftStart(pcc, frame);
                    case "TC":
                        return this.ProcessQuadatorClose(pcc, frame);
                    case "UK":
                        logger.Trace("Se recibio un paquete desconocido en {0}: {1}. Se ignora", this.Name, frame );
                        // UK is the default type, so a call that omits the type is logged and
                        // refused.
                        return false;
                    case "CR":
                        isFinal = true;
                        return this.ProcessPanelStatus( pcc, frame );
                    case "CC":
                        isFinal = false;
                        return this.ProcessCdgCommand(pcc, frame);
                    case "VB":
                        isFinal = false;
                        return this.ProcessValidationB(pcc, frame);
                    default:
                        logger.Trace("Paquete desconocido o incompleto en Dominus: {0}. Se ignora", frame);
                        return false;
                }
            }
            catch (ConnectionErrorException e)
            {// Si hay error reiniciamos web
                // The four caught types are logged, get a fresh web client and yield false. Any
                // other exception, such as the plain Exception thrown by ProcessCloseEnd or
                // ProcessQuadatorValidation, reaches the caller.
                web = new IaWebClient();
                logger.Warn(e.Message);
                return false;
            }
            catch (System.Net.WebException e)
            {
                web = new IaWebClient();
                logger.Warn(e.Message);
                return false;
            }
            catch (ArgumentOutOfRangeException e)
            { //TimeOut
                web = new IaWebClient();
                // Besides timeouts, a Substring on a reply that is too short also throws
                // ArgumentOutOfRangeException and ends up here.
                logger.Warn(e.Message);
                return false;
            }
            catch (InconsistentDataException e)
            {
                web = new IaWebClient();
                logger.Warn(e.Message);
                return false;
            }
            
        }

        private bool ProcessValidation(string pcc, string frame)
        {
            // The pcc is prepended to the frame, and the combined text goes through encrypt, which
            // returns it unchanged while crypto is disabled.
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt(pcc + frame);
            logger.Trace("Validacion de usuario en Dominus: " + this.LastQuery);

            // The hash is computed over the same plain pcc + frame text that was encrypted.
            if ( ! _disable_crypto )
                web.Hash = HashPassword(pcc + frame);

            web.Fetch(this.LastQuery);

            //Validamos la respuesta
            if (web.Result.Length == 0 )
            {
                // InconsistentDataException is caught by ProcessPackage, so an empty reply makes
                // the validation return false.
                throw new InconsistentDataException("Respuesta vacia de Dominus. No se continuara con la validacion");
            }
            
            //Modificaciones a los datos de respuestas
            string[] fields = web.Result.Split(';');
            // The reply must hold at least 14 semicolon fields; fewer raise
            // IndexOutOfRangeException, which ProcessPackage does not catch.
            if ( fields[8] == "000000" ) fields[8] = "1000000";
            // An empty field 11 defaults to "1" before it is copied into Response.
            if (fields[11] == "") fields[11] = "1";
            // Field 13 is cut to 30 characters before it is placed in Response.
            if (fields[13].Length > 30) fields[13] = fields[13].Substring(0, 30);

            // Reorders the reply. If fields 1 to 13 are f1 to f13, Response becomes
            // ";f1;f3;f4;f5;f13;f11;f8;f12;f9;f6;f7;". Fields 0, 2 and 10 are left out.
            Response = string.Format(";{1};{3};{4};{5};{13};{11};{8};{12};{9};{6};{7};", fields);
            logger.Trace(Response);

            if (Response.Length > 100)
            {
                // A Response over 100 characters is cut to its first 95, so 101 characters become
                // 95, while exactly 100 are kept whole.
                Response = Response.Substring(0, 95);
            }

            // An empty field 4 means no record was found. The method still returns true with the
            // reordered Response, but clears the final flag set by ProcessPackage.
            if (fields[4].Length == 0)
            {
                // Field 2 is logged as the chip identifier.
                logger.Warn(string.Format("No se encontro registro para el chip {2} en Dominus ", fields));
                isFinal = false;

                return true;
            }
            else
            {
                logger.Info(string.Format("Se valido exitosamente el chip {2} ({4}, placa {3}) en Dominus ", fields));
                return true;
            }
        }


        /// <summary>
        /// Esta funcion se utiliza para validar empleados en el sistema.
        /// </summary>
        /// <param name="pcc"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        private bool ProcessValidationEmployee(string pcc, string frame)
        {
            // Builds and sends the same kind of query as ProcessValidation; only the Response
            // layout and the final flag handling differ.
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt(pcc + frame);
            logger.Trace("Validacion de usuario en Dominus: " + this.LastQuery);

            if (!_disable_crypto)
                web.Hash = HashPassword(pcc + frame);

            web.Fetch(this.LastQuery);

            //Validamos la respuesta
            if (web.Result.Length == 0)
            {
                throw new InconsistentDataException("Respuesta vacia de Dominus. No se continuara con la validacion de empleado");
            }

            //Modificaciones a los datos de respuestas
            string[] fields = web.Result.Split(';');
            // The reply needs at least 14 fields here too, because these lines read up to index
            // 13.
            if (fields[8] == "000000") fields[8] = "1000000";
            if (fields[11] == "") fields[11] = "1";
            if (fields[13].Length > 30) fields[13] = fields[13].Substring(0, 30);

            // Only fields 1, 4 and 5 are returned, as ";f1;f4;f5;".
            Response = string.Format(";{1};{4};{5};", fields);

            if (Response.Length > 100)
            {
                Response = Response.Substring(0, 95);
            }

            // Unlike ProcessValidation, isFinal stays true when no record is found.
            if (fields[4].Length == 0)
            {     
                logger.Warn(string.Format("No se encontro registro para el chip {2} en Dominus ", fields));
                return true;
            }
            else
            {
                logger.Info(string.Format("Se valido exitosamente el chip {2} ({4} {5}) en Dominus ", fields));                             
                return true;
            }
        }

        /// <summary>
        /// Valida un paquete que no tenga dependencia de facturación
        /// </summary>
        private bool ProcessValidationB(string pcc, string frame)
        {
            // This try catches every exception and returns false, so ProcessPackage's handlers,
            // including the client reset, never run for VB packets.
            try
            {
                LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt(pcc + frame);
                logger.Trace("Validacion de usuario en Dominus: " + this.LastQuery);

                if (!_disable_crypto)
                    web.Hash = HashPassword(pcc + frame);

                web.Fetch(this.LastQuery);

                //Validamos la respuesta
                if (web.Result.Length == 0)
                {
                    throw new InconsistentDataException("Respuesta vacia de Dominus. No se continuara con la validacion");
                }

                // The raw reply is returned without any field reordering or truncation.
                Response = web.Result;

                logger.Info("Response: {0}", Response );
                logger.Info("Se valido exitosamente el chip en Dominus ");               
            }
            catch (Exception e) {
                logger.Error("Ocurrio un error durante la validacion VB: {0}", e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Esta funcion procesa las ventas al servidor Dominus
        /// </summary>
        /// <param name="pcc"></param> El pcc al que pertenece la venta
        /// <param name="frame"></param> Los datos de la venta9;10,0000;3350;0;397,74;0;714791;29/08/2013;02:50:16;0;1391027216295;0;100;0;000000;000000;900
        /// <returns></returns>
        private bool ProcessSale(string pcc, string frame)
        {
            // Los datos de venta deben estar libres de los caracteres & y |, ya que estos
            // son caracteres reservados para otras funciones            
            frame = frame.Replace("&", " ").Replace("|", " ");

            //validaciones del frame
            if (!validator.ValidateSale(frame))
            {
                // A rejected sale returns the validator's own Response and false without
                // contacting the server.
                Response = validator.Response;
                return false;
            }
            else if(validator.Ignore)
            {
                // A sale the validator marks to ignore counts as handled: it returns true and
                // nothing is sent.
                Response = validator.Response;
                return true;
            }

            // The query is built from the frame after & and | were replaced with spaces, and the
            // hash below uses the same cleaned text.
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt( pcc + frame);

            if ( ! _disable_crypto )
                web.Hash = HashPassword(pcc + frame);

            logger.Trace("Procesando una venta en {0}: {1}", this.Name, this.LastQuery);

            #region Enviamos los paquetes a dominus y registramos el resultado
            try
            {
                // Connection and web errors are only logged and execution continues to the
                // empty-reply check; any other exception returns false at once.
                web.Fetch( LastQuery );
            }
            // si mientras subimos el paquete ocurre un error el paquete no se borra y se envia de nuevo
            catch (ConnectionErrorException e)
            {
                logger.Error("No se pudo registrar la venta asegurese que se tenga acceso al servidor");
                logger.Trace(e.Message);
            }
            catch (System.Net.WebException e)
            {
                logger.Error("No se pudo registrar la venta por error de conexion con Dominus");
                logger.Trace(e.Message);
            }
            catch( Exception e)
            {
                logger.Error("No se pudo registrar la venta por error de conexion con Dominus");
                logger.Trace(e.Message);
                return false;
            }

            // Si la respuesta es vacia se toma como venta no procesada (ConnectionErrorException)
            if (web.Result.Length == 0)
            {
                // ProcessPackage catches this, resets the client and returns false, so an empty
                // reply counts as a sale not processed.
                throw new ConnectionErrorException("Posible error de conexion con servidor-central.example. No se recibio respuesta");
            }

            try
            {
                // Drops the first six characters of the reply. A reply shorter than six throws,
                // which the catch below logs.
                Response = web.Result.Substring(6);

                //se pone el siguiente codigo por si llega un valor nulo en el response, es decir que el usuario recojio
                //el paquete de venta (ausencia de otro como los de cierre y los de las NACK) pero dominus no le devolvio una id de respuesta;
                string[] respuestas = web.Result.Split(';');
                // Field 1 "ACK0" means the sale was stored, with field 2 as the receipt. Otherwise
                // field 3 carries the error code; for "a;NACK;R1;02", code "02" logs a repeated
                // sale for receipt R1.
                if (respuestas[1] == "ACK0")
                {
                    logger.Info("Se registro la venta con recibo {0} en Dominus exitosamente",respuestas[2]);
                }
                else 
                {
                    switch (respuestas[3])
                    {   
                        case "01":
                            logger.Error("Error en Dominus: Datos incompletos para la venta {0}", respuestas[2]);
                            break;
                        case "02":
                            logger.Warn("Venta repetida en {0} para el recibo {1}", Name, respuestas[2]);
                            break;
                        case "03":
                            logger.Warn("Datos inconsistentes en {0} para el recibo {1}", Name, respuestas[2]);
                            break;
                        default:
                            logger.Error("Error desconocido al procesar la venta {0} en Dominus", respuestas[2]);
                            break;
                    }
                } 
            }
            catch (Exception e)
            {
                // Parsing failures are only logged; the sale still returns true below.
                logger.Error("Error :: enviando paquete en dominus");
                logger.Trace(e.Message);
            }

            #endregion

            // Any non-empty reply, ACK or NACK, ends in true once it has been parsed or logged.
            return true;
        }

        /// <summary>
        /// Esta funciona valida y procesa los datos de cierre de una manguera especifica en un
        /// surtidor. Estos datos  luego deben ser completados con los procesados por 
        /// <see cref="ProcessCloseEnd"/>
        /// </summary>
        /// <param name="pcc">pcc de la estacion</param>
        /// <param name="frame">Datos del cierre de la manguera.</param>
        /// <returns></returns>
        private bool ProcessCloseHose(string pcc, string frame)
        {
            // For ";CI;19;9;01;004120.73;000144.10;014;01;004264.700;19;9;..." the leading ";"
            // gives an empty dats[0], so dats[4] is "01" and dats[11] is "9".
            string[] dats = frame.Split(';');
            // cierre = ;CI;19;9;01;004120.73;000144.10;014;01;004264.700;19;9;01;004150.69;000147.63;014~4401960~1391027012642~kilos
            // cierre = 6;11,0000;3350;6;0;694;29/08/2013;16:30:12;0;1391027012642~4401960~4401960~1391027012642~8~98.35~
            //     0   0    1  2  3     4       5          6   7   8         9          10  11  12   13  14  15     16      17

            // La estructura utilizada es un diccionario.
            if (!_close_hoses.ContainsKey(pcc))
            {
                // The list for this pcc is created before validation, so it also exists when the
                // validator then rejects the frame.
                _close_hoses.Add(pcc, new List<string>());
            }
            //Revisamos si la venta es valida
            if (!validator.ValidateCloseHose( pcc, frame ))
            {
                // A rejected hose close keeps whatever earlier hoses this pcc has buffered.
                Response = validator.Response;
                return false;
            }
            else if (validator.Ignore)
            {
                Response = validator.Response;
                return true;
            }


            // Stores fields 4 through 10; with the frame above, the entry is
            // "01;004120.73;000144.10;014;01;004264.700;19".
            string hose = string.Format("{4};{5};{6};{7};{8};{9};{10}", dats);
            _close_hoses[pcc].Add(hose);
            // The station is acknowledged locally with field 11, giving ";CI;ACK0;9" for the frame
            // above; nothing reaches the server until the CF packet arrives.
            Response = ";CI;ACK0;" + dats[11];

            logger.Info("Cierre parcial en {0} para la manguera {1} cara {2}. Esperando cirre final en {3}", pcc, dats[5], dats[4], this.Name);

            return true;
        }

        /// <summary>
        /// Se encarga de recibir los datos del cierre final generado por el surtidor, los ordena
        /// con los datos de cierres por mangueras enviados por <see cref="ProcessCloseHose"/>
        /// para enviar todo al servidor
        /// </summary>
        /// <param name="pcc"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        private bool ProcessCloseEnd(string pcc, string frame)
        {
            if (!validator.ValidateCloseEnd(pcc, frame))
            {
                // A rejected final close discards the hoses buffered for this pcc. An ignored one,
                // below, leaves them in place.
                _close_hoses.Remove(pcc);
                Response = validator.Response;
                return false;
            }
            else if (validator.Ignore)
            {
                Response = validator.Response;
                return true;
            }
            #region Envio del cierre a Dominus

            logger.Trace(frame);

            // The pcc is joined to the frame before splitting, so the field indexes count from the
            // pcc's own pieces.
            string[] dats = (pcc + frame).Split(';');
            // Starts with "pcc;CI;" and then fields 2, 3, 6 and 5, in that order.
            string closeFrame = string.Format(pcc + ";CI;{2};{3};{6};{5};", dats);
            // Appends the buffered hoses in arrival order. KeyNotFoundException, which
            // ProcessPackage does not catch, is raised if no CI arrived for this pcc. An empty
            // list produces "d5;;d4".
            closeFrame += string.Join(";", _close_hoses[pcc].ToArray());
            closeFrame += ";" + dats[4];
            // CE or NE marks whether the validator recorded errors. With hoses H1 and H2 the whole
            // frame is "pcc;CI;d2;d3;d6;d5;H1;H2;d4;NE;d9;".
            closeFrame += (validator.ContainsErrors) ? ";CE;" : ";NE;";
            closeFrame += dats[9] + ";"; 

            // The buffer is cleared before sending, so a failed send leaves nothing buffered for a
            // repeated CF to reuse.
            _close_hoses.Remove(pcc);
            this.LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt(closeFrame);

            if ( ! _disable_crypto )
                web.Hash = HashPassword(closeFrame);

            logger.Trace("Cierre final: " + this.LastQuery );

            #region Controlamos los errores de coneccion con el servidor Dominus
            try
            {
                // Fetch errors are only logged; the empty-reply check below then decides whether
                // to stop.
                web.Fetch(LastQuery);
            }
            catch (Exception e)
            {
                logger.Error("No se pudo procesar el cierre final web en Dominus");
                logger.Trace(e.Message);
            }

            if (web.Result.Length == 0)
            {
                // A plain Exception is not among the types ProcessPackage catches, so it reaches
                // its caller.
                throw new Exception("El servidor regreso una respuesta vacia. No se puede determinar si el cierre final subio");
            }
            #endregion

            // Revisamos la respuesta del server
            Response = web.Result.Substring(6);

            // A duplicate close counts as success. IndexOf > 0 means a match at the very start of
            // the trimmed reply is not recognised.
            if (this.Response.IndexOf("NACK;02") > 0)
            {
                logger.Error("Cierre repetido en " + this.Name);
                return true;
            }

            // ";NACK" does not contain ";ACK", so every other NACK code lands here and returns
            // false.
            if (this.Response.IndexOf(";ACK") == -1)
            {
                logger.Error("Error al enviar el cierre. El servidor Dominus lo rechazó");
                logger.Trace( this.Response );
                return false;
            }

            logger.Info("Exito al procesar en Dominus el cierre final para " + pcc);
            #endregion

            return true;
        }

        /// <summary>
        /// Esta funcion procesa la informacion que recibe Dominus sobre el estado de los surtidores.
        /// Para no saturar Dominus con envios de la misma información, solo se envia el estado cada
        /// hora
        /// </summary>
        /// <param name="pcc">Estacion de servicio</param>
        /// <param name="frame">Status del surtidor</param>
        /// <returns></returns>
        private bool  ProcessPanelStatus(string pcc, string frame)
        {
            // Frames shorter than seven characters make Substring throw
            // ArgumentOutOfRangeException, which ProcessPackage catches. Frames starting ";CR;ACK"
            // are acknowledgements and are not forwarded.
            if (frame.Substring(0, 7) == ";CR;ACK")
                return true;

            #region Controlamos la frecuencia de envio de los estados
            // The throttle key is the pcc plus the first seven characters of the frame, so
            // different status prefixes from one panel are timed separately.
            string statusKey = pcc + frame.Substring(0, 7);

            if ( ! last_sent_status.ContainsKey(statusKey ) )
            {
                // The first status seen for a key is recorded and sent at once.
                last_sent_status.Add(statusKey, DateTime.Now );
            }
            else
            {
                // Statuses less than one hour after the last send are skipped with true. For
                // example, after a send at minute 0, a status at minute 59 is dropped and one at
                // minute 60 is sent.
                if (DateTime.Now.Subtract(last_sent_status[statusKey] ).TotalHours < 1)
                {
                    return true;
                }
                else
                {
                    // The time is updated before the fetch, so a failed send still starts a new
                    // one-hour wait.
                    last_sent_status[statusKey] = DateTime.Now;
                }
            }
            #endregion
            #region Envio de los status del panel a Dominus
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt(pcc + frame);

            if ( ! _disable_crypto )
                web.Hash = HashPassword(pcc + frame);

            logger.Trace("Enviando estado del panel {0} a {1}: {2}", pcc, this.Name, this.LastQuery);
            // The reply is not inspected; once the fetch returns, the status counts as sent.
            web.Fetch(LastQuery);
            #endregion

            return true;
        }

        /// <summary>
        /// Esta función procesa los comandos cdg, es carente de validar la información.
        /// </summary>
        /// <param name="pcc">Estacion de servicio</param>
        /// <param name="frame">Ejemplo: cdg:C07:5163</param>
        /// <returns></returns>
        private bool ProcessCdgCommand(string pcc, string frame)
        {
            // The query carries only the frame, without the pcc prefix the other handlers add.
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt(frame);
            logger.Trace("Notificando en {0} inactividad por largo periodo de tiempo. {1}", Name, this.LastQuery );

            if ( ! _disable_crypto )
                web.Hash = HashPassword(pcc + frame);

            // The reply is ignored; the method returns true unless Fetch throws.
            web.Fetch(LastQuery);

            return true;
        }
        #endregion

        #region Paquetes de otros formatos
        private bool ProcessQuadatorSale(string pcc, string frame)
        {
            #region Enviamos la venta
            // Unlike ProcessSale, there is no validator check and no replacement of & or |, and
            // fetch errors go straight to ProcessPackage.
            this.LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt( pcc + frame);
            logger.Trace("Procesando venta quadator en {0}: {1}", this.Name, this.LastQuery);

            if ( ! _disable_crypto )
                web.Hash = HashPassword(pcc + frame);

            web.Fetch(this.LastQuery);

            // Si la respuesta es vacia se toma como venta no procesada (ConnectionErrorException)
            if (web.Result.Length == 0)
            {
                // ProcessPackage catches this, resets the client and returns false.
                throw new ConnectionErrorException("Posible error de conexion con servidor-central.example. No se recibio respuesta");
            }

            // A reply shorter than six characters throws ArgumentOutOfRangeException, which
            // ProcessPackage catches.
            Response = web.Result.Substring(6);

            //se pone el siguiente codigo por si llega un valor nulo en el response, es decir que el usuario recojio
            //el paquete de venta (ausencia de otro como los de cierre y los de las NACK) pero dominus no le devolvio una id de respuesta;
            string[] respuestas = web.Result.Split(';');
            // Same reading as in ProcessSale: "ACK0" in field 1 means stored; otherwise field 3 is
            // the error code and field 2 is the receipt.
            if (respuestas[1] == "ACK0")
            {
                logger.Info("Se registro la venta con recibo {0} en Dominus exitosamente", respuestas[2]);
            }
            else
            {
                switch (respuestas[3])
                {
                    case "01":
                        logger.Error("Error en Dominus: Datos incompletos para la venta {0}", respuestas[2]);
                        break;
                    case "02":
                        logger.Warn("Venta repetida en {0} para el recibo {1}", Name, respuestas[2]);
                        break;
                    case "03":
                        logger.Warn("Datos inconsistentes en {0} para el recibo {1}", Name, respuestas[2]);
                        break;
                    default:
                        logger.Error("Error desconocido al procesar la venta {0} en Dominus", respuestas[2]);
                        break;
                }
            }
            #endregion

            return true;
        }

        /// <inheritdoc cref="ProcessValidation" />
        private bool ProcessQuadatorValidation(string pcc, string frame)
        {
            #region Consulta en Dominus
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt(pcc + frame);
            logger.Trace("Validacion de usuario: " + this.LastQuery);

            if ( ! _disable_crypto )
                web.Hash = HashPassword(pcc + frame);

            web.Fetch(this.LastQuery);

            if (web.Result.Length == 0)
            {
                logger.Error("Error de integracion. Se recibio una respuesta vacia al intentar validar un usuario en " + Name);
                // A plain Exception is not caught by ProcessPackage, so an empty reply propagates
                // to its caller.
                throw new Exception("El servidor regreso una respuesta vacia. No se pudo realizar la validacion");
            }
            #endregion

            // The raw reply becomes Response, with no reordering or length limit.
            Response = web.Result;
            logger.Trace("Exito al validar: " + web.Result);

            return true;
        }
        #endregion

        #region Manejo de paquetes entre servidor y surtidor
        /// <summary>
        /// Encripta un paquete utilizando 3DES con CBC
        /// </summary>
        /// <returns>Base 64 de los datos</returns>
        public static string encrypt(string str)
        {
            // No encriptamos si es que el usuario no desea encriptar
            if (_disable_crypto)
                return str;

            // TripleDES accepts 16- or 24-byte keys and needs an 8-byte IV, one block long.
            byte[] keyArray = Encoding.ASCII.GetBytes("REPLACE_WITH_24BYTE_KEY!");
            byte[] ivArray  = Encoding.ASCII.GetBytes("CHANGEIV" );
            // ASCII encoding turns any character outside ASCII into '?', so such text cannot be
            // recovered after decryption.
            byte[] toEncryptArray = Encoding.ASCII.GetBytes(str);

            TripleDES tdes  = TripleDES.Create();

            tdes.IV   = ivArray;
            tdes.Key  = keyArray;
            tdes.Mode = CipherMode.CBC;
            // Zero padding fills up to a multiple of eight bytes: 13 input bytes become 16, and an
            // input already a multiple of eight gets no extra block.
            tdes.Padding = PaddingMode.Zeros;
            ICryptoTransform cTransform = tdes.CreateEncryptor();

            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            // Base64 of 16 bytes gives 24 characters.
            return System.Convert.ToBase64String(resultArray);
        }

        /// <summary>
        /// Obtiene el hash de un password o un string
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string HashPassword(string password)
        {
            // The salt is prepended to the input before hashing, so the same password always
            // yields the same digest.
            string salt = "REPLACE_WITH_SALT";
            SHA1 sha1 = SHA1.Create();
            ASCIIEncoding encoding = new ASCIIEncoding();
            StringBuilder sb = new StringBuilder();
            byte[] hash = sha1.ComputeHash( encoding.GetBytes(salt + password) );
            // Each of the 20 SHA1 bytes becomes two lowercase hex digits, giving a 40-character
            // string.
            for (int i = 0; i < hash.Length; i++) sb.AppendFormat("{0:x2}", hash[i]);
            return sb.ToString();
        }
        #endregion

        #region Comandos no vitales (no afecta si el comando no se envia)
        /// <summary>
        /// Funcion de entrada que procesa todos los request que envien los otros modulos
        /// </summary>
        /// <param name="request_type"></param> El tipo de accion que se realizara
        /// <param name="parameters"></param> Los parametros que se le pasaran al request
        /// <returns></returns>
        public bool MakeRequest(string request_type, Dictionary<string, string> parameters)
        {
            // These request handlers build plain queries and never call encrypt or set web.Hash.
            // Any unsupported request type returns false.
            switch (request_type)
            {
                case "receipt_format":
                    return this.GetReceiptFormat(parameters);
                case "get_printable_sale":
                    return this.GetPrintableSale(parameters);
                case "auth_user":
                    return this.AuthUser(parameters);
                case "no_data_received":
                    return this.NoDataReceived(parameters);
                case "server_time":
                    return this.GetServerTime();
                case "programmed_tasks":
                    return this.GetProgrammedTasks(parameters);
                default:
                    logger.Trace("{0} No soporta la peticion {1}. Se ignora", Name, request_type);
                    return false;
            }
        }


        private bool GetReceiptFormat(Dictionary<string, string> parameters)
        {
            // Every missing key is added to one message, so a single warning lists all of them.
            string err = string.Empty;
            if (!parameters.ContainsKey("username"))
                err += "No se especifico nombre de usuario. ";
            if (!parameters.ContainsKey("password"))
                err += "No se especifico contrasena. ";
            if (!parameters.ContainsKey("type"))
                err += "No se especifico tipo. ";
            if (!parameters.ContainsKey("pcc"))
                err += "No se especifico pcc. ";

            if (err.Length > 0)
            {
                logger.Warn( err );
                return false;
            }

            // The password is sent only as its HashPassword digest.
            LastQuery = this.DominusUrl +
                        string.Format("/gasstation/csvapi/index?q={0};FR;{1};{2};{3}",
                                      parameters["pcc"],
                                      parameters["type"],
                                      parameters["username"],
                                      HashPassword(parameters["password"]));

            // A false result from Fetch ends the request before the reply is read.
            if (!web.Fetch(LastQuery))
            {
                logger.Error("No se pudo contactar {0} en {1}", this.DominusUrl, this.Name );
                return false;
            }

            if (web.Result == "" || web.Result == string.Empty)
            {
                logger.Error("Se recibio respuesta vacia en {0} al solicitar formato de recibo", this.Name);
                return false;
            }

            // Field 1 "NACK" carries its reason in field 2. On success only field 2 is kept, so a
            // format containing ';' is cut at the first one.
            string[] dat = web.Result.Split(';');
            //Verificamos si respondio con un NACK
            if (dat[1] == "NACK")
            {
                logger.Error("Se recibio {0} del servidor de {1}", dat[2], this.Name);
                Response = string.Format("Se recibio {0} del servidor de {1}", dat[2], this.Name);
                return false;
            }

            logger.Info("Se descargo el recibo {0} en {1}", parameters["type"], Name);
            // Literal backslash-n pairs become real line breaks, so "L1\nL2" as sent turns into
            // two lines.
            Response = dat[2].Replace( "\\n", Environment.NewLine);

            return true;
        }

        private bool GetPrintableSale(Dictionary<string, string> parameters)
        {
            string err = string.Empty;
            if (!parameters.ContainsKey("username"))
                err += "No se especifico nombre de usuario. ";
            if (!parameters.ContainsKey("password"))
                err += "No se especifico nombre de contraseña. ";
            if (!parameters.ContainsKey("sale"))
                err += "No se especifico codigo de la venta. ";
            
            if (err.Length > 0)
            {
                logger.Warn( err );
                return false;
            }

            // Uses the fixed PCC000 prefix, so no station pcc is needed.
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=PCC000;IV;"
                                + parameters["username"] + ";" + HashPassword(parameters["password"])
                                + ";" + parameters["sale"];

            logger.Trace("Buscando venta para imprimr: " + parameters["sale"]);
            
            // Throws instead of returning false; MakeRequest does not catch it, so the caller
            // receives the exception.
            if (!web.Fetch(LastQuery) )
            {
                throw new Exception("No se pudo conectar con el servidor");
            }

            // Specific codes are checked before the generic NACK. IndexOf > 0 means a NACK at the
            // very start of the reply is not detected.
            if (web.Result.IndexOf("NACK;01") > 0)
            {
                Response = "Usuario o contraseña invalidos";
                logger.Error("Error al intentar imprimir: " + Response);
                return false;
            }
            if (web.Result.IndexOf("NACK;02") > 0)
            {
                Response = "Numero de venta invalida";
                logger.Error("Error al intentar imprimir: " + Response);
                return false;
            }
            if (web.Result.IndexOf("NACK") > 0)
            {
                Response = "Error desconocido";
                logger.Error("Error al intentar imprimir: " + Response);
                return false;
            }

            // On success the whole raw reply is returned for printing.
            Response = web.Result;
            logger.Trace("Exito al buscar una venta en {0} para su reimpresion ", this.Name );
            return true;
        }

        /// <summary>
        /// Esta funcion se usa para autenticar el usuario. Se envia la peticion al servidor de Dominus
        /// y se procesa la respuesta. Si se encuentra el usuario, se regresa true, de lo contrario se regresa false
        /// si la autenticacion es erronea, se establece Response con el motivo de la falla
        /// </summary>
        /// <param name="parameters"></param> Los parametros del request
        /// <returns></returns>
        private bool AuthUser(Dictionary<string, string> parameters)
        {
            string err = "";
            if (!parameters.ContainsKey("username"))
                err += "No se especifico nombre de usuario. ";
            if (!parameters.ContainsKey("password"))
                err += "No se especifico nombre de contraseña. ";

            if (err.Length > 0)
            {
                logger.Warn( err );
                return false;
            }

            //enviamos el comando 
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=PCC000;AU;3B"
                        + parameters["username"] + ";3C" + HashPassword(parameters["password"]) + ";";

            logger.Trace("Autenticacion de usuario: " + parameters["username"]);

            Dictionary<string, string> parametros = new Dictionary<string, string>();

            if ( web.Fetch(LastQuery)) 
            {
                //Transformamos la informacion en una pila para analizarla
                string[] resp = web.Result.Split(';');
                // Keeps only pieces whose first two characters are one of the listed codes,
                // storing the rest of the piece as the value. A code that appears twice makes Add
                // throw ArgumentException.
                for (int i = 0; i < resp.Length; i++)
                {
                    string piece = resp[i];
                    // Pieces shorter than two characters are skipped before Substring(0, 2) could
                    // throw.
                    if (piece.Length < 2) continue;
                    switch (piece.Substring(0, 2))
                    {
                        case "3B":
                        case "3D":
                        case "3E":
                        case "01":
                        case "07":
                            parametros.Add(piece.Substring(0, 2), piece.Substring(2));
                            break;
                    }
                }
            }
            else
            {
                logger.Trace("No fue posible autenticar el Usuario en Dominus");
                return false;
            }

            //Confirmamos que la autenticacion no arrojo un   ERROR
            if (parametros.ContainsKey("01") && parametros["01"] == "NACK")
            {
                // Reads code "07" as the error text; a NACK reply without a "07" piece throws
                // KeyNotFoundException.
                logger.Error("Error al intentar autenticar el usuario en " + this.Name + ": " + parametros["07"]);
                return false;
            }

            logger.Trace("Exito al autenticar un usuario en " + this.Name);
            // A reply with no "01" piece at all also counts as success and is returned raw.
            Response = web.Result;

            return true;
        }

        /// <summary>
        /// Avisa a Dominus que durante un periodo de tiempo no se recibieron datos
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool NoDataReceived(Dictionary<string,string> parameters)
        {
            string ret = string.Empty;
            // Every pair except pcc is appended as key, value and ';' in dictionary order: {pcc:
            // "P1", A: "5"} produces "P1;CC;A5;".
            foreach( KeyValuePair<string,string> kvp in parameters )
            {
                if (kvp.Key == "pcc")
                { }
                else
                    ret += kvp.Key + kvp.Value + ";";
            }
            // A missing pcc key throws KeyNotFoundException here.
            LastQuery = this.DominusUrl 
                + "/gasstation/csvapi/index/?q=" + parameters["pcc"] + ";CC;" + ret;

            logger.Trace("Reportando inactividad en estacion: " + LastQuery);
            // The fetch result is ignored and the method always returns true.
            web.Fetch(LastQuery);
            return true;
        }

        private bool GetProgrammedTasks( Dictionary<string, string> parameters )
        {
            string err = string.Empty;

            if (!parameters.ContainsKey("pccs"))
                err += "No se especificaron pccs. ";

            if (err.Length>0)
            {
                logger.Warn(err);
                return false;
            }

            // The first pcc is the query prefix and the full list follows, so "P1;P2" gives
            // "P1;TK;P1;P2".
            string[] pccs = parameters["pccs"].Split(';');
            LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + 
                        pccs[0] + ";TK;" + parameters["pccs"];

            logger.Debug("Buscando tareas programadas en el servidor: " + LastQuery);
            if (!web.Fetch(LastQuery))
            {
                logger.Error("Error al buscar tareas pendientes en el servidor");
                return false;
            }
            
            // An empty reply is still a success, returning an empty Response when no tasks are
            // pending.
            if (web.Result.Length > 0)
            {
                logger.Info("Se encontraron tareas pendientes en {0}", Name);
            }

            Response = web.Result;
            return true;
        }

        /// <summary>
        /// Obtiene la hora del servidor Dominus y retorna el resultado
        /// </summary>
        /// <returns>True si se pudo procesar, False si no</returns>
        private bool GetServerTime()
        {
            Int32 Year, Month, Day, Hour, Minute, Second;
            try
            {
                // consulta datos
                LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=PCC000;TT;";
                logger.Trace("Consultando hora en el servidor de Dominus: " + LastQuery);

                web.Fetch(LastQuery);
                // Expects fourteen digits: year in positions 0–3, then month, day, hour, minute
                // and second, two digits each.
                Year  = Convert.ToInt32(web.Result.Substring(0, 4));
                Month = Convert.ToInt32(web.Result.Substring(4, 2));
                Day   = Convert.ToInt32(web.Result.Substring(6, 2));
                Hour  = Convert.ToInt32(web.Result.Substring(8, 2));
                Minute= Convert.ToInt32(web.Result.Substring(10, 2));
                Second= Convert.ToInt32(web.Result.Substring(12, 2));

                // The parsed value only serves as a check: if Convert.ToDateTime rejects the
                // string, the general catch below returns false.
                DateTime serverTime = Convert.ToDateTime(Year + "-" + Month + "-" + Day + " " + Hour + ":" + Minute + ":" + Second);

                // The year must fall between 2013 and 2079 inclusive. A reply shorter than 14
                // characters has already failed in Substring and is reported as a timeout.
                if (web.Result.Length == 0 || web.Result == "" || web.Result == null || web.Result.Length != 14 || Year < 2013 || Year > 2079)
                {
                    logger.Warn("Se encontraron Inconsistencias en la hora consultada en el servidor de Dominus: " + web.Result);
                    return false;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                //TimeOut
                logger.Warn("No fue posible realizar una conexion con el servidor (Time Out)");
                return false;
            }
            catch (Exception )
            {
                logger.Warn("Se encontraron Inconsistencias en la hora consultada en el servidor de Dominus.: " + web.Result);
                return false;
            }

            logger.Trace("Se programará la hora descargada de Dominus: {0}", web.Result);
            // Response carries the raw 14-digit string, not the parsed DateTime.
            Response = web.Result;
            return true;
        }
        #endregion
    }
}
