/*
 * Checks sale and close frames (semicolon-separated text) before they are acknowledged, and sets
 * the reply text and flags that the caller reads afterwards. Partial closes arrive through
 * ValidateCloseHose, one per face and hose of a pcc. They fill three per-pcc dictionaries: the
 * hose keys already accepted, the date of the cycle's first partial close, and a try count per
 * hose. ValidateCloseEnd compares its hose count and date against that state and then removes the
 * pcc's entries, so the next partial close opens a new cycle. ValidateSale uses none of those
 * dictionaries. Each call overwrites Response and Ignore, so read them before the next call.
 */
using System;
using System.Collections.Generic;

using NLog;

namespace ZigbeeLib
{
    public class IntegrationDataValidation
    {
        #region Miembros

        /// <summary>
        /// Nombre de la intregracion de donde viene la validacion
        /// </summary>
        private string _name;

        private Logger logger;

        /// <summary>
        /// Indica que se activan o desactivan las validaciones
        /// </summary>
        private bool _is_active = true;

        /// <summary>
        /// Ultima respuesta que hay que enviar
        /// </summary>
        private string _response;

        /// <summary>
        /// Listado de hoses de cada Pcc recibido
        /// </summary>
        protected Dictionary<string, List<string>> HoseKeys = new Dictionary<string, List<string>>();

        /// <summary>
        /// Fechas de cada cierre para identificar de que cierre se viene hablando
        /// </summary>
        protected Dictionary<string, string> CloseDates = new Dictionary<string, string>();

        /// <summary>
        /// Maneja los reenvios de cada manguera de cada Pcc
        /// </summary>
        protected Dictionary<string, Dictionary<string, int>> HoseTries = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>
        /// Respuesta obtenida de la validacion
        /// </summary>
        public string Response
        {
            // Reply text for the last frame checked: ACK0 on acceptance, or NACK with code 02 for
            // a repeated hose or 03 for a failed check, mostly followed by the frame's receipt
            // field.
            get { return _response; }
            private set { _response = value; }
        }

        /// <summary>
        /// Identifica si se debe ignorar la transaccion en el concentrador
        /// </summary>
        public bool Ignore
        {
            // True when the last frame was accepted but should be discarded, because a date field
            // held 20000000000000 or the hose was already recorded in this cycle. Each Validate
            // method sets it to false near its start, so it describes only the most recent call.
            get { return _ignore; }
            private set { _ignore = value; }
        }

        /// <summary>
        /// Identifica que los errores de validacion al menos se presentaron en la ultima guardada en el proveedor
        /// </summary>
        public bool ContainsErrors
        {
            // Cleared only when a pcc starts a new cycle of partial closes. It is set when a hose
            // is accepted without checks (five earlier tries, or field 16 equal to "1") and stays
            // set for that pcc's later hoses. The flag is shared by all pccs, so a new cycle on
            // another pcc clears it.
            get { return _containsErrors; }
            private set { _containsErrors = value; }
        }

        private bool _ignore;

        private bool _containsErrors = false;

        #endregion

        /// <summary>
        /// With ValidationIsActive false, ValidateCloseHose skips its field and totalizer checks
        /// but still tracks duplicates, dates and cycles; the other two methods do not read the
        /// flag.
        /// </summary>
        public IntegrationDataValidation(string IntegName, Logger loggerObject, bool ValidationIsActive = true)
        {
            _name = IntegName;
            logger = loggerObject;
            _is_active = ValidationIsActive;
        }


