/*
 * Connects the station's semicolon-delimited frames to the Elsavan SOAP web service. Settings
 * picks the service URL and flags, and Startup builds the SOAP client from that URL, so Settings
 * has to run before Startup. ProcessPackage is the single entry point: it clears Response and
 * IsFinal, then sends each frame type to a handler that calls the service and writes the reply for
 * the station into Response. Sales and client, employee and cancel validations each complete in
 * one call. Shift closes take several calls: partial hose frames collect in per-pcc dictionaries
 * until a final close frame checks them, sends them as one batch and clears them.
 */
using System;
using System.Collections.Generic;
using Nini.Config;
using ZigbeeLib.Exceptions;
using System.ServiceModel;
using NLog;

namespace ZigbeeLib.BelneRo
{
    public class IntegrateElsavan : IIntegration
    {
        #region Metadata
        /// <summary>
        /// Metadata that identifies this integration; Name is also used as the config section name
        /// for the First and Final flags and appears in log messages.
        /// </summary>
        public string Name { get; private set; }
        public string Author { get; private set; }
        public string Description { get; private set; }
        public string Version { get; private set; }
        /// <summary>
        /// Name of the last service operation, or for a final close the full frame sent to
        /// AgregarCierreTurno.
        /// </summary>
        public string LastQuery { get; private set; }
        /// <summary>
        /// Reply frame for the station, rebuilt by each handler; an empty string means nothing
        /// should be sent back.
        /// </summary>
        public string Response { get; private set; }
        /// <summary>
        /// Set by ProcessPackage for validation frames and by ProcessSale for placeholder-dated
        /// sales; cleared at the start of every package.
        /// </summary>
        public bool IsFinal { get; private set; }
        public bool IsFirst { get; set; }

        /// <summary>
        /// Write-only from outside, so a host can swap in its own logger; the constructor sets a
        /// default one, so the handlers never see it null.
        /// </summary>
        public Logger logger { private get; set; }
        #endregion

        #region Webservice
        /// <summary>
        /// Service endpoint set by either Settings overload and read only by Startup.
        /// </summary>
        private String WsUrl;
        /// <summary>
        /// Stays null until Startup runs; every handler calls it without a null check.
        /// </summary>
        private ElsavanWebServices.ElsavanWebServicesSoapClient client;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts with IsFirst true and IsFinal false; the service URL is still unset at this
        /// point.
        /// </summary>
        public IntegrateElsavan()
        {
            Name = "Elsavan";
            Author = "Equipo de Integraciones <integraciones@proveedor.example>";
            Description = "Integracion de ventas, validacion y reimpresion con el sistema Elsavan de Synerio";
            Version = "0.1";
            IsFirst = true;
            IsFinal = false;

            logger = LogManager.GetLogger("Elsavan");
        }

        /// <summary>
        /// Takes the whole string as the endpoint URL with no parsing or checking.
        /// </summary>
        public void Settings(string values)
        {
            WsUrl = values;
            logger.Trace("Finalizando configuracion de Elsavan");
        }

        /// <summary>
        /// Each lookup sits in its own try block, so a missing section or key only leaves that
        /// setting at its current value.
        /// </summary>
        public void Settings(ConfigSourceBase config)
        {
            try
            {
                // A missing Elsavan section throws when it is indexed; the catch below then falls
                // back to the same local default URL as the missing-key branch.
                if (config.Configs["Elsavan"].Contains("Url"))
                {
                    WsUrl = config.Configs["Elsavan"].GetString("Url");
                }
                else
                {
                    WsUrl = "http://localhost/ElsavanPruebas/ElsavanWebServices.asmx";
                }
            }
            catch
            {
                WsUrl = "http://localhost/ElsavanPruebas/ElsavanWebServices.asmx";
            }
            logger.Trace("Integracion de Elsavan apunta a " + WsUrl);

            try
            {
                // Only the presence of the First key matters; its value is never read, and a
                // missing key leaves IsFirst unchanged.
                if (config.Configs[Name].Contains("First"))
                {
                    IsFirst = true;
                }
            }
            catch (Exception)
            {
                //skeep
            }
            try
            {
                // As with First, having a Final key at all sets IsFinal; its value is not checked.
                if (config.Configs[Name].Contains("Final"))
                {
                    IsFinal = true;
                }
            }
            catch (Exception)
            {
                //skeep
            }

            try
            {
                // Only a case-insensitive "no" in Main/Validate turns off partial-close
                // validation; any other value keeps the default of true.
                if (config.Configs["Main"].Contains("Validate"))
                {
                    if (config.Configs["Main"].GetString("Validate").ToLower() == "no")
                    {
                        _validate = false;
                        logger.Warn("La configuración especifica que no se deben validar cierres o ventas");
                    }
                }
            }
            catch (Exception)
            {
                //skeep
            }
        }

        /// <summary>
        /// Builds the client in code rather than from app config; it must run after Settings, since
        /// the EndpointAddress constructor rejects a null URL.
        /// </summary>
        public void Startup()
        {
            var binding = new BasicHttpBinding();

            binding.Name = "ElsavanWebServicesSoap";
            binding.CloseTimeout = TimeSpan.FromMinutes(1);
            binding.OpenTimeout = TimeSpan.FromMinutes(1);
            // The ten-minute receive timeout is much longer than the one-minute open, close and
            // send timeouts.
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            binding.SendTimeout = TimeSpan.FromMinutes(1);
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            binding.MessageEncoding = WSMessageEncoding.Text;
            binding.TextEncoding = System.Text.Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;

            // The endpoint comes from WsUrl exactly as Settings left it.
            var endpoint = new EndpointAddress(WsUrl);
            client = new ElsavanWebServices.ElsavanWebServicesSoapClient(binding, endpoint);

            logger.Debug("Integracion con {0} iniciada", Name);
        }

