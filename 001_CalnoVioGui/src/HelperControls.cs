using System;
using System.Windows.Forms;

namespace CalnoVio.Gui
{
    public static class HelperControls
    {
        /// <summary>
        /// Ejecuta el codigo en el hilo del control; espera a que termine, para que las respuestas
        /// se apliquen en el orden en que llegan.
        /// </summary>
        public static void UIThread(this Control control, Action code)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(code);
            }
            else
            {
                code();
            }
        }
    }
}
