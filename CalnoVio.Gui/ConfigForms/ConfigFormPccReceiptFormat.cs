/*
 * Lets a support user send a receipt or bill print format to a PCC through the HUB, either from a
 * local text file or by having the HUB download it, and then follows the transfer until it ends.
 * Button handlers fill the shared client with command, pcc and options, and backgroundWorker1
 * sends them with RetreiveJson; a 500 ms timer then repeats the same command with a statusReceipt
 * key to poll progress. Answers are handled in client_ResponseRecived, which branches on
 * client.Command and the answer's keys and passes status answers to responseStatus, which appends
 * the transmitted text and stops polling on completion, cancellation or failure. After each send a
 * 30 second timer stops the polling and tells the user. The PCC code typed here is shared with
 * other forms through FrmStart's PCC-changed event.
 */
using System;
using System.Windows.Forms;
using CalnoVio.Gui;
using System.IO;
using System.Text;
using System.Threading;
using System.Timers;

namespace CalnoVio.Gui.ConfigForms
{
    /// <summary>
    /// Configuration panel reached through the toolbar button returned by Button.
    /// commandTimerStatus holds the command that the next send and every poll use: empty after a
    /// local file is loaded, download_receipt after a remote download is requested, and
    /// program_receipt once a file is sent.
    /// </summary>
    public class ConfigFormPccReceiptFormat : VConfigForm
    {
        /// <summary>
        /// Polls format status every 500 ms while a send is running; iniTimerCheckPrintStatus sets
        /// it up. No SynchronizingObject is set, so Elapsed runs on a thread-pool thread and ticks
        /// can overlap, which is why timerMonitorReceipt locks the client.
        /// </summary>
        private System.Timers.Timer timerCheckSendFormatStatus = new System.Timers.Timer();
        /// <summary>
        /// Armed for 30 seconds on each send; when it fires, stopTimerCheckPrintStatus stops both
        /// timers, so polling ends even if the PCC never reports a final state.
        /// </summary>
        private System.Timers.Timer StopTimerCheckSendFormatStatus = new System.Timers.Timer();
        /// <summary>
        /// Runs one RetreiveJson with whatever parameters the client holds when it starts. Its
        /// IsBusy flag is also what makes polls and status answers wait until that request is done.
        /// </summary>
        public System.ComponentModel.BackgroundWorker backgroundWorker1 = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Shared by the buttons, the poll timer, the worker and the cancel thread. Each request is
        /// built with Clear and Add just before RetreiveJson, so what is sent is whatever the most
        /// recent Clear and Add sequence left in it.
        /// </summary>
        private WebClient client = WebClient.factory();

        /// <summary>
        /// Set to 1 by btnSendReceitp_Click and counted up by responseStatus, so one extra leading
        /// character is stripped from the first progress line of a send only.
        /// </summary>
        private int firstChar;
        private string path;
        /// <summary>
        /// File text as read; it is sent as the template with its line breaks replaced by ||.
        /// </summary>
        private string contentFormat;
        private string type;
        private string commandTimerStatus = string.Empty;
        /// <summary>
        /// Key added with value 1 to a program_receipt request: receipt or bill, taken from the
        /// local-file radio buttons.
        /// </summary>
        private string typeFormat;
        private string textReceitp = string.Empty;
        private string codeCdg = string.Empty;
        /// <summary>
        /// mess keeps the last progress message without line breaks, so polls that return the same
        /// message append nothing. lastLineSended is that message without its first four
        /// characters.
        /// </summary>
        private string lastLineSended = string.Empty;
        private string mess = "";
        private ToolStripButton btn = new ToolStripButton();
        private FrmStart frmStart;

        /// <summary>
        /// Builds the toolbar button and points the file box at the bundled recibo.txt, which
        /// matches the default Recibo and test-format choices. It also wires the worker, the
        /// client's response event and the PCC-changed event.
        /// </summary>
        public ConfigFormPccReceiptFormat()
        {
            InitializeComponent();

            this.btn.Image = global::CalnoVio.Gui.Properties.Resources.recibo;
            this.btn.Name = "btnConfigFormPccReceiptFormat";
            this.btn.Text = "Formatos";
            this.btn.ToolTipText = "Programación de los formatos de recibo y factura en los PCCs";
            this.btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);

            this.txtViewFormat.Text = this.textReceitp;
            this.txtFileFrom.Text = System.AppDomain.CurrentDomain.BaseDirectory + "recibo.txt";
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);

            // Handle the response from HUB GUI
            this.client.ResponseRecived += this.client_ResponseRecived;

            // The profile is known once someone logs in, when the panel is shown
            this.VisibleChanged += delegate
            {
                // frmStart stays null until setFormStart is called, so nothing is unlocked before
                // that. Only the admin profile may edit the preview, which InitializeComponent
                // leaves read-only.
                if (frmStart != null && frmStart.UserProfile == "admin")
                {
                    this.txtViewFormat.Enabled = true;
                    this.txtViewFormat.ReadOnly = false;
                }
            };