        /// <summary>
        /// Returns the handler's success flag; Response carries the reply for the station.
        /// </summary>
        public bool ProcessPackage(string pcc, string frame, string type = "VE")
        {
            // Clearing these first means a handler that returns early, such as the UK case or an
            // unknown type, leaves an empty reply.
            Response = String.Empty;
            IsFinal = false;
            // VA and VM share the client handler, which tells them apart by field 1 of the frame.
            switch (type)
            {
                case "VE":
                    return ProcessSale(pcc, frame);
                case "CI":
                    return ProcessCloseHose(pcc, frame);
                case "CF":
                    return ProcessCloseEnd(pcc, frame);
                case "VA":
                    IsFinal = true;
                    return ProcessValidationClient(pcc, frame);
                case "VM":
                    IsFinal = true;
                    return ProcessValidationClient(pcc, frame);
                case "VI":
                    IsFinal = true;
                    return ProcessValidationEmployee(pcc, frame);
                case "VC":
                    IsFinal = true;
                    return ProcessCancelValidation(pcc, frame);
                // Unknown packets are logged and acknowledged as processed, with an empty
                // Response.
                case "UK":
                    logger.Trace("Se recibio un paquete desconocido en {0}: {1}. Se ignora", Name, frame);
                    break;
            }

            // Also reached by types outside the switch, which get no log line.
            return true;
        }
        #endregion

