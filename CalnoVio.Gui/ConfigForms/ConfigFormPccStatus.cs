/*
 * Drives a panel-status screen exposed through a tool-strip button. Each of the four buttons
 * builds a request on the one shared client on a new thread and calls RetreiveJson.
 * client_ResponseRecived picks a branch from client.Command, drops replies for any panel other
 * than the one now typed, and fills the face, hose, print, price and session labels. labelControl
 * carries the colour from statusFace and statusHose to dataToForm, so each helper call must be
 * followed at once by copying that colour. The panel code is shared with other forms through
 * FrmStart's change event in both directions.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace CalnoVio.Gui.ConfigForms
{
    public partial class ConfigFormPccStatus : VConfigForm
    {
        #region Globales
        /// <summary>
        /// Toolbar entry handed to the host through the Button override; its look is set in the
        /// constructor.
        /// </summary>
        private ToolStripButton btn = new ToolStripButton();
        public override ToolStripButton Button { get { return btn; } }

        /// <summary>
        /// Never shown. statusFace and statusHose write its ForeColor (statusHose also its Text) as
        /// a return channel, and dataToForm copies ForeColor right after each call, so a copy
        /// placed later would pick up the next call's colour.
        /// </summary>
        private Label labelControl = new Label();
        /// <summary>
        /// One instance serves all four commands. Its ResponseRecived event is the only path by
        /// which a result reaches the labels.
        /// </summary>
        private WebClient client = WebClient.factory();
        
        #endregion


        public ConfigFormPccStatus()
            : base()
        {
            // Must run first, because the code below and the event handlers touch designer
            // controls.
            InitializeComponent();
            this.Name = "ConfigFormPccStatus";
            btn.Image = global::CalnoVio.Gui.Properties.Resources.report;
            btn.Name = "btnConfigFormPccStatus";
            btn.Text = "Estado PCC";
            btn.ToolTipText = "Abrir/Cerrar turno, Mangueras colgadas/descolgadas, cambio de precios pendiente si/no";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);
            // Wired once here, so every reply to any of the four commands flows through
            // client_ResponseRecived.
            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecived);
            // Keeps txtPanel in step when another form announces a different panel code.
            FrmStart.PccChangedEvent += new FrmStart.PccChangedEventHandler(changePcc_PccChangedEvent);
        }

        void client_ResponseRecived(object sender, HubAnswer response)
        {
            // The branch comes from client.Command, not from the reply. Within a branch, success
            // needs error false, a capitalised word in message and data["pcc"] equal to the
            // current txtPanel text. Failure needs error true and the lowercase word. IndexOf is
            // case-sensitive. For example, command "open", error false, message "Open ok", pcc
            // "PCC001" with the box showing "PCC001" reports "Se realizó la apertura". If the box
            // was changed to "PCC002" meanwhile, the reply is silently ignored.
            switch(client.Command)
            {
                case "status" :
                    if(!response.error && response.message.IndexOf("Status") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        // Only a successful status reply updates the labels. Open, close and
                        // restart only write to the visor.
                        dataToForm(response);
                        this.showMessageVisor("", "Consulta de Estado realizada con exito", this.txtMessageVisor, "INFO", this.pictureStatusButton);
                        break;
                    }
                    if (response.error && response.message.IndexOf("status") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        this.showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        break;
                    }
                    break;
                case "open" :
                    if(!response.error && response.message.IndexOf("Open") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        // The success messages for open, close and restart pass the panel code as
                        // the first argument, while the status success and all error messages pass
                        // an empty string.
                        this.showMessageVisor(this.txtPanel.Text, "Se realizó la apertura", this.txtMessageVisor, "INFO", this.pictureStatusButton);
                        break;
                    }
                    if (response.error && response.message.IndexOf("open") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        this.showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        break;
                    }
                    break;
                case "close" :
                    if(!response.error && response.message.IndexOf("Close") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        this.showMessageVisor(this.txtPanel.Text, "Se realizó el cierre", this.txtMessageVisor, "INFO", this.pictureStatusButton);
                        break;
                    }
                    if (response.error && response.message.IndexOf("close") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        this.showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        break;
                    }
                    break;
                case "restart" :
                    if(!response.error && response.message.IndexOf("Restart") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        this.showMessageVisor(this.txtPanel.Text, "Se realizó el reinicio", this.txtMessageVisor, "INFO", this.pictureStatusButton);
                        break;
                    }
                    if (response.error && response.message.IndexOf("restart") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        this.showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        break;
                    }
                    break;
            }
        }

        public override bool AvailableFor(string profile)
        {
            // Lower-casing makes the match case-insensitive, so "Branch" and "SOPORTE" both return
            // true. Every other profile returns false, and a null profile throws at ToLower.
            switch (profile.ToLower())
            {
                case "branch" :
                    return true;
                case "soporte" :
                    return true;
                default :
                    break;
            }

            return false;
        }

        #region Metodos

        #region HelperFuncionesVisor
        /// <summary>
        /// Codes "6", "7" and "9" give Colgado/blue, Levantado/red and Vendiendo/green. Any other
        /// code, e.g. "8", returns empty text and leaves labelControl's colour as the previous call
        /// left it.
        /// </summary>
        private string statusFace(string CodStatus)
        {
            switch (CodStatus)
            {
                case "6":
                    labelControl.ForeColor = System.Drawing.Color.Blue;
                    return "Colgado";
                case "7":
                    labelControl.ForeColor = System.Drawing.Color.Red;
                    return "Levantado";
                case "9":
                    labelControl.ForeColor = System.Drawing.Color.Green;
                    return "Vendiendo";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Keys off the exact text statusFace produces, so renaming those strings breaks this
        /// mapping. A hung face always shows "0" whatever p is. Empty or unknown face text gives
        /// empty text. When a is false, lifted and
        /// selling faces show "No Disponible".
        /// </summary>
        private string statusHose(string statusLblFace, int p, bool a)
        {
            // Besides returning the text, this writes it into labelControl.Text.
            switch (statusLblFace)
            {
                case "Vendiendo":
                    labelControl.Text = a ? p.ToString() : "No Disponible";              
                    labelControl.ForeColor = System.Drawing.Color.Green;
                    break;
                case "Colgado":
                    labelControl.Text = "0";                    
                    labelControl.ForeColor = System.Drawing.Color.Blue;
                    break;
                case "Levantado":
                    labelControl.Text = a ? p.ToString() : "No Disponible";              
                    labelControl.ForeColor = System.Drawing.Color.Red;
                    break;
                // The default branch leaves labelControl.ForeColor unchanged, so the caller copies
                // whatever colour the previous call set.
                default:
                    labelControl.Text = "";
                    break;
            }
            return labelControl.Text;
        }

        private void dataToForm(HubAnswer response)
        {
            // The whole update is handed as one delegate to HelperControls.UIThread, keyed on
            // txtMessageVisor.
            HelperControls.UIThread(this.txtMessageVisor, delegate {
            #region Codigo para Mangueras
            // Face labels change only when all six statusface keys are present. If any one is
            // missing, all six keep their earlier text.
            if (response.data.ContainsKey("statusface1") && response.data.ContainsKey("statusface2") && response.data.ContainsKey("statusface3") && response.data.ContainsKey("statusface4") && response.data.ContainsKey("statusface5") && response.data.ContainsKey("statusface6"))
            {
                this.lblFace1.Text = statusFace(response.data["statusface1"]);
                this.lblFace1.ForeColor = labelControl.ForeColor;
                this.lblFace2.Text = statusFace(response.data["statusface2"]);
                this.lblFace2.ForeColor = labelControl.ForeColor;
                this.lblFace3.Text = statusFace(response.data["statusface3"]);
                this.lblFace3.ForeColor = labelControl.ForeColor;
                this.lblFace4.Text = statusFace(response.data["statusface4"]);
                this.lblFace4.ForeColor = labelControl.ForeColor;
                this.lblFace5.Text = statusFace(response.data["statusface5"]);
                this.lblFace5.ForeColor = labelControl.ForeColor;
                this.lblFace6.Text = statusFace(response.data["statusface6"]);
                this.lblFace6.ForeColor = labelControl.ForeColor;
            }

            // Hose text is derived from the face label text, which is why the face block must run
            // first. For example, statusface1 "9" and hoseface1 "2" give "Vendiendo" and "2", both
            // green. Convert.ToInt32 throws on a non-numeric hose value.
            if (response.data.ContainsKey("hoseface1") && response.data.ContainsKey("hoseface2") && response.data.ContainsKey("hoseface3") && response.data.ContainsKey("hoseface4") && response.data.ContainsKey("hoseface5") && response.data.ContainsKey("hoseface6"))
            {
                // Enabled is set true only in this branch. The else branch leaves it as it was.
                this.lblHoseFace1.Enabled = this.lblHoseFace2.Enabled = this.lblHoseFace3.Enabled = this.lblHoseFace4.Enabled = this.lblHoseFace5.Enabled = this.lblHoseFace6.Enabled = true;
                this.lblHoseFace1.Text = statusHose(this.lblFace1.Text, Convert.ToInt32(response.data["hoseface1"]), true);
                this.lblHoseFace1.ForeColor = labelControl.ForeColor;
                this.lblHoseFace2.Text = statusHose(this.lblFace2.Text, Convert.ToInt32(response.data["hoseface2"]), true);
                this.lblHoseFace2.ForeColor = labelControl.ForeColor;
                this.lblHoseFace3.Text = statusHose(this.lblFace3.Text, Convert.ToInt32(response.data["hoseface3"]), true);
                this.lblHoseFace3.ForeColor = labelControl.ForeColor;
                this.lblHoseFace4.Text = statusHose(this.lblFace4.Text, Convert.ToInt32(response.data["hoseface4"]), true);
                this.lblHoseFace4.ForeColor = labelControl.ForeColor;
                this.lblHoseFace5.Text = statusHose(this.lblFace5.Text, Convert.ToInt32(response.data["hoseface5"]), true);
                this.lblHoseFace5.ForeColor = labelControl.ForeColor;
                this.lblHoseFace6.Text = statusHose(this.lblFace6.Text, Convert.ToInt32(response.data["hoseface6"]), true);
                this.lblHoseFace6.ForeColor = labelControl.ForeColor;
            }
            else
            {
                // Without all six hose keys, each hose label shows "No Disponible" for lifted or
                // selling faces, "0" for hung ones and empty text otherwise.
                this.lblHoseFace1.Text = statusHose(this.lblFace1.Text, 0, false);
                this.lblHoseFace1.ForeColor = labelControl.ForeColor;
                this.lblHoseFace2.Text = statusHose(this.lblFace2.Text, 0, false);
                this.lblHoseFace2.ForeColor = labelControl.ForeColor;
                this.lblHoseFace3.Text = statusHose(this.lblFace3.Text, 0, false);
                this.lblHoseFace3.ForeColor = labelControl.ForeColor;
                this.lblHoseFace4.Text = statusHose(this.lblFace4.Text, 0, false);
                this.lblHoseFace4.ForeColor = labelControl.ForeColor;
                this.lblHoseFace5.Text = statusHose(this.lblFace5.Text, 0, false);
                this.lblHoseFace5.ForeColor = labelControl.ForeColor;
                this.lblHoseFace6.Text = statusHose(this.lblFace6.Text, 0, false);
                this.lblHoseFace6.ForeColor = labelControl.ForeColor;
            }
            #endregion

            #region Codigo para el Estado Adicional
            // Only an explicit "0" means not printing. A missing key or any other value shows
            // "Imprimiendo".
            if (response.data.ContainsKey("statusprint") && response.data["statusprint"] == "0")
            {
                this.lblprint.Text = "Sin imprimir";
            }
            else
            {
                this.lblprint.Text = "Imprimiendo";
            }

            // As with printing, a missing key counts as a pending price change.
            if (response.data.ContainsKey("pricespending") && response.data["pricespending"] == "0")
            {
                this.lblchange.Text = "Sin programar";
            }
            else
            {
                this.lblchange.Text = "Programado";
            }
            #endregion

            #region Codigo para la Sesión
            // A missing session key shows the session as open in green.
            if (response.data.ContainsKey("session") && response.data["session"] == "0")
            {
                this.lblSesion.Text = "Cerrada";
                this.lblSesion.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.lblSesion.Text = "Abierta";
                this.lblSesion.ForeColor = System.Drawing.Color.Green;
            }
            #endregion
            } );
        }
        #endregion
        #endregion

        #region Eventos

        #region Extras

        private void btnShowStatus_Click(object sender, EventArgs e)
        {
            // Unlike the other three buttons, this one clears the controls and shows the
            // "Consultando" state before validating, and validation happens on the worker thread.
            // An invalid code therefore sends no request after the visor was already changed.
            this.clearControlsForNewRequest(this, null);
            this.showMessageVisor(this.txtPanel.Text, "Consultando", this.txtMessageVisor, "PROC", this.pictureStatusButton);
            // A new thread per click keeps the UI responsive while RetreiveJson runs.
            Thread t = new Thread(new ThreadStart(delegate
            {
                lock (client)
                {
                    if (this.isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
                    {
                        // The client is shared by all four buttons, one request at a time. Its
                        // parameters are cleared and rebuilt for each request, and the command set
                        // here is what client_ResponseRecived switches on.
                        client.Clear();
                        client.Add("command", "status");
                        client.Add("pcc", this.txtPanel.Text);
                        try
                        {
                            // Any exception here is caught and reported as an ERROR in the visor.
                            // Replies that do arrive are handled in client_ResponseRecived.
                            client.RetreiveJson();
                        }
                        catch
                        {
                            this.showMessageVisor(this.txtPanel.Text, "Ocurrió un error tratando de consultar el estado", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        }
                    }
                }
            }));
            t.Start();
        }

        private void btnOpenSession_Click(object sender, EventArgs e)
        {
            // Validation runs on the UI thread before anything else, so an invalid code clears
            // nothing and starts no thread.
            if (this.isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                this.clearControlsForNewRequest(this, null);
                this.showMessageVisor(this.txtPanel.Text, "Consultando", this.txtMessageVisor, "PROC", this.pictureStatusButton);
                Thread t = new Thread(new ThreadStart(delegate
                {
                    lock (client)
                    {
                        client.Clear();
                        // The string "open" must match the case label in client_ResponseRecived,
                        // or the reply is ignored.
                        client.Add("command", "open");
                        client.Add("pcc", this.txtPanel.Text);
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch
                        {
                            this.showMessageVisor(this.txtPanel.Text, "Ocurrió un error tratando de realizar la Apertura", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        }
                    }
                }));
                t.Start();
            }
        }

        private void btnCloseSession_Click(object sender, EventArgs e)
        {
            // Same sequence as opening, with command "close".
            if (this.isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                this.clearControlsForNewRequest(this, null);
                this.showMessageVisor(this.txtPanel.Text, "Consultando", this.txtMessageVisor, "PROC", this.pictureStatusButton);
                Thread t = new Thread(new ThreadStart(delegate
                {
                    lock (client)
                    {
                        client.Clear();
                        client.Add("command", "close");
                        client.Add("pcc", this.txtPanel.Text);
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch
                        {
                            this.showMessageVisor(this.txtPanel.Text, "Ocurrió un error tratando de realizar el Cierre", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        }
                    }
                }));
                t.Start();
            }
        }

        private void btnRebootSession_Click(object sender, EventArgs e)
        {
            // Same sequence as opening, with command "restart".
            if (this.isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                this.clearControlsForNewRequest(this, null);
                this.showMessageVisor(this.txtPanel.Text, "Consultando", this.txtMessageVisor, "PROC", this.pictureStatusButton);
                Thread t = new Thread(new ThreadStart(delegate
                {
                    lock (client)
                    {
                        client.Clear();
                        client.Add("command", "restart");
                        client.Add("pcc", this.txtPanel.Text);
                        try
                        {
                            // A failure here produces only the generic visor message, not the
                            // server's text.
                            client.RetreiveJson();                        
                        }
                        catch
                        {
                            this.showMessageVisor(this.txtPanel.Text, "Ocurrió un error tratando de Reiniciar", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        }
                    }
                }));
                t.Start();
            }
        }

        #endregion

        #region Pasos compartidos


        private void changePcc_PccChangedEvent(object sender, string pcc)
        {
            // Skips events whose sender is this form, which is what txtPanel_TextChanged passes,
            // so the form does not rewrite its own box from its own announcement.
            if (sender != this)
            {
                this.txtPanel.Text = pcc;
            }
        }

        void txtPanel_TextChanged(object sender, EventArgs e)
        {
            // Fires on every text change, so partial codes such as "PCC0" are broadcast as they
            // are typed. The designer caps the box at six upper-case characters.
            FrmStart.OnChangePCCReceived(this, this.txtPanel.Text);
        }

        #endregion

        #endregion        
    }
}
