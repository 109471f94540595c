/*
 * Provides a settings panel that builds a "display_price" request for a device code and sends it
 * on a background thread. The click handler checks the code, the counts and a product for each
 * screen row. It turns the products into a digit string, and then a worker thread fills the shared
 * client and calls RetreiveJson. Replies come back through the client's ResponseRecived event, and
 * the handler shows a status message only when the reply's pcc matches the code currently in the
 * text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalnoVio.Gui.Properties;
using System.Threading;


namespace CalnoVio.Gui.ConfigForms
{
    public class ConfigFormDisplayConfig : VConfigForm
    {
        public override ToolStripButton Button { get { return btn; } }
        /// <summary>
        /// This client is shared by the send thread and the reply handler, and the send runs while
        /// holding a lock on it.
        /// </summary>
        private WebClient client = WebClient.factory();
        private ToolStripButton btn = new ToolStripButton();

        public ConfigFormDisplayConfig()
        {
            // Runs first because nDisplay and dgDisplayProducts only exist once it has built them.
            InitializeComponent();
            this.Name = "ConfigFormDisplayConfig";

            btn.Image = (Image)Resources.Display;
            btn.Name = "btnConfigFormDisplayConfig";
            btn.Text = "Display";
            btn.ToolTipText = "Configuración de un Display Luminoso";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);
            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecived);
            // One product row per screen, from the start.
            nDisplay.ValueChanged += (s, e) => dgDisplayProducts.RowCount = (int)nDisplay.Value;
            dgDisplayProducts.RowCount = (int)nDisplay.Value;
        }

        /// <summary>
        /// Handles replies only when Command is "display_price". Success needs no error,
        /// "DisplayPrice" in the message, and pcc equal to the current text box value. The failure
        /// branch looks for " display_price " with surrounding spaces. A reply that matches neither
        /// branch, or whose code no longer matches the text box, shows nothing.
        /// </summary>
        private void client_ResponseRecived(object sender, HubAnswer response)
        {
            switch (client.Command)
            {
                case "display_price":
                    if (!response.error && response.message.IndexOf("DisplayPrice") > -1 &&
                        response.data["pcc"] == txtPanel.Text)
                    {
                        this.showMessageVisor(this.txtPanel.Text, "La pantalla " + this.txtPanel.Text + " fue configurada correctamente", txtMessageVisor, "INFO", pictureStatusButton);
                    }
                    else if (response.error && response.message.IndexOf(" display_price ") > -1 && response.data["pcc"] == txtPanel.Text)
                    {
                        this.showMessageVisor(this.txtPanel.Text, "No fue posible configurar la Pantalla", txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
            }
        }

        /// <summary>
        /// For example, "DPU12" fails the length check, while "DPU001" passes.
        /// </summary>
        private bool isValidDPU(string dpu)
        {
            // Rejects the default "DPU000", an empty or shorter-than-6 code, and any code without
            // "DPU". It shows its own error message before returning false.
            if (dpu == "DPU000" || dpu == "" || dpu.IndexOf("DPU") < 0 || dpu.Length < 6)
            {
                this.showMessageVisor("", "Ingrese un codigo de Dispositivo válido para poder realizar la consulta", txtMessageVisor, "ERROR", pictureStatusButton);
                return false;
            }
            return true;
        }

        public override bool AvailableFor(string profile)
        {
            // ToLower makes the match case-insensitive, so "Branch" and "SOPORTE" are both
            // accepted.
            switch (profile.ToLower())
            {
                case "branch": return true;
                case "soporte": return true;
                default: return false;
            }
        }

        /// <summary>
        /// Maps the nine names offered by the grid's product column to "0" through "8" using exact,
        /// case-sensitive matches. Any other name yields "", which adds nothing to the product
        /// string, so that string ends up shorter than the screen count.
        /// </summary>
        public static string GetProductCode(string nameProduct)
        {
            switch (nameProduct)
            {
                
                case "Regular":
                    return "0";
                case "Plus":
                    return "1";
                case "A.C.P.M":
                    return "2";
                case "Diesel":
                    return "3";
                case "Biodiesel":
                    return "4";
                case "Super":
                    return "5";
                case "Premium":
                    return "6";
                case "Extra":
                    return "7";
                case "G.N.V":
                    return "8";
                    
                default:
                    return "";

            }
        }

        private void btnConfigDisplay_Click(object sender, EventArgs e)
        {
            // Stays true only if every screen row has a product chosen. The loop keeps running
            // after a gap, so a single message covers all missing rows.
            bool inserted = true;
        string DisplayProduct = string.Empty;

            if (!txtPanel.Text.Contains("DPU"))
            {
                this.showMessageVisor(this.txtPanel.Text, "Debe indicar un codigo de pantalla Válido. Con prefijo DPU", txtMessageVisor, "ERROR", pictureStatusButton);
                return;
            }

            if (nFaces.Value == 0 || nDisplay.Value == 0)
            {
                this.showMessageVisor("", "Debe escoger Numero de Caras y Numero de mangueras para poder configurar la pantalla" , txtMessageVisor, "ERROR", pictureStatusButton);
                return;
            }
            
            // Builds one digit per screen in grid row order. For example, Regular, Diesel and
            // Extra give "037". The grid has one row per screen until a send clears it.
            for (int i= 0; i < nDisplay.Value; i++)
            {
                // Cells[1] is the "Productos" combo column, and the "Pantalla" column is not read
                // here.
                if (i < dgDisplayProducts.Rows.Count && dgDisplayProducts.Rows[i].Cells[1].Value != null)
                {
                    DisplayProduct += GetProductCode(dgDisplayProducts.Rows[i].Cells[1].Value.ToString()) + "";
                }
                else
                {
                    inserted = false;
                }

            }

            if (inserted == false)
            {
                this.showMessageVisor("", "Debe escoger los productos que desea configurar", txtMessageVisor, "ERROR", pictureStatusButton);
                return;
            }
            // This repeats the "DPU" check and also rejects the default code and short codes. It
            // reports its own error, so no message is needed here.
            if (isValidDPU(txtPanel.Text))
            {
                showMessageVisor(this.txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);
                // Under the lock, two quick clicks cannot interleave their parameters on the
                // shared client.
                ThreadStart sendRequest = () =>
                {
                    lock (client)
                    {
                        // A control read from this thread that fails is reported like a failed request
                        try
                        {
                            // Clear comes first so no parameter from an earlier request is sent
                            // again.
                            client.Clear();
                            client.Add("command", "display_price");
                            client.Add("dpu", txtPanel.Text);
                            client.Add("nFaces", this.nFaces.Value.ToString());
                            client.Add("nDisplays", this.nDisplay.Value.ToString());
                            client.Add("nDigits", this.nDigits.Value.ToString());
                            // Sends the combo index, so "NO" becomes 0, "SI" becomes 1, and no
                            // selection becomes -1.
                            client.Add("fraction", this.fraction.SelectedIndex.ToString());
                            client.Add("brightness", this.txtBrightness.Text);
                            client.Add("decimal", this.cbDecimal.SelectedIndex.ToString());
                            client.Add("product", DisplayProduct);
                            // Runs only after every value has been copied into the client, so
                            // anything it resets cannot change this request.
                            clearControlsForNewRequest(this, null);
                            // The result arrives later through ResponseRecived and is handled in
                            // client_ResponseRecived.
                            client.RetreiveJson();
                        }
                        catch (Exception) { showMessageVisor("", "Ocurrió un error tratando de Configurar la Pantalla", txtMessageVisor, "ERROR", pictureStatusButton); }
                    }
                };
                Thread thread = new Thread(sendRequest);
                thread.Start();

            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ComboBox fraction;
        private System.Windows.Forms.ComboBox cbDecimal;
        private System.Windows.Forms.CheckBox checkDisplayProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Its items must match the names GetProductCode knows, or those screens add no digit.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridView dgDisplayProducts;
        private System.ComponentModel.IContainer components;
        #region Component Designer generated code
        /// <summary>
        /// Sets the limits the handlers rely on. nFaces is kept between 1 and 3 and nDisplay
        /// between 1 and 5, which also bounds the grid to 1 to 5 rows. txtPanel holds at most 6
        /// upper-case characters and starts at "DPU000", which isValidDPU rejects.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dgDisplayProducts = new System.Windows.Forms.DataGridView();
            this.checkDisplayProduct = new System.Windows.Forms.CheckBox();
            this.cbDecimal = new System.Windows.Forms.ComboBox();
            this.fraction = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.txtBrightness = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.nFaces = new System.Windows.Forms.NumericUpDown();
            this.nDigits = new System.Windows.Forms.NumericUpDown();
            this.nDisplay = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.btnConfigDisplay = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureStatusButton = new System.Windows.Forms.PictureBox();
            this.txtMessageVisor = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPanel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDisplayProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDigits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDisplay)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.dgDisplayProducts);
            this.groupBox11.Controls.Add(this.checkDisplayProduct);
            this.groupBox11.Controls.Add(this.cbDecimal);
            this.groupBox11.Controls.Add(this.fraction);
            this.groupBox11.Controls.Add(this.label70);
            this.groupBox11.Controls.Add(this.label69);
            this.groupBox11.Controls.Add(this.txtBrightness);
            this.groupBox11.Controls.Add(this.label68);
            this.groupBox11.Controls.Add(this.label67);
            this.groupBox11.Controls.Add(this.label66);
            this.groupBox11.Controls.Add(this.nFaces);
            this.groupBox11.Controls.Add(this.nDigits);
            this.groupBox11.Controls.Add(this.nDisplay);
            this.groupBox11.Controls.Add(this.label47);
            this.groupBox11.Controls.Add(this.btnConfigDisplay);
            this.groupBox11.Location = new System.Drawing.Point(14, 116);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(626, 251);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Parametrizar Pantallas";
            // 
            // dgDisplayProducts
            // 
            this.dgDisplayProducts.AllowUserToAddRows = false;
            this.dgDisplayProducts.AllowUserToDeleteRows = false;
            this.dgDisplayProducts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDisplayProducts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgDisplayProducts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDisplayProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDisplayProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDisplayProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewComboBoxColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDisplayProducts.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDisplayProducts.Location = new System.Drawing.Point(24, 93);
            this.dgDisplayProducts.Name = "dgDisplayProducts";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDisplayProducts.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgDisplayProducts.Size = new System.Drawing.Size(343, 140);
            this.dgDisplayProducts.TabIndex = 48;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Pantalla";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dataGridViewComboBoxColumn1.HeaderText = "Productos";
            this.dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
            "Regular",
            "Plus",
            "A.C.P.M",
            "Diesel",
            "Biodiesel",
            "Super",
            "Premium",
            "Extra",
            "G.N.V"});
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            // 
            // checkDisplayProduct
            // 
            this.checkDisplayProduct.AutoSize = true;
            this.checkDisplayProduct.Location = new System.Drawing.Point(24, 70);
            this.checkDisplayProduct.Name = "checkDisplayProduct";
            this.checkDisplayProduct.Size = new System.Drawing.Size(189, 17);
            this.checkDisplayProduct.TabIndex = 47;
            this.checkDisplayProduct.Text = "Asignar Productos a cada Pantalla";
            this.checkDisplayProduct.UseVisualStyleBackColor = true;
            // 
            // cbDecimal
            // 
            this.cbDecimal.FormattingEnabled = true;
            this.cbDecimal.Items.AddRange(new object[] {
            "NO",
            "SI"});
            this.cbDecimal.Location = new System.Drawing.Point(551, 89);
            this.cbDecimal.Name = "cbDecimal";
            this.cbDecimal.Size = new System.Drawing.Size(48, 21);
            this.cbDecimal.TabIndex = 46;
            // 
            // fraction
            // 
            this.fraction.FormattingEnabled = true;
            this.fraction.Items.AddRange(new object[] {
            "NO",
            "SI"});
            this.fraction.Location = new System.Drawing.Point(551, 126);
            this.fraction.Name = "fraction";
            this.fraction.Size = new System.Drawing.Size(48, 21);
            this.fraction.TabIndex = 15;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(389, 93);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(156, 13);
            this.label70.TabIndex = 12;
            this.label70.Text = "Mostrar Punto para decimales?:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(489, 166);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(32, 13);
            this.label69.TabIndex = 10;
            this.label69.Text = "Brillo:";
            // 
            // txtBrightness
            // 
            this.txtBrightness.Location = new System.Drawing.Point(525, 163);
            this.txtBrightness.Name = "txtBrightness";
            this.txtBrightness.Size = new System.Drawing.Size(74, 20);
            this.txtBrightness.TabIndex = 9;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(495, 130);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(51, 13);
            this.label68.TabIndex = 8;
            this.label68.Text = "Fraccion:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(203, 37);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(151, 13);
            this.label67.TabIndex = 7;
            this.label67.Text = "Numero de Pantallas por Cara:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(453, 37);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(97, 13);
            this.label66.TabIndex = 6;
            this.label66.Text = "Numero de Digitos:";
            // 
            // nFaces
            // 
            this.nFaces.Location = new System.Drawing.Point(124, 34);
            this.nFaces.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nFaces.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nFaces.Name = "nFaces";
            this.nFaces.Size = new System.Drawing.Size(43, 20);
            this.nFaces.TabIndex = 5;
            this.nFaces.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nDigits
            // 
            this.nDigits.Location = new System.Drawing.Point(555, 34);
            this.nDigits.Name = "nDigits";
            this.nDigits.Size = new System.Drawing.Size(43, 20);
            this.nDigits.TabIndex = 4;
            this.nDigits.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nDisplay
            // 
            this.nDisplay.Location = new System.Drawing.Point(360, 34);
            this.nDisplay.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nDisplay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nDisplay.Name = "nDisplay";
            this.nDisplay.Size = new System.Drawing.Size(43, 20);
            this.nDisplay.TabIndex = 3;
            this.nDisplay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(27, 37);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(92, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "Numero de Caras:";
            // 
            // btnConfigDisplay
            // 
            this.btnConfigDisplay.Location = new System.Drawing.Point(492, 200);
            this.btnConfigDisplay.Name = "btnConfigDisplay";
            this.btnConfigDisplay.Size = new System.Drawing.Size(107, 23);
            this.btnConfigDisplay.TabIndex = 0;
            this.btnConfigDisplay.Text = "Configurar Pantalla";
            this.btnConfigDisplay.UseVisualStyleBackColor = true;
            this.btnConfigDisplay.Click += new System.EventHandler(this.btnConfigDisplay_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "CONFIGURACIÓN DE PANTALLAS";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pictureStatusButton);
            this.groupBox10.Controls.Add(this.txtMessageVisor);
            this.groupBox10.Location = new System.Drawing.Point(195, 36);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(445, 64);
            this.groupBox10.TabIndex = 55;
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
            this.groupBox6.Location = new System.Drawing.Point(14, 36);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(175, 64);
            this.groupBox6.TabIndex = 54;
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
            this.txtPanel.Text = "DPU000";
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
            // ConfigFormDisplayConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox11);
            this.Name = "ConfigFormDisplayConfig";
            this.Size = new System.Drawing.Size(797, 556);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDisplayProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDigits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDisplay)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox txtBrightness;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.NumericUpDown nFaces;
        private System.Windows.Forms.NumericUpDown nDigits;
        /// <summary>
        /// Its value sets both the grid's row count and the "nDisplays" parameter.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nDisplay;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button btnConfigDisplay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox pictureStatusButton;
        private System.Windows.Forms.TextBox txtMessageVisor;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Because the box upper-cases input, a typed "dpu001" becomes "DPU001" and passes the
        /// prefix check.
        /// </summary>
        private System.Windows.Forms.TextBox txtPanel;
        private System.Windows.Forms.Label label2;
    }
}
