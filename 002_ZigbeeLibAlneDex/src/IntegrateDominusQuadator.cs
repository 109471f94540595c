using System;
using ZigbeeLib.Exceptions;

namespace ZigbeeLib.AlneDex
{
    public partial class IntegrateDominus
    {
        #region Paquetes de otros formatos
        /// <summary>
        /// Inicio de turno Quadator (TI): se envia a Dominus como la venta Quadator
        /// </summary>
        private bool ProcessQuadatorShiftStart(string pcc, string frame)
        {
            return this.SendQuadatorFrame(pcc, frame, "el inicio de turno");
        }

        /// <summary>
        /// Cierre de turno Quadator (TC): se envia a Dominus como la venta Quadator
        /// </summary>
        private bool ProcessQuadatorClose(string pcc, string frame)
        {
            return this.SendQuadatorFrame(pcc, frame, "el cierre");
        }

        private bool SendQuadatorFrame(string pcc, string frame, string what)
        {
            this.LastQuery = this.DominusUrl + "/gasstation/csvapi/index/?q=" + encrypt(pcc + frame);
            logger.Trace("Procesando {0} quadator en {1}: {2}", what, this.Name, this.LastQuery);

            if ( ! _disable_crypto )
                web.Hash = HashPassword(pcc + frame);

            web.Fetch(this.LastQuery);

            // Si la respuesta es vacia se toma como paquete no procesado (ConnectionErrorException)
            if (web.Result.Length == 0)
            {
                throw new ConnectionErrorException("Posible error de conexion con servidor-central.example. No se recibio respuesta");
            }

            Response = web.Result.Substring(6);

            string[] respuestas = web.Result.Split(';');
            if (respuestas[1] == "ACK0")
                logger.Info("Se registro {0} quadator del {1} en Dominus exitosamente", what, pcc);
            else
                logger.Warn("Dominus no registro {0} quadator del {1}: {2}", what, pcc, web.Result);

            return true;
        }
        #endregion
    }
}
