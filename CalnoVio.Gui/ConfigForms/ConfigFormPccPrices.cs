using System;
using System.ComponentModel;
using System.Windows.Forms;
using CalnoVio.Gui.Properties;

namespace CalnoVio.Gui.ConfigForms
{
    /// <summary>
    /// Config page for querying and sending the fuel prices of one device, either immediately or
    /// deferred to a chosen date and time.
    /// </summary>
    public class ConfigFormPccPrices : VConfigForm
    {        
        private System.ComponentModel.IContainer components;
        private GroupBox gbProgPrices;
        private DateTimePicker dtpHora;
        private Label label7;
        private Label label6;
        private DateTimePicker dtpDia;
        private GroupBox groupBox8;
        private Label label9;
        private Label label23;
        private TextBox txtRegular;
        private Label label16;
        private TextBox txtAcpm;
        private Label label15;
        private TextBox txtBiodesel;
        private Label label24;
        private TextBox txtGnv;
        private Label label13;
        private TextBox txtPremium;
        private Label label12;
        private TextBox txtPLus;
        private Label label11;
        private TextBox txtDiesel;
        private Label label10;
        private TextBox txtSuper;
        private TextBox txtExtra;
        private Button btnChangePrices;
        private CheckBox chbProgDate;
        private Button btnShowPrices;
        private Label label1;
        private GroupBox groupBox10;
        private PictureBox pictureStatusButton;
        private TextBox txtMessageVisor;
        private GroupBox groupBox6;
        private TextBox txtPanel;
        private Label label2;
        /// <summary>
        /// Each instance owns its client, and the response handler is attached once in the
        /// constructor.
        /// </summary>
        private WebClient client = WebClient.factory();
        private ToolStripButton btn = new ToolStripButton();
        
