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
            return this.ProcessQuadatorSale(pcc, frame);
        }

        /// <summary>
        /// Cierre de turno Quadator (TC): se envia a Dominus como la venta Quadator
        /// </summary>
        private bool ProcessQuadatorClose(string pcc, string frame)
        {
            return this.ProcessQuadatorSale(pcc, frame);
        }
        #endregion
    }
}
