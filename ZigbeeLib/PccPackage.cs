namespace ZigbeeLib
{
    /// <summary>
    /// Un paquete recibido de un dispositivo (PCC, DPU o PRT) por el coordinador Zigbee. En el
    /// enlace serie cada paquete es una linea: el codigo del dispositivo seguido de la trama, por
    /// ejemplo "PCC001;VE;20261213100000;...;".
    /// </summary>
    public class PccPackage
    {
        private string frame;

        /// <summary>
        /// Codigo del dispositivo que envio el paquete
        /// </summary>
        public string Pcc { get; private set; }

        public PccPackage(string line)
        {
            int separator = line.IndexOf(';');
            Pcc = separator < 0 ? line : line.Substring(0, separator);
            frame = separator < 0 ? string.Empty : line.Substring(separator);
        }

        /// <summary>
        /// La trama sin el codigo del dispositivo: ";CR;2;A;...", ";IN;...", ";CR;ACK"
        /// </summary>
        public string FrameToString()
        {
            return frame;
        }

        public override string ToString()
        {
            return Pcc + frame;
        }
    }
}