        #region Ventas
        /// <summary>
        /// Frame fields by index: 2 date, 3 receipt, 4 to 13 sale values, 16 to 18 and 20 extra
        /// values; the web service reply code decides the ACK or NACK text.
        /// </summary>
        public bool ProcessSale(string pcc, string data)
        {
            // Called outside the try below, so an InconsistentDataException from it reaches the
            // caller, with Response already set to the NACK 03 reply.
            ValidateSale(data);

            var datosVenta = data.Split(';');

            // A placeholder date gets an ACK and is never sent; ValidateSale returns early for the
            // same value, so its checks don't reject it.
            if (datosVenta[2] == "20000000000000")
            {
                // This ACK echoes field 4, while the sent path below echoes the receipt in field
                // 3.
                Response = ";ACK0;" + datosVenta[4];
                IsFinal = true;
                logger.Trace("Venta con anyo 20000000000000. Ignorando");
                return true;
            }

            // LastQuery names the operation only, not the parameters sent.
            LastQuery = "AgregarVentaPorSurtidor";
            try
            {
                // Default values for empty or placeholder fields: a NUL character becomes "1",
                // empty numeric fields become "0", field 16 goes from "0" to empty, and field 13
                // gets a fixed default.
                datosVenta[4] = datosVenta[4] == "\0" ? "1" : datosVenta[4];
                datosVenta[5] = datosVenta[5] == "\0" ? "1" : datosVenta[5];
                datosVenta[12] = datosVenta[12] == "" ? "0" : datosVenta[12];
                datosVenta[13] = datosVenta[13] == "" ? "25005F3669" : datosVenta[13];
                datosVenta[16] = datosVenta[16] == "0" ? "" : datosVenta[16];
                datosVenta[17] = datosVenta[17] == "" ? "0" : datosVenta[17];
                datosVenta[18] = datosVenta[18] == "" ? "0" : datosVenta[18];
                datosVenta[20] = datosVenta[20] == "" ? "0" : datosVenta[20];
                // An all-underscore field 20 is treated like an empty one and sent as "0".
                datosVenta[20] = datosVenta[20] == "__________" ? "0" : datosVenta[20];
                // The log line uses the same field indexes and the same literal "0" as the call
                // below, so both need to change together.
                logger.Trace(string.Format("Enviando a Elsavan los parametros: " + pcc + "," +
                FrameDateToString(datosVenta[2]) + ",{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{16},{17},0,{18},{20}", datosVenta));

                // The date is converted to a culture-formatted string; the literal "0" fills the
                // parameter between fields 17 and 18.
                var codeResponse = client.AgregarVentaPorSurtidor(pcc, FrameDateToString(datosVenta[2]), datosVenta[3], datosVenta[4], datosVenta[5], datosVenta[6], datosVenta[7], datosVenta[8],
                    datosVenta[9], datosVenta[10], datosVenta[11], datosVenta[12], datosVenta[13], datosVenta[16], datosVenta[17], "0", datosVenta[18],
                    datosVenta[20]);

                // A zero reply is taken as no answer from the service and handled in the else
                // branch.
                if (codeResponse != 0)
                {
                    switch (codeResponse)
                    {
                        // Code 1: stored; the station gets an ACK with the receipt number.
                        case 1:
                            Response = ";ACK0;" + datosVenta[3];
                            logger.Info("Venta recibida en el {0} con recibo {1}, factura {2} procesada en {3}", pcc, datosVenta[3], datosVenta[17], Name);
                            break;
                        // Code 3: already stored; NACK suffix 02 marks it as a duplicate.
                        case 3:
                            Response = ";NACK;" + datosVenta[3] + ";02";
                            logger.Warn(string.Format("Venta recibida en el {0} con recibo {1}, factura {2} ya estaba registrada en {3}", pcc, datosVenta[3], datosVenta[17], Name));
                            break;
                        // Code 2 and any code not listed get NACK 03, with the code turned into
                        // text by ErrorCodeToDescription for the log.
                        case 2:
                        default:
                            Response = ";NACK;" + datosVenta[3] + ";03";
                            logger.Warn(string.Format("Venta recibida en el {0} con recibo {1}, factura {2} no puede ser registrada en  {3} por inconsistencias: {4}", pcc, datosVenta[3], datosVenta[17], Name, ErrorCodeToDescription(codeResponse)));
                            break;//2 o Valor desconocido

                    }
                }
                else
                {
                    // Logs the client object's type text alongside the message; the sale is not
                    // retried here.
                    logger.Fatal(" Se Recibió una respuesta vacia de Elsavan, No se registro la venta en Elsavan. " + client.ToString());
                    // Here and in the catch below, the receipt and invoice numbers are joined with
                    // no separator.
                    Response = ";NACK;" + datosVenta[3] + datosVenta[17] + ";03";
                    return false;
                }
            }
            catch (Exception ex)//Esta excepcion se raisa cuando falla el envio de la venta a galieo
            {
                // Any exception from the call or the field defaults gives NACK suffix 01 and a
                // false result.
                logger.Fatal("No se registro la venta en Elsavan. " + ex.Message + client.ToString());
                Response = ";NACK;" + datosVenta[3] + datosVenta[17] + ";01";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads a yyyyMMddHHmmss string by fixed offsets and returns DateTime.ToString(), whose
        /// format follows the current culture; bad digits throw FormatException, and impossible
        /// dates throw ArgumentOutOfRangeException.
        /// </summary>
        private string FrameDateToString(string str)
        {
            var fecha = new DateTime(int.Parse(str.Substring(0, 4)), int.Parse(str.Substring(4, 2)),
                    int.Parse(str.Substring(6, 2)), int.Parse(str.Substring(8, 2)), int.Parse(str.Substring(10, 2)),
                    int.Parse(str.Substring(12, 2)));
            // The service therefore gets the date in the host's culture format, not the raw frame
            // digits.
            return fecha.ToString();
        }

        /// <summary>
        /// Throws InconsistentDataException on the first failed check and never returns false;
        /// ProcessSale depends on the exception to stop the send.
        /// </summary>
        public bool ValidateSale(string data)
        {
            var datosVenta = data.Split(';');

            string recibo = datosVenta[3];
            // The NACK 03 reply is set before any check, so a throw leaves it in Response for the
            // station.
            Response = ";NACK;" + recibo + ";03";
            // A frame dated "20000000000000" is a placeholder that ProcessSale acknowledges unsent.
            if (datosVenta[2] == "20000000000000") return true;

            // Fewer than 14 date characters would make the Substring calls below throw, so it is
            // rejected here first.
            if (datosVenta[2].Length < 14)
            {
                throw new ZigbeeLib.Exceptions.InconsistentDataException(string.Format("Venta con fecha invalida {0}, recibo #{1}", datosVenta[2], recibo));
            }

            // Only the year has a lower bound; month and day have upper bounds only, so a month or
            // day of 00 passes and is left for FrameDateToString to reject.
            if (int.Parse(datosVenta[2].Substring(0, 4)) < 2012 ||
                int.Parse(datosVenta[2].Substring(4, 2)) > 12 ||
                int.Parse(datosVenta[2].Substring(6, 2)) > 31)
            {
                throw new ZigbeeLib.Exceptions.InconsistentDataException(string.Format("Venta con fecha invalida {0}, recibo #{1}", datosVenta[2], recibo));
            }

            //Validar recibo
            if (datosVenta[3].Length == 0 || datosVenta[17].Length == 0)
            {
                // Thrown when either the receipt (field 3) or the invoice (field 17) is empty,
                // even though the message mentions both.
                throw new ZigbeeLib.Exceptions.InconsistentDataException("Venta sin recibo ni factura");
            }

            //Validar ppu, volumen y total
            var ppu = 0;
            var volumen = 0;
            var total = 0;
            // PPU, volume and total must all parse as Int32; non-numeric or out-of-range text
            // throws before the product check.
            if (!int.TryParse(datosVenta[7], out ppu) || !int.TryParse(datosVenta[8], out volumen) || !int.TryParse(datosVenta[9], out total))
            {
                throw new ZigbeeLib.Exceptions.InconsistentDataException("Valores de ppu, volumen o total invalidos");
            }

            //valida ppu*volumen = total  
            if ((long)ppu * volumen < (long)total * 950 || (long)ppu * volumen > (long)total * 1050)
            {
                // Reached when ppu*volume is more than 5% away from total*1000, since volume is
                // scaled by 1000; for example ppu 9500 and volume 2000 give 19,000,000, which is
                // inside [18,050,000, 19,950,000] for total 19000.
                throw new ZigbeeLib.Exceptions.InconsistentDataException("PPU * Vol != Total");
            }

            return true;

        }
        #endregion

        #region Cierres

        /// <summary>
        /// Per pcc: the formatted hose records waiting for the final close, in arrival order.
        /// </summary>
        private readonly Dictionary<string, List<string>> _close_hoses = new Dictionary<string, List<string>>();
        /// <summary>
        /// Per pcc: keys (pcc+face+hose) of accepted hoses, used to drop repeats and compared with
        /// the hose count in the final close.
        /// </summary>
        private readonly Dictionary<string, List<string>> _hose_keys = new Dictionary<string, List<string>>();
        /// <summary>
        /// Per pcc: close date from the first partial frame; later partials and the final close
        /// must match it.
        /// </summary>
        private readonly Dictionary<string, string> _close_dates = new Dictionary<string, string>();
        /// <summary>
        /// Per pcc and key: how many times a hose failed or went through validation; after five,
        /// the hose is accepted without checks.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, int>> _hose_tries = new Dictionary<string, Dictionary<string, int>>();
        /// <summary>
        /// Set only by Settings; when false, every partial hose is accepted without checks.
        /// </summary>
        private bool _validate = true;

        /// <summary>
        /// Always returns true; whether the hose was accepted shows only in Response (ACK0 or NACK
        /// 03) and in whether it was stored.
        /// </summary>
        private bool ProcessCloseHose(string pcc, string frame)
        {
            var datosCierre = frame.Split(';');
            // Bare ACK for the placeholder and repeat paths that return before any reply is built.
            Response = ";CI;ACK0;";

            // A placeholder date in either date field drops the frame before any per-pcc state is
            // created.
            if (datosCierre[2] == "20000000000000" || datosCierre[3] == "20000000000000")
            {
                logger.Warn("Cirre de manguera con año 20000000000000. Se descarta en {0}", Name);
                return true;
            }

            // All four dictionaries get an entry for the pcc together and are removed together in
            // ProcessCloseEnd, so checking one of them is enough.
            if (!_close_hoses.ContainsKey(pcc))
            {
                _close_hoses.Add(pcc, new List<string>());
                _hose_keys.Add(pcc, new List<string>());
                _close_dates.Add(pcc, datosCierre[2]);
                _hose_tries.Add(pcc, new Dictionary<string, int>());
            }

            // The key joins fields with no separator, so the face and hose digits simply run
            // together after the pcc.
            var key = pcc + datosCierre[4] + datosCierre[5];

            // The tries entry is created before the repeat check, so even a repeated hose gets a
            // counter.
            if (!_hose_tries[pcc].ContainsKey(key))
            {
                _hose_tries[pcc].Add(key, 0);
            }

            // An already accepted hose is acknowledged again but not stored twice.
            if (_hose_keys[pcc].Contains(key))
            {
                logger.Warn("Manguera repetida en {0}. Se descarta", Name);
                return true;
            }

            // Checks run only while validation is on, the hose has fewer than five tries, and
            // field 16 is missing or not "1"; otherwise the frame is accepted as it is.
            if (_validate && _hose_tries[pcc][key] < 5 && (datosCierre.Length < 17 || datosCierre[16] != "1"))
            {
                // The count goes up on every pass through the checks, including one that succeeds,
                // so the sixth frame for a key skips the checks.
                _hose_tries[pcc][key]++;
                // Each check below returns with this NACK 03 for the receipt in field 11; only a
                // frame that passes all of them reaches the ACK at the end.
                Response = pcc + ";CI;NACK;" + datosCierre[11] + ";03";

                if (datosCierre.Length < 17)
                {
                    logger.Error("Datos incompletos en cierre parcial del {0} en {1}", pcc, Name);
                    return true;

                }
                if (datosCierre[13].Length == 0)
                {
                    logger.Error("PPU vacio al recibir un cierre parcial del {0} cara {1}, manguera {2} en {3}", pcc, datosCierre[4], datosCierre[5], Name);
                    return true;
                }
                if (datosCierre[6].Length == 0)
                {
                    logger.Error("Producto vacio al recibir un cierre parcial del {0} cara {1}, manguera {2} en {3}", pcc, datosCierre[4], datosCierre[5], Name);
                    return true;

                }
                // Upper limits only: face up to 6, hose up to 4, product up to 9; non-numeric text
                // makes int.Parse throw to ProcessPackage's caller.
                if (int.Parse(datosCierre[4]) > 6)
                {
                    logger.Error("Llego una cara mayor a 6 ({0}) en un cierre parcial a {1}", datosCierre[4], Name); return true;
                }
                if (int.Parse(datosCierre[5]) > 4)
                {
                    logger.Error("Llego una manguera mayor a 4 ({0}) en en un cirre parcial en {1}", datosCierre[5], Name); return true;
                }
                if (int.Parse(datosCierre[6]) > 9)
                {
                    logger.Error("Llego un producto mayor a 9 ({0}) en en un cirre parcial en {1}", datosCierre[6], Name); return true;
                }
                // Totalizer readings (fields 7 to 10) above one billion are rejected before the
                // subtraction.
                if (int.Parse(datosCierre[7]) > 1000000000 || int.Parse(datosCierre[8]) > 1000000000)
                {
                    logger.Error("Se recibio un volumen mayor a 1.000.000.000 ({0} / {2} ) en en un cirre parcial en {1}", datosCierre[7], Name, datosCierre[8]);
                    return true;
                }
                if (int.Parse(datosCierre[9]) > 1000000000 || int.Parse(datosCierre[10]) > 1000000000)
                {
                    logger.Error("Se recibio un total mayor a 1.000.000.000 ({0} / {2} ) en en un cirre parcial en {1}", datosCierre[9], Name, datosCierre[10]);
                    return true;
                }
                // A hose whose close date differs from the first partial for this pcc belongs to
                // another close and is refused.
                if (datosCierre[2] != _close_dates[pcc])
                {
                    logger.Error("Manguera de otro cierre en {0} para {3}. Recibida: {1}. Esperada: {2}", Name, datosCierre[2], _close_dates[pcc], pcc);
                    return true;
                }


                // Volume used is end minus start totalizer (fields 8 and 7), divided by 1000.
                var volumen = (double.Parse(datosCierre[8]) - double.Parse(datosCierre[7])) / 1000;
                // Money taken is end minus start money totalizer (fields 10 and 9).
                var dinero = double.Parse(datosCierre[10]) - double.Parse(datosCierre[9]);

                // PPU from field 13, with a ±5% band used by the ratio check below.
                var cota_inferior_ppu = double.Parse(datosCierre[13]) * 0.95;
                var cota_superior_ppu = double.Parse(datosCierre[13]) * 1.05;

                // A negative difference is read as a totalizer rollover: 1,000,000,000 is added if
                // the start reading was above 100,000,000, otherwise 100,000,000. For example
                // start 999,990,000 and end 10,000 give -999,980,000 + 1,000,000,000 = 20,000.
                if (dinero < 0)
                {
                    if (double.Parse(datosCierre[9]) > 100000000)
                        dinero += 1000000000;
                    else
                        dinero += 100000000;
                }
                // Still negative after the rollover adjustment means the readings can't be
                // reconciled.
                if (dinero < 0)
                {
                    logger.Error("Error de lectura de totalizadores de dinero en {0}. Dinero total: {1}", Name, dinero);
                    return true;
                }

                // The same rollover logic for volume, in scaled units; the constants divide as
                // integers to 1,000,000 and 100,000.
                if (volumen < 0)
                {
                    if (double.Parse(datosCierre[7]) > 100000000)
                        volumen += 1000000000 / 1000;
                    else
                        volumen += 100000000 / 1000;
                }
                if (volumen < 0)
                {
                    logger.Error("Error de lectura de totalizadores de volumen en {0}. Volumen consumido: {1}", Name, volumen);
                    return true;
                }

                // The ratio is checked only when money is above 1000 and volume above 1; for
                // example 90,000 over 10 gives 9000, inside [8550, 9450] for PPU 9000.
                if (dinero > 1000 && volumen > 1)
                {
                    if (dinero / volumen < cota_inferior_ppu || dinero / volumen > cota_superior_ppu)
                    {
                        logger.Error("Valor de PPU o error de ordenamiento en cierre parcial del {0}", pcc);
                        return true;
                    }
                }
                else
                {
                    logger.Warn("No se valida PPU por valores de volumen (" + volumen + ")" + "  y dinero (" + dinero + ") muy bajos en " + Name);
                }

                // This exact 14-character check on both dates runs after the arithmetic, so a bad
                // date still gets a NACK here.
                if (datosCierre[2].Length != 14 || datosCierre[3].Length != 14)
                {
                    logger.Error("Formato de fecha incorrecto en cirre parcial del {0}", pcc);
                    return true;
                }

                // A zero PPU makes the lower bound zero and is rejected last.
                if (cota_inferior_ppu == 0)
                {
                    logger.Error("PPU llego en 0 en el {0}", pcc);
                    return true;
                }

            }
            else
            {
                // Covers validation turned off, five tries used up, or field 16 equal to "1".
                logger.Warn(string.Format("Trama de cierre de manguera no se valida por maximo numero de restransmisiones o especificacion del panel en {0}", Name));
            }

            // The key and record are stored together, so the key count matches the record count
            // that ProcessCloseEnd compares against.
            _hose_keys[pcc].Add(key);

            // The record starts with a placeholder that ProcessCloseEnd replaces with the employee
            // field of the final frame, and ends with "0", which the final close changes to "1" on
            // the last record.
            var result = string.Format("_empleado_;{4};{5};{6};{7};{8};{9};{10};{13};0", datosCierre);
            _close_hoses[pcc].Add(result);

            // The ACK echoes field 11, the value the NACK replies above also carry.
            Response = ";CI;ACK0;" + datosCierre[11];
            logger.Trace("Armando la trama {0} para enviar a Elsavan", result);
            logger.Info("Cierre parcial en {0} para la manguera {1} cara {2}. Esperando cirre final en {3}", pcc, datosCierre[5], datosCierre[4], Name);


            return true;
        }

        /// <summary>
        /// Checks the final frame against the partials collected for the pcc, then sends all of
        /// them in one AgregarCierreTurno call; the per-pcc state is cleared on every path except
        /// the missing-partials return.
        /// </summary>
        public bool ProcessCloseEnd(string pcc, string frame)
        {
            logger.Trace("Se recibio el cierre final {0} en {1}", frame, Name);
            // The pcc is joined in front of the frame before splitting, so the pcc and any text
            // before the first ';' make up field 0.
            var datosCierre = (pcc + frame).Split(';');
            // Default reply for the missing-partials return and the abort path.
            Response = ";CI;NACK;03";

            // A placeholder date is dropped without touching any collected partials.
            if (datosCierre[2] == "20000000000000" || datosCierre[3] == "20000000000000")
            {
                Response = ";CI;ACK0;";
                logger.Warn("Cirre final con año 20000000000000. Se descarta en {0}", Name);
                return true;
            }

            // The checks set this flag instead of returning, so every failed check gets logged
            // before the state is cleared.
            var abort = false;
            try
            {
                // Returns true with the NACK 03 reply and nothing to clear.
                if (!_close_hoses.ContainsKey(pcc))
                {
                    logger.Error("Cierre final recibido sin haber recibido los cierres parciales. Se aborta el envio");
                    return true;
                }

                // With fewer than 7 fields, the index reads below throw and go to the catch, which
                // clears the state and rethrows.
                if (datosCierre.Length < 7)
                {
                    logger.Error("Numero de datos erroneo ({0}) para el cierre final en {1}. Se aborta el envio", datosCierre.Length, Name);
                    abort = true;
                }

                if (datosCierre[2].Length != 14 || datosCierre[3].Length != 14)
                {
                    logger.Error("Fecha erronea ({0} - {1}) descubierta en {2} para el cierre final. Se reinicia el envio", datosCierre[2], datosCierre[3], Name);
                    abort = true;
                }

                // The sequence number in field 4 must fit in 0 to 255.
                if (int.Parse(datosCierre[4]) > 255)
                {
                    logger.Error("Consecutivo erroreo ({0}) descubierto en {1} para el cierre final. Se reinicia el envio", datosCierre[4], Name);
                    abort = true;
                }

                // Field 6 is the hose count; zero is rejected here and any other value must equal
                // the number of accepted hoses.
                if (int.Parse(datosCierre[6]) == 0)
                {
                    logger.Error("Numero erroneo de mangueras ({0}) descubierto en {1} para el cierre final. Se aborta el envio", datosCierre[6], Name);
                    abort = true;
                }

                // For example, a final frame saying 3 hoses after only 2 distinct partials were
                // accepted aborts the whole close.
                if (!(int.Parse(datosCierre[6]) == _hose_keys[pcc].Count))
                {
                    logger.Error("Se esperaban {0} mangueras y se recibieron {1}. Se aborta el envio", datosCierre[6], _hose_keys[pcc].Count);
                    abort = true;
                }

                // The final close must have the same date as the first partial stored for the pcc.
                if (datosCierre[2] != _close_dates[pcc])
                {
                    logger.Error("Manguera de otro cierre en {0} para {3}. Recibida: {1}. Esperada: {2}", Name, datosCierre[2], _close_dates[pcc], pcc);
                    abort = true;
                }
            }
            catch (Exception e)
            {
                logger.Warn("Ocurrio un error validando un cierre final en {0}: {1}", Name, e.Message);
                // Clears the partials for the pcc before rethrowing, so a bad final frame doesn't
                // leave stale hoses behind.
                _close_hoses.Remove(pcc);
                _hose_keys.Remove(pcc);
                _close_dates.Remove(pcc);
                _hose_tries.Remove(pcc);
                throw e;
            }

            // After an abort, the station has to resend all partials for that pcc.
            if (abort)
            {
                _close_hoses.Remove(pcc);
                _hose_keys.Remove(pcc);
                _close_dates.Remove(pcc);
                _hose_tries.Remove(pcc);

                return true;
            }

            // Header: pcc field, CI, both dates, hose count, then an empty field; the hose records
            // follow.
            LastQuery = String.Format("{0};CI;{2};{3};{6};;", datosCierre);
            // Records are joined with commas, for example "rec1;...;0,rec2;...;0".
            LastQuery += String.Join(",", _close_hoses[pcc].ToArray());
            // Replaces the last record's trailing "0" with "1", which marks the end of the list.
            LastQuery = LastQuery.Remove(LastQuery.Length - 1) + "1";
            // Every record gets the employee from field 5 of the final frame.
            LastQuery = LastQuery.Replace("_empleado_", datosCierre[5]);
            logger.Trace("Enviando a elsavan la trama  " + LastQuery);

            // State is cleared before the service call, so a failed or throwing call still needs
            // the partials resent.
            _close_hoses.Remove(pcc);
            _hose_keys.Remove(pcc);
            _close_dates.Remove(pcc);
            _hose_tries.Remove(pcc);
            // No try here, so a communication exception reaches ProcessPackage's caller.
            var result = client.AgregarCierreTurno(LastQuery);
            logger.Trace("Enviando {0} a Elsavan. Se recibio {1} del webservice", LastQuery, result);

            // Codes other than 1, 2 and 3 leave the NACK 03 reply and still return true.
            switch (result)
            {
                case 1: Response = String.Format("{0};CI;ACK0;", pcc); logger.Info("Se registro un cierre final en {0} del {1}", Name, pcc); break;
                // Only the inconsistent-data reply returns false.
                case 2: Response = String.Format("{0};CI;NACK;03", pcc); logger.Error("Se recibio {2} (Datos inconsistentes) en {0} al intentar registrar el cierre del pcc {1}", Name, pcc, result); return false;
                case 3: Response = String.Format("{0};CI;NACK;02", pcc); logger.Warn("Se recibio {2} (El cierre del {0} ya habia sido registrado) en {1}", pcc, Name, result); break;
            }
            return true;
        }
        #endregion

        #region Conciliacion

        /// <summary>
        /// Looks up a client by chip, id or plate and rewrites the service reply into the
        /// fixed-width fields the station shows.
        /// </summary>
        private bool ProcessValidationClient(string pcc, string data)
        {
            // This empty VM frame returns true with the empty Response that ProcessPackage set.
            if (data == ";VM;;;0;") return true;
            // All underscores are removed before splitting, so padded fields compare as empty.
            var datosEnviados = data.Replace("_", String.Empty).Split(';');
            var datosRecibidos = string.Empty;

            try
            {
                // VA uses lookup mode 1 with fields 2 and 4; the last argument is field 8 when the
                // frame has at least 10 fields, otherwise "1".
                if (datosEnviados[1] == "VA")
                {
                    // Shorter VA frames send "1" as the last argument.
                    if (datosEnviados.Length >= 10)
                    {
                        logger.Trace(string.Format("Enviando a Elsavan.GetCliente: {0},{1},{2},{3},{4}", pcc, 1, datosEnviados[2], datosEnviados[4], datosEnviados[8]));
                        datosRecibidos = client.GetCliente(pcc, 1, datosEnviados[2], datosEnviados[4], datosEnviados[8]);
                    }
                    else
                    {
                        logger.Trace(string.Format("Enviando a ElsavanGetCliente: {0},{1},{2},{3},{4}", pcc, 1, datosEnviados[2], datosEnviados[4], "1"));
                        datosRecibidos = client.GetCliente(pcc, 1, datosEnviados[2], datosEnviados[4], "1");
                    }
                }
                else if (datosEnviados[1] == "VM" && datosEnviados[2].Length > 0)
                {
                    // VM with a chip in field 2 uses mode 2; the first non-empty of fields 2, 7
                    // and 3 decides the mode, in that order.
                    if (datosEnviados.Length >= 10)
                    {
                        logger.Trace(string.Format("Enviando a Elsavan.GetCliente: {0},{1},{2},{3},{4}", pcc, 2, datosEnviados[2], datosEnviados[5], datosEnviados[9]));
                        datosRecibidos = client.GetCliente(pcc, 2, datosEnviados[2], datosEnviados[5], datosEnviados[9]);
                    }
                    else
                    {
                        logger.Trace(string.Format("Enviando a Elsavan.GetCliente: {0},{1},{2},{3},{4}", pcc, 2, datosEnviados[2], datosEnviados[5], "1"));
                        datosRecibidos = client.GetCliente(pcc, 2, datosEnviados[2], datosEnviados[5], "1");
                    }
                }
                else if (datosEnviados[1] == "VM" && datosEnviados[7].Length > 0)
                {
                    // VM with field 7 set (and field 2 empty) uses mode 4.
                    if (datosEnviados.Length >= 10)
                    {
                        logger.Trace(string.Format("Enviando a Elsavan: {0},{1},{2},{3},{4}", pcc, 4, datosEnviados[7], datosEnviados[5], datosEnviados[9]));
                        datosRecibidos = client.GetCliente(pcc, 4, datosEnviados[7], datosEnviados[5], datosEnviados[9]);
                    }
                    else
                    {
                        logger.Trace(string.Format("Enviando a Elsavan: {0},{1},{2},{3},{4}", pcc, 4, datosEnviados[7], datosEnviados[5], "1"));
                        datosRecibidos = client.GetCliente(pcc, 4, datosEnviados[7], datosEnviados[5], "1");
                    }
                }
                else if (datosEnviados[1] == "VM" && datosEnviados[3].Length > 0)
                {
                    // Mode 3 passes field 3, described by the log as the plate.
                    logger.Trace("Validando cliente usando placa en Elsavan ;{0}{1}", pcc, data);
                    if (datosEnviados.Length >= 10)
                    {
                        logger.Trace(string.Format("Enviando a Elsavan: {0},{1},{2},{3},{4}", pcc, 3, datosEnviados[3], datosEnviados[5], datosEnviados[9]));
                        datosRecibidos = client.GetCliente(pcc, 3, datosEnviados[3], datosEnviados[5], datosEnviados[9]);
                    }
                    else
                    {
                        logger.Trace(string.Format("Enviando a Elsavan: {0},{1},{2},{3},{4}", pcc, 3, datosEnviados[3], datosEnviados[5], "1"));
                        datosRecibidos = client.GetCliente(pcc, 3, datosEnviados[3], datosEnviados[5], "1");
                    }

                }

                // With no matching branch, datosRecibidos stays empty and only the check after the
                // try catches it.
                if (datosRecibidos.Length != 0)
                {
                    logger.Trace("Respuesta Recibida de Elsavan: {0}", datosRecibidos);
                }
            }
            catch (EndpointNotFoundException)
            {
                logger.Fatal("Elsavan inaccesible. Revisar que la URL de Galeo esté bien configurada en config.ini");
                logger.Error("Favor ponerse en contacto con Synerio para revisar el estado del servicio");
                Response = "";
                return false;
            }
            catch (Exception ex)
            {
                logger.Error("Ocurrio un error tratando de procesar con Elsavan. Error:{0}", ex.Message);
                logger.Trace(ex);

                Response = "";
                return false;
            }

            // A VM frame without chip, id or plate asks nothing and gets no answer.
            if (datosRecibidos.Length == 0) return false;

            // The reply is indexed directly up to field 15, so a shorter reply throws
            // IndexOutOfRangeException here, outside any try.
            var respuesta = datosRecibidos.Split(';');

            // Field 9 becomes a flag: GALONES or VOLUMEN give "1", and DINERO or anything else
            // gives "0".
            switch (respuesta[9])
            {
                case "DINERO":
                    respuesta[9] = "0";
                    break;
                case "GALONES":
                case "VOLUMEN":
                    respuesta[9] = "1";
                    break;
                default:
                    respuesta[9] = "0";
                    break;
            }

            //Esto es de mucha importancia!
            if (respuesta[8].IndexOf(".") > 0)
            {
                // Field 8 is cut at the first '.' or ',' after position 0, for example "150000.50"
                // becomes "150000".
                respuesta[8] = respuesta[8].Substring(0, respuesta[8].IndexOf('.'));
            }
            if (respuesta[8].IndexOf(",") > 0)
            {
                respuesta[8] = respuesta[8].Substring(0, respuesta[8].IndexOf(','));
            }
            // Field 1 gets the request type (VA or VM), so the reply matches the request.
            respuesta[1] = datosEnviados[1];

            // Fields 4 and 7 longer than 20 are cut to their first 19 characters and trimmed.
            if(respuesta[4].Length > 20)
            {
                respuesta[4] = respuesta[4].Substring(0, 19).Trim();
            }
            if(respuesta[7].Length > 20)
            {
                respuesta[7] = respuesta[7].Substring(0, 19).Trim();
            }

            // Field 13 is split into two 20-character lines joined by "\n"; for example 45
            // characters keep 0-19, a newline, then 20-39, and drop the rest.
            if (respuesta[13].Length > 20)
            {
                respuesta[13] = respuesta[13].Substring(0, 20) + "\n" +
                    (respuesta[13].Length >= 40 ? respuesta[13].Substring(20, 20) : respuesta[13].Substring(20, respuesta[13].Length - 20));
            }
            // When field 15 has text, fields 4 and 7 are cut to 16 characters and field 15 is
            // reduced to six characters starting at index 2, which throws if it is shorter than 8.
            if (respuesta[15].Length > 0)
            {
                if (respuesta[4].Length > 16)
                    respuesta[4] = respuesta[4].Substring(0, 16);
                if (respuesta[7].Length > 16)
                    respuesta[7] = respuesta[7].Substring(0, 16);
                respuesta[15] = respuesta[15].Substring(2, 6);
            }

            // Fields 4, 6 and 7 are blanked when field 8 or 11 is empty or "0", or when the reply
            // has more than 90 fields.
            if (respuesta[8] == "0" || respuesta[8].Length == 0 || respuesta[11] == "0" || respuesta[11].Length == 0 || respuesta.Length > 90) // cuando es cliente solo no trae el saldo
                respuesta[4] = respuesta[6] = respuesta[7] = "";

            // The station gets all reply fields back, separated by ';' again.
            Response = String.Join(";", respuesta);

            // IndexOf > 0 means the text has to appear after the first character to count.
            if (datosRecibidos.IndexOf("Cliente no identificado") > 0)
            {
                logger.Warn("No se encontro el cliente {0} en {1}.", datosEnviados[2], pcc);
            }
            else
            {
                logger.Info("Se encontro {0} al validar el chip {1}", respuesta[4], datosEnviados[2]);
            }
            // An over-long reply is only logged; it is still sent in full.
            if (Response.Length > 100)
            {
                logger.Warn(string.Format("Datos de cliente muy largos en {0} ({1} chars).", Name, Response.Length));
            }
            logger.Trace("Se enviará {0} al pcc: ", Response);

            return true;
        }

        /// <summary>
        /// Looks up the employee by the chip in field 2; no try, so service errors reach the
        /// caller.
        /// </summary>
        private bool ProcessValidationEmployee(string pcc, string data)
        {
            var datosEnviados = data.Split(';');
            logger.Trace("Validando  Empleado en Elsavan: ;{0}{1}", pcc, data);
            logger.Trace("Enviando a Elsavan: {0},{1},{2}", pcc, 1, datosEnviados[2]);

            // The service is called with mode 1 and the chip from field 2.
            var datosRecibidos = client.GetEmpleado(pcc, 1, datosEnviados[2]);

            var respuesta = datosRecibidos.Split(';');

            if (respuesta.Length != 0)
                logger.Trace("Respuesta recibida de Elsavan: {0}", datosRecibidos);

            // Fields up to 5 are read below, so a reply with fewer than 6 fields throws.
            if (respuesta[4].IndexOf("no identificado") > 0)
            {
                respuesta[1] = "0"; //Cliente no identificado
                respuesta[4] = ""; //Nombre del empleado
                logger.Warn("No se encontro el empleado con chip {0} en {1}", datosEnviados[2], Name);
            }
            else
            {
                logger.Info("Se encontro el empleado con id {0} en {1}: {2}", datosEnviados[2], Name, respuesta[4]);
            }

            // The employee name is cut to 20 characters before going into the reply.
            if (respuesta[4].Length > 20)
            {
                respuesta[4] = respuesta[4].Substring(0, 20);
            }

            // The reply keeps only fields 1, 2, 4 and 5 of the service answer.
            Response = string.Format(";VI;{1};{2};{4};{5};", respuesta);
            return true;
        }

        /// <summary>
        /// Unlocks the vehicle whose plate is in field 4; the first character of the reply decides
        /// the result.
        /// </summary>
        private bool ProcessCancelValidation(string pcc, string data)
        {
            var datosRecibidos = string.Empty;
            // Underscore padding is removed before splitting, as in the client validation.
            var datosEnviados = data.Replace("_", String.Empty).Split(';');
            // Without field 4 there is no plate to send, so the call is skipped.
            if (datosEnviados.Length < 5)
            {
                logger.Error("No se pudo cancelar la validacion en {0}. No se recibió placa", Name);
                return false;
            }
            try
            {
                logger.Info("Cancelando en {2} la validación de la placa {0} en {1}", datosEnviados[4], data, Name);
                // An empty reply makes Substring throw, which the general catch turns into false.
                datosRecibidos = client.UnLock_Vehiculo(pcc, datosEnviados[4]);
                // "1" gives an ACK with the request type; other first characters fall through to
                // return true with an empty Response.
                switch (datosRecibidos.Substring(0, 1))
                {
                    case "1":
                        Response = ";" + datosEnviados[1] + ";ACK0;";
                        logger.Info("Se canceló la validación de la placa {0} en {1}", datosEnviados[4], Name);
                        return true;
                    // "2" carries an explanation after the first character, which is only logged;
                    // the station gets no reply.
                    case "2":
                        Response = "";
                        logger.Trace("Respuesta de Elsavan, {0}", datosRecibidos.Substring(1, datosRecibidos.Length - 1));
                        return false;
                }
            }
            catch (EndpointNotFoundException)
            {
                logger.Fatal("{0} fuera de línea o URL mal configurada. Favor comunicarse con Synerio", Name);
                return false;
            }
            catch (Exception ex)
            {
                logger.Error("Ocurrió un error liberando la validación en {0}. Póngase en contacto con Synerio", Name);
                logger.Trace("Ha ocurrido un error intentando cancelar la validación {0}, error: {1}", Name, ex.Message);
                return false;
            }
            // Reached when the first character of the reply is neither "1" nor "2".
            return true;
        }

        /// <summary>
        /// Returns false for every request type without calling the service.
        /// </summary>
        public bool MakeRequest(string request_type, Dictionary<string, string> parameters)
        {
            return false;
        }

        /// <summary>
        /// Turns a numeric AgregarVentaPorSurtidor code into log text; codes with no case return
        /// text that includes the number.
        /// </summary>
        private string ErrorCodeToDescription(int codeResponse)
        {
            // Codes 4 to 18 report empty parameters, 19 to 31 report parameters that don't parse,
            // and 32 reports an unknown employee chip.
            switch (codeResponse)
            {
                case 2://Error Desconocido o Indeterminado
                    return "Error Desconocido o Indeterminado";
                case 4://pcc es nulo o Vacio
                    return "PCC es nulo o Vacio";
                case 5://fecha es nulo o Vacio
                    return "Fecha es nulo o Vacio";
                case 6://recibo es nulo o Vacio
                    return "Recibo es nulo o Vacio";
                case 7://cara es nulo o Vacio
                    return "Cara es nulo o Vacio";
                case 8://manguera es nulo o Vacio
                    return "Manguera es nulo o Vacio";
                case 9://productoID es nulo o Vacio
                    return "ProductoID es nulo o Vacio";
                case 10://ppu es nulo o Vacio
                    return "Ppu es nulo o Vacio";
                case 11://volumen es nulo o Vacio	
                    return "Volumen es nulo o Vacio";
                case 12://valor es nulo o Vacio
                    return "Valor es nulo o Vacio";
                case 13://kilometraje es nulo o Vacio
                    return "Kilometraje es nulo o Vacio";
                case 14://empleadoID es nulo o Vacio
                    return "EmpleadoID es nulo o Vacio";
                case 15://factura es nulo o Vacio
                    return "Factura es nulo o Vacio";
                case 16://autorizacionID es nulo o Vacio
                    return "AutorizacionID es nulo o Vacio";
                case 17://formaPago es nulo o Vacio
                    return "FormaPago es nulo o Vacio";
                case 18://ccConductor es nulo o Vacio
                    return "CcConductor es nulo o Vacio";
                case 19://fecha es una Fecha no Valida
                    return "fecha es una Fecha no Valida";
                case 20://recibo es un entero no Valido,
                    return "recibo es un entero no Valido";
                case 21://cara no es un entero no Valido,
                    return "cara es un entero no Valido";
                case 22://manguera  es un entero no Valido,
                    return "manguera es un entero no Valido";
                case 23://productoID  es un entero no Valido,
                    return "productoID es un entero no Valido";
                case 24://ppu es un entero no Valido,
                    return "ppu es un entero no Valido";
                case 25://volumen entero no Valido,
                    return "volumen entero no Valido";
                case 26://valor es un entero no Valido,
                    return "valor es un entero no Valido";
                case 27://kilometraje es un entero no Valido,
                    return "kilometraje es un entero no Valido";
                case 28://factura es un entero no Valido,
                    return "factura es un entero no Valido";
                case 29://autorizacionID es un entero no Valido,
                    return "autorizacionID es un entero no Valido";
                case 30://formaPago es un entero no Valido,
                    return "formaPago es un entero no Valido";
                case 31://ccConductor es un entero no Valido,
                    return "ccConductor es un entero no Valido";
                case 32://No existe un empleado con el chip recibido
                    return "No existe un empleado con el chip recibido";
                // Covers code 1, code 3 and any other code with no case of its own.
                default:
                    return "Indeterminado: Codigo de error: " + codeResponse;

            }
        }
        #endregion
    }
}
