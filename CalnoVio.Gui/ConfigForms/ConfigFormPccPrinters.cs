/*
 * Reads and changes the printers and the invoice and receipt numbering of the PCC typed in
 * txtPanel by sending commands through one shared WebClient. Each button handler checks the PCC
 * with isValidPcc, shows a "Consultando" status and starts a thread that locks the client, clears
 * its parameters, adds a "command" and a "pcc" plus any extra fields, and calls RetreiveJson.
 * Replies arrive through the client's ResponseRecived event in client_ResponseRecivedPrinters,
 * which picks a branch from client.Command and the reply message text and acts only when the
 * reply's pcc equals the panel text. The bill and receipt fields carry a success flag from that
 * handler's switch to its closing notice. The PCC typed here is broadcast to other forms through
 * FrmStart, and PCC changes from other forms are copied into this one.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace CalnoVio.Gui.ConfigForms
{
    /// <summary>
    /// Configuracion de las impresoras y la facturacion en el PCC seleccionado
    /// </summary>
    public class ConfigFormPccPrinters : VConfigForm
    {
        /// <summary>
        /// Single client used by every button handler; each worker thread locks on it, so only one
        /// of this form's requests builds and sends its parameters at a time, and its
        /// ResponseRecived event is wired once in the constructor.
        /// </summary>
        private WebClient client = WebClient.factory();
        /// <summary>
        /// Set to true by a change_receipt reply that has no error, contains ChangeReceipt and
        /// matches the panel PCC; read and reset at the end of that same reply handler.
        /// </summary>
        private bool receipt;
        /// <summary>
        /// Set to true by a change_bill reply that has no error, contains ChangeBill and matches
        /// the panel PCC; read and reset at the end of that same reply handler.
        /// </summary>
        private bool bill;

        /// <summary>
        /// Toolbar entry for this form, created with the form and returned unchanged by Button; its
        /// image, text and tooltip are set in the constructor.
        /// </summary>
        private ToolStripButton btn = new ToolStripButton();
        public override ToolStripButton Button { get { return btn; } }

        /// <summary>
        /// Constructor de la configuracion de impresoras y facturacion
        /// </summary>
        public ConfigFormPccPrinters()
        {
            // Creates and lays out every control that the handlers below read and write; those
            // fields are null until this call returns.
            InitializeComponent();
            //Asignamos el nombre del formulario
            this.Name = "ConfigFormPccPrinters";
            //Asignamos Imagen
            btn.Image = CalnoVio.Gui.Properties.Resources.Printer;            
            //Asignamos parametros a boton
            btn.Name = "btnConfigFormPccPrinters";
            btn.Text = "Impresoras";
            btn.ToolTipText = "Configuración de impresoras, prefijos de facturación y rangos de facturación en los PCCs";
            // Places the printer image to the left of the text, centred vertically on the left
            // side of the button.
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);
            
            //Suscribiendo al evento que maneja las respuestas del Servidor
            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(
                new WebClient.ResponseRecivedEventHandler(client_ResponseRecivedPrinters));
            //Subscribe to the pcc changes
            FrmStart.PccChangedEvent += new FrmStart.PccChangedEventHandler(changePcc_PccChangedEvent);
        } //Fin Constructor ConfigFormPccPrinters
        #region Metodos Controles UI para esta gui

        /// <summary>
        /// Evento que controla la respuesta obtenida de la busqueda de Impresoras
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="response"></param>
        private void client_ResponseRecivedPrinters(object sender, HubAnswer response)
        {
            // Depending on the command sent, the response is handled
            switch (client.Command)
            {
                // Reply to an info request: success needs a message containing "Info " with a
                // trailing space, while an error needs " info " with spaces on both sides; both
                // also need the reply's pcc to equal the panel text.
                case "info":
                    if (!response.error
                        && response.message.IndexOf("Info ") > -1
                        && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", "Consulta de Estado realizada con exito", txtMessageVisor, "INFO", pictureStatusButton);
                        // Copies print1 and print2 from the reply into the printer boxes and
                        // rebuilds the summary text.
                        dataInfoToForm(response);
                        break;
                    }
                    if (response.error
                    && response.message.IndexOf(" info ") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
                // The three checks are tried in order and the first match ends the case; a reply
                // with no error whose message contains Info rather than SetPrinter is also
                // reported as a printer change and copied into the form.
                case "set_printer":
                    if (!response.error
                    && response.message.IndexOf("SetPrinter") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor(txtPanel.Text, "Se le han definido las impresoras", txtMessageVisor, "INFO", pictureStatusButton);
                        dataInfoToForm(response);
                        break;
                    }
                    if (response.error
                    && response.message.IndexOf("set_printer") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor(txtMessageVisor.Text, response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                        break;
                    }
                    if (!response.error
                    && response.message.IndexOf("Info") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor(txtPanel.Text, "Se le han definido las impresoras", txtMessageVisor, "INFO", pictureStatusButton);
                        dataInfoToForm(response);
                    }
                    break;
                // A reply with no error matched on either SetPrinter or Numbering fills the
                // numbering fields in the same way; only an error reply containing Numbering is
                // shown as an error.
                case "numbering":
                    if (!response.error
                    && response.message.IndexOf("SetPrinter") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", "Consulta de Facturación Exitosa", txtMessageVisor, "INFO", pictureStatusButton);
                        dataNumberingToForm(response);
                        break;
                    }
                    if (!response.error
                    && response.message.IndexOf("Numbering") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", "Consulta de Facturación Exitosa", txtMessageVisor, "INFO", pictureStatusButton);
                        dataNumberingToForm(response);
                        break;
                    }
                    if (response.error
                    && response.message.IndexOf("Numbering") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
                // Success is recognised by SetCdg or "Info " in the message and only shows a
                // notice; no form fields are refilled from this reply.
                case "set_cdg":
                    if (!response.error
                    && (response.message.IndexOf("SetCdg") > -1 || response.message.IndexOf("Info ") > -1)
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", "Se ha realizado la configuración de Facturación Correctamente", txtMessageVisor, "INFO", pictureStatusButton);
                        break;
                    }
                    if (response.error
                    && response.message.IndexOf("set_cdg") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                        break;
                    }
                    break;
                // Success shows nothing at this point; it only raises the bill flag, which the
                // code after the switch turns into the change notice.
                case "change_bill":
                    if (!response.error
                    && response.message.IndexOf("ChangeBill") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        bill = true;
                        break;
                    }
                    if (response.error
                    && response.message.IndexOf("change_bill") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
                // Same pattern as change_bill: success only raises the receipt flag, and an error
                // containing change_receipt is shown.
                case "change_receipt":
                    if (!response.error
                    && response.message.IndexOf("ChangeReceipt") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        receipt = true;
                        break;
                    }
                    if (response.error
                    && response.message.IndexOf("change_receipt") > -1
                    && response.data["pcc"] == txtPanel.Text)
                    {
                        showMessageVisor("", response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
            }
            // Example: after change_bill succeeds with bill true and receipt false, and txtPanel
            // holding "PCC001", the visor shows "Se ha Cambiado la Próxima Numeración para:
            // Factura -  en el PCC001". This runs after every reply, whatever its command, and
            // shows each change once.
            string mensaje = "Se ha Cambiado la Próxima Numeración para: " + (bill ? "Factura" : "") + " - " + (receipt ? "Recibo" : "");
            // Second example: with only receipt true the notice reads "Se ha Cambiado la Próxima
            // Numeración para:  - Recibo en el PCC001", with an empty slot before the dash.
            if (bill || receipt)
            {
                showMessageVisor("", mensaje + " en el " + txtPanel.Text, txtMessageVisor, "INFO", pictureStatusButton);
                bill = false;
                receipt = false;
            }

        }//Fin client_ResponseRecivedPrinters
        #endregion

        #region Implementacion Metodos Abstractos

        /// <summary>
        /// Valida que el perfil del Login tenga acceso a esta configuracion
        /// </summary>
        /// <param name="profile"></param>
        /// <returns>True si el perfil es branch o soporte</returns>
        public override bool AvailableFor(string profile)
        {
            // Lower-cases the profile first, so "Branch" or "SOPORTE" also pass; any other value
            // returns false, and a null profile throws here.
            switch (profile.ToLower())
            {
                case "branch":
                    return true;
                case "soporte":
                    return true;
            }
            return false;
        }//Fin AvailableFor 
        #endregion

        #region Metodos Asignacion Resultados y funcionalidades de Envio de Comandos y Asignacion Datos de Salida

        /// <summary>
        /// Metodo que etrega los valores obtenidos de el Info al Form
        /// </summary>
        /// <param name="response"></param>
        private void dataInfoToForm(HubAnswer response)
        {
            // All control writes run inside the delegate passed to HelperControls.UIThread with
            // txtMessageVisor as the control argument; a key missing from the reply leaves its box
            // unchanged.
            HelperControls.UIThread(txtMessageVisor, () =>
            {
                if (!response.error)
                {
                    if (response.data.ContainsKey("print1"))
                    {
                        txtPrinter1.Text = response.data["print1"];
                    }

                    if (response.data.ContainsKey("print2"))
                    {
                        txtPrinter2.Text = response.data["print2"];
                    }
                    // Built after both boxes are updated, so a printer absent from the reply shows
                    // whatever its box already held. Example: print1 "PRT001" and no print2 with
                    // txtPrinter2 empty gives "Impresora 1: PRT001 " and "Impresora 2: ".
                    txtPrintPresents.Text = "Impresoras Configuradas Actualmente:" + "\r\n" +
                                "Impresora 1: " + txtPrinter1.Text + " \r\nImpresora 2: " + txtPrinter2.Text;
                }
                else
                {
                    showMessageVisor(txtPanel.Text, "Consulta Fallida de Información", txtMessageVisor, "ERROR", pictureStatusButton);
                }
            });
        }//FIn dataInfoToForm

        /// <summary>
        /// Metodo para llenar la informacion de Facturacion en el Form
        /// </summary>
        /// <param name="response"></param>
        private void dataNumberingToForm(HubAnswer response)
        {
            // Each of the five keys is copied only when the reply contains it, so a partial reply
            // keeps the other boxes as they were.
            HelperControls.UIThread(txtMessageVisor, () =>
            {
                if (response.data.ContainsKey("nextreceipt"))
                {
                    txtNextReceipt.Text = response.data["nextreceipt"];
                }
                if (response.data.ContainsKey("nextbill"))
                {
                    txtNexBill.Text = response.data["nextbill"];
                }
                if (response.data.ContainsKey("startrange"))
                {
                    txtRangeStart.Text = response.data["startrange"];
                }
                if (response.data.ContainsKey("endrange"))
                {
                    txtRangeEnd.Text = response.data["endrange"];
                }
                if (response.data.ContainsKey("prefix"))
                {
                    txtPrefix.Text = response.data["prefix"];
                }
                // If the box was unchecked, this raises chbPrefijo_CheckedChanged, which enables
                // gboxPrefix so the filled numbering fields can be edited.
                chbPrefijo.Checked = true;
            });
        }
        #endregion

        #region Botones de Evento para esta GUI
        /// <summary>
        /// Evento de Boton que Consulta Impresiones y Numeracion
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowPrinters_Click(object sender, EventArgs e)
        {
            //Verificamos que el Pcc este ingresado en el campo
            if (isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                // Called on the click's thread before the worker thread starts.
                clearControlsForNewRequest(this, null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);
                // Info and numbering are sent one after the other under a single lock, so no other
                // button's command can be built between them; each call has its own try, so a
                // failed info request still lets numbering be sent.
                new Thread(() =>
                {
                    lock (client)
                    {
                        //Limpiamos las variables Parametros del cliente
                        client.Clear();

                        // Creamos el comando a enviar
                        client.Add("command", "info");
                        // The panel text is read when the worker thread runs, not when the button
                        // was clicked.
                        client.Add("pcc", this.txtPanel.Text);

                        //Ejecutamos el comando INFO
                        try
                        {
                            // Only an exception here shows this error; an error carried inside a
                            // reply is handled by the info case of the reply handler.
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de consultar las Impresoras configuradas", txtMessageVisor, "ERROR", pictureStatusButton);
                        }

                        //Limpiamos las variables Parametros del cliente
                        client.Clear();

                        // Creamos el comando a enviar
                        client.Add("command", "numbering");
                        client.Add("pcc", this.txtPanel.Text);

                        //Ejecutamos el comando Numbering
                        try
                        {
                            client.RetreiveJson();

                        }
                        catch (Exception)
                        {
                            // The PCC argument is empty here, unlike the info failure above, which
                            // passes the panel text.
                            showMessageVisor("", "Ocurrió un error tratando de consultar la Numeración de Facturación", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                }).Start();
            }//Fin if ValPCC
        }//Fin btnShowPrinters_Click

        /// <summary>
        /// Metodo para configurar las impresoras en el Pcc seleccionado
        /// </summary>
        private void btnPrinter_Click(object sender, EventArgs e)
        {
            //Verificamos que el Pcc este ingresado en el campo
            if (isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                // Unlike the other buttons, the form is not reset before the worker starts; it is
                // reset inside the worker only after the printer check passes, so a rejected
                // request keeps what the user typed.
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);
                new Thread(() =>
                {
                    lock (client)
                    {
                        //Limpiamos las variables Parametros del cliente
                        client.Clear();

                        // Creamos el comando a enviar
                        client.Add("command", "set_printer");
                        client.Add("pcc", txtPanel.Text);

                        //Agregamos las impresoras en caso de haber ingresado algo en ellas
                        if (txtPrinter1.Text != "" && txtPrinter1.Text != "PRT000")
                        {
                            // Reached only when printer 1 is neither empty nor the default PRT000
                            // text; printer 2 is optional and sent only when not empty, and a
                            // printer 2 without a printer 1 is never sent.
                            client.Add("printer1", txtPrinter1.Text);

                            if (txtPrinter2.Text != "") //Agregamos la segunda en caso de haber ingresado algo
                            {
                                client.Add("printer2", txtPrinter2.Text);
                            }

                            //Ejecutamos el comando setPrinter
                            try
                            {
                                // Runs after the printer values have been added to the client, so
                                // resetting the form does not change what is sent.
                                HelperControls.UIThread(this.txtMessageVisor, () =>
                                {
                                    clearControlsForNewRequest(this, null);
                                });
                                client.RetreiveJson();
                            }
                            catch (Exception)
                            {
                                showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de configurar las Impresoras", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        } //fin if nombre de impresoras
                        else
                        {
                            // No command is sent in this case, so no reply reaches the set_printer
                            // branch.
                            showMessageVisor(txtPanel.Text, "Debe ingresar al menos una impresora para configurar", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                }).Start();
            }
        }//Fin btnPrinter_Click

        /// <summary>
        /// Metodo para mostrar la numeracion de facturacion en el pcc específico
        /// </summary>
        private void btnShowNumbering_Click(object sender, EventArgs e)
        {
            //Verificamos que el Pcc este ingresado en el campo
            if (isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                // Same pattern as the printer query but sends only numbering; its reply is handled
                // by the numbering case.
                clearControlsForNewRequest(this, null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);
                new Thread(() =>
                {
                    lock (client)
                    {
                        //Limpiamos las variables Parametros del cliente
                        client.Clear();

                        // Creamos el comando a enviar
                        client.Add("command", "numbering");
                        client.Add("pcc", txtPanel.Text);

                        //Ejecutamos el comando numbering
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor("", "Ocurrió un error tratando de consultar la Numeración", txtMessageVisor, "ERROR", pictureStatusButton);
                        }

                    }
                }).Start();
            }//Fin If Validar Pcc
        }//Fin btnShowNumbering_Click

        /// <summary>
        /// Envia los parametros para hacer los cambios en la facturacion del Pcc
        /// </summary>
        private void btnBilling_Click(object sender, EventArgs e)
        {
            //Verificamos que el Pcc este ingresado en el campo
            if (isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                //Verificamos que los parametros esten digitados
                if (txtPrefix.Text.Equals("") || txtRangeStart.Text.Equals("") || txtRangeEnd.Text.Equals(""))
                {
                    // Rejects the request when any of prefix, start or end is empty; no thread is
                    // started and the form is left as it was.
                    showMessageVisor("", "Debe llenar todos los Pareametros para definir los Rangos de Facturación", txtMessageVisor, "ERROR", pictureStatusButton);
                    return;
                }

                // Past the check above, the worker reads the three boxes again when it runs and
                // adds each one only if it is still not empty.
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);
                new Thread(() =>
                {
                    lock (client)
                    {
                        client.Clear();
                        client.Add("command", "set_cdg");
                        client.Add("pcc", txtPanel.Text);
                        client.Add("cdg", ""); //Mandamos la cdg en vacio
                        if (!txtPrefix.Text.Equals(""))
                        {
                            client.Add("prefix", txtPrefix.Text);
                        }

                        if (!txtRangeStart.Text.Equals(""))
                        {
                            client.Add("start", txtRangeStart.Text);
                        }

                        if (!txtRangeEnd.Text.Equals(""))
                        {
                            client.Add("end", txtRangeEnd.Text);
                        }

                        try
                        {
                            // Runs after prefix, start and end have been added to the client, so
                            // resetting the form does not change what is sent.
                            clearControlsForNewRequest(this, null);
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor("", "Ocurrió un error tratando de configurar la Numeración de Facturación", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                }).Start();
            }
        }//FIn btnBilling_Click

        /// <summary>
        /// Cambia los consecutivos de facturacion manualmente
        /// </summary>
        private void btnChangeConsecutive_Click(object sender, EventArgs e)
        {
            //Verificamos que el Pcc este ingresado en el campo
            if (isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                // Both values are copied before the form is reset on the next line, because the
                // worker sends these copies rather than reading the text boxes again.
                string nextBill = txtNexBill.Text;
                string nextReceipt = txtNextReceipt.Text;
                clearControlsForNewRequest(this, null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);

                //Mandamos Peticion al Cliente
                new Thread(() =>
                {
                    lock (client)
                    {
                        // Each command is sent only when its value is not empty; with both filled,
                        // change_bill is sent before change_receipt under one lock. Example:
                        // nextBill "1050" with an empty nextReceipt sends only change_bill.
                        if (nextBill != String.Empty)
                        {
                            client.Clear();
                            client.Add("command", "change_bill");
                            client.Add("pcc", txtPanel.Text);
                            client.Add("bill", nextBill);

                            try
                            {
                                client.RetreiveJson();
                            }
                            catch (Exception)
                            {
                                // Only an exception here shows this error, and change_receipt is
                                // still attempted afterwards when nextReceipt is filled.
                                showMessageVisor("", "Ocurrió un error tratando de cambiar la Próxima numeracion de Factura", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                        if (nextReceipt != String.Empty)
                        {
                            client.Clear();
                            client.Add("command", "change_receipt");
                            client.Add("pcc", txtPanel.Text);
                            client.Add("receipt", nextReceipt);

                            try
                            {
                                client.RetreiveJson();
                            }
                            catch (Exception)
                            {
                                showMessageVisor("", "Ocurrió un error tratando de cambiar la Próxima Numeración de Recibo", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    }
                }).Start();
            }//Fin ValPcc
        }//Fin btnChangeConsecutive_Click
        #endregion

        #region Metodos de eventos de la casilla de prefijo
        /// <summary>
        /// Mostrar el panel de prefijo y rango en caso de activar la casilla
        /// </summary>
        private void chbPrefijo_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling gboxPrefix also enables the numbering boxes and the three buttons inside
            // it; unchecking disables them all.
            if (chbPrefijo.Checked)
            {
                gboxPrefix.Enabled = true;
            }
            else
            {
                gboxPrefix.Enabled = false;
            }
        } //Fin chbPrefijo_CheckedChanged
        #endregion

        #region Metodos para enlazar los eventos de actualización del Pcc entre las pantallas
        /// <summary>
        ///  Manejador del evento cambio en el Pcc
        /// </summary>
        /// <param name="sender">Objeto que envia la petición y se le notificara el cambio</param>
        /// <param name="pcc">String que contiene el Pcc con el cual los otros deberán cambiar</param>
        private void changePcc_PccChangedEvent(object sender, string pcc)
        { //Aseguramos que quien envio el cambio no se notificara el mismo.
            // The sender check keeps this form from handling its own broadcast from
            // txtPanel_TextChanged.
            if (sender != this)
            {
                // Assigning here raises txtPanel_TextChanged, so the new PCC is broadcast again
                // with this form as the sender.
                txtPanel.Text = pcc;
            }//Fin if sender != this
        }//Fin changePcc_PccChangedEvent
        /// <summary>
        /// Evento de Cambio de texto en el Panel, que comunica a las demas ventanas que ha cambiado el Pcc
        /// </summary>
        private void txtPanel_TextChanged(object sender, EventArgs e)
        {
            //avisamos a los otros forms del cambio
            FrmStart.OnChangePCCReceived(this, txtPanel.Text);
        }//Fin txtPanel_TextChanged
        #endregion Fin Metodos de Enlace entre pantallas

        #region Component Designer generated code

        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With components null only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: txtPanel starts as PCC000, upper-cases input and takes at most 6
        /// characters; txtPrinter1 starts as PRT000, which btnPrinter_Click treats as no printer;
        /// txtPrefix takes at most 4 characters; txtPrintPresents is disabled and written only by
        /// dataInfoToForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureStatusButton = new System.Windows.Forms.PictureBox();
            this.txtMessageVisor = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPanel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gboxPrefix = new System.Windows.Forms.GroupBox();
            this.btnChangeConsecutive = new System.Windows.Forms.Button();
            this.txtNextReceipt = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtNexBill = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.btnShowNumbering = new System.Windows.Forms.Button();
            this.txtRangeEnd = new System.Windows.Forms.TextBox();
            this.btnBilling = new System.Windows.Forms.Button();
            this.txtRangeStart = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnShowPrinters = new System.Windows.Forms.Button();
            this.txtPrintPresents = new System.Windows.Forms.TextBox();
            this.btnPrinter = new System.Windows.Forms.Button();
            this.txtPrinter2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrinter1 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.chbPrefijo = new System.Windows.Forms.CheckBox();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.gboxPrefix.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pictureStatusButton);
            this.groupBox10.Controls.Add(this.txtMessageVisor);
            this.groupBox10.Location = new System.Drawing.Point(199, 38);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(445, 64);
            this.groupBox10.TabIndex = 63;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Visor de Estado";
            // 
            // pictureStatusButton
            // 
            this.pictureStatusButton.Location = new System.Drawing.Point(10, 17);
            this.pictureStatusButton.Name = "pictureStatusButton";
            this.pictureStatusButton.Size = new System.Drawing.Size(24, 25);
            this.pictureStatusButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureStatusButton.TabIndex = 14;
            this.pictureStatusButton.TabStop = false;
            // 
            // txtMessageVisor
            // 
            this.txtMessageVisor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtMessageVisor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMessageVisor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessageVisor.ForeColor = System.Drawing.Color.Red;
            this.txtMessageVisor.Location = new System.Drawing.Point(40, 16);
            this.txtMessageVisor.Multiline = true;
            this.txtMessageVisor.Name = "txtMessageVisor";
            this.txtMessageVisor.ReadOnly = true;
            this.txtMessageVisor.Size = new System.Drawing.Size(398, 40);
            this.txtMessageVisor.TabIndex = 32;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtPanel);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Location = new System.Drawing.Point(18, 38);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(175, 64);
            this.groupBox6.TabIndex = 62;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Dispositivo";
            // 
            // txtPanel
            // 
            this.txtPanel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPanel.Location = new System.Drawing.Point(81, 20);
            this.txtPanel.MaxLength = 6;
            this.txtPanel.Name = "txtPanel";
            this.txtPanel.Size = new System.Drawing.Size(86, 30);
            this.txtPanel.TabIndex = 1;
            this.txtPanel.Text = "PCC000";
            this.txtPanel.TextChanged += new System.EventHandler(this.txtPanel_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "Indicar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "IMPRESORAS Y FACTURACIÓN";
            // 
            // gboxPrefix
            // 
            this.gboxPrefix.Controls.Add(this.btnChangeConsecutive);
            this.gboxPrefix.Controls.Add(this.txtNextReceipt);
            this.gboxPrefix.Controls.Add(this.label61);
            this.gboxPrefix.Controls.Add(this.txtNexBill);
            this.gboxPrefix.Controls.Add(this.label60);
            this.gboxPrefix.Controls.Add(this.btnShowNumbering);
            this.gboxPrefix.Controls.Add(this.txtRangeEnd);
            this.gboxPrefix.Controls.Add(this.btnBilling);
            this.gboxPrefix.Controls.Add(this.txtRangeStart);
            this.gboxPrefix.Controls.Add(this.label32);
            this.gboxPrefix.Controls.Add(this.label33);
            this.gboxPrefix.Controls.Add(this.txtPrefix);
            this.gboxPrefix.Controls.Add(this.label31);
            this.gboxPrefix.Location = new System.Drawing.Point(17, 270);
            this.gboxPrefix.Name = "gboxPrefix";
            this.gboxPrefix.Size = new System.Drawing.Size(563, 119);
            this.gboxPrefix.TabIndex = 60;
            this.gboxPrefix.TabStop = false;
            this.gboxPrefix.Text = "Definir rango de facturación";
            // 
            // btnChangeConsecutive
            // 
            this.btnChangeConsecutive.Location = new System.Drawing.Point(406, 82);
            this.btnChangeConsecutive.Name = "btnChangeConsecutive";
            this.btnChangeConsecutive.Size = new System.Drawing.Size(120, 23);
            this.btnChangeConsecutive.TabIndex = 26;
            this.btnChangeConsecutive.Text = "Cambiar Consecutivos";
            this.btnChangeConsecutive.UseVisualStyleBackColor = true;
            this.btnChangeConsecutive.Click += new System.EventHandler(this.btnChangeConsecutive_Click);
            // 
            // txtNextReceipt
            // 
            this.txtNextReceipt.Location = new System.Drawing.Point(475, 46);
            this.txtNextReceipt.Name = "txtNextReceipt";
            this.txtNextReceipt.Size = new System.Drawing.Size(60, 20);
            this.txtNextReceipt.TabIndex = 25;
            this.txtNextReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(398, 50);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(68, 13);
            this.label61.TabIndex = 24;
            this.label61.Text = "Próx. Recibo";
            // 
            // txtNexBill
            // 
            this.txtNexBill.Location = new System.Drawing.Point(475, 17);
            this.txtNexBill.Name = "txtNexBill";
            this.txtNexBill.Size = new System.Drawing.Size(60, 20);
            this.txtNexBill.TabIndex = 23;
            this.txtNexBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(398, 21);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(70, 13);
            this.label60.TabIndex = 22;
            this.label60.Text = "Próx. Factura";
            // 
            // btnShowNumbering
            // 
            this.btnShowNumbering.Location = new System.Drawing.Point(36, 81);
            this.btnShowNumbering.Name = "btnShowNumbering";
            this.btnShowNumbering.Size = new System.Drawing.Size(134, 23);
            this.btnShowNumbering.TabIndex = 21;
            this.btnShowNumbering.Text = "Consultar Facturación";
            this.btnShowNumbering.UseVisualStyleBackColor = true;
            this.btnShowNumbering.Click += new System.EventHandler(this.btnShowNumbering_Click);
            // 
            // txtRangeEnd
            // 
            this.txtRangeEnd.Location = new System.Drawing.Point(298, 32);
            this.txtRangeEnd.Name = "txtRangeEnd";
            this.txtRangeEnd.Size = new System.Drawing.Size(60, 20);
            this.txtRangeEnd.TabIndex = 20;
            this.txtRangeEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnBilling
            // 
            this.btnBilling.Location = new System.Drawing.Point(185, 81);
            this.btnBilling.Name = "btnBilling";
            this.btnBilling.Size = new System.Drawing.Size(157, 23);
            this.btnBilling.TabIndex = 13;
            this.btnBilling.Text = "Enviar Datos de  Facturación";
            this.btnBilling.UseVisualStyleBackColor = true;
            this.btnBilling.Click += new System.EventHandler(this.btnBilling_Click);
            // 
            // txtRangeStart
            // 
            this.txtRangeStart.Location = new System.Drawing.Point(165, 33);
            this.txtRangeStart.Name = "txtRangeStart";
            this.txtRangeStart.Size = new System.Drawing.Size(60, 20);
            this.txtRangeStart.TabIndex = 19;
            this.txtRangeStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(99, 37);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 17;
            this.label32.Text = "Num. Inicial:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(237, 36);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 13);
            this.label33.TabIndex = 18;
            this.label33.Text = "Num. Final:";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(51, 33);
            this.txtPrefix.MaxLength = 4;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(38, 20);
            this.txtPrefix.TabIndex = 15;
            this.txtPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 37);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(39, 13);
            this.label31.TabIndex = 16;
            this.label31.Text = "Prefijo:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnShowPrinters);
            this.groupBox2.Controls.Add(this.txtPrintPresents);
            this.groupBox2.Controls.Add(this.btnPrinter);
            this.groupBox2.Controls.Add(this.txtPrinter2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtPrinter1);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Location = new System.Drawing.Point(17, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(563, 116);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Impresoras:";
            // 
            // btnShowPrinters
            // 
            this.btnShowPrinters.Location = new System.Drawing.Point(359, 21);
            this.btnShowPrinters.Name = "btnShowPrinters";
            this.btnShowPrinters.Size = new System.Drawing.Size(152, 34);
            this.btnShowPrinters.TabIndex = 40;
            this.btnShowPrinters.Text = "Consultar Impresoras y Facturas";
            this.btnShowPrinters.UseVisualStyleBackColor = true;
            this.btnShowPrinters.Click += new System.EventHandler(this.btnShowPrinters_Click);
            // 
            // txtPrintPresents
            // 
            this.txtPrintPresents.BackColor = System.Drawing.Color.White;
            this.txtPrintPresents.Enabled = false;
            this.txtPrintPresents.Location = new System.Drawing.Point(18, 21);
            this.txtPrintPresents.Multiline = true;
            this.txtPrintPresents.Name = "txtPrintPresents";
            this.txtPrintPresents.Size = new System.Drawing.Size(324, 57);
            this.txtPrintPresents.TabIndex = 39;
            this.txtPrintPresents.Text = "Impresoras Configuradas Actualmente:";
            // 
            // btnPrinter
            // 
            this.btnPrinter.Location = new System.Drawing.Point(359, 85);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new System.Drawing.Size(152, 23);
            this.btnPrinter.TabIndex = 12;
            this.btnPrinter.Text = "Enviar Cambio de Impresoras";
            this.btnPrinter.UseVisualStyleBackColor = true;
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
            // 
            // txtPrinter2
            // 
            this.txtPrinter2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrinter2.Location = new System.Drawing.Point(240, 84);
            this.txtPrinter2.MaxLength = 6;
            this.txtPrinter2.Name = "txtPrinter2";
            this.txtPrinter2.Size = new System.Drawing.Size(57, 20);
            this.txtPrinter2.TabIndex = 10;
            this.txtPrinter2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Impresora 1:";
            // 
            // txtPrinter1
            // 
            this.txtPrinter1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrinter1.Location = new System.Drawing.Point(87, 85);
            this.txtPrinter1.MaxLength = 6;
            this.txtPrinter1.Name = "txtPrinter1";
            this.txtPrinter1.Size = new System.Drawing.Size(56, 20);
            this.txtPrinter1.TabIndex = 7;
            this.txtPrinter1.Text = "PRT000";
            this.txtPrinter1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(171, 88);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 13);
            this.label29.TabIndex = 9;
            this.label29.Text = "Impresora 2:";
            // 
            // chbPrefijo
            // 
            this.chbPrefijo.AutoSize = true;
            this.chbPrefijo.Location = new System.Drawing.Point(17, 253);
            this.chbPrefijo.Name = "chbPrefijo";
            this.chbPrefijo.Size = new System.Drawing.Size(93, 17);
            this.chbPrefijo.TabIndex = 58;
            this.chbPrefijo.Text = "Prefijo y rango";
            this.chbPrefijo.UseVisualStyleBackColor = true;
            this.chbPrefijo.CheckedChanged += new System.EventHandler(this.chbPrefijo_CheckedChanged);
            // 
            // ConfigFormPccPrinters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gboxPrefix);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chbPrefijo);
            this.Name = "ConfigFormPccPrinters";
            this.Size = new System.Drawing.Size(797, 556);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gboxPrefix.ResumeLayout(false);
            this.gboxPrefix.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox pictureStatusButton;
        /// <summary>
        /// Status line written by showMessageVisor and also the control passed to
        /// HelperControls.UIThread when replies update the form.
        /// </summary>
        private System.Windows.Forms.TextBox txtMessageVisor;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Selected PCC: every request sends its text as pcc, every reply branch compares
        /// data["pcc"] with it, and its changes are broadcast to other forms.
        /// </summary>
        private System.Windows.Forms.TextBox txtPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the prefix, range and next-number boxes and their buttons; its enabled state
        /// follows chbPrefijo.
        /// </summary>
        private System.Windows.Forms.GroupBox gboxPrefix;
        private System.Windows.Forms.Button btnChangeConsecutive;
        private System.Windows.Forms.TextBox txtNextReceipt;
        private System.Windows.Forms.Label label61;
        /// <summary>
        /// Next invoice number, filled from nextbill and sent by btnChangeConsecutive_Click as the
        /// bill value when not empty.
        /// </summary>
        private System.Windows.Forms.TextBox txtNexBill;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button btnShowNumbering;
        private System.Windows.Forms.TextBox txtRangeEnd;
        private System.Windows.Forms.Button btnBilling;
        private System.Windows.Forms.TextBox txtRangeStart;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnShowPrinters;
        /// <summary>
        /// Read-only summary rebuilt by dataInfoToForm from the two printer boxes.
        /// </summary>
        private System.Windows.Forms.TextBox txtPrintPresents;
        private System.Windows.Forms.Button btnPrinter;
        private System.Windows.Forms.TextBox txtPrinter2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Printer 1; its default PRT000 text, like an empty text, stops btnPrinter_Click from
        /// sending anything.
        /// </summary>
        private System.Windows.Forms.TextBox txtPrinter1;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Checked by dataNumberingToForm after a numbering reply, which enables gboxPrefix.
        /// </summary>
        private System.Windows.Forms.CheckBox chbPrefijo;

        #endregion
    }
}//Fin definicion de namespace
