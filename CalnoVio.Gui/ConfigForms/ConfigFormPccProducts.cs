/*
 * Shows and edits which fuel product each hose on each face dispenses, for the device whose code
 * is typed in txtPanel, and offers a toolbar button and a profile check. Querying sends an "info"
 * command through the shared client on a background thread. client_ResponseRecivedFormPccProducts
 * receives the reply, and dataInfoToForm stores the face count, hose count and product string,
 * rebuilds one grid row per hose and lets loadProducts turn each code digit into a product name.
 * Changing either counter rebuilds the rows and re-applies the stored product string to the new
 * layout. Saving walks the grid in the same face-then-hose row order, turns names back into
 * digits, pads each face to four slots and sends a "set_config" command after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using CalnoVio.Gui.Properties;
using CalnoVio.Gui;
using System.Threading;


namespace CalnoVio.Gui.ConfigForms
{
    public class ConfigFormPccProducts : VConfigForm
    {
        private string Pxm = String.Empty;
        /// <summary>
        /// Filled from the "confi1" and "confi2" entries of an info reply.
        /// </summary>
        private string configuration1 = String.Empty;
        private string configuration2 = String.Empty;
        /// <summary>
        /// Product code string of the last info reply, one digit per slot. It starts empty, so the
        /// grid shows blank products until a query succeeds. The counter handler re-applies it
        /// after each layout change.
        /// </summary>
        private string products = String.Empty;

        /// <summary>
        /// Shared by the query and save threads, which both lock on it so that one request's
        /// Clear/Add/RetreiveJson sequence is not mixed with another's. The response handler
        /// switches on its Command to tell which request a reply answers.
        /// </summary>
        private WebClient client = WebClient.factory();
        private ToolStripButton btn = new ToolStripButton();

        /// <summary>
        /// Face and hose counts from the last info reply. With six faces, Oldhoses is overwritten
        /// with 1 while the grid is rebuilt.
        /// </summary>
        private int Oldfaces;
        private int Oldhoses;

        /// <summary>
        /// Set to the reply's counts in dataInfoToForm. The save handler reads the counters into
        /// locals of the same names instead.
        /// </summary>
        private int NFaces;
        private int NHoses;

        
        public ConfigFormPccProducts()
        {
            InitializeComponent();
            this.Name = "ConfigFormPccProducts";

            btn.Image = Resources.rep;
            btn.Name = "btnConfigFormPccProducts";
            btn.Text = "Productos";
            btn.ToolTipText = "configuración de los productos por cada manguera";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);

            // Replies to both the info and the set_config requests arrive through this one
            // handler.
            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecivedFormPccProducts);

            // Lets a device code chosen on another form replace the one in txtPanel.
            FrmStart.PccChangedEvent += new FrmStart.PccChangedEventHandler(changePcc_PccChangedEvent);
            // The grid starts with the rows of the counts shown.
            nudNFacesHoses_ValueChanged_Click(this, EventArgs.Empty);
        }
        /// <summary>
        /// Acts only on replies whose "pcc" entry equals the code now in txtPanel, so an answer for
        /// a device the user has since switched away from is ignored. Success and failure are told
        /// apart by the error flag together with a marker text in the message. A reply that matches
        /// neither branch changes nothing on screen.
        /// </summary>
        private void client_ResponseRecivedFormPccProducts(object sender, HubAnswer response)
        {
            switch (client.Command)
            {
                case "info":
                    // Success is recognised by "Info " in the message, failure by " info " with a
                    // leading space, so the two checks look for different text.
                    if (!response.error && response.message.IndexOf("Info ") > -1 && response.data.ContainsKey("pcc") && response.data["pcc"] == this.txtPanel.Text)
                    {

                        dataInfoToForm(response);
                    }
                    else if (response.error && response.message.IndexOf(" info ") > -1 && response.data.ContainsKey("pcc") && response.data["pcc"] == this.txtPanel.Text)
                    {
                        showMessageVisor(txtPanel.Text, response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;

                case "set_config":
                    if (!response.error && response.message.IndexOf("SetConfig") > -1 && response.data.ContainsKey("pcc") && response.data["pcc"] == this.txtPanel.Text)
                    {
                        showMessageVisor(txtPanel.Text, "Se ha guardado Satisfactoriamente la configuración de las Mangueras", txtMessageVisor, "INFO", pictureStatusButton);
                    }
                    else if (response.error && response.message.IndexOf(" set_config ") > -1 && response.data.ContainsKey("pcc") && response.data["pcc"] == this.txtPanel.Text)
                    {
                        showMessageVisor(txtPanel.Text, response.message, txtMessageVisor, "ERROR", pictureStatusButton);
                    }
                    break;
            }
        }
        /// <summary>
        /// Only the "soporte" profile, in any letter case, can open this form. A null profile
        /// throws on ToLower.
        /// </summary>
        public override Boolean AvailableFor(string profile)
        {
            switch (profile.ToLower())
            {
                case "soporte":
                    return true;

                default:
                    return false;
            }
        }
        /// <summary>
        /// Writes a product name into the Productos cell of each hose. It expects the grid to
        /// already hold at least faces × hoses rows in face-then-hose order. Unless p starts with
        /// "M", p is read as four slots per face: with 3 hoses, face 1 reads p[0..2], the index
        /// then jumps by 4 − 3 = 1, and face 2 reads p[4..6].
        /// </summary>
        private void loadProducts(char[] p, int faces, int hoses)
        {
            int index = 0;
            int row = 0;
            int hoseInFace = 0;

            if (p.Length > 0 && p[0].ToString() != "M")
            {
                // Any exception, such as p being shorter than the slots read or the grid having
                // too few rows, is swallowed. Rows reached before it keep their names and later
                // rows stay as they were.
                try
                {
                    for (int face = 0; face < faces; face++)
                    {
                        for (int i = 0; i < hoses; i++)
                        {
                            if (hoseInFace < hoses)
                                dGProdxHosexFace.Rows[row].Cells["Productos"].Value = GetProductName(p[index].ToString());
                            hoseInFace++;
                            index++;
                            row++;
                        }

                        index = index + (4 - hoses);
                        hoseInFace = 0;
                    }
                }
                catch (Exception)
                {                    
                }
            }
            else
            {
                // With an empty p, or one starting with "M", codes are read one after another from
                // p[1] with no per-face padding. For example, p = "M0125" with 2 faces × 2 hoses
                // gives Regular, Plus, A.C.P.M, Super. Each cell is blanked first and stays ""
                // once p runs out, so an empty p blanks every row.
                for (int face = 0; face < faces; face++)
                {
                    for (int i = 0; i < hoses; i++)
                    {
                        dGProdxHosexFace.Rows[row].Cells["Productos"].Value = "";
                        if (p.Length != 0 && (index + 1) < p.Length)
                        {
                            dGProdxHosexFace.Rows[row].Cells["Productos"].Value = GetProductName(p[index + 1].ToString());
                        }

                        index++;
                        row++;
                    }
                }
            }
        }
        /// <summary>
        /// Maps a one-digit product code to the name used in the Productos combo items; any other
        /// string gives "". GetProductCode is its inverse, so a name read from the grid
        /// round-trips: "Diesel" → "3" → "Diesel".
        /// </summary>
        public static string GetProductName(string cod)
        {
            switch (cod)
            {
                case "0":
                    return "Regular";
                case "1":
                    return "Plus";
                case "2":
                    return "A.C.P.M";
                case "3":
                    return "Diesel";
                case "4":
                    return "Biodiesel";
                case "5":
                    return "Super";
                case "6":
                    return "Premium";
                case "7":
                    return "Extra";
                case "8":
                    return "G.N.V";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Matching is exact and case-sensitive; any text other than the nine combo names gives "".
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
        /// <summary>
        /// Wraps all grid, counter and label changes in HelperControls.UIThread. Keys missing from
        /// the reply leave the previous field values in place, so a reply without "products" reuses
        /// the last string.
        /// </summary>
        private void dataInfoToForm(HubAnswer response)
        {
            HelperControls.UIThread(txtMessageVisor, delegate()
            {
                if (!response.error)
                {
                    showMessageVisor("", String.Format("El {0} Está preparado para realizar la Configuración de Mangueras.", txtPanel.Text), txtMessageVisor, "INFO", pictureStatusButton);
                    if (response.data.ContainsKey("faces"))
                        Oldfaces = Convert.ToInt32(response.data["faces"]);
                    if (response.data.ContainsKey("hoses"))
                        Oldhoses = Convert.ToInt32(response.data["hoses"]);
                    if (response.data.ContainsKey("products"))
                        products = response.data["products"];
                    if (response.data.ContainsKey("confi1"))
                        configuration1 = response.data["confi1"];
                    if (response.data.ContainsKey("confi2"))
                        configuration2 = response.data["confi2"];

                    Pxm = "";

                    nudNFaces.Text = Oldfaces.ToString();
                    nudNHoses.Text = Oldhoses.ToString();

                    // A reply with no product string raises here, before the grid is cleared, so
                    // the previous rows stay on screen.
                    if (products.ToCharArray().Length == 0)
                        throw new Exception("No se Recibió una Respuesta Válida del " + txtPanel.Text);
                }
                else
                {
                    showMessageVisor("", String.Format("El {0} No está preparado para realizar la Configuración de Mangueras.", txtPanel.Text), txtMessageVisor, "ERROR", pictureStatusButton);
                    return;
                }

                // The grid is rebuilt from the reply's counts, replacing whatever layout the user
                // had picked on the counters.
                dGProdxHosexFace.Rows.Clear();
                NFaces = Oldfaces;
                NHoses = Oldhoses;

                char[] p = products.ToCharArray();

                if (p.Length > 0)
                {

                    // Six faces get one row each, and Oldhoses is forced to 1. loadProducts then
                    // reads one code per four-slot face, and the label reports 1 hose.
                    if (Oldfaces == 6)
                    {
                        for (int i = 1; i <= 6; i++)
                        {
                            dGProdxHosexFace.Rows.Add(i, 1);
                        }
                        Oldhoses = 1;
                    }
                    else
                    {
                        for (int i = 1; i <= Oldfaces; i++)
                        {
                            for (int j = 1; j <= Oldhoses; j++)
                            {
                                dGProdxHosexFace.Rows.Add(i, j);
                            }
                        }
                    }

                    loadProducts(p, Oldfaces, Oldhoses);
                    lbMessageHoses.Text = String.Format("Usted está Viendo la Configuracion actual de productos en el Surtidor \r\n{0} CARAS\r\n{1} MANGUERAS", Oldfaces, Oldhoses);
                }
                
            });
        }
        /// <summary>
        /// Grid rows are filled only later, when the info reply arrives. This handler only syncs
        /// the counters, resets the status area and starts the request thread.
        /// </summary>
        private void btnConfigPxm_Click(object sender, EventArgs e)
        {
            // Six faces allow one hose, the same limit the counter handler applies.
            if (nudNFaces.Value == 6)
            {
                nudNHoses.Value = 1;
            }

            nudNFaces.Text = nudNFaces.Value.ToString();
            nudNHoses.Text = nudNHoses.Value.ToString();
            clearControlsForNewRequest(this, null);
            showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);

            Thread thread = new Thread(delegate()
            {
                // Locking the shared client keeps this request from interleaving with a save
                // request on another thread.
                lock (client)
                {
                    // An invalid device code sends nothing. A failing RetreiveJson call is
                    // reported in the status box.
                    if (isValidPcc(txtPanel.Text, txtMessageVisor))
                    {
                        client.Clear();
                        client.Add("command", "info");
                        client.Add("pcc", txtPanel.Text);
                        try
                        {
                            client.RetreiveJson();
                        }
                        catch (Exception)
                        {
                            showMessageVisor("", "Ocurrió un error tratando de consultar los productos por manguera", txtMessageVisor, "ERROR", pictureStatusButton);
                        }
                    }
                }
            });
            thread.Start();
        }
        
        /// <summary>
        /// Wired to the Click event, not ValueChanged, of both read-only counters, and also called
        /// once from the constructor. Lowering nudNHoses.Maximum to 1 for six faces also pulls its
        /// Value down to 1, which is why hoses is read after that step.
        /// </summary>
        private void nudNFacesHoses_ValueChanged_Click(object sender, EventArgs e)
        {
            dGProdxHosexFace.Rows.Clear();
            lbMessageHoses.Text = "";

            if (nudNFaces.Value == 6)
            {
                nudNHoses.Maximum = 1;
            }
            else
            {
                nudNHoses.Maximum = 4;
            }

            int faces = Convert.ToInt32(nudNFaces.Value);
            int hoses = Convert.ToInt32(nudNHoses.Value);

            if (faces == 6)
            {
                for (int i = 1; i <= 6; i++)
                {
                    dGProdxHosexFace.Rows.Add(i, 1);
                }
            }
            else
            {

                for (int i = 1; i <= faces; i++)
                {
                    for (int j = 1; j <= hoses; j++)
                    {
                        dGProdxHosexFace.Rows.Add(i, j);
                    }
                }
            }
            // Re-applies the stored product string using the same slot rule. For example,
            // "0100230000000000" shown as 2 faces × 3 hoses gives face 1 Regular, Plus, Regular
            // (p[0..2]) and face 2 A.C.P.M, Diesel, Regular (p[4..6]).
            loadProducts(products.ToCharArray(), faces, hoses);


            lbMessageHoses.Text = "Nueva Configuración:" + Environment.NewLine + nudNFaces.Value + " Caras" + Environment.NewLine + nudNHoses.Value + " Mangueras";
        }
        /// <summary>
        /// Encodes the grid as one digit per hose, in the row order the row-building loops use, and
        /// pads every face to four slots. For example, 2 faces × 3 hoses holding Regular, Plus,
        /// Diesel / Super, Extra, G.N.V give "013"+"0"+"578"+"0" = "01305780".
        /// </summary>
        private void btnSaveProdxHoses_Click(object sender, EventArgs e)
        {
            int NFaces = Convert.ToInt32(nudNFaces.Value);
            int NHoses = Convert.ToInt32(nudNHoses.Value);

            int index = 0;
            int ind = 0;

            string Pxm1 = "";
            Boolean is_full = true;
            for (int i = 0; i < NFaces; i++)
            {

                for (int j = 0; j < NHoses; j++)
                {
                    // Cells[2] is the "Productos" column, the third column added in
                    // InitializeComponent; loadProducts leaves a hose without product as "", and
                    // a hose whose row was cleared has none either.
                    if (ind < dGProdxHosexFace.Rows.Count && Convert.ToString(dGProdxHosexFace.Rows[ind].Cells[2].Value) != "")
                    {
                        Pxm1 = Pxm1 + (GetProductCode(dGProdxHosexFace.Rows[ind].Cells[2].Value.ToString()));
                        ind++;
                    }
                    else
                    {
                        // The first empty or missing cell marks the grid incomplete. The break
                        // leaves only this face's hose loop, so padding and later faces still run,
                        // but nothing is sent.
                        is_full = false;
                        break;
                    }   
                }

                index = 4 - NHoses;
                for (int k = 1; k <= index; k++)
                {
                    Pxm1 = Pxm1 + "0";
                }
            }

            if (!is_full)
            {
                showMessageVisor(txtPanel.Text, "Por favor seleccione un Producto en cada manguera. Configurando ", txtMessageVisor, "ERROR", pictureStatusButton);
            }
            // Face counts other than six get (4 − NFaces) × 4 more zeros, so the 2-face example
            // ends at 16 digits. Six faces get no extra block.
            if (NFaces != 6)
            {
                for (int k = 1; k <= (4 - NFaces) * 4; k++)
                {
                    Pxm1 = Pxm1 + "0";
                }
            }
            if (is_full)
            {
                // The digits, counts and device code are sent only after the user confirms with
                // OK; Cancel only reports the cancellation.
                var dialogPrompt = MessageBox.Show(null, "Esta seguro de aplicar esta nueva configuración", "Guardando configuración ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogPrompt == DialogResult.OK)
                {
                    clearControlsForNewRequest(this, null);
                    showMessageVisor(txtPanel.Text, "Consultando", txtMessageVisor, "PROC", pictureStatusButton);
                    Thread thread = new Thread(delegate()
                    {
                        // Pxm1, NFaces and NHoses were computed on the UI thread before the thread
                        // starts, and the delegate captures them.
                        lock (client)
                        {
                            client.Clear();
                            client.Add("command", "set_config");
                            client.Add("pcc", this.txtPanel.Text);
                            // conf1, conf2 and ConfigPre go out empty. Only the hose digits and
                            // the two counts carry the new layout.
                            client.Add("conf1", "");
                            client.Add("conf2", "");
                            client.Add("hoses", Pxm1);
                            client.Add("nFaces", NFaces.ToString());
                            client.Add("nHoses", NHoses.ToString());
                            client.Add("ConfigPre", "");
                            try
                            {
                                client.RetreiveJson();
                            }
                            catch (Exception)
                            {
                                showMessageVisor("", "Ocurrió un error tratando de configurar los productos por manguera", txtMessageVisor, "ERROR", pictureStatusButton);
                            }
                        }
                    });
                    thread.Start();
                }
                else
                {
                    showMessageVisor(txtPanel.Text, "El Usuario ha cancelado la Configuracion de Productos x Mangera. Configurando ", txtMessageVisor, "ERROR", pictureStatusButton);
                }
            }
        }
        /// <summary>
        /// Empties the grid without touching the counters or the stored product string; a later
        /// counter click rebuilds the rows.
        /// </summary>
        private void btnCancelHoses_Click(object sender, EventArgs e)
        {
            dGProdxHosexFace.Rows.Clear();
            btnConfigPxm.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order Cara, Manguera, Productos makes Productos index 2 for the save handler,
        /// and its nine combo items are exactly the names GetProductName returns. The face counter
        /// steps by 2 from 2 to 6, and the hose counter runs from 1 to 4. Both counters are
        /// read-only and rebuild the grid on Click. txtPanel upper-cases input, holds at most 6
        /// characters and broadcasts each change.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbMessageHoses = new System.Windows.Forms.Label();
            this.gbGridHoses = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnCancelHoses = new System.Windows.Forms.Button();
            this.dGProdxHosexFace = new System.Windows.Forms.DataGridView();
            this.colCara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManguera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Productos = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.nudNFaces = new System.Windows.Forms.NumericUpDown();
            this.btnSaveProdxHoses = new System.Windows.Forms.Button();
            this.nudNHoses = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.btnConfigPxm = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureStatusButton = new System.Windows.Forms.PictureBox();
            this.txtMessageVisor = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPanel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbGridHoses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdxHosexFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHoses)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMessageHoses
            // 
            this.lbMessageHoses.AutoSize = true;
            this.lbMessageHoses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMessageHoses.ForeColor = System.Drawing.Color.Green;
            this.lbMessageHoses.Location = new System.Drawing.Point(19, 126);
            this.lbMessageHoses.Name = "lbMessageHoses";
            this.lbMessageHoses.Size = new System.Drawing.Size(0, 15);
            this.lbMessageHoses.TabIndex = 17;
            // 
            // gbGridHoses
            // 
            this.gbGridHoses.Controls.Add(this.label20);
            this.gbGridHoses.Controls.Add(this.btnCancelHoses);
            this.gbGridHoses.Controls.Add(this.dGProdxHosexFace);
            this.gbGridHoses.Controls.Add(this.nudNFaces);
            this.gbGridHoses.Controls.Add(this.btnSaveProdxHoses);
            this.gbGridHoses.Controls.Add(this.nudNHoses);
            this.gbGridHoses.Controls.Add(this.label21);
            this.gbGridHoses.Location = new System.Drawing.Point(16, 173);
            this.gbGridHoses.Name = "gbGridHoses";
            this.gbGridHoses.Size = new System.Drawing.Size(549, 253);
            this.gbGridHoses.TabIndex = 16;
            this.gbGridHoses.TabStop = false;
            this.gbGridHoses.Text = "Configuracion de Productos x Manguera";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(21, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Numero de caras:";
            // 
            // btnCancelHoses
            // 
            this.btnCancelHoses.Location = new System.Drawing.Point(413, 69);
            this.btnCancelHoses.Name = "btnCancelHoses";
            this.btnCancelHoses.Size = new System.Drawing.Size(118, 26);
            this.btnCancelHoses.TabIndex = 9;
            this.btnCancelHoses.Text = "Cancelar";
            this.btnCancelHoses.UseVisualStyleBackColor = true;
            this.btnCancelHoses.Click += new System.EventHandler(this.btnCancelHoses_Click);
            // 
            // dGProdxHosexFace
            // 
            this.dGProdxHosexFace.AllowUserToAddRows = false;
            this.dGProdxHosexFace.AllowUserToDeleteRows = false;
            this.dGProdxHosexFace.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGProdxHosexFace.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dGProdxHosexFace.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGProdxHosexFace.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGProdxHosexFace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGProdxHosexFace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCara,
            this.colManguera,
            this.Productos});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGProdxHosexFace.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGProdxHosexFace.Location = new System.Drawing.Point(19, 59);
            this.dGProdxHosexFace.Name = "dGProdxHosexFace";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGProdxHosexFace.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGProdxHosexFace.Size = new System.Drawing.Size(365, 182);
            this.dGProdxHosexFace.TabIndex = 6;
            // 
            // colCara
            // 
            this.colCara.HeaderText = "Cara";
            this.colCara.Name = "colCara";
            // 
            // colManguera
            // 
            this.colManguera.HeaderText = "Manguera";
            this.colManguera.Name = "colManguera";
            // 
            // Productos
            // 
            this.Productos.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Productos.HeaderText = "Productos";
            this.Productos.Items.AddRange(new object[] {
            "Regular",
            "Plus",
            "A.C.P.M",
            "Diesel",
            "Biodiesel",
            "Super",
            "Premium",
            "Extra",
            "G.N.V"});
            this.Productos.Name = "Productos";
            // 
            // nudNFaces
            // 
            this.nudNFaces.BackColor = System.Drawing.SystemColors.Window;
            this.nudNFaces.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudNFaces.Location = new System.Drawing.Point(116, 25);
            this.nudNFaces.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudNFaces.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudNFaces.Name = "nudNFaces";
            this.nudNFaces.ReadOnly = true;
            this.nudNFaces.Size = new System.Drawing.Size(46, 20);
            this.nudNFaces.TabIndex = 1;
            this.nudNFaces.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudNFaces.Click += new System.EventHandler(this.nudNFacesHoses_ValueChanged_Click);
            // 
            // btnSaveProdxHoses
            // 
            this.btnSaveProdxHoses.Location = new System.Drawing.Point(413, 21);
            this.btnSaveProdxHoses.Name = "btnSaveProdxHoses";
            this.btnSaveProdxHoses.Size = new System.Drawing.Size(118, 26);
            this.btnSaveProdxHoses.TabIndex = 8;
            this.btnSaveProdxHoses.Text = "Enviar";
            this.btnSaveProdxHoses.UseVisualStyleBackColor = true;
            this.btnSaveProdxHoses.Click += new System.EventHandler(this.btnSaveProdxHoses_Click);
            // 
            // nudNHoses
            // 
            this.nudNHoses.BackColor = System.Drawing.SystemColors.Window;
            this.nudNHoses.Location = new System.Drawing.Point(339, 24);
            this.nudNHoses.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudNHoses.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNHoses.Name = "nudNHoses";
            this.nudNHoses.ReadOnly = true;
            this.nudNHoses.Size = new System.Drawing.Size(46, 20);
            this.nudNHoses.TabIndex = 3;
            this.nudNHoses.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNHoses.Click += new System.EventHandler(this.nudNFacesHoses_ValueChanged_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(220, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(115, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "# Mangueras por cara:";
            // 
            // btnConfigPxm
            // 
            this.btnConfigPxm.Location = new System.Drawing.Point(429, 121);
            this.btnConfigPxm.Name = "btnConfigPxm";
            this.btnConfigPxm.Size = new System.Drawing.Size(136, 46);
            this.btnConfigPxm.TabIndex = 15;
            this.btnConfigPxm.Text = "Consultar Configuracion Actual";
            this.btnConfigPxm.UseVisualStyleBackColor = true;
            this.btnConfigPxm.Click += new System.EventHandler(this.btnConfigPxm_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "CONFIGURACIÓN DE PRODUCTOS EN MANGUERAS";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pictureStatusButton);
            this.groupBox10.Controls.Add(this.txtMessageVisor);
            this.groupBox10.Location = new System.Drawing.Point(196, 39);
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
            this.groupBox6.Location = new System.Drawing.Point(15, 39);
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
            // ConfigFormPccProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbMessageHoses);
            this.Controls.Add(this.gbGridHoses);
            this.Controls.Add(this.btnConfigPxm);
            this.Name = "ConfigFormPccProducts";
            this.Size = new System.Drawing.Size(797, 556);
            this.gbGridHoses.ResumeLayout(false);
            this.gbGridHoses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdxHosexFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHoses)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The toolbar button configured in the constructor.
        /// </summary>
        public override ToolStripButton Button
        {
            get { return btn; }
        }

        private System.ComponentModel.IContainer components;
        private Label lbMessageHoses;
        private GroupBox gbGridHoses;
        private Label label20;
        private Button btnCancelHoses;
        private DataGridView dGProdxHosexFace;
        private DataGridViewTextBoxColumn colCara;
        private DataGridViewTextBoxColumn colManguera;
        private DataGridViewComboBoxColumn Productos;
        private NumericUpDown nudNFaces;
        private Button btnSaveProdxHoses;
        private NumericUpDown nudNHoses;
        private Label label21;
        private Button btnConfigPxm;
        private Label label1;
        private GroupBox groupBox10;
        private PictureBox pictureStatusButton;
        private TextBox txtMessageVisor;
        private GroupBox groupBox6;
        private TextBox txtPanel;
        private Label label2;
        /// <summary>
        /// Events this form raised itself are skipped, so its own broadcast does not write back
        /// into txtPanel.
        /// </summary>
        private void changePcc_PccChangedEvent(object sender, String pcc)
        {
            if (sender != this)
            {
                txtPanel.Text = pcc;
            }
        }
        /// <summary>
        /// Every text change is broadcast with this form as sender, including a change written by
        /// changePcc_PccChangedEvent when the new code differs.
        /// </summary>
        private void txtPanel_TextChanged(object sender, EventArgs e)
        {
            FrmStart.OnChangePCCReceived(this, txtPanel.Text);
        }
    }
}