        /// <summary>
        /// Función que Valida los cierres parciales de cada Pcc
        /// </summary>
        /// <param name="pcc"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        public bool ValidateCloseHose(string pcc, string frame)
        {
            // Field 11 is echoed in the NACK and final ACK replies, so the frame needs at least 12
            // fields. Fields 2 and 3 are the close dates, 4 the face and 5 the hose.
            var data = frame.Split(';');

            Response = ";CI;ACK0;";
            Ignore = false;
            // A date equal to 20000000000000 is acknowledged and marked Ignore before any per-pcc
            // state is created or updated, so the frame does not count toward the cycle.
            if (data[2] == "20000000000000" || data[3] == "20000000000000")
            {
                logger.Warn("Cirre de manguera con año 20000000000000. Se descarta en {0}",_name);
                Ignore = true;
                return true;
            }
            // Example: pcc "P1", face "2" and hose "1" give the key "P121".
            var hose_key = pcc + data[4] + data[5];//Cara y manguera
            // On the first partial close of a cycle, its field 2 becomes the date that every later
            // partial close and the final close must match, and the error flag is cleared.
            if (!HoseKeys.ContainsKey(pcc))//Nuevo cliente
            {
                ContainsErrors = false;
                HoseKeys.Add(pcc, new List<string>());//Guardar el listado de mangueras del pcc
                CloseDates.Add(pcc, data[2]);//Guardar la fecha de cierre
                HoseTries.Add(pcc, new Dictionary<string, int>());
            }

            if (!HoseTries[pcc].ContainsKey(hose_key))
            {
                HoseTries[pcc].Add(hose_key, 0);
            }

            // A hose already accepted in this cycle returns true with Ignore set and NACK code 02,
            // so the caller discards the repeat instead of counting it twice.
            if (HoseKeys[pcc].Contains(hose_key))
            {
                logger.Warn("Manguera repetida en {0}. Se descarta", _name);
                Response = ";CI;NACK;" + data[11] + ";02";
                Ignore = true;
                return true;
            }

            if (HoseTries[pcc][hose_key] >= 5 || (data.Length > 16 && data[16] == "1"))
            {
                ContainsErrors = true;
            }

            // Checks run only while validation is active, the hose has fewer than five counted
            // tries, and field 16 is absent or not "1". The try is counted before any check.
            // Example: a hose rejected on tries 1 to 5 has a count of 5 when it arrives a sixth
            // time, so it skips the checks, is recorded and gets ACK0.
            if (_is_active && HoseTries[pcc][hose_key] < 5 && (data.Length < 17 || data[16] != "1"))//Primera recepcion, validar    
            {

                HoseTries[pcc][hose_key]++;

                logger.Trace("Validando el cierre de manguera en {0}. Contenido: {1}", _name, frame);
                // Every early false return below leaves this reply in place; it becomes ACK0 only
                // once the hose is recorded.
                Response = ";CI;NACK;" + data[11] + ";03";

                if (data.Length < 17)
                {
                    logger.Error("Datos incompletos en cierre parcial del {0} en {1}", pcc, _name);
                    return false;
                }
                if (data[13].Length == 0)
                {
                    logger.Error("PPU vacio al recibir un cierre parcial del {0} cara {1}, manguera {2} en {3}", pcc, data[4], data[5], _name);
                    return false;
                }
                if (data[6].Length == 0)
                {
                    logger.Error("Producto vacio al recibir un cierre parcial del {0} cara {1}, manguera {2} en {3}", pcc, data[4], data[5], _name);
                    return false;
                }

                // Face, hose and product have only upper bounds (6, 4, 9). Int32.Parse throws on
                // empty or non-numeric text, and the try has already been counted when it does.
                if (Int32.Parse(data[4]) > 6)
                {
                    logger.Error("Llego una cara mayor a 6 ({0}) en un cierre parcial a {1}", data[4], _name);
                    return false;
                }

                if (Int32.Parse(data[5]) > 4)
                {
                    logger.Error("Llego una manguera mayor a 4 ({0}) en en un cirre parcial en {1}", data[5], _name);
                    return false;
                }

                if (Int32.Parse(data[6]) > 9)
                {
                    logger.Error("Llego un producto mayor a 9 ({0}) en en un cirre parcial en {1}", data[6], _name);
                    return false;
                }

                // Fields 7 and 8 are the start and end volume totalizers, and 9 and 10 the start
                // and end money totalizers.
                if (Int32.Parse(data[7]) > 1000000000 || Int32.Parse(data[8]) > 1000000000)
                {
                    logger.Error("Se recibio un volumen mayor a  1.000.000.000 ({0} / {2} ) en en un cirre parcial en {1}", data[7], _name, data[8]);
                    return false;
                }
                if (Int32.Parse(data[9]) > 1000000000 || Int32.Parse(data[10]) > 1000000000)
                {
                    logger.Error("Se recibio un total mayor a 1.000.000.000 ({0} / {2} ) en en un cirre parcial en {1}", data[9],_name, data[10]);
                    return false;
                }

                // A partial close dated differently from the cycle's first one belongs to another
                // close and is refused.
                if (data[2] != CloseDates[pcc])
                {
                    logger.Error("Manguera de otro cierre en {0} para {3}. Recibida: {1}. Esperada: {2}", _name, data[2], CloseDates[pcc],pcc);
                    return false;
                }

                // gal is the volume totalizer difference divided by 1000 and cash the money
                // totalizer difference. The price bounds are field 13 times 0.95 and 1.05.
                var gal = (Double.Parse(data[8]) - Double.Parse(data[7])) / 1000;//Galones=differencia de volumen en mililitros sobre 1000 por 3.78 o directo a Lts dividido 1000                
                var cash = (Double.Parse(data[10]) - Double.Parse(data[9]));
                var ppuMin = Double.Parse(data[13]) * 0.95;  //Ppu de cada cierre
                var ppuMax = Double.Parse(data[13]) * 1.05;  //Ppu de cada cierre

                #region Corregir el desborde de cada totalizador
                // A negative difference is treated as a totalizer rollover. 1,000,000,000 is added
                // when the start reading exceeds 100,000,000, otherwise 100,000,000. Example:
                // start 999,990,000 and end 10,000 give -999,980,000 + 1,000,000,000 = 20,000.
                if (cash < 0)
                {
                    if (Double.Parse(data[9]) > 100000000)
                        cash = cash + 1000000000;
                    else
                        cash = cash + 100000000;
                }

                if (cash < 0)
                {
                    logger.Error("Error de lectura de totalizadores de dinero en {0}. Dinero total: {1}", _name, cash);
                    return false;
                }

                // Same rollover for volume, scaled by 1000; the integer division yields 1,000,000
                // or 100,000. Example: start 999,999,000 and end 1,000 give -999,998 + 1,000,000 =
                // 2.
                if (gal < 0)
                {
                    if (Double.Parse(data[7]) > 100000000)
                        gal = gal + 1000000000 / 1000;
                    else
                        gal = gal + 100000000 / 1000;
                }

                if (gal < 0)
                {
                    logger.Error("Error de lectura de totalizadores de volumen en {0}. Volumen consumido: {1}", _name, gal);
                    return false;
                }
                #endregion

                // Price per unit is compared only when cash exceeds 1000 and gal exceeds 1.
                // Example: cash 20,000 and gal 2 give 10,000; with field 13 = 10,000 the range is
                // 9,500 to 10,500, so it passes.
                if (cash > 1000 && gal > 1)
                {
                    if (cash / gal < ppuMin ||
                        cash / gal > ppuMax)//Validar el ordenamiento de los registros del cierre parcial
                    {
                        logger.Error("Valor de PPU o error de ordenamiento en cierre parcial del {0}", pcc);
                        return false;
                    }
                }
                else
                {
                    logger.Warn("No se valida PPU por valores de volumen (" + gal + ")  y dinero (" + cash + ") muy bajos en " + _name);
                }

                // Both dates must be 14 characters; this is checked after field 2 has already been
                // compared with the cycle date.
                if (data[2].Length != 14 || data[3].Length != 14)//Fechas correctas de los cierres
                {
                    logger.Error("Formato de fecha incorrecto en cirre parcial del {0}", pcc);
                    return false;
                }
            }

            // Recording the key makes later copies of this hose duplicates and is what
            // ValidateCloseEnd counts against its hose total.
            HoseKeys[pcc].Add(hose_key);

            Response = ";CI;ACK0;" + data[11];

            logger.Info("Cierre parcial en {0} para la manguera {1} cara {2}. Esperando cirre final en {3}", pcc, data[5], data[4], _name);

            return true;
        }

