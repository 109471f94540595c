/*
 * Every five seconds shows the NorroRix service's state in the service manager and whether its web
 * server answers a status request. The service manager is read on the window thread. The web
 * request runs on a thread-pool thread through the shared WebClient, and its result is applied
 * back on the window thread, where the answer is also passed to WebClient.RaiseStatus. The asking
 * flag is set before the work is queued and cleared only in that final window-thread step, so
 * ticks never overlap.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CalnoVio.Gui.StatusForms
{
    /// <summary>
    /// Recuadro superior izquierdo: estado del servicio NorroRix en el administrador de servicios
    /// y en su servidor web, consultados cada 5 segundos. La respuesta web (version, cdg, com,
    /// pcc_list) llega tambien a la barra de estado de FrmStart.
    /// </summary>
    public class StatusFormServiceStatus : UserControl
    {
        private PictureBox pictureStatus = new PictureBox();
        private Label lblTitle = new Label();
        private Label lblStatus = new Label();
        private System.Windows.Forms.Timer timerStatus = new System.Windows.Forms.Timer();
        /// <summary>
        /// True from a tick until its window-thread update finishes; ticks in between return at
        /// once, so a request that waits out WebClient's 15-second timeout skips about two ticks.
        /// </summary>
        private bool asking;
        /// <summary>
        /// The last web result, reused as the starting value when no request can be made.
        /// </summary>
        private bool online;

        public StatusFormServiceStatus()
        {
            this.lblTitle.Text = "Servicio";
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Size = new Size(100, 15);
            this.pictureStatus.Location = new Point(34, 17);
            this.pictureStatus.Size = new Size(32, 32);
            this.pictureStatus.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new Point(0, 52);
            this.lblStatus.Size = new Size(100, 30);
            this.lblStatus.TextAlign = ContentAlignment.TopCenter;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureStatus);
            this.Controls.Add(this.lblStatus);

            this.timerStatus.Interval = 5000;
            this.timerStatus.Tick += new EventHandler(this.timerStatus_Tick);
            this.timerStatus.Start();
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
            if (asking) return;
            asking = true;
            // Lower-case service-manager state, or "no disponible" when the service is unknown.
            string status = Program.ServiceStatus("NorroRix");
            ThreadPool.QueueUserWorkItem(delegate
            {
                // Starts from the previous result, so when a panel holds the client the label
                // repeats the last known web state instead of reporting it offline.
                bool online = this.online;
                HubAnswer answer = null;
                WebClient client = WebClient.factory();
                // Asked apart from the panels' request, and only while none of them waits
                if (!client.Busy && Monitor.TryEnter(client))
                {
                    try
                    {
                        // Uses its own parameters and leaves the panels' Command alone; an answer
                        // whose error flag is set counts as offline.
                        answer = client.RetreiveStatus();
                        online = !answer.error;
                    }
                    catch (Exception)
                    {
                        // A timeout or a body without the callbackFunc wrapper lands here; the
                        // answer stays null, so nothing is raised.
                        online = false;
                    }
                    finally
                    {
                        // Only reached after TryEnter succeeded, so the lock released is the one
                        // this worker took.
                        Monitor.Exit(client);
                    }
                }
                // The worker blocks here until the labels are updated on the window thread.
                HelperControls.UIThread(this, () =>
                {
                    // RaiseStatus itself does nothing while a panel request is in flight.
                    if (answer != null) client.RaiseStatus(answer);
                    this.online = online;
                    this.lblStatus.Text = status + Environment.NewLine + (online ? "web: en línea" : "web: sin respuesta");
                    // Fail appears only when both checks fail: "stopped" with a web answer still
                    // shows ok, and "running" with no web answer also shows ok.
                    this.pictureStatus.Image = status == "running" || online ? Properties.Resources.ok_icon : Properties.Resources.fail_icon;
                    asking = false;
                });
            });
        }
    }
}