            this.Dock = DockStyle.Fill;
            // The event is static, so every instance of this panel receives PCC changes from any
            // form.
            FrmStart.PccChangedEvent += changePcc_PccChangedEvent;
        }
        
        public override ToolStripButton Button
        {
            get { return this.btn; }
        }

        /// <summary>
        /// The profile is lower-cased before matching, so any casing of soporte is accepted; every
        /// other profile, admin included, gets false.
        /// </summary>
        public override bool AvailableFor(string profile)
        {
            switch(profile.ToLower()) {
                case "soporte":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The checks run in order and each returns once it applies. A downloaded receipt_content
        /// fills the preview. A non-error answer without statusReceipt means the request was
        /// accepted, and an error with no data reports a failed send. Any statusReceipt answer goes
        /// to responseStatus. The final stop check is therefore reached only by error answers that
        /// carry data but no statusReceipt key. Answers for other commands pass every check and
        /// change nothing.
        /// </summary>
        private void client_ResponseRecived(object sender, HubAnswer response)
        {
            if (this.client.Command == "download_receipt" && response.data != null && response.data.ContainsKey("receipt_content"))
            {
                HelperControls.UIThread(this.txtViewFormat, () =>
                {
                    this.txtResponseFormat.Text = "";
                    this.txtViewFormat.Text = "";
                    if (response.data.ContainsKey("receipt_content"))
                        this.txtViewFormat.Text = response.data["receipt_content"];
                    this.gbVisorFormat.Visible = true;
                });
                // The user confirms the previewed download with btnSendReceitp_Click.
                // commandTimerStatus is still download_receipt then, so that handler sends
                // sendReceiptConfirm instead of a template.
                showMessageVisor("", string.Format("Se ha descargado el formato. Confirme si se enviará al {0}", this.txtPanel.Text), this.txtMessageVisor, "INFO", this.pictureStatusButton);
                return;
            }
            if (this.client.Command == "program_receipt" || this.client.Command == "download_receipt")
            {
                if (!response.error && !response.data.ContainsKey("statusReceipt"))
                {
                    showMessageVisor(this.txtPanel.Text, "Impresión inicializada", this.txtMessageVisor, "INFO", this.pictureStatusButton);
                    return;
                }
            }
            if (this.client.Command == "program_receipt" || this.client.Command == "download_receipt")
            {
                if (response.error && response.data == null)
                {
                    showMessageVisor(this.txtPanel.Text, "Error al enviar impresión", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                    return;
                }
            }
            if (this.client.Command == "download_receipt" || this.client.Command == "program_receipt")
            {
                if (response.data != null && response.data.ContainsKey("statusReceipt"))
                {
                    HelperControls.UIThread(this.txtViewFormat, () =>
                    {
                        responseStatus(response);
                    });
                    return;
                }
            }
            if (this.client.Command == "program_receipt" || this.client.Command == "download_receipt")
            {
                // IndexOf is case-sensitive here, so only a lowercase stop in the message stops
                // polling.
                if (response.data != null && response.message.IndexOf("stop") > -1)
                {
                    showMessageVisor(this.txtPanel.Text, "Envío de formato Terminado", this.txtMessageVisor, "INFO", this.pictureStatusButton);
                    this.timerCheckSendFormatStatus.Stop();
                }
            }

        }

        /// <summary>
        /// Must be called before btnSendRemoteReceipt_Click, which reads User and Password from
        /// frmStart. It must also come before the panel is shown if the admin unlock is to apply.
        /// </summary>
        internal void setFormStart(FrmStart frmStart)
        {
            this.frmStart = frmStart;
        }

        /// <summary>
        /// Runs on the worker thread. Any exception from RetreiveJson is caught and reported only
        /// as a generic error in the status viewer; the answer itself is handled by
        /// client_ResponseRecived, not here.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.showMessageVisor(this.txtPanel.Text, "Enviando formato", this.txtMessageVisor, "PROC", this.pictureStatusButton);
            try
            {
                this.client.RetreiveJson();
            }
            catch (Exception ex)
            {
                this.showMessageVisor("", "Ocurrió un error tratando de enviar el formato", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
            }
        }

        /// <summary>
        /// Each tick repeats commandTimerStatus for the current PCC with an empty statusReceipt key
        /// to ask for progress. Ticks are skipped while the worker's request is still running, and
        /// the lock makes overlapping ticks take turns on the client.
        /// </summary>
        private void timerMonitorReceipt(Object source, ElapsedEventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                lock (this.client)
                {
                    this.client.Clear();
                    this.client.Add("command", commandTimerStatus);
                    this.client.Add("pcc", txtPanel.Text);
                    this.client.Add("statusReceipt", "");
                    this.client.RetreiveJson();
                }
            }
        }

        /// <summary>
        /// Acts only when the worker is idle, and the message text picks the case. Cancelado or No
        /// fue posible ends the transfer with an error. A message containing === is progress, and
        /// it is final when the data has a finished key. For example, a first progress message "===
        /// xAB\n" becomes mess "=== xAB" and lastLineSended "xAB"; with firstChar at 1 the text
        /// appended is "AB", and a later poll returning the same message appends nothing.
        /// </summary>
        private void responseStatus(HubAnswer answer)
        {
            HelperControls.UIThread(this.txtMessageVisor, (Action)delegate
            {
                if (!this.backgroundWorker1.IsBusy)
                {
                    if (answer.message.IndexOf("Cancelado") != -1)
                    {
                        this.showMessageVisor("", answer.message, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        this.timerCheckSendFormatStatus.Stop();
                        return;
                    }
                    else if (answer.message.IndexOf("No fue posible") != -1)
                    {
                        this.txtResponseFormat.Text = this.txtResponseFormat.Text + "\n" + answer.message;
                        this.showMessageVisor("", answer.message, this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                        this.timerCheckSendFormatStatus.Stop();
                        return;
                    }
                    else if (answer.message.IndexOf("===") != -1)
                    {
                        // On completion the last line is appended only if the response box doesn't
                        // already contain it, since that text may already have been appended as
                        // progress. The cancel button becomes Cerrar and the send button is
                        // enabled again.
                        if (answer.data.ContainsKey("finished"))
                        {
                            this.imageStatus.Enabled = false;
                            this.showMessageVisor(this.txtPanel.Text, "El envio del formato fue completado con Éxito", this.txtMessageVisor, "INFO", this.pictureStatusButton);
                            this.mess = answer.message.Replace("\n", "");
                            this.lastLineSended = this.mess.Substring(4);
                            if (txtResponseFormat.Text.IndexOf(this.lastLineSended) == -1)
                            {
                                this.txtResponseFormat.Text = txtResponseFormat.Text + this.lastLineSended;
                            }
                            this.timerCheckSendFormatStatus.Stop();
                            this.imageStatus.Visible = false;
                            this.btnCancelReceitp.Text = "Cerrar";
                            this.btnSendReceitp.Enabled = true;
                            return;
                        }
                        else if (answer.message.Replace("\n", "") != this.mess)
                        {
                            this.imageStatus.Enabled = true;
                            this.showMessageVisor(this.txtPanel.Text, "Transmitiendo Formato", this.txtMessageVisor, "PROC", this.pictureStatusButton);
                            this.mess = answer.message.Replace("\n", "");
                            this.lastLineSended = this.mess.Substring(4);
                            if (firstChar == 1 && this.lastLineSended != "")
                            {
                                this.lastLineSended = this.lastLineSended.Substring(1);
                            }                            
                            this.txtResponseFormat.Text = this.txtResponseFormat.Text + this.lastLineSended;
                            // Counting up means the trim at firstChar == 1 happens once per send,
                            // even when that first line was empty and nothing was trimmed.
                            firstChar ++;
                            
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Setting Enabled starts the timer at once. Removing the handler before adding it keeps a
        /// single subscription however many sends have run.
        /// </summary>
        private void iniTimerCheckPrintStatus()
        {
            this.timerCheckSendFormatStatus.Interval = 500;
            this.timerCheckSendFormatStatus.Enabled = true;
            this.timerCheckSendFormatStatus.AutoReset = true;
            this.timerCheckSendFormatStatus.Elapsed -= new ElapsedEventHandler(this.timerMonitorReceipt);
            this.timerCheckSendFormatStatus.Elapsed += new ElapsedEventHandler(this.timerMonitorReceipt);
        }

        /// <summary>
        /// Runs on a thread-pool thread. AutoReset is true, so the timer is stopped here to keep it
        /// from firing again until the next send re-arms it; the MessageBox blocks this thread
        /// until the user closes it.
        /// </summary>
        private void stopTimerCheckPrintStatus(Object source, EventArgs e)
        {
            this.timerCheckSendFormatStatus.Stop();
            this.StopTimerCheckSendFormatStatus.Stop();
            MessageBox.Show("Proceso de consulta de estado: Detenido");
        }

        /// <summary>
        /// Clears the response box and, for a valid PCC, arms the 30 second stop timer, resets
        /// firstChar and mess, builds the request and starts polling before the worker sends it. If
        /// the worker is already busy, the parameters are replaced but no new request is started.
        /// </summary>
        private void btnSendReceitp_Click(object sender, EventArgs e)
        {
            this.txtResponseFormat.Text = string.Empty;
            if (isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                this.StopTimerCheckSendFormatStatus.Interval = 30000;
                this.StopTimerCheckSendFormatStatus.Enabled = true;
                this.StopTimerCheckSendFormatStatus.AutoReset = true;
                this.StopTimerCheckSendFormatStatus.Elapsed -= new ElapsedEventHandler(stopTimerCheckPrintStatus);
                this.StopTimerCheckSendFormatStatus.Elapsed += new ElapsedEventHandler(stopTimerCheckPrintStatus);

                /* limpiamos primer caracter */
                firstChar = 1;
                this.mess = "";
                
                // download_receipt here means a download was requested and then previewed, and no
                // file has been loaded since. The request only confirms it with
                // sendReceiptConfirm.
                if (this.commandTimerStatus == "download_receipt")
                {
                    this.client.Clear();
                    this.client.Add("command", commandTimerStatus);
                    this.client.Add("pcc", txtPanel.Text);
                    this.client.Add("sendReceiptConfirm", "");
                    iniTimerCheckPrintStatus();
                    if (!backgroundWorker1.IsBusy)
                        backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    // A local file needs contentFormat and typeFormat from btnLoadReceipt_Click,
                    // which also enables this button. The || separator keeps the template on one
                    // line; for example, "A\r\nB" on Windows is sent as "A||B".
                    this.commandTimerStatus = "program_receipt";
                    this.client.Clear();
                    this.client.Add("command", commandTimerStatus);
                    this.client.Add("pcc", txtPanel.Text);
                    this.client.Add("template", this.contentFormat.Replace(Environment.NewLine, "||"));
                    this.client.Add(this.typeFormat, "1");
                    iniTimerCheckPrintStatus();
                    if (!backgroundWorker1.IsBusy)
                        this.backgroundWorker1.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Polling stops first, even for an invalid PCC. For a valid one the preview is reset and
        /// hidden, and a cancelReceipt request is sent on a background thread. The command comes
        /// from the selected tab, not from commandTimerStatus.
        /// </summary>
        private void btnCancelReceitp_Click(object sender, EventArgs e)
        {
            try
            {
                this.timerCheckSendFormatStatus.Stop();
            }
            catch (Exception ec)
            {
                throw;
            }
            if (isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                this.showMessageVisor("", "El Usuario decidió cancelar el Envío", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                this.txtViewFormat.Text = "";
                this.txtResponseFormat.Text = "";
                this.gbVisorFormat.Visible = false;
                this.imageStatus.Visible = false;
                this.client.Clear();
                if (this.tabControlReceipt.SelectedTab.Name == "tabDownloadReceipt")
                {
                    this.client.Add("command", "download_receipt");
                }
                if(this.tabControlReceipt.SelectedTab.Name == "tabFileReceipt")
                {
                    this.client.Add("command", "program_receipt");
                }
                this.client.Add("pcc", txtPanel.Text);
                this.client.Add("cancelReceipt", "");
                // IsBackground lets the application exit without waiting for this request.
                new System.Threading.Thread(delegate()
                {
                    try
                    {
                        this.client.RetreiveJson();
                    }
                    catch (Exception ex)
                    {
                        this.showMessageVisor(this.txtPanel.Text, "Ocurrió un error tratando de cancelar el envio de formato", this.txtMessageVisor, "ERROR", this.pictureStatusButton);
                    }
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Program.pathReceipt keeps the chosen file for later dialogs; while it is empty the
        /// dialog opens at c:\.
        /// </summary>
        private void btnBrowseFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (Program.pathReceipt == "")
            {
                dialog.InitialDirectory = @"c:\";
            }
            else
            {
                dialog.InitialDirectory = Program.pathReceipt;
            }
            
            dialog.Filter = "Archivo de texto (*.txt)|*.txt";
            dialog.RestoreDirectory = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtFileFrom.Text = dialog.FileName;
                Program.pathReceipt = this.txtFileFrom.Text; 
            }
        }
        
        /// <summary>
        /// Reads the chosen file into contentFormat and the preview and enables sending; it doesn't
        /// contact the PCC. type and typeFormat are set from rdbBill1 before the existence check,
        /// so they change even when the file is missing.
        /// </summary>
        private void btnLoadReceipt_Click(object sender, EventArgs e)
        {
            this.path = this.txtFileFrom.Text;
            // A loaded file is sent as it is, even after a download was previewed.
            this.commandTimerStatus = string.Empty;
            
            if (this.txtFileFrom.Text == "")
            {
                MessageBox.Show(null, "Por favor seleccione la ruta del archivo de impresión", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            this.gbVisorFormat.Visible = true;
            this.btnSendReceitp.Enabled = true;
            this.btnCancelReceitp.Enabled = true;
            this.imageStatus.Enabled = true;
            if (!rdbBill1.Checked)
            {
                type = "Recibo";
                typeFormat = "receipt";
            }
            else
            {
                type = "Factura";
                typeFormat = "bill";
            }

            FileInfo fileFormat = new FileInfo(path);
            if (!fileFormat.Exists)
            {
                MessageBox.Show(null,
                    "La ruta del archivo especificado no existe, por favor verifíquela",
                    "Archivo no existe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Code page 28591 is ISO-8859-1, so each byte of the file becomes exactly one
            // character.
            StreamReader sr = new StreamReader(path, Encoding.GetEncoding(28591));
            contentFormat = sr.ReadToEnd();
            sr.Close();

            txtViewFormat.Text = contentFormat;
            lblTypeFormat.Text = string.Format("Formato de {0}:", type);
        }

        /// <summary>
        /// Shared by the test-format check box and both local radio buttons. While the box is
        /// checked, the path follows the radio choice to the bundled recibo.txt or factura.txt in
        /// the application folder; unchecking it clears the path so a file can be browsed.
        /// </summary>
        private void checkTestReceipt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkTestFormat.Checked) {
                if (rdbReceipt1.Checked)
                {
                    this.txtFileFrom.Text = System.AppDomain.CurrentDomain.BaseDirectory + "recibo.txt";
                }
                if(rdbBill1.Checked){
                    this.txtFileFrom.Text = System.AppDomain.CurrentDomain.BaseDirectory + "factura.txt";
                }
            }
            else { this.txtFileFrom.Text = ""; } 
        }

        /// <summary>
        /// Asks the HUB to download the format itself: R for Recibo or B for Factura, with the
        /// logged-in user and password from frmStart. The downloaded receipt_content later fills
        /// the preview in client_ResponseRecived. RunWorkerAsync throws InvalidOperationException
        /// when the worker is busy, and that is caught and reported in the status viewer.
        /// </summary>
        private void btnSendRemoteReceipt_Click(object sender, EventArgs e)
        {
            if (isValidPcc(this.txtPanel.Text, this.txtMessageVisor))
            {
                string typeReceipt;
                if (!rdbBill.Checked)
                {
                    type = "Recibo";
                    typeReceipt = "R";
                }
                else
                {
                    type = "Factura";
                    typeReceipt = "B";
                }
                this.commandTimerStatus = "download_receipt";
                this.client.Clear();
                this.client.Add("command", commandTimerStatus);
                this.client.Add("pcc", txtPanel.Text);
                this.client.Add("type", typeReceipt);
                this.client.Add("username", this.frmStart.User);
                this.client.Add("password", this.frmStart.Password);
                showMessageVisor(this.txtPanel.Text, "Descargando y enviando formato", this.txtMessageVisor, "PROC", this.pictureStatusButton);
                new System.Threading.Thread(delegate()
                {
                    try
                    {
                        backgroundWorker1.RunWorkerAsync();
                    }
                    catch (Exception ex)
                    {
                        this.showMessageVisor("", "Ocurrió un error tratando de descargar y enviar el formato", this.txtMessageVisor, "ERROR", null); 
                    }
                }).Start();
            }
        }

        /// <summary>
        /// Ignores events this panel raised itself, so its own edits in txtPanel are not written
        /// back to it.
        /// </summary>
        private void changePcc_PccChangedEvent(Object sender, string pcc)
        {
            if (sender != this)
            {
                this.txtPanel.Text = pcc;
            }
        }

        /// <summary>
        /// Every edit, including one applied by changePcc_PccChangedEvent, is broadcast with this
        /// panel as the sender.
        /// </summary>
        private void txtPanel_TextChanged(object sender, EventArgs e)
        {
            FrmStart.OnChangePCCReceived(this, this.txtPanel.Text);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox imageStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox txtResponseFormat;
        private System.Windows.Forms.Label lblTypeFormat;
        private System.Windows.Forms.RichTextBox txtViewFormat;
        private System.Windows.Forms.Button btnCancelReceitp;
        private System.Windows.Forms.Button btnSendReceitp;
        private System.Windows.Forms.CheckBox checkTestFormat;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.RadioButton rdbBill;
        private System.Windows.Forms.RadioButton rdbReceipt;
        private System.Windows.Forms.Button btnSendRemoteReceipt;
        private System.Windows.Forms.TextBox txtFileFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnBrowseFile;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton rdbBill1;
        private System.Windows.Forms.Button btnLoadReceipt;
        private System.Windows.Forms.RadioButton rdbReceipt1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabControlReceipt;
        private System.Windows.Forms.TabPage tabFileReceipt;
        private System.Windows.Forms.TabPage tabDownloadReceipt;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox pictureStatusButton;
        private System.Windows.Forms.TextBox txtMessageVisor;
        private System.Windows.Forms.GroupBox gbVisorFormat;

        /// <summary>
        /// components is never assigned by InitializeComponent, so here only the base class
        /// disposes anything.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two tabs, one for a local file and one for a remote download, above the
        /// preview group, which stays hidden until a file is loaded or a download arrives. Both
        /// tabs default to Recibo, the test-format box starts checked, and the PCC box holds
        /// PCC000, upper-cased and limited to six characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.imageStatus = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtResponseFormat = new System.Windows.Forms.RichTextBox();
            this.lblTypeFormat = new System.Windows.Forms.Label();
            this.txtViewFormat = new System.Windows.Forms.RichTextBox();
            this.btnCancelReceitp = new System.Windows.Forms.Button();
            this.btnSendReceitp = new System.Windows.Forms.Button();
            this.checkTestFormat = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.rdbBill = new System.Windows.Forms.RadioButton();
            this.rdbReceipt = new System.Windows.Forms.RadioButton();
            this.btnSendRemoteReceipt = new System.Windows.Forms.Button();
            this.txtFileFrom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBrowseFile = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.rdbBill1 = new System.Windows.Forms.RadioButton();
            this.btnLoadReceipt = new System.Windows.Forms.Button();
            this.rdbReceipt1 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPanel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControlReceipt = new System.Windows.Forms.TabControl();
            this.tabFileReceipt = new System.Windows.Forms.TabPage();
            this.tabDownloadReceipt = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureStatusButton = new System.Windows.Forms.PictureBox();
            this.txtMessageVisor = new System.Windows.Forms.TextBox();
            this.gbVisorFormat = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.tabControlReceipt.SuspendLayout();
            this.tabFileReceipt.SuspendLayout();
            this.tabDownloadReceipt.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
            this.gbVisorFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.Image = global::CalnoVio.Gui.Properties.Resources.icon_loader;
            this.imageStatus.Location = new System.Drawing.Point(339, 40);
            this.imageStatus.Name = "imageStatus";
            this.imageStatus.Size = new System.Drawing.Size(24, 21);
            this.imageStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imageStatus.TabIndex = 46;
            this.imageStatus.TabStop = false;
            this.imageStatus.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "Enviado al Panel";
            // 
            // txtResponseFormat
            // 
            this.txtResponseFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtResponseFormat.Location = new System.Drawing.Point(291, 62);
            this.txtResponseFormat.Name = "txtResponseFormat";
            this.txtResponseFormat.ReadOnly = true;
            this.txtResponseFormat.Size = new System.Drawing.Size(253, 291);
            this.txtResponseFormat.TabIndex = 44;
            this.txtResponseFormat.Text = "";
            // 
            // lblTypeFormat
            // 
            this.lblTypeFormat.AutoSize = true;
            this.lblTypeFormat.Location = new System.Drawing.Point(13, 47);
            this.lblTypeFormat.Name = "lblTypeFormat";
            this.lblTypeFormat.Size = new System.Drawing.Size(118, 13);
            this.lblTypeFormat.TabIndex = 42;
            this.lblTypeFormat.Text = "tipo de formato a enviar";
            // 
            // txtViewFormat
            // 
            this.txtViewFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtViewFormat.Location = new System.Drawing.Point(12, 62);
            this.txtViewFormat.Name = "txtViewFormat";
            this.txtViewFormat.ReadOnly = true;
            this.txtViewFormat.Size = new System.Drawing.Size(242, 291);
            this.txtViewFormat.TabIndex = 41;
            this.txtViewFormat.Text = "";
            // 
            // btnCancelReceitp
            // 
            this.btnCancelReceitp.Location = new System.Drawing.Point(116, 21);
            this.btnCancelReceitp.Name = "btnCancelReceitp";
            this.btnCancelReceitp.Size = new System.Drawing.Size(75, 23);
            this.btnCancelReceitp.TabIndex = 40;
            this.btnCancelReceitp.Text = "Cancelar";
            this.btnCancelReceitp.UseVisualStyleBackColor = true;
            this.btnCancelReceitp.Click += new System.EventHandler(this.btnCancelReceitp_Click);
            // 
            // btnSendReceitp
            // 
            this.btnSendReceitp.Location = new System.Drawing.Point(18, 21);
            this.btnSendReceitp.Name = "btnSendReceitp";
            this.btnSendReceitp.Size = new System.Drawing.Size(92, 23);
            this.btnSendReceitp.TabIndex = 39;
            this.btnSendReceitp.Text = "Enviar Formato";
            this.btnSendReceitp.UseVisualStyleBackColor = true;
            this.btnSendReceitp.Click += new System.EventHandler(this.btnSendReceitp_Click);
            // 
            // checkTestFormat
            // 
            this.checkTestFormat.AutoSize = true;
            this.checkTestFormat.Checked = true;
            this.checkTestFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkTestFormat.Location = new System.Drawing.Point(314, 59);
            this.checkTestFormat.Name = "checkTestFormat";
            this.checkTestFormat.Size = new System.Drawing.Size(121, 17);
            this.checkTestFormat.TabIndex = 51;
            this.checkTestFormat.Text = "Formato de Pruebas";
            this.checkTestFormat.UseVisualStyleBackColor = true;
            this.checkTestFormat.CheckedChanged += new System.EventHandler(this.checkTestReceipt_CheckedChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(204, 11);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(199, 13);
            this.label52.TabIndex = 50;
            this.label52.Text = "Configuración de Formatos de Impresión:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(21, 24);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(31, 13);
            this.label53.TabIndex = 15;
            this.label53.Text = "Tipo:";
            // 
            // rdbBill
            // 
            this.rdbBill.AutoSize = true;
            this.rdbBill.Location = new System.Drawing.Point(58, 38);
            this.rdbBill.Name = "rdbBill";
            this.rdbBill.Size = new System.Drawing.Size(61, 17);
            this.rdbBill.TabIndex = 14;
            this.rdbBill.Text = "Factura";
            this.rdbBill.UseVisualStyleBackColor = true;
            // 
            // rdbReceipt
            // 
            this.rdbReceipt.AutoSize = true;
            this.rdbReceipt.Checked = true;
            this.rdbReceipt.Location = new System.Drawing.Point(58, 22);
            this.rdbReceipt.Name = "rdbReceipt";
            this.rdbReceipt.Size = new System.Drawing.Size(59, 17);
            this.rdbReceipt.TabIndex = 13;
            this.rdbReceipt.TabStop = true;
            this.rdbReceipt.Text = "Recibo";
            this.rdbReceipt.UseVisualStyleBackColor = true;
            // 
            // btnSendRemoteReceipt
            // 
            this.btnSendRemoteReceipt.Location = new System.Drawing.Point(413, 15);
            this.btnSendRemoteReceipt.Name = "btnSendRemoteReceipt";
            this.btnSendRemoteReceipt.Size = new System.Drawing.Size(127, 40);
            this.btnSendRemoteReceipt.TabIndex = 8;
            this.btnSendRemoteReceipt.Text = "Descargar Formato desde El Servidor de Contoso";
            this.btnSendRemoteReceipt.UseVisualStyleBackColor = true;
            this.btnSendRemoteReceipt.Click += new System.EventHandler(this.btnSendRemoteReceipt_Click);
            // 
            // txtFileFrom
            // 
            this.txtFileFrom.Location = new System.Drawing.Point(65, 22);
            this.txtFileFrom.Name = "txtFileFrom";
            this.txtFileFrom.Size = new System.Drawing.Size(282, 20);
            this.txtFileFrom.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(62, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(248, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Seleccione el archivo con el Formato de Impresión:";
            // 
            // btnBrowseFile
            // 
            this.btnBrowseFile.Location = new System.Drawing.Point(353, 19);
            this.btnBrowseFile.Name = "btnBrowseFile";
            this.btnBrowseFile.Size = new System.Drawing.Size(66, 23);
            this.btnBrowseFile.TabIndex = 0;
            this.btnBrowseFile.Text = "Examinar...";
            this.btnBrowseFile.UseVisualStyleBackColor = true;
            this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Tipo:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Origen:";
            // 
            // rdbBill1
            // 
            this.rdbBill1.AutoSize = true;
            this.rdbBill1.Location = new System.Drawing.Point(136, 43);
            this.rdbBill1.Name = "rdbBill1";
            this.rdbBill1.Size = new System.Drawing.Size(61, 17);
            this.rdbBill1.TabIndex = 1;
            this.rdbBill1.Text = "Factura";
            this.rdbBill1.UseVisualStyleBackColor = true;
            this.rdbBill1.CheckedChanged += new System.EventHandler(this.checkTestReceipt_CheckedChanged);
            // 
            // btnLoadReceipt
            // 
            this.btnLoadReceipt.AutoSize = true;
            this.btnLoadReceipt.Location = new System.Drawing.Point(203, 45);
            this.btnLoadReceipt.Name = "btnLoadReceipt";
            this.btnLoadReceipt.Size = new System.Drawing.Size(75, 23);
            this.btnLoadReceipt.TabIndex = 5;
            this.btnLoadReceipt.Text = "Cargar";
            this.btnLoadReceipt.UseVisualStyleBackColor = true;
            this.btnLoadReceipt.Click += new System.EventHandler(this.btnLoadReceipt_Click);
            // 
            // rdbReceipt1
            // 
            this.rdbReceipt1.AutoSize = true;
            this.rdbReceipt1.Checked = true;
            this.rdbReceipt1.Location = new System.Drawing.Point(71, 43);
            this.rdbReceipt1.Name = "rdbReceipt1";
            this.rdbReceipt1.Size = new System.Drawing.Size(59, 17);
            this.rdbReceipt1.TabIndex = 0;
            this.rdbReceipt1.TabStop = true;
            this.rdbReceipt1.Text = "Recibo";
            this.rdbReceipt1.UseVisualStyleBackColor = true;
            this.rdbReceipt1.CheckedChanged += new System.EventHandler(this.checkTestReceipt_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtPanel);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Location = new System.Drawing.Point(18, 28);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(175, 64);
            this.groupBox6.TabIndex = 57;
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 25);
            this.label4.TabIndex = 4;
            this.label4.Text = "Indicar";
            // 
            // tabControlReceipt
            // 
            this.tabControlReceipt.Controls.Add(this.tabFileReceipt);
            this.tabControlReceipt.Controls.Add(this.tabDownloadReceipt);
            this.tabControlReceipt.Location = new System.Drawing.Point(16, 97);
            this.tabControlReceipt.Name = "tabControlReceipt";
            this.tabControlReceipt.SelectedIndex = 0;
            this.tabControlReceipt.Size = new System.Drawing.Size(561, 105);
            this.tabControlReceipt.TabIndex = 60;
            // 
            // tabFileReceipt
            // 
            this.tabFileReceipt.Controls.Add(this.label3);
            this.tabFileReceipt.Controls.Add(this.txtFileFrom);
            this.tabFileReceipt.Controls.Add(this.rdbReceipt1);
            this.tabFileReceipt.Controls.Add(this.btnBrowseFile);
            this.tabFileReceipt.Controls.Add(this.label8);
            this.tabFileReceipt.Controls.Add(this.checkTestFormat);
            this.tabFileReceipt.Controls.Add(this.label19);
            this.tabFileReceipt.Controls.Add(this.btnLoadReceipt);
            this.tabFileReceipt.Controls.Add(this.rdbBill1);
            this.tabFileReceipt.Location = new System.Drawing.Point(4, 22);
            this.tabFileReceipt.Name = "tabFileReceipt";
            this.tabFileReceipt.Padding = new System.Windows.Forms.Padding(3);
            this.tabFileReceipt.Size = new System.Drawing.Size(553, 79);
            this.tabFileReceipt.TabIndex = 0;
            this.tabFileReceipt.Text = "Cargar Archivo Local";
            this.tabFileReceipt.UseVisualStyleBackColor = true;
            // 
            // tabDownloadReceipt
            // 
            this.tabDownloadReceipt.Controls.Add(this.rdbReceipt);
            this.tabDownloadReceipt.Controls.Add(this.btnSendRemoteReceipt);
            this.tabDownloadReceipt.Controls.Add(this.rdbBill);
            this.tabDownloadReceipt.Controls.Add(this.label53);
            this.tabDownloadReceipt.Location = new System.Drawing.Point(4, 22);
            this.tabDownloadReceipt.Name = "tabDownloadReceipt";
            this.tabDownloadReceipt.Padding = new System.Windows.Forms.Padding(3);
            this.tabDownloadReceipt.Size = new System.Drawing.Size(553, 79);
            this.tabDownloadReceipt.TabIndex = 1;
            this.tabDownloadReceipt.Text = "Descargar Formato y Enviar";
            this.tabDownloadReceipt.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pictureStatusButton);
            this.groupBox10.Controls.Add(this.txtMessageVisor);
            this.groupBox10.Location = new System.Drawing.Point(198, 28);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(379, 64);
            this.groupBox10.TabIndex = 61;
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
            this.txtMessageVisor.Size = new System.Drawing.Size(322, 40);
            this.txtMessageVisor.TabIndex = 32;
            // 
            // gbVisorFormat
            // 
            this.gbVisorFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbVisorFormat.Controls.Add(this.txtViewFormat);
            this.gbVisorFormat.Controls.Add(this.btnSendReceitp);
            this.gbVisorFormat.Controls.Add(this.btnCancelReceitp);
            this.gbVisorFormat.Controls.Add(this.lblTypeFormat);
            this.gbVisorFormat.Controls.Add(this.txtResponseFormat);
            this.gbVisorFormat.Controls.Add(this.label2);
            this.gbVisorFormat.Controls.Add(this.imageStatus);
            this.gbVisorFormat.Location = new System.Drawing.Point(16, 204);
            this.gbVisorFormat.Name = "gbVisorFormat";
            this.gbVisorFormat.Size = new System.Drawing.Size(561, 364);
            this.gbVisorFormat.TabIndex = 62;
            this.gbVisorFormat.TabStop = false;
            this.gbVisorFormat.Text = "¿Realmente Desea enviar este Formato?";
            this.gbVisorFormat.Visible = false;
            // 
            // ConfigFormPccReceiptFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbVisorFormat);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.tabControlReceipt);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label52);
            this.Name = "ConfigFormPccReceiptFormat";
            this.Size = new System.Drawing.Size(860, 571);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabControlReceipt.ResumeLayout(false);
            this.tabFileReceipt.ResumeLayout(false);
            this.tabFileReceipt.PerformLayout();
            this.tabDownloadReceipt.ResumeLayout(false);
            this.tabDownloadReceipt.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
            this.gbVisorFormat.ResumeLayout(false);
            this.gbVisorFormat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
