/*
 * Queries one panel, named by the code in txtPanel, through a shared WebClient and shows the
 * answers on the form. A click on btnShowInfo starts a background thread that sends four commands
 * in a fixed order: info, status, get_price and info2. Each answer raises ResponseRecived, and
 * client_ResponseRecived chooses a handler by the client's Command value; each handler then
 * updates the controls inside HelperControls.UIThread. The info handler rebuilds the lvProduct
 * rows and the face and hose counts; the status and price handlers later fill in those same rows
 * by index. Edits to the panel code are broadcast through FrmStart, and changes made by other
 * forms are copied into txtPanel.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace CalnoVio.Gui.StatusForms
{
    public partial class StatusFormPccInfo : VConfigForm
    {
        /// <summary>
        /// Holds the panel name from the most recent info answer that contained a pcc key; it is
        /// written in dataInfoToForm.
        /// </summary>
        private string pcc = "";
        /// <summary>
        /// Scratch label: statusFace and statusHose set its Text and ForeColor, but only the
        /// strings they return reach the list view.
        /// </summary>
        private Label labelControl = new Label();

        /// <summary>
        /// Returns the toolbar button that the constructor configures, as required by the
        /// VConfigForm override.
        /// </summary>
        public override ToolStripButton Button
        {
            get
            {
                return btn;
            }
        }
        private ToolStripButton btn = new ToolStripButton();
        /// <summary>
        /// One client serves all four requests, so btnShowInfo_Click locks it while it clears and
        /// refills the parameters; the response handler reads its Command to tell which answer
        /// arrived.
        /// </summary>
        WebClient client = WebClient.factory();

        /// <summary>
        /// Builds the designer controls first, then sets up the toolbar button and subscribes to
        /// the client's responses and to the static panel-change event.
        /// </summary>
        public StatusFormPccInfo()
        {
            InitializeComponent();

            this.Name = "StatusFormPccInfo";
            btn.Image = Properties.Resources.info;
            btn.Name = "btnStatusFormPccInfo";
            btn.Text = "Info PCC";
            btn.ToolTipText = "Muestra el estado de todos los parámetros de PCC";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);

            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecived);

            FrmStart.PccChangedEvent += new FrmStart.PccChangedEventHandler(changePcc_PccChangedEvent);
        }

        /// <summary>
        /// A success branch runs only when the message has the command's marker and data["pcc"]
        /// equals the current txtPanel text, so an answer for a panel the user has since replaced
        /// is dropped. Because &amp;&amp; short-circuits, data["pcc"] is read only on non-error
        /// answers that carry the marker. An error branch needs the marker with a space on each
        /// side. An answer that matches neither branch is ignored without any message.
        /// </summary>
        void client_ResponseRecived(object sender, HubAnswer response)
        {
            switch (client.Command)
            {
                case "info":
                    if (!response.error && response.message.IndexOf("Info ") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        dataInfoToForm(response);
                        showMessageVisor(this.txtPanel.Text, "Respuesta de Información Recibida", this.txtMessageVisor, "INFO", pictureStatusButton);
                    }
                    else if (response.error && response.message.IndexOf(" info ") > -1)
                    {
                        showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
                case "status":
                    if (!response.error && response.message.IndexOf("Status") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        dataStatusToForm(response);
                        showMessageVisor(this.txtPanel.Text, "Consulta de Estado Exitosa", this.txtMessageVisor, "INFO", pictureStatusButton);
                    }
                    else if (response.error && response.message.IndexOf(" status ") > -1)
                    {
                        showMessageVisor(this.txtPanel.Text, response.message, this.txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
                case "get_price":
                    if (!response.error && response.message.IndexOf("GetPrice") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        dataPricesToForm(response);
                        showMessageVisor(this.txtPanel.Text, "Consulta de Precios Exitosa", this.txtMessageVisor, "INFO", pictureStatusButton);
                    }
                    else if (response.error && response.message.IndexOf(" get_price ") > -1)
                    {
                        showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
                case "info2":
                    if (!response.error && response.message.IndexOf("Info2") > -1 && response.data["pcc"] == this.txtPanel.Text)
                    {
                        dataInfoZigbeeToForm(response);
                        showMessageVisor(this.txtPanel.Text, "Consulta de Informacion Exitosa", this.txtMessageVisor, "INFO", pictureStatusButton);
                    }
                    else if (response.error && response.message.IndexOf(" info2 ") > -1)
                    {
                        showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
                // For the "none" command the message is always shown as an error, with no marker
                // check.
                case "none":
                    showMessageVisor("", response.message, this.txtMessageVisor, "ERROR", pictureStatusButton);
                    break;
            }
        }

        /// <summary>
        /// The profile is compared in lower case, so "Admin" and "ADMIN" both match. Only the four
        /// listed profiles return true; any other value returns false. A null profile throws at
        /// ToLower.
        /// </summary>
        public override bool AvailableFor(string profile)
        {
            switch (profile.ToLower())
            {
                case "all": return true;
                case "admin": return true;
                case "branch": return true;
                case "soporte": return true;   
            }
            return false;
        }
        /// <summary>
        /// Se obtiene la configuracion de mangueras y precios configuradas en el panel
        /// </summary>
        /// <param name="Pxm">string con las configuraciones por manguera</param>
        /// <param name="NFaces">Numero de Caras Configuradas en el panel</param>
        /// <param name="NHoses">Numero de Mangueras Configuradas en el panel</param>
        private void GetPxm(String Pxm, int NFaces, int NHoses)
        {
            
            // Pxm holds one product code character per hose. In the new layout each face takes
            // four characters and unused hose slots are skipped. The old layout starts with 'M'
            // and lists the codes back to back. Pxm must have at least one character, because the
            // first-character check runs before either try block. Each row holds the face number,
            // a blank face status, the hose number, a blank hose-in-use cell, the product name and
            // a blank price; dataStatusToForm and dataPricesToForm fill the blanks later.
            char[] arrayPxm = Pxm.ToCharArray();
            int pos = 0;
            //Si el panel tiene 6 caras configuradas, sin saber con precision cuales, se capturará una sola manguera.
            if (NFaces == 6) NHoses = 1;
            //validar si se está recibiendo los datos de productos por manguera soportado en los nuevos paneles ($150)
            if (arrayPxm[0].ToString() != "M")
            {
                // An index past the end of the string stops the listing with a message. Rows added
                // before that point stay in the list.
                try 
                {
                    /***Se recupera el producto por manguera de la respuesta del Panel****/
                    for (int i = 0; i < NFaces; i++)
                    {
                        for (int j = 0; j < NHoses; j++)
                        {
                            ListViewItem item = new ListViewItem((i + 1).ToString());
                            item.SubItems.Add("");
                            item.SubItems.Add((j + 1).ToString());
                            item.SubItems.Add("");
                            item.SubItems.Add(GetProductName(arrayPxm[pos].ToString()));
                            item.SubItems.Add("");
                            pos++;
                            lvProduct.Items.Add(item);
                        }
                        // Skips the unused slots of this face's block. With 2 faces and 2 hoses,
                        // "01234567" gives face 1 indexes 0 and 1 (Regular, Plus), then pos goes
                        // from 2 to 4, and face 2 reads 4 and 5 (Biodiesel, Super).
                        pos = pos + (4 - NHoses);
                    }
                }catch (Exception e)
                {
                    showMessageVisor(txtPanel.Text, "Error mostrando los productos por manguera configurados", this.txtMessageVisor, "ERROR", pictureStatusButton);
                }
            }
            else // de lo contrario recuperar los productos por manguera de la respuesta antigua del Panel ($73)
            {
                try
                {
                    for (int i = 0; i < NFaces; i++)
                    {
                        for (int j = 0; j < NHoses; j++)
                        {
                            ListViewItem item = new ListViewItem((i + 1).ToString());
                            item.SubItems.Add("");
                            item.SubItems.Add((j + 1).ToString());
                            item.SubItems.Add("");
                            // The +1 steps past the leading 'M'. There is no per-face padding, so
                            // with 2 faces and 2 hoses "M0123" reads indexes 1, 2, 3 and 4.
                            item.SubItems.Add(GetProductName(arrayPxm[pos+1].ToString()));
                            item.SubItems.Add("");
                            pos++;
                            lvProduct.Items.Add(item);
                        }
                    }
                }
                catch (Exception e) 
                { 
                    showMessageVisor(txtPanel.Text, "Error mostrando los productos por manguera configurados", this.txtMessageVisor, "ERROR", pictureStatusButton); 
                }
            }
        }
                
        /// <summary>
        /// Obtiene la marca configurada en el panel
        /// </summary>
        /// <param name="codeMark">Cadena con la marca sar del panel</param>
        /// <returns>Nombre de la marca configurada en el panel</returns>
        public static string GetNameMark(string codeMark)
        {
            switch (codeMark)
            {
                case "0": return "TOKHEIM";
                case "1": return "GILBARCO";
                case "2": return "WAYNEBR";
                case "3": return "HONGYANG";
                case "4": return "PUMPCONTROL";
                case "5": return "DEVELCO";
                case "6": return "WAYNEUS";
                case "7": return "TOKHEIM10";
                case "8": return "GILBARCO5";
            }
            return "Marca No Mostrada";
        }

        /// <summary>
        /// Codes 6, 7 and 9 map to the three face states, and any other code gives "". statusHose
        /// switches on these exact strings, so changing the wording here breaks the hose column.
        /// </summary>
        private string statusFace(string CodStatus)
        {
            switch (CodStatus)
            {
                case "6":
                    labelControl.ForeColor = System.Drawing.Color.Blue;
                    return "Colgado" ;
                case "7":
                    labelControl.ForeColor = System.Drawing.Color.Red;
                    return "Levantado" ; 
                case "9": 
                    labelControl.ForeColor = System.Drawing.Color.Green;
                    return "Vendiendo";
            }
            return "";
        }

        /// <summary>
        /// p is the hose number the panel reports for the face, and a decides which state shows it:
        /// "Vendiendo" shows p when a is true, and "Levantado" shows p when a is false.
        /// dataStatusToForm always passes true. So a selling face with hoseface "2" shows "2", a
        /// lifted face shows "No Disponible", and a hung face shows "0". Any other state gives "".
        /// </summary>
        private string statusHose(String statusLblFace, int p, bool a)
        {
            switch (statusLblFace)
            {
                case "Vendiendo":
                    labelControl.Text = (a ? p.ToString() : "No Disponible");
                    labelControl.ForeColor = System.Drawing.Color.Green;
                    return labelControl.Text;
                case "Colgado":
                    labelControl.Text = "0" ;
                    labelControl.ForeColor = System.Drawing.Color.Blue;
                    return labelControl.Text;
                case "Levantado":
                    labelControl.Text = (!a ? p.ToString() : "No Disponible");
                    labelControl.ForeColor = System.Drawing.Color.Red;
                    return labelControl.Text;
            }
            return "";
        }

        /// <summary>
        /// Reverse of GetProductName. dataPricesToForm uses the code it returns as an index into
        /// the price array, so the names must match GetProductName character for character.
        /// </summary>
        public static string GetProductCode(string nameProduct)
        {
            switch (nameProduct)
            {
                case "Regular": return "0";
                case "Plus":    return "1";
                case "A.C.P.M": return "2";
                case "Diesel":  return "3";
                case "Biodiesel": return "4";
                case "Super": return "5";
                case "Premium": return "6";
                case "Extra": return "7";
                case "G.N.V": return "8";
            }
            return "";
        }

        /// <summary>
        /// Any character other than "0" to "8" gives "". GetProductCode maps that back to "", which
        /// leaves the row's price blank.
        /// </summary>
        public static string GetProductName(string cod)
        {
            switch (cod)
            {
                case "0": return "Regular";
                case "1": return "Plus";
                case "2": return "A.C.P.M";
                case "3": return "Diesel";
                case "4": return "Biodiesel";
                case "5": return "Super";
                case "6": return "Premium";
                case "7": return "Extra";
                case "8": return "G.N.V";
            }
            return "";
        }
        /// <summary>
        /// Se actualiza el formulario con la respuesta del Panel para la consulta de informacion
        /// </summary>
        /// <param name="response"></param>
        private void dataInfoToForm(HubAnswer response)
        {            
            // The controls are written inside HelperControls.UIThread, since the answer may be
            // raised on the request thread started by btnShowInfo_Click.
            HelperControls.UIThread(txtMessageVisor, delegate
            {
                //Se obtiene el nombre del panel de la respuesta
                if (response.data.ContainsKey("pcc"))
                { 
                    pcc = response.data["pcc"];
                    // Setting this text fires txtPanel_TextChanged, which broadcasts the panel to
                    // the other forms.
                    txtPanel.Text = pcc;
                }
                txtdateInfo.Text = response.data["dateformat"];
                txtNFaces.Text = response.data["faces"];
                txtNhoses.Text = response.data["hoses"];
                txtPRT1.Text = response.data["print1"];
                txtPRT2.Text = response.data["print2"];
                txtCdgInfo.Text = response.data["cdg"];
                txtCdgInfo2.Text = response.data["cdg2"];
                txtFirmware.Text = response.data["vfirmware"];
                txtCompilation.Text = string.Format("{0} {1}", response.data["datefirmware"], response.data["timefirmware"]);
                // Clearing first makes a repeated query rebuild the rows instead of adding to
                // them.
                lvProduct.Items.Clear();
                /**Se obtienen los productos * manguera*/
                GetPxm(response.data["products"], Convert.ToInt32(txtNFaces.Text), Convert.ToInt32(txtNhoses.Text));
                /**Se obtiene la marca del panel y se muestra*/
                if (response.data.ContainsKey("mark"))
                {
                    txtMark.Text = GetNameMark(response.data["mark"]);
                }
                else
                {
                    txtMark.Text = "Marca no mostrada";
                }
            });
        }
        /// <summary>
        /// Se actualiza el formulario con la respuesta del Panel para la consulta de estados de cada cara - manguera
        /// </summary>
        /// <param name="response"></param>
        private void dataStatusToForm(HubAnswer response)
        {
            /**Se actualiza el formulario con la información retribuida por el Panel**/
            HelperControls.UIThread(txtMessageVisor,delegate
            {
                txtIncidencias.Clear();
                String incidencias = "";
                Label lblSaux = new Label();
                /**Se almacena el estado de cada cara y de cada manguera*/
                if (txtNFaces.Text != "" || txtNhoses.Text != "")
                {
                    lvProduct.BeginUpdate();
                    for (int i = 0; i < Convert.ToInt32(txtNFaces.Text) * Convert.ToInt32(txtNhoses.Text) && i < lvProduct.Items.Count; i++)
                    {
                        // Both the face status and the hose in use are keyed by the face number
                        // in column 0.
                        lvProduct.Items[i].SubItems[1].Text = this.statusFace(response.data["statusface" + lvProduct.Items[i].SubItems[0].Text]);
                        lblSaux.Text = lvProduct.Items[i].SubItems[1].Text;
                        // When hoseface1 is present, the panel is taken to report the hose in use
                        // for every face; otherwise every row shows "No disponible".
                        if (response.data.ContainsKey("hoseface1"))
                        {
                            lvProduct.Items[i].SubItems[3].Text = this.statusHose(lblSaux.Text, Convert.ToInt32(response.data["hoseface" + lvProduct.Items[i].SubItems[0].Text]), true);
                        }
                        else
                        {
                            lvProduct.Items[i].SubItems[3].Text = "No disponible";
                        }                        
                    }
                    lvProduct.EndUpdate();
                }
                /***************************************************/
                #region Almacenamiento de ventas y cierres pendientes

                int possale = Convert.ToInt32(response.data["possale"]); //Posicion actual en que va el panel con las ventas
                // Each pair is the panel's current write position and the position already
                // collected; their difference is the count still pending.
                int poslastsale = Convert.ToInt32(response.data["poslastsale"]); //Posicion hasta donde fue capturado en el calnovio
                int NumSales = 0;
                int NumClose = 0;

                int posclose = Convert.ToInt32(response.data["posclose"]);
                int poslastclose = Convert.ToInt32(response.data["poslastclose"]);

                //Validar si el panel ha dado la vuelta
                if (possale < poslastsale) NumSales = possale + 512 - poslastsale;
                else NumSales = possale - poslastsale;
                
                //Si exite pendiente de ventas     
                if (NumSales > 0) incidencias = string.Format(" {0} ventas ", NumSales);

                //Validar si el panel ha dado la vuelta
                if (posclose < poslastclose) NumClose = posclose + 16 - poslastclose;
                else NumClose = posclose - poslastclose;
                                
                //Si exite pendiente de cierres
                if (NumClose > 0) incidencias = string.Format("{0} y {1} cierres", incidencias, NumClose);

                //Si hay pendientes que procesar en el calnovio
                if (incidencias != "") 
                { 
                    txtIncidencias.ForeColor = System.Drawing.Color.Red;
                    txtIncidencias.Text = "Tiene pendiente por subir al servidor: "+incidencias;
                }
                else
                {
                    txtIncidencias.ForeColor = System.Drawing.Color.Green;
                    txtIncidencias.Text = "¡El panel se Encuentra Al Dia!";
                }
#endregion
            });
        }
        /// <summary>
        /// Se actualiza el formulario con la respuesta del Panel para la consulta de precios listados en las mangueras
        /// </summary>
        /// <param name="response"></param>
        private void dataPricesToForm(HubAnswer response)
        {
            //Se actualiza el formulario con la información retribuida por el Panel
            HelperControls.UIThread(txtMessageVisor, 
                delegate
            {
                //Se almacenan los precios de los productos en una lista y luego se asignan a los productos por manguera
                string[] prices = new string[9]
                {
                    Convert.ToInt32(response.data["price1"]).ToString(),
                    Convert.ToInt32(response.data["price2"]).ToString(),
                    Convert.ToInt32(response.data["price3"]).ToString(),
                    Convert.ToInt32(response.data["price4"]).ToString(),
                    Convert.ToInt32(response.data["price5"]).ToString(),
                    Convert.ToInt32(response.data["price6"]).ToString(),
                    Convert.ToInt32(response.data["price7"]).ToString(),
                    Convert.ToInt32(response.data["price8"]).ToString(),
                    Convert.ToInt32(response.data["price9"]).ToString(),
                };
                // The prices array holds price1 to price9 at indexes 0 to 8, matching product
                // codes "0" to "8". Convert.ToInt32 drops leading zeros, so "01250" shows as
                // "1250". For example, a "Diesel" row gets code "3" and shows prices[3], which is
                // price4.
                string cprice;
                if (txtNFaces.Text != "" || txtNhoses.Text != "")
                {
                    lvProduct.BeginUpdate();
                    // Uses the same bounds as the status loop, so only rows that GetPxm built are
                    // read.
                    for (int i = 0; i < Convert.ToInt32(txtNFaces.Text) * Convert.ToInt32(txtNhoses.Text) && i < lvProduct.Items.Count; i++)
                    {
                        cprice = GetProductCode(lvProduct.Items[i].SubItems[4].Text);
                        lvProduct.Items[i].SubItems[5].Text = cprice == "" ? "" : prices[Convert.ToInt32(cprice)];
                    }
                    lvProduct.EndUpdate();
                }
            });
        }
        /// <summary>
        /// Actualiza el formulario con la respuesta del Panel para la consulta de informacion del inalambrico
        /// </summary>
        /// <param name="response"></param>
        private void dataInfoZigbeeToForm(HubAnswer response)
        {
            // The keys "vZegbee" and "Nsutidor" must match the response keys exactly, spelling
            // included.
            HelperControls.UIThread(txtMessageVisor,
            delegate
            {
                 txtvZegbee.Text = response.data["vZegbee"];
                 txtNSurtidor.Text = response.data["Nsutidor"];
            });
        }
        /// <summary>
        /// Clears the form and checks the panel code; the requests go out only if the code is
        /// valid.
        /// </summary>
        private void btnShowInfo_Click(object sender, EventArgs e)
        {
            clearControlsForNewRequest(this, null);
            if (isValidPcc(txtPanel.Text, this.txtMessageVisor))
            {
                showMessageVisor(txtPanel.Text, "Consultando Información", this.txtMessageVisor, "PROC", pictureStatusButton);
                try
                {
                    // The four requests run on a separate thread so the form keeps responding
                    // while they wait. The lock keeps a second click's thread from mixing its
                    // parameters into a request in progress. Info goes first because the status
                    // and price answers fill rows that the info answer builds.
                    Thread t = new Thread(delegate()
                    {
                        lock (client)
                        {
                            // Clearing before each command stops the previous command's parameters
                            // from carrying over.
                            client.Clear();
                            client.Add("command", "info");
                            client.Add("pcc", txtPanel.Text);
                            try
                            { client.RetreiveJson(); }
                            catch (Exception ex)
                            {
                                // A failed request only shows a message; the thread goes on with
                                // the next command.
                                showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de consultar la la Información General", this.txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                            client.Clear();
                            client.Add("command", "status");
                            client.Add("pcc", txtPanel.Text);
                            try
                            { client.RetreiveJson(); }
                            catch (Exception ex)
                            {
                                showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de consultar el estado", this.txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                            client.Clear();
                            client.Add("command", "get_price");
                            client.Add("pcc", txtPanel.Text);
                            try
                            { client.RetreiveJson(); }
                            catch (Exception ex)
                            {
                                showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de consultar precios", this.txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                            client.Clear();
                            client.Add("command", "info2");
                            client.Add("pcc", txtPanel.Text);
                            try
                            { client.RetreiveJson(); }
                            catch (Exception ex)
                            {
                                showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de consultar la Versión de Inalámbrico", this.txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    });
                    t.Start();
                }
                catch (Exception ex)
                {
                    // Catches only failures in creating or starting the thread; request errors are
                    // caught inside the thread.
                    showMessageVisor(txtPanel.Text, ex.Message, this.txtMessageVisor, "ERROR", pictureStatusButton);
                }
            }
        }
        /// <summary>
        /// Este metodo se activa para cambiar el pcc en el formulario cuando se hace el cambio de panel activo.
        /// </summary>
        void changePcc_PccChangedEvent(object sender, string pcc)
        {
            // The sender check stops an echo: this form's own TextChanged raises the event with
            // itself as sender.
            if (sender != this) txtPanel.Text = pcc;
        }
        private void txtPanel_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so partial codes are broadcast too; the designer limits the
            // box to six upper-case characters.
            FrmStart.OnChangePCCReceived(this, txtPanel.Text);
        }
    }
}
