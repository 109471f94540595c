/*
 * Lets an operator check a device's pending sales and closes, ask it to resend or skip its last
 * sale or close, and send it a free-form command, with the device code taken from txtPanel. Each
 * action button checks the code and resets the form through base-class helpers, shows a processing
 * message, then starts a worker thread. That thread locks the shared client, sets its parameters
 * and calls RetreiveJson. Replies arrive through the client's ResponseRecived event, where
 * client_ResponseRecived picks a branch by client.Command. A status reply is then passed to
 * dataStatusToForm, which fills the position labels and works out how many sales and closes are
 * still pending. txtPanel is kept in step with other forms through FrmStart's static PCC-changed
 * event, which works in both directions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalnoVio.Gui.Properties;

namespace CalnoVio.Gui.ConfigForms
{
    public partial class ConfigFormPccOther : VConfigForm
    {
        /// <summary>
        /// Every request from this form goes through this one client instance. Each request clears
        /// and refills its parameters inside lock(client). The response handler reads
        /// client.Command back to choose a branch.
        /// </summary>
        WebClient client = WebClient.factory();
        #region Para el control y boton

        /// <summary>
        /// Exposes the toolbar button that the constructor sets up.
        /// </summary>
        public override ToolStripButton Button
        {
            get { return btn; }
        }

        ToolStripButton btn = new ToolStripButton();

        #endregion

        public ConfigFormPccOther()
        {
            InitializeComponent();

            // Sets the same name as InitializeComponent already assigns.
            this.Name = "ConfigFormPccOther";

            btn.Image = Resources.configure;
            btn.Name = "btnConfigFormPccOther";
            btn.Text = "Reenvíos";
            btn.ToolTipText = "Reenvío de ventas y cierres desde los PCCs y envío de comandos manuales";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);

            // Replies to every RetreiveJson call on this client come back through this
            // subscription.
            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecived);

            // The static event lets another form push its device code into txtPanel.
            // changePcc_PccChangedEvent skips events this form raised itself.
            FrmStart.PccChangedEvent += new FrmStart.PccChangedEventHandler(changePcc_PccChangedEvent);
        }

        /// <summary>
        /// A branch only reports a reply when two checks pass. On success, the message must contain
        /// the command's marker, for example "Status". On error, it must contain the command name
        /// with a space on each side, for example " status ". Also, data["pcc"] must equal the
        /// current txtPanel text. Replies for another device, or without the marker, are dropped
        /// without any message. All marker checks use case-sensitive IndexOf.
        /// </summary>
        void client_ResponseRecived(object sender, HubAnswer response)
        {
            // The branch depends on the client's Command when the event fires, so a reply is
            // matched to whatever command the client holds at that moment.
            switch (client.Command)
            {
                case "status":
                    if (!response.error)
                    {
                        if (response.message.IndexOf("Status") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor("", "Consulta de Estado de ventas realizada con exito", txtMessageVisor, "INFO", pictureStatusButton);
                                // dataStatusToForm shows its own success text, which replaces the
                                // message just set here.
                                dataStatusToForm(response);
                            }
                        }
                    }
                    else
                    {
                        // Only the error path of status reaches this branch. The reply's own
                        // message is shown as the error text.
                        if (response.message.IndexOf(" status ") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor("", response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    }
                    break;

                case "resend_sales":
                    if (!response.error)
                    {
                        if (response.message.IndexOf("ResendSales") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor(txtPanel.Text, "Reenvio de Ventas Exitoso", txtMessageVisor, "INFO", pictureStatusButton);
                            }
                        }
                    }
                    else
                    {
                        if (response.message.IndexOf(" resend_sales ") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor(txtPanel.Text, "No fue Posible Reenviar Ventas.", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    }
                    break;

                case "del_last_sale":
                    if (!response.error)
                    {
                        if (response.message.IndexOf("DelLastSale") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor(txtPanel.Text, "Última Venta Borrada", txtMessageVisor, "INFO", pictureStatusButton);
                            }
                        }
                    }
                    else
                    {
                        if (response.message.IndexOf(" del_last_sale ") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor(txtPanel.Text, "No fue Posible Borrar Última Venta. No hubo respuesta", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    }
                    break;

                case "resend_closes":
                    if (!response.error)
                    {
                        if (response.message.IndexOf("ResendCloses") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor(txtPanel.Text, "Reenvio de Cierres Exitoso", txtMessageVisor, "INFO", pictureStatusButton);
                            }
                        }
                    }
                    else
                    {
                        if (response.message.IndexOf(" resend_closes ") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                // The first argument is empty here, and the device code is put
                                // into the message text instead.
                                showMessageVisor("", "No se encontró el " + txtPanel.Text + ". No fue Posible Reenviar Cierres.", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    }
                    break;

                case "del_last_close":
                    if (!response.error)
                    {
                        if (response.message.IndexOf("DelLastClose") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor(txtPanel.Text, "Último Cierre Borrado", txtMessageVisor, "INFO", pictureStatusButton);
                            }
                        }
                    }
                    else
                    {
                        if (response.message.IndexOf(" del_last_close ") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                // Follows the same pattern as the resend_closes failure: empty
                                // first argument, device code inside the text.
                                showMessageVisor("", "No se encontró el " + txtPanel.Text + ". No fue Posible Borrar Último Cierre.", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    }
                    break;

                case "manual":
                    if (!response.error)
                    {
                        // A manual reply counts as success when it contains either "Manual" or
                        // "Respuesta".
                        if (response.message.IndexOf("Manual") > -1 || response.message.IndexOf("Respuesta") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor(txtPanel.Text, "Comando Manual enviado correctamente", txtMessageVisor, "INFO", pictureStatusButton);

                                // The raw reply text goes into the manual-command box in green.
                                // The write is marshalled through UIThread, using txtMessageVisor
                                // as the reference control.
                                HelperControls.UIThread(txtMessageVisor, () => {
                                    txtMessageManualCommand.Text = response.message;
                                    txtMessageManualCommand.ForeColor = Color.Green;
                                });
                            }
                        }
                    }
                    else
                    {
                        if (response.message.IndexOf(" manual ") > -1)
                        {
                            if (response.data["pcc"] == txtPanel.Text)
                            {
                                showMessageVisor(txtPanel.Text, "Envío de Comando Manual no fue exitoso", txtMessageVisor, "ERROR", pictureStatusButton);
                                // Only the colour changes on failure. The box text stays empty
                                // because btnManualCommand_Click cleared it before sending.
                                HelperControls.UIThread(txtMessageManualCommand, () => txtMessageManualCommand.ForeColor = Color.Red);
                            }
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Query status Pcc for device
        /// </summary>
        /// <param name="response"></param>
        void dataStatusToForm(HubAnswer response)
        {
            // These default to 0, so a key missing from the reply is treated as position 0 in the
            // pending counts below.
            var possale = 0;
            var posLastSale = 0;
            var salesCount = 0;
            var closesCount = 0;
            var posclose = 0;
            var posLastClose = 0;

            // All label writes and the count logic run inside one UIThread call.
            HelperControls.UIThread(txtMessageVisor, () =>
            {
                if (!response.error)
                {
                    var message = "";
                    showMessageVisor(txtPanel.Text, "Consulta de Estado Exitosa", txtMessageVisor, "INFO", pictureStatusButton);

                    if (response.data.ContainsKey("possale"))
                    {
                        // Each label is set before its value is converted. A non-numeric value
                        // therefore still appears on the label before Convert.ToInt32 throws
                        // FormatException.
                        lblPostSale.Text = response.data["possale"];
                        possale = Convert.ToInt32(response.data["possale"]);
                    }

                    if (response.data.ContainsKey("poslastsale"))
                    {
                        lblSales.Text = response.data["poslastsale"];
                        posLastSale = Convert.ToInt32(response.data["poslastsale"]);
                    }

                    if (response.data.ContainsKey("posclose"))
                    {
                        lblPostClose.Text = response.data["posclose"];
                        posclose = Convert.ToInt32(response.data["posclose"]);
                    }
                    if (response.data.ContainsKey("poslastclose"))
                    {
                        lblClose.Text = response.data["poslastclose"];
                        posLastClose = Convert.ToInt32(response.data["poslastclose"]);
                    }

                    // Sale positions wrap around at 512. If the current position is behind the
                    // last sent one, the count runs past the end and starts again. Example:
                    // possale 3 and poslastsale 510 give 3 + 512 - 510 = 5 pending. Equal
                    // positions give 0.
                    if (possale < posLastSale)
                    {
                        salesCount = possale + 512 - posLastSale; // 512 es la cantidad de ventas por panel
                    }
                    else
                    {
                        salesCount = possale - posLastSale;
                    }
                    if (salesCount > 0)
                        message = " " + salesCount + " ventas ";


                    if (posclose < posLastClose)
                    {
                        // Close positions wrap the same way, at 16. Example: posclose 2 and
                        // poslastclose 14 give 2 + 16 - 14 = 4 pending.
                        closesCount = posclose + 16 - posLastClose;  // 16 es la cantidad de cierres por panel
                    }
                    else
                    {
                        closesCount = posclose - posLastClose;
                    }
                    // Joins the two parts. With 5 sales and 4 closes the text becomes " 5 ventas
                    // y 4 cierres". With only 4 closes it becomes " 4 cierres".
                    if (closesCount > 0)
                        message = message + (message != "" ? " y " : " ") + closesCount + " cierres";


                    // An empty message means neither count is above zero, so the box turns green
                    // and reports the device as up to date.
                    if (message != "")
                    {
                        txtCountPendingSales.ForeColor = System.Drawing.Color.Red;
                        txtCountPendingSales.Text = "Tiene pendiente por subir al servidor: " + message;
                    }
                    else
                    {
                        txtCountPendingSales.ForeColor = System.Drawing.Color.Green;
                        txtCountPendingSales.Text = "¡El panel se Encuentra Al Dia!";
                    }
                }
                else
                {
                    showMessageVisor(txtPanel.Text, "Consulta de Estado Fallida", txtMessageVisor, "ERROR", pictureStatusButton);
                }
            });
        }

        private void btnSalesCloses_Click(object sender, EventArgs e)
        {
            // Nothing is sent, and the form is not cleared, unless isValidPcc accepts the code.
            if (isValidPcc(txtPanel.Text, txtMessageVisor))
            {
                clearControlsForNewRequest(this, null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);

                // The request runs on a new thread so the form stays responsive while RetreiveJson
                // waits. txtPanel.Text is read inside the thread, so it holds the value at the
                // time the thread runs.
                System.Threading.Thread task = new System.Threading.Thread(() =>
                {
                    // The lock stops two button requests from mixing their parameters in the
                    // shared client. A second click waits until the first request has finished.
                    lock (client)
                    {
                        client.Clear();
                        client.Add("command", "status");
                        client.Add("pcc", txtPanel.Text);
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de consultar el estado", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                });
                task.Start();
            }
        }

        private void btnResendSales_Click(object sender, EventArgs e)
        {
            if (isValidPcc(txtPanel.Text, txtMessageVisor))
            {
                clearControlsForNewRequest(this, null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);

                // Same pattern as the status query, with command resend_sales.
                System.Threading.Thread task = new System.Threading.Thread(() =>
                {
                    lock (client)
                    {
                        client.Clear();
                        client.Add("command", "resend_sales");
                        client.Add("pcc", txtPanel.Text);
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de Reenviar Ventas", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                });
                task.Start();
            }
        }

        private void btnDelLastSale_Click(object sender, EventArgs e)
        {
            if (isValidPcc(txtPanel.Text, txtMessageVisor))
            {
                clearControlsForNewRequest(this, null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);

                // Same pattern, with command del_last_sale.
                System.Threading.Thread task = new System.Threading.Thread(() =>
                {
                    lock (client)
                    {
                        client.Clear();
                        client.Add("command", "del_last_sale");
                        client.Add("pcc", txtPanel.Text);
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de Ignorar la Ultima venta", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                });
                task.Start();
            }
        }

        private void btnResendCloses_Click(object sender, EventArgs e)
        {
            if (isValidPcc(txtPanel.Text,txtMessageVisor))
            {
                clearControlsForNewRequest(this,null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);

                // Same pattern, with command resend_closes.
                System.Threading.Thread task = new System.Threading.Thread(() => {
                    lock (client)
                    {
                        client.Clear();
                        client.Add("command", "resend_closes");
                        client.Add("pcc", txtPanel.Text);
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de Reenviar Cierres", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                });
                task.Start();
            }
        }

        private void btnDelLastClose_Click(object sender, EventArgs e)
        {
            if (isValidPcc(txtPanel.Text, txtMessageVisor))
            {
                clearControlsForNewRequest(this,null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);

                // Same pattern, with command del_last_close.
                System.Threading.Thread task = new System.Threading.Thread(() => {
                    lock (client)
                    {
                        client.Clear();
                        client.Add("command", "del_last_close");
                        client.Add("pcc", txtPanel.Text);
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de Ignorar el Último Cierre", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                });
                task.Start();
            }
        }

        private void btnManualCommand_Click(object sender, EventArgs e)
        {
            if (isValidPcc(txtPanel.Text, txtMessageVisor))
            {
                // The previous reply is cleared even when the command turns out to be empty and
                // nothing is sent.
                txtMessageManualCommand.Text = string.Empty;

                if (txtManualCommands.Text != string.Empty)
                {
                    // The command text is captured on the UI thread before the worker starts, so
                    // later edits do not change what is sent.
                    string cmd = txtManualCommands.Text;

                    clearControlsForNewRequest(this,null);
                    showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);

                    System.Threading.Thread task = new System.Threading.Thread(() =>
                    {                        
                        lock (client)
                        {
                            client.Clear();
                            client.Add("command", "manual");
                            client.Add("pcc", txtPanel.Text);
                            // A manual request carries a third parameter, cmd, alongside command
                            // and pcc.
                            client.Add("cmd", cmd);
                            try
                            {
                                client.RetreiveJson();
                            }
                            catch (Exception)
                            {
                                showMessageVisor("", "Ocurrió un error tratando de Enviar un Comando Manual", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    });
                    task.Start();
                }
                else
                {
                    // Shown when the command box is empty. No thread is started.
                    showMessageVisor("", "¡No puede enviar un comando vacio.!", txtMessageVisor, "ERROR", pictureStatusButton);
                }
            }
        }

        private void changePcc_PccChangedEvent (object sender, string pcc)
        {
            // Events raised by this form's own TextChanged have sender == this and are ignored.
            // Setting Text to the value it already holds does not raise TextChanged, which ends a
            // round of updates between forms.
            if (sender != this)
            {
                txtPanel.Text = pcc;
            }
        }

        public override bool AvailableFor(string profile)
        {
            // Returns false for every profile value.
            return false;
        }
        private void txtPanel_TextChanged(object sender, EventArgs e)
        {
            // Every text change, including each keystroke, is broadcast to other forms with this
            // form as sender.
            FrmStart.OnChangePCCReceived(this, txtPanel.Text);
        }
    }
}
