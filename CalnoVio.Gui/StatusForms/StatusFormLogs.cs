/*
 * Adds every line passed to LogReceived to a list and keeps the newest one in view. The signature
 * matches LogServer.LogReceivedEventHandler, so the method can subscribe to that event. LogServer
 * calls handlers on its reader threads, so the update goes through HelperControls.UIThread, which
 * waits until the list has changed.
 */
using System;
using System.Windows.Forms;

namespace CalnoVio.Gui.StatusForms
{
    /// <summary>
    /// Panel de bitacora: muestra en vivo las lineas que el servicio envia al LogServer.
    /// </summary>
    public class StatusFormLogs : VConfigForm
    {
        private ToolStripButton btn = new ToolStripButton();
        private ListBox listLogs = new ListBox();

        public override ToolStripButton Button { get { return btn; } }

        public StatusFormLogs()
        {
            this.Name = "StatusFormLogs";
            this.Dock = DockStyle.Fill;
            this.listLogs.Dock = DockStyle.Fill;
            this.listLogs.HorizontalScrollbar = true;
            this.listLogs.Name = "listLogs";
            this.Controls.Add(this.listLogs);

            btn.Image = Properties.Resources.rep;
            btn.Name = "btnStatusFormLogs";
            btn.Text = "Bitácora";
            btn.ToolTipText = "Muestra en vivo la bitácora del servicio";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);
        }

        public override bool AvailableFor(string profile)
        {
            // The log is shown to every profile.
            return true;
        }

        public void LogReceived(object sender, string request)
        {
            HelperControls.UIThread(listLogs, () =>
            {
                listLogs.Items.Add(request);
                // Scrolls to the last entry; with one item this is index 0.
                listLogs.TopIndex = listLogs.Items.Count - 1;
            });
        }
    }
}