        /// <summary>
        /// Función que valida un cierre final por Pcc
        /// </summary>
        /// <param name="pcc"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        public bool ValidateCloseEnd(string pcc, string frame)
        {
            // The pcc is prepended before splitting, so field indexes here count over the combined
            // text, unlike ValidateCloseHose, which splits the frame alone.
            var fields = (pcc + frame).Split(';');
            Ignore = false;

            // Sentinel dates return before the try block, so this pcc's cycle is kept for the real
            // final close.
            if (fields[2] == "20000000000000" || fields[3] == "20000000000000")
            {
                Response = ";CI;ACK0;";
                logger.Warn("Cirre final con año 20000000000000. Se descarta en {0}",_name);
                Ignore = true;
                return true;
            }
            Response = ";CI;NACK;03";

            bool final_key_error = false;

            try
            {
                // With no partial closes there is no cycle to compare against; this return leaves
                // all state untouched.
                if (!HoseKeys.ContainsKey(pcc))
                {
                    logger.Error("Cierre final recibido sin haber recibido los cierres parciales. Se aborta el envio");
                    return false;
                }
                // Failing checks only set final_key_error, so each problem is logged before the
                // cycle is dropped. The later checks test fields.Length >= 7 before indexing
                // fields 4 and 6.
                if (fields.Length < 7)
                {
                    logger.Error("Numero de datos erroneo ({0}) para el cierre final en {1}. Se aborta el envio", fields.Length, _name);
                    final_key_error = true;
                }
                if (fields[2].Length != 14 || fields[3].Length != 14)
                {
                    logger.Error("Fecha erronea ({0} - {1}) descubierta en {2} para el cierre final. Se reinicia el envio", fields[2], fields[3], _name);
                    final_key_error = true;
                }
                if (fields.Length >= 7 && Int32.Parse(fields[4]) > 255)
                {
                    logger.Error("Consecutivo erroreo ({0}) descubierto en {1} para el cierre final. Se reinicia el envio", fields[4], _name);
                    final_key_error = true;
                }
                if (fields.Length >= 7 && Int32.Parse(fields[6]) == 0)
                {
                    logger.Error("Numero erroneo de mangueras ({0}) descubierto en {1} para el cierre final. Se aborta el envio", fields[6], _name);
                    final_key_error = true;
                }
                // Field 6 must equal the number of distinct hoses accepted. Example: partial
                // closes for face/hose 1/1, 1/2 and 2/1 require field 6 = 3.
                if (fields.Length >= 7 && Int32.Parse(fields[6]) != HoseKeys[pcc].Count)
                {
                    logger.Error("Se esperaban {0} mangueras y se recibieron {1}. Se aborta el envio", fields[6], HoseKeys[pcc].Count);
                    final_key_error = true;
                }
                if (fields[2] != CloseDates[pcc])
                {
                    logger.Error("Manguera de otro cierre en {0} para {3}. Recibida: {1}. Esperada: {2}", _name, fields[2], CloseDates[pcc],pcc);
                    final_key_error = true;
                }
            }
            catch (Exception e)
            {

                // Any exception, such as Int32.Parse on non-numeric text, drops the pcc's cycle
                // and is rethrown to the caller.
                logger.Warn("Ocurrio un error validando un cierre final en " + _name + ". Favor revisar bitacoras ");
                logger.Trace(e.Message);
                HoseKeys.Remove(pcc);
                CloseDates.Remove(pcc);
                HoseTries.Remove(pcc);
                throw e;
            }

            // The pcc's three entries are removed on failure as on success. After a rejected final
            // close, the partial closes must arrive again before another final close can pass.
            if (final_key_error)
            {
                HoseKeys.Remove(pcc);
                CloseDates.Remove(pcc);
                HoseTries.Remove(pcc);
                return false;
            }

            HoseKeys.Remove(pcc);
            CloseDates.Remove(pcc);
            HoseTries.Remove(pcc);
            return true;
        }