        public ConfigFormPccPrices()
        {
            InitializeComponent();
            Name = "ConfigFormPccPrices";
            btn.Image = Resources.prices;
            btn.Name = "btnConfigFormPccPrices";
            btn.Text = "Precios";
            btn.ToolTipText = "Programación de cambios de precios inmediatamente o de forma diferida";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);

            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecivedPrices);
            FrmStart.PccChangedEvent += new FrmStart.PccChangedEventHandler(changePcc_PccChangedEvent);
        }
        
        void client_ResponseRecivedPrices(object sender, HubAnswer response)
        {
            // This dispatches on the command last sent through the shared client, not on anything
            // carried in the response.
            switch (client.Command) {
                case "get_price":
                    // A reply is only used when its pcc equals the device now in the panel, so
                    // answers for a device the user has switched away from are dropped. Success is
                    // recognised by "GetPrice" and errors by " get_price ", including its spaces.
                    if (!response.error && response.message.IndexOf("GetPrice") > -1 && response.data["pcc"] == txtPanel.Text) {
                        dataPricesToForm(response);
                    } else if (response.error && response.message.IndexOf(" get_price ") > -1 && response.data["pcc"] == txtPanel.Text) {
                        showMessageVisor("", response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
                case "change_price":                
                    if (!response.error && response.message.IndexOf("ChangePrice") > -1 && response.data["pcc"] == txtPanel.Text) {
                        if (!chbProgDate.Checked) {
                            showMessageVisor("", "Se ha realizado el cambio de precios exitosamente", txtMessageVisor, "INFO", pictureStatusButton);
                        } else {
                            showMessageVisor("", "Se ha diferido el cambio de precios exitosamente para la fecha: " + dtpDia.Text + dtpHora.Text, txtMessageVisor, "INFO", pictureStatusButton);
                        }
                    } else if (response.error && response.message.IndexOf(" change_price ") > -1 && response.data["pcc"] == txtPanel.Text) {
                        showMessageVisor(txtPanel.Text, response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
            }
        }        

        /// <summary>
        /// Profile matching ignores case. Only "branch" and "soporte" get this form.
        /// </summary>
        public override bool AvailableFor(string profile)
        {
            switch (profile.ToLower()) { 
                case "branch":
                case "soporte":
                    return true;
                default:
                    return false;
            }
        }

        void dataPricesToForm(HubAnswer response)
        {
            // The request runs on a worker thread, so control updates are routed through the
            // message visor's UI thread.
            HelperControls.UIThread(txtMessageVisor, new Action(delegate
            {
                if (!response.error) {
                    showMessageVisor(txtPanel.Text, "Consulta de Precios Exitosa", txtMessageVisor, "INFO", pictureStatusButton);
                    String[] prices = new String[9];
                    // A missing key leaves that box with the text it had before the query.
                    if (response.data.ContainsKey("price1")) {
                        prices[0] = txtRegular.Text = Convert.ToInt32(response.data["price1"]).ToString();
                    }
                    if (response.data.ContainsKey("price2")) {
                        prices[1] = txtPLus.Text = Convert.ToInt32(response.data["price2"]).ToString();
                    }
                    if (response.data.ContainsKey("price3")) {
                        prices[2] = txtAcpm.Text = Convert.ToInt32(response.data["price3"]).ToString();
                    }
                    if (response.data.ContainsKey("price4")) {
                        prices[3] = txtDiesel.Text = Convert.ToInt32(response.data["price4"]).ToString();
                    }
                    if (response.data.ContainsKey("price5")) {
                        prices[4] = txtBiodesel.Text = Convert.ToInt32(response.data["price5"]).ToString();
                    }
                    if (response.data.ContainsKey("price6")) {
                        prices[5] = txtSuper.Text = Convert.ToInt32(response.data["price6"]).ToString();
                    }
                    if (response.data.ContainsKey("price7")) {
                        prices[6] = txtPremium.Text = Convert.ToInt32(response.data["price7"]).ToString();
                    }
                    if (response.data.ContainsKey("price8")) {
                        prices[7] = txtExtra.Text = Convert.ToInt32(response.data["price8"]).ToString();
                    }
                    if (response.data.ContainsKey("price9")) {
                        prices[8] = txtGnv.Text = Convert.ToInt32(response.data["price9"]).ToString();
                    }
                    // Sending changes is enabled only after a successful query has filled the
                    // boxes.
                    btnChangePrices.Enabled = true;
                } else {
                    showMessageVisor(txtPanel.Text, "Consulta Fallida de Precios", txtMessageVisor, "ERROR", pictureStatusButton);
                }
            }));
        }

        void btnChangePrices_Click(object sender, EventArgs e)
        {
            // The order here must match price1..price9 as read back in dataPricesToForm (Regular,
            // Plus, ACPM, Diesel, Biodesel, Super, Premium, Extra, GNV), plus a constant tenth
            // field of 0. With only Regular at 3500 the result is "3500;0;0;0;0;0;0;0;0;0".
            String prices = String.Join(";", new Object[] {
                txtRegular.Text,
                txtPLus.Text,
                txtAcpm.Text,
                txtDiesel.Text,
                txtBiodesel.Text,
                txtSuper.Text,
                txtPremium.Text,
                txtExtra.Text,
                txtGnv.Text,
                0
            });
            String date;
            if (!chbProgDate.Checked) {
                // An immediate change is stamped with the local clock at the moment of the click.
                date = DateTime.Now.ToString("yyyyMMddHHmmss");
            } else {
                // The date comes from one picker and the time from the other, giving 8 + 6 = 14
                // digits, the same yyyyMMddHHmmss shape as the immediate branch.
                date = (dtpDia.Value.ToString("yyyyMMdd") + dtpHora.Value.ToString("HHmmss"));
            }
            // The confirmation comes before the device check, and Cancel returns before any state
            // is touched or any request is sent.
            DialogResult result = MessageBox.Show("Advertencia: Este cambio cerrará la sesión actual del surtidor.", "Alerta", MessageBoxButtons.OKCancel);
            if (result.Equals(DialogResult.Cancel)) {
                return;
            }
            if (isValidPcc(txtPanel.Text, txtMessageVisor)) {
                // Controls are cleared before the status is set to "Consultando", so stale results
                // don't show next to the new request.
                clearControlsForNewRequest(this, null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);
                System.Threading.Thread th = new System.Threading.Thread(
                        delegate()
                        {
                            // One client is shared by the query and the change. The lock keeps
                            // Clear/Add/RetreiveJson of one request from mixing with another's
                            // parameters.
                            lock (client)
                            {
                                client.Clear();
                                client.Add("command", "change_price");
                                client.Add("pcc", txtPanel.Text);
                                client.Add("prices", prices);
                                client.Add("date", date);
                                try {
                                    client.RetreiveJson();
                                } catch (Exception) {
                                    showMessageVisor(txtPanel.Text, "Ocurrió un error tratando de Realizar un cambio de Precios", txtMessageVisor, "ERROR", pictureStatusButton);
                                }
                            }
                        });
                th.Start();
            }
        }

        void btnShowPrices_Click(object sender, EventArgs e)
        {
            if (isValidPcc(txtPanel.Text, txtMessageVisor)) {
                clearControlsForNewRequest(this, null);
                showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);
                System.Threading.Thread th = new System.Threading.Thread(
                        delegate()
                        {
                            lock (client)
                            {
                                client.Clear();
                                client.Add("command", "get_price");
                                client.Add("pcc", txtPanel.Text);
                                try {
                                    client.RetreiveJson();
                                } catch (Exception) {
                                    showMessageVisor("", "Ocurrió un error tratando de consultar los Precios Actuales", txtMessageVisor, "ERROR", pictureStatusButton);
                                }
                            }
                        });
                th.Start();
            }
        }

        void chbProgDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date and time pickers can only be edited while deferral is checked.
            if (chbProgDate.Checked) {
                gbProgPrices.Enabled = true;
            } else {
                gbProgPrices.Enabled = false;
            }
        }

        void changePcc_PccChangedEvent(object sender, string pcc)
        {
            // Setting the text raises TextChanged, which rebroadcasts with this form as sender.
            // Skipping our own event stops the echo.
            if (sender != this) {
                txtPanel.Text = pcc;
            }
        }

        void txtPanel_TextChanged(object sender, EventArgs e)
        {
            // Every edit to the device field is broadcast, so the other forms follow the same
            // device.
            FrmStart.OnChangePCCReceived(this, txtPanel.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        void InitializeComponent()
        {
            this.gbProgPrices = new System.Windows.Forms.GroupBox();
            this.dtpHora = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpDia = new System.Windows.Forms.DateTimePicker();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRegular = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAcpm = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBiodesel = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtGnv = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPremium = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPLus = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDiesel = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSuper = new System.Windows.Forms.TextBox();
            this.txtExtra = new System.Windows.Forms.TextBox();
            this.btnChangePrices = new System.Windows.Forms.Button();
            this.chbProgDate = new System.Windows.Forms.CheckBox();
            this.btnShowPrices = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureStatusButton = new System.Windows.Forms.PictureBox();
            this.txtMessageVisor = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPanel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbProgPrices.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbProgPrices
            // 
            this.gbProgPrices.Controls.Add(this.dtpHora);
            this.gbProgPrices.Controls.Add(this.label7);
            this.gbProgPrices.Controls.Add(this.label6);
            this.gbProgPrices.Controls.Add(this.dtpDia);
            this.gbProgPrices.Enabled = false;
            this.gbProgPrices.Location = new System.Drawing.Point(15, 335);
            this.gbProgPrices.Name = "gbProgPrices";
            this.gbProgPrices.Size = new System.Drawing.Size(521, 105);
            this.gbProgPrices.TabIndex = 34;
            this.gbProgPrices.TabStop = false;
            this.gbProgPrices.Text = "Cambio Programado de Precios";
            // 
            // dtpHora
            // 
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpHora.Location = new System.Drawing.Point(275, 50);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new System.Drawing.Size(114, 20);
            this.dtpHora.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(272, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Hora:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Fecha:";
            // 
            // dtpDia
            // 
            this.dtpDia.Location = new System.Drawing.Point(19, 50);
            this.dtpDia.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtpDia.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dtpDia.Name = "dtpDia";
            this.dtpDia.Size = new System.Drawing.Size(210, 20);
            this.dtpDia.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.txtRegular);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.txtAcpm);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.txtBiodesel);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.txtGnv);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.txtPremium);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.txtPLus);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.txtDiesel);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.txtSuper);
            this.groupBox8.Controls.Add(this.txtExtra);
            this.groupBox8.Location = new System.Drawing.Point(16, 122);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(395, 156);
            this.groupBox8.TabIndex = 33;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Precios por producto";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Regular :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(252, 100);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 13);
            this.label23.TabIndex = 27;
            this.label23.Text = "Extra :";
            // 
            // txtRegular
            // 
            this.txtRegular.Location = new System.Drawing.Point(84, 19);
            this.txtRegular.MaxLength = 5;
            this.txtRegular.Name = "txtRegular";
            this.txtRegular.Size = new System.Drawing.Size(70, 20);
            this.txtRegular.TabIndex = 2;
            this.txtRegular.Text = "0";
            this.txtRegular.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(248, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Super :";
            // 
            // txtAcpm
            // 
            this.txtAcpm.Location = new System.Drawing.Point(84, 45);
            this.txtAcpm.MaxLength = 5;
            this.txtAcpm.Name = "txtAcpm";
            this.txtAcpm.Size = new System.Drawing.Size(70, 20);
            this.txtAcpm.TabIndex = 3;
            this.txtAcpm.Text = "0";
            this.txtAcpm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(247, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Diesel :";
            // 
            // txtBiodesel
            // 
            this.txtBiodesel.Location = new System.Drawing.Point(84, 71);
            this.txtBiodesel.MaxLength = 5;
            this.txtBiodesel.Name = "txtBiodesel";
            this.txtBiodesel.Size = new System.Drawing.Size(70, 20);
            this.txtBiodesel.TabIndex = 4;
            this.txtBiodesel.Text = "0";
            this.txtBiodesel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(36, 126);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "G.N.V :";
            // 
            // txtGnv
            // 
            this.txtGnv.Location = new System.Drawing.Point(84, 123);
            this.txtGnv.MaxLength = 5;
            this.txtGnv.Name = "txtGnv";
            this.txtGnv.Size = new System.Drawing.Size(70, 20);
            this.txtGnv.TabIndex = 10;
            this.txtGnv.Text = "0";
            this.txtGnv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(27, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Premiun :";
            // 
            // txtPremium
            // 
            this.txtPremium.Location = new System.Drawing.Point(84, 97);
            this.txtPremium.MaxLength = 5;
            this.txtPremium.Name = "txtPremium";
            this.txtPremium.Size = new System.Drawing.Size(70, 20);
            this.txtPremium.TabIndex = 11;
            this.txtPremium.Text = "0";
            this.txtPremium.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "Biodesel :";
            // 
            // txtPLus
            // 
            this.txtPLus.Location = new System.Drawing.Point(295, 19);
            this.txtPLus.MaxLength = 5;
            this.txtPLus.Name = "txtPLus";
            this.txtPLus.Size = new System.Drawing.Size(70, 20);
            this.txtPLus.TabIndex = 12;
            this.txtPLus.Text = "0";
            this.txtPLus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(256, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Plus :";
            // 
            // txtDiesel
            // 
            this.txtDiesel.Location = new System.Drawing.Point(295, 45);
            this.txtDiesel.MaxLength = 5;
            this.txtDiesel.Name = "txtDiesel";
            this.txtDiesel.Size = new System.Drawing.Size(70, 20);
            this.txtDiesel.TabIndex = 13;
            this.txtDiesel.Text = "0";
            this.txtDiesel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "A.C.P.M :";
            // 
            // txtSuper
            // 
            this.txtSuper.Location = new System.Drawing.Point(295, 71);
            this.txtSuper.MaxLength = 5;
            this.txtSuper.Name = "txtSuper";
            this.txtSuper.Size = new System.Drawing.Size(70, 20);
            this.txtSuper.TabIndex = 14;
            this.txtSuper.Text = "0";
            this.txtSuper.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtExtra
            // 
            this.txtExtra.Location = new System.Drawing.Point(295, 97);
            this.txtExtra.MaxLength = 5;
            this.txtExtra.Name = "txtExtra";
            this.txtExtra.Size = new System.Drawing.Size(70, 20);
            this.txtExtra.TabIndex = 16;
            this.txtExtra.Text = "0";
            this.txtExtra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnChangePrices
            // 
            this.btnChangePrices.Location = new System.Drawing.Point(431, 251);
            this.btnChangePrices.Name = "btnChangePrices";
            this.btnChangePrices.Size = new System.Drawing.Size(100, 27);
            this.btnChangePrices.TabIndex = 31;
            this.btnChangePrices.Text = "Enviar cambios";
            this.btnChangePrices.UseVisualStyleBackColor = true;
            this.btnChangePrices.Click += new System.EventHandler(this.btnChangePrices_Click);
            // 
            // chbProgDate
            // 
            this.chbProgDate.AutoSize = true;
            this.chbProgDate.Location = new System.Drawing.Point(16, 306);
            this.chbProgDate.Name = "chbProgDate";
            this.chbProgDate.Size = new System.Drawing.Size(266, 17);
            this.chbProgDate.TabIndex = 32;
            this.chbProgDate.Text = "Diferir el cambio de precios para la siguiente fecha:";
            this.chbProgDate.UseVisualStyleBackColor = true;
            this.chbProgDate.CheckedChanged += new System.EventHandler(this.chbProgDate_CheckedChanged);
            // 
            // btnShowPrices
            // 
            this.btnShowPrices.Location = new System.Drawing.Point(431, 126);
            this.btnShowPrices.Name = "btnShowPrices";
            this.btnShowPrices.Size = new System.Drawing.Size(100, 31);
            this.btnShowPrices.TabIndex = 30;
            this.btnShowPrices.Text = "Consultar Precios";
            this.btnShowPrices.UseVisualStyleBackColor = true;
            this.btnShowPrices.Click += new System.EventHandler(this.btnShowPrices_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "CAMBIOS DE PRECIOS";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pictureStatusButton);
            this.groupBox10.Controls.Add(this.txtMessageVisor);
            this.groupBox10.Location = new System.Drawing.Point(196, 36);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(445, 64);
            this.groupBox10.TabIndex = 57;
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
            this.groupBox6.Location = new System.Drawing.Point(15, 36);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(175, 64);
            this.groupBox6.TabIndex = 56;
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
            // ConfigFormPccPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbProgPrices);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.btnChangePrices);
            this.Controls.Add(this.chbProgDate);
            this.Controls.Add(this.btnShowPrices);
            this.Name = "ConfigFormPccPrices";
            this.Size = new System.Drawing.Size(797, 556);
            this.gbProgPrices.ResumeLayout(false);
            this.gbProgPrices.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public override ToolStripButton Button
        {
            get
            {
                return btn;
            }
        }
    }
}
