using System;
using System.Windows.Forms;

namespace CalnoVio.Gui
{
    public static class HelperControls
    {
        /// <summary>
        /// Ejecuta el codigo en el hilo del control; espera a que termine, para que las respuestas
        /// se apliquen en el orden en que llegan. Un control que aun no tiene ventana pasa por el
        /// primer contenedor que la tiene.
        /// </summary>
        public static void UIThread(this Control control, Action code)
        {
            while (!control.IsHandleCreated && control.Parent != null) control = control.Parent;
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