        public bool ValidateSale(string data)
        {

            // The frame is indexed up to field 19, so shorter frames throw. Fields 3 and 17 joined
            // form the receipt that is echoed in every reply.
            var fields = data.Split(';');
            var receipt = fields[3] + fields[17];

            Ignore = false;

            if(fields[2] == "20000000000000")
            {
                Response = ";ACK0;" + receipt;
                logger.Trace("Venta con anyo 20000000000000 en {0}. Ignorando",_name);
                Ignore = true;
                return true;
            }

            // A resend (field 19 = "1") is acknowledged without checks and with Ignore left false,
            // so the caller still processes it.
            if (fields[19] == "1")//Reenvio
            {
                logger.Warn("Paquete reenviado. No se valida en " + _name);
                Response = ";ACK0;" + receipt;
                return true;
            }
            //Cualquier cosa errada mandar negativo
            Response = ";NACK;" + receipt + ";03";

            // Field 2 starts with yyyyMMdd. Year must be at least 2012, and month and day have
            // only upper bounds; Int32.Parse throws on non-digits.
            if (fields[2].Length < 14)
            {
                logger.Error("Venta con fecha invalida {0}, recibo #{1}", fields[2],receipt);
                return false;
            }
            if (Int32.Parse(fields[2].Substring(0, 4)) < 2012 || Int32.Parse(fields[2].Substring(4, 2)) > 12 || Int32.Parse(fields[2].Substring(6, 2)) > 31)
            {
                logger.Error("Venta con fecha invalida {0}, recibo #{1}", fields[2], receipt);
                return false;
            }

            // A sale missing either field 3 or field 17 is refused.
            if(fields[3].Length == 0 || fields[17].Length == 0)
            {
                logger.Error("Venta sin recibo ni factura");
                return false;
            }

            int _ppu = 0;
            int _vol = 0;
            int _tot = 0;
            // TryParse refuses non-numeric or out-of-range values instead of throwing.
            if (!Int32.TryParse(fields[7], out _ppu) || !Int32.TryParse(fields[8], out _vol) || !Int32.TryParse(fields[9], out _tot))
            {
                logger.Error("Valores de ppu, volumen o total invalidos");
                return false;
            }
           

            // ppu*vol must lie within 950 to 1050 times the total. Example: ppu 10,000 and vol
            // 2,500 give 25,000,000; a total of 25,000 allows 23,750,000 to 26,250,000, so it
            // passes. The long casts keep the products from overflowing Int32.
            if ((long)_ppu * _vol < (long)_tot * 950 || (long)_ppu * _vol > (long)_tot * 1050)
            {
                //Solo se registra, la venta procede de todas formas
                logger.Error("PPU * Vol != Total");
            }


            // Reached even after a price mismatch, since that mismatch is only logged.
            Response = ";ACK0;" + receipt;
            return true;
        }
    }
}
