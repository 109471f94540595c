namespace CalnoVio.Gui.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Acceso a las imagenes de Resources.resx (cada una es por ahora un marcador en blanco).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan = new ResourceManager("CalnoVio.Gui.Properties.Resources", typeof(Resources).Assembly);

        internal static ResourceManager ResourceManager { get { return resourceMan; } }

        internal static Bitmap Display { get { return (Bitmap)ResourceManager.GetObject("Display"); } }
        internal static Bitmap Display2 { get { return (Bitmap)ResourceManager.GetObject("Display2"); } }
        internal static Bitmap Printer { get { return (Bitmap)ResourceManager.GetObject("Printer"); } }
        internal static Bitmap Setting { get { return (Bitmap)ResourceManager.GetObject("Setting"); } }
        internal static Bitmap configure { get { return (Bitmap)ResourceManager.GetObject("configure"); } }
        internal static Bitmap disconnect_icon { get { return (Bitmap)ResourceManager.GetObject("disconnect_icon"); } }
        internal static Bitmap fail_icon { get { return (Bitmap)ResourceManager.GetObject("fail_icon"); } }
        internal static Bitmap help_icon { get { return (Bitmap)ResourceManager.GetObject("help_icon"); } }
        internal static Bitmap icon_loader { get { return (Bitmap)ResourceManager.GetObject("icon_loader"); } }
        internal static Bitmap info { get { return (Bitmap)ResourceManager.GetObject("info"); } }
        internal static Bitmap kservices_icon { get { return (Bitmap)ResourceManager.GetObject("kservices_icon"); } }
        internal static Bitmap obvitix { get { return (Bitmap)ResourceManager.GetObject("obvitix"); } }
        internal static Bitmap ok_icon { get { return (Bitmap)ResourceManager.GetObject("ok_icon"); } }
        internal static Bitmap people_support { get { return (Bitmap)ResourceManager.GetObject("people_support"); } }
        internal static Bitmap prices { get { return (Bitmap)ResourceManager.GetObject("prices"); } }
        internal static Bitmap recibo { get { return (Bitmap)ResourceManager.GetObject("recibo"); } }
        internal static Bitmap rep { get { return (Bitmap)ResourceManager.GetObject("rep"); } }
        internal static Bitmap report { get { return (Bitmap)ResourceManager.GetObject("report"); } }
        internal static Bitmap serial_port { get { return (Bitmap)ResourceManager.GetObject("serial_port"); } }
        internal static Bitmap service_timer { get { return (Bitmap)ResourceManager.GetObject("service_timer"); } }
    }
}
