namespace CalnoVio.Gui
{
	public partial class frmSetting : System.Windows.Forms.Form
	{
		#region Diseño

		/// <summary>
		/// Procedimiento para el diseño de la Clase
		/// </summary>
		private void InitializeComponent()
		{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
		this.btnReboot = new System.Windows.Forms.Button();
		this.btnAbrir = new System.Windows.Forms.Button();
		this.label3 = new System.Windows.Forms.Label();
		this.txtPrinter1 = new System.Windows.Forms.TextBox();
		this.labelp = new System.Windows.Forms.Label();
		this.btnCerrar = new System.Windows.Forms.Button();
		this.tbcOptions = new System.Windows.Forms.TabControl();
		this.tbpInfo = new System.Windows.Forms.TabPage();
		this.panel1 = new System.Windows.Forms.Panel();
		this.btnInfo = new System.Windows.Forms.Button();
		this.groupBox4 = new System.Windows.Forms.GroupBox();
		this.txtIncidencias = new System.Windows.Forms.TextBox();
		this.group1 = new System.Windows.Forms.GroupBox();
		this.label18 = new System.Windows.Forms.Label();

        this.txtdateInfo = new System.Windows.Forms.TextBox();
		this.txtNFaces = new System.Windows.Forms.TextBox();
		this.txtNhoses = new System.Windows.Forms.TextBox();
		this.label14 = new System.Windows.Forms.Label();
		this.label17 = new System.Windows.Forms.Label();
		this.group3 = new System.Windows.Forms.GroupBox();
		this.lblCom = new System.Windows.Forms.Label();
		this.label26 = new System.Windows.Forms.Label();
		this.txtCdgInfo = new System.Windows.Forms.TextBox();
		this.txtPRT1 = new System.Windows.Forms.TextBox();
		this.label28 = new System.Windows.Forms.Label();
		this.txtPRT2 = new System.Windows.Forms.TextBox();
		this.label27 = new System.Windows.Forms.Label();
		this.group4 = new System.Windows.Forms.GroupBox();
		this.txtMark = new System.Windows.Forms.TextBox();
		this.label22 = new System.Windows.Forms.Label();
		this.label36 = new System.Windows.Forms.Label();
		this.txtFirmware = new System.Windows.Forms.TextBox();
		this.txtCompilation = new System.Windows.Forms.TextBox();
		this.label25 = new System.Windows.Forms.Label();
		this.group2 = new System.Windows.Forms.GroupBox();
		this.lvProduct = new System.Windows.Forms.ListView();
		this.Cara = new System.Windows.Forms.ColumnHeader();
		this.estadoCara = new System.Windows.Forms.ColumnHeader();
		this.Manguera = new System.Windows.Forms.ColumnHeader();
		this.estadoManguera = new System.Windows.Forms.ColumnHeader();
		this.Producto = new System.Windows.Forms.ColumnHeader();
		this.precios = new System.Windows.Forms.ColumnHeader();
		this.tbpStatus = new System.Windows.Forms.TabPage();
		this.groupBox18 = new System.Windows.Forms.GroupBox();
		this.lblSesion = new System.Windows.Forms.Label();
		this.label64 = new System.Windows.Forms.Label();
		this.groupBox7 = new System.Windows.Forms.GroupBox();
		this.label46 = new System.Windows.Forms.Label();
		this.label45 = new System.Windows.Forms.Label();
		this.lblchange = new System.Windows.Forms.Label();
		this.lblprint = new System.Windows.Forms.Label();
		this.btnStatus = new System.Windows.Forms.Button();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.lblHoseFace6 = new System.Windows.Forms.Label();
		this.lblHoseFace5 = new System.Windows.Forms.Label();
		this.lblHoseFace4 = new System.Windows.Forms.Label();
		this.lblHoseFace3 = new System.Windows.Forms.Label();
		this.lblHoseFace2 = new System.Windows.Forms.Label();
		this.lblHoseFace1 = new System.Windows.Forms.Label();
		this.label54 = new System.Windows.Forms.Label();
		this.label55 = new System.Windows.Forms.Label();
		this.label56 = new System.Windows.Forms.Label();
		this.label57 = new System.Windows.Forms.Label();
		this.label58 = new System.Windows.Forms.Label();
		this.label59 = new System.Windows.Forms.Label();
		this.lblFace6 = new System.Windows.Forms.Label();
		this.lblFace5 = new System.Windows.Forms.Label();
		this.lblFace4 = new System.Windows.Forms.Label();
		this.lblFace3 = new System.Windows.Forms.Label();
		this.lblFace2 = new System.Windows.Forms.Label();
		this.lblFace1 = new System.Windows.Forms.Label();
		this.label44 = new System.Windows.Forms.Label();
		this.label43 = new System.Windows.Forms.Label();
		this.label42 = new System.Windows.Forms.Label();
		this.label41 = new System.Windows.Forms.Label();
		this.label40 = new System.Windows.Forms.Label();
		this.label39 = new System.Windows.Forms.Label();
		this.tbpPrices = new System.Windows.Forms.TabPage();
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
		this.btnConsultarPrecios = new System.Windows.Forms.Button();
		this.tbpTime = new System.Windows.Forms.TabPage();
		this.lblMessageDatePcc = new System.Windows.Forms.Label();
		this.groupBox14 = new System.Windows.Forms.GroupBox();
		this.btnSincTime = new System.Windows.Forms.Button();
		this.btnSincTimeIA = new System.Windows.Forms.Button();
		this.groupBox13 = new System.Windows.Forms.GroupBox();
		this.label37 = new System.Windows.Forms.Label();
		this.txtdatePresent = new System.Windows.Forms.TextBox();
		this.pictureWarning = new System.Windows.Forms.PictureBox();
		this.groupBox9 = new System.Windows.Forms.GroupBox();
		this.pnlChangeTime = new System.Windows.Forms.Panel();
		this.dtpChangeTime = new System.Windows.Forms.DateTimePicker();
		this.label34 = new System.Windows.Forms.Label();
		this.label35 = new System.Windows.Forms.Label();
		this.dtpChangeDay = new System.Windows.Forms.DateTimePicker();
		this.btnUpdateTime = new System.Windows.Forms.Button();
		this.btnShowTime = new System.Windows.Forms.Button();

		this.tbpPrinters = new System.Windows.Forms.TabPage();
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
		this.label30 = new System.Windows.Forms.Label();
		this.label29 = new System.Windows.Forms.Label();
		this.chbPrefijo = new System.Windows.Forms.CheckBox();
		this.tbpConfig = new System.Windows.Forms.TabPage();
		this.groupBox20 = new System.Windows.Forms.GroupBox();
		this.chSynerio = new System.Windows.Forms.CheckBox();
		this.chIA = new System.Windows.Forms.CheckBox();
		this.chQuadator = new System.Windows.Forms.CheckBox();
		this.chInterna = new System.Windows.Forms.CheckBox();
		this.groupBox19 = new System.Windows.Forms.GroupBox();
		this.btnSetMark = new System.Windows.Forms.Button();
		this.label65 = new System.Windows.Forms.Label();
		this.cbMarck = new System.Windows.Forms.ComboBox();
		this.groupBox17 = new System.Windows.Forms.GroupBox();
		this.chb2Cong7 = new System.Windows.Forms.CheckBox();
		this.chb2Cong6 = new System.Windows.Forms.CheckBox();
		this.chb2Cong5 = new System.Windows.Forms.CheckBox();
		this.chb2Cong4 = new System.Windows.Forms.CheckBox();
		this.chb1Cong0 = new System.Windows.Forms.CheckBox();
		this.chb1Cong1 = new System.Windows.Forms.CheckBox();
		this.chb1Cong2 = new System.Windows.Forms.CheckBox();
		this.chb1Cong7 = new System.Windows.Forms.CheckBox();
		this.groupBox16 = new System.Windows.Forms.GroupBox();
		this.chb2Cong0 = new System.Windows.Forms.CheckBox();
		this.chb2Cong1 = new System.Windows.Forms.CheckBox();
		this.chb2Cong2 = new System.Windows.Forms.CheckBox();
		this.groupBox15 = new System.Windows.Forms.GroupBox();
		this.chb1Cong4 = new System.Windows.Forms.CheckBox();
		this.chb1Cong3 = new System.Windows.Forms.CheckBox();
		this.chb1Cong5 = new System.Windows.Forms.CheckBox();
		this.chb1Cong6 = new System.Windows.Forms.CheckBox();
		this.chb2Cong3  = new System.Windows.Forms.CheckBox();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.txtCDGPresents = new System.Windows.Forms.TextBox();
		this.btnCdg = new System.Windows.Forms.Button();
		this.label4 = new System.Windows.Forms.Label();
		this.txtChangeCdg = new System.Windows.Forms.TextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.btnSaveConfig = new System.Windows.Forms.Button();
		this.btnShowConfig = new System.Windows.Forms.Button();
		this.tbpProducts = new System.Windows.Forms.TabPage();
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
		this.tbpOtherOption = new System.Windows.Forms.TabPage();
		this.groupBox21 = new System.Windows.Forms.GroupBox();
		this.txtCountPendingSales = new System.Windows.Forms.TextBox();
		this.btnSalesCloses = new System.Windows.Forms.Button();
		this.lblClose = new System.Windows.Forms.Label();
		this.btnResendSales = new System.Windows.Forms.Button();
		this.lblPostClose = new System.Windows.Forms.Label();
		this.btnDelLastClose = new System.Windows.Forms.Button();
		this.label48 = new System.Windows.Forms.Label();
		this.btnDelLastSale = new System.Windows.Forms.Button();
		this.label51 = new System.Windows.Forms.Label();
		this.lblSales = new System.Windows.Forms.Label();
		this.label50 = new System.Windows.Forms.Label();
		this.btnResendCloses = new System.Windows.Forms.Button();
		this.lblPostSale = new System.Windows.Forms.Label();
		this.label49 = new System.Windows.Forms.Label();
		this.checkTestBill = new System.Windows.Forms.CheckBox();
		this.groupBox12 = new System.Windows.Forms.GroupBox();
		this.txtMessageManualCommand = new System.Windows.Forms.TextBox();
		this.label62 = new System.Windows.Forms.Label();
		this.btnManualCommand = new System.Windows.Forms.Button();
		this.txtManualCommands = new System.Windows.Forms.TextBox();
		this.label63 = new System.Windows.Forms.Label();
		this.checkTestReceipt = new System.Windows.Forms.CheckBox();
		this.label52 = new System.Windows.Forms.Label();
		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.tabPage2 = new System.Windows.Forms.TabPage();
		this.label53 = new System.Windows.Forms.Label();
		this.rdbBill = new System.Windows.Forms.RadioButton();
		this.rdbReceipt = new System.Windows.Forms.RadioButton();
		this.btnSendRemoteReceipt = new System.Windows.Forms.Button();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.txtFileFrom = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.btnUpload = new System.Windows.Forms.Button();
		this.label8 = new System.Windows.Forms.Label();
		this.label19 = new System.Windows.Forms.Label();
		this.rdbBill1 = new System.Windows.Forms.RadioButton();
		this.btnSendReceipt = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.rdbReceipt1 = new System.Windows.Forms.RadioButton();
		this.tbpDisplayOption = new System.Windows.Forms.TabPage();
		this.groupBox11 = new System.Windows.Forms.GroupBox();
		this.dgDisplayProducts = new System.Windows.Forms.DataGridView();
		this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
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
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.label38 = new System.Windows.Forms.Label();
		this.txtMessageVisor = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.groupBox5 = new System.Windows.Forms.GroupBox();
		this.groupBox6 = new System.Windows.Forms.GroupBox();
		this.txtPanel = new System.Windows.Forms.TextBox();
		this.groupBox10 = new System.Windows.Forms.GroupBox();
		this.pictureStatusButton = new System.Windows.Forms.PictureBox();
		this.timerHoraPcc = new System.Windows.Forms.Timer(this.components);
		this.timerMessageDate = new System.Windows.Forms.Timer(this.components);
		this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        this.btnAdmin = new System.Windows.Forms.Button();
		this.txtStatusUser = new System.Windows.Forms.TextBox();
		this.tbcOptions.SuspendLayout();
		this.tbpInfo.SuspendLayout();
		this.panel1.SuspendLayout();
		this.groupBox4.SuspendLayout();
		this.group1.SuspendLayout();
		this.group3.SuspendLayout();
		this.group4.SuspendLayout();
		this.group2.SuspendLayout();
		this.tbpStatus.SuspendLayout();
		this.groupBox18.SuspendLayout();
		this.groupBox7.SuspendLayout();
		this.groupBox3.SuspendLayout();
		this.tbpPrices.SuspendLayout();
		this.gbProgPrices.SuspendLayout();
		this.groupBox8.SuspendLayout();
		this.tbpTime.SuspendLayout();
		this.groupBox14.SuspendLayout();
		this.groupBox13.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureWarning)).BeginInit();
		this.groupBox9.SuspendLayout();
		this.pnlChangeTime.SuspendLayout();
		this.tbpPrinters.SuspendLayout();
		this.gboxPrefix.SuspendLayout();
		this.groupBox2.SuspendLayout();
		this.tbpConfig.SuspendLayout();
		this.groupBox20.SuspendLayout();
		this.groupBox19.SuspendLayout();
		this.groupBox17.SuspendLayout();
		this.groupBox16.SuspendLayout();
		this.groupBox15.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.tbpProducts.SuspendLayout();
		this.gbGridHoses.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dGProdxHosexFace)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nudNFaces)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nudNHoses)).BeginInit();
		this.tbpOtherOption.SuspendLayout();
		this.groupBox21.SuspendLayout();
		this.groupBox12.SuspendLayout();
		this.tabControl1.SuspendLayout();
		this.tabPage2.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.tbpDisplayOption.SuspendLayout();
		this.groupBox11.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgDisplayProducts)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nFaces)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nDigits)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nDisplay)).BeginInit();
		this.groupBox5.SuspendLayout();
		this.groupBox6.SuspendLayout();
		this.groupBox10.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
		this.SuspendLayout();
			// 
			// btnReboot
			// 
		this.btnReboot.Location = new System.Drawing.Point(355, 27);
		this.btnReboot.Name = "btnReboot";
		this.btnReboot.Size = new System.Drawing.Size(75, 23);
		this.btnReboot.TabIndex = 0;
		this.btnReboot.Text = "Reiniciar";
		this.btnReboot.UseVisualStyleBackColor = true;
		this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
		// 
		// btnAbrir
		// 
		this.btnAbrir.Location = new System.Drawing.Point(251, 27);
		this.btnAbrir.Name = "btnAbrir";
		this.btnAbrir.Size = new System.Drawing.Size(75, 23);
		this.btnAbrir.TabIndex = 3;
		this.btnAbrir.Text = "Abrir Turno";
		this.btnAbrir.UseVisualStyleBackColor = true;
		this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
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
		this.txtPrinter1.Location = new System.Drawing.Point(107, 85);
		this.txtPrinter1.MaxLength = 3;
		this.txtPrinter1.Name = "txtPrinter1";
		this.txtPrinter1.Size = new System.Drawing.Size(32, 20);
		this.txtPrinter1.TabIndex = 7;
		this.txtPrinter1.Text = "000";
		this.txtPrinter1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtPrinter1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrinter1_KeyPress);
		// 
		// labelp
		// 
		this.labelp.AutoSize = true;
		this.labelp.Location = new System.Drawing.Point(78, 89);
		this.labelp.Name = "labelp";
		this.labelp.Size = new System.Drawing.Size(29, 13);
		this.labelp.TabIndex = 8;
		this.labelp.Text = "PRT";
		// 
		// btnCerrar
		// 
		this.btnCerrar.Location = new System.Drawing.Point(461, 27);
		this.btnCerrar.Name = "btnCerrar";
		this.btnCerrar.Size = new System.Drawing.Size(75, 23);
		this.btnCerrar.TabIndex = 11;
		this.btnCerrar.Text = "Cerrar Turno";
		this.btnCerrar.UseVisualStyleBackColor = true;
		this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
		// 
		// tbcOptions
		// 
		this.tbcOptions.Controls.Add(this.tbpInfo);
		this.tbcOptions.Controls.Add(this.tbpStatus);
		this.tbcOptions.Controls.Add(this.tbpPrices);
		this.tbcOptions.Controls.Add(this.tbpTime);
		this.tbcOptions.Controls.Add(this.tbpPrinters);
		this.tbcOptions.Controls.Add(this.tbpConfig);
		this.tbcOptions.Controls.Add(this.tbpProducts);
		this.tbcOptions.Controls.Add(this.tbpOtherOption);
		this.tbcOptions.Controls.Add(this.tbpDisplayOption);
		this.tbcOptions.Location = new System.Drawing.Point(17, 25);
		this.tbcOptions.Name = "tbcOptions";
		this.tbcOptions.SelectedIndex = 0;
		this.tbcOptions.Size = new System.Drawing.Size(640, 468);
		this.tbcOptions.TabIndex = 22;
		this.tbcOptions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbcOptions_MouseClick);
		// 
		// tbpInfo
		// 
		this.tbpInfo.Controls.Add(this.panel1);
		this.tbpInfo.ImageKey = "(none)";
		this.tbpInfo.Location = new System.Drawing.Point(4, 22);
		this.tbpInfo.Name = "tbpInfo";
		this.tbpInfo.Padding = new System.Windows.Forms.Padding(3);
		this.tbpInfo.Size = new System.Drawing.Size(632, 442);
		this.tbpInfo.TabIndex = 0;
		this.tbpInfo.Text = "Información";
		this.tbpInfo.UseVisualStyleBackColor = true;
		// 
		// panel1
		// 
		this.panel1.AutoScroll = true;
		this.panel1.Controls.Add(this.btnInfo);
		this.panel1.Controls.Add(this.groupBox4);
		this.panel1.Controls.Add(this.group1);
		this.panel1.Controls.Add(this.group3);
		this.panel1.Controls.Add(this.group4);
		this.panel1.Controls.Add(this.group2);
		this.panel1.Location = new System.Drawing.Point(6, 6);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(620, 430);
		this.panel1.TabIndex = 40;
		// 
		// btnInfo
		// 
		this.btnInfo.Location = new System.Drawing.Point(524, 24);
		this.btnInfo.Name = "btnInfo";
		this.btnInfo.Size = new System.Drawing.Size(73, 34);
		this.btnInfo.TabIndex = 39;
		this.btnInfo.Text = "Consultar";
		this.btnInfo.UseVisualStyleBackColor = true;
		this.btnInfo.Click += new System.EventHandler(this.btnConnectPcc_Click);
		// 
		// groupBox4
		// 
		this.groupBox4.Controls.Add(this.txtIncidencias);
		this.groupBox4.Location = new System.Drawing.Point(22, 331);
		this.groupBox4.Name = "groupBox4";
		this.groupBox4.Size = new System.Drawing.Size(573, 83);
		this.groupBox4.TabIndex = 23;
		this.groupBox4.TabStop = false;
		this.groupBox4.Text = "Datos Pendientes por Procesar:";
		// 
		// txtIncidencias
		// 
		this.txtIncidencias.BackColor = System.Drawing.Color.White;
		this.txtIncidencias.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtIncidencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.txtIncidencias.ForeColor = System.Drawing.Color.Red;
		this.txtIncidencias.Location = new System.Drawing.Point(12, 19);
		this.txtIncidencias.Multiline = true;
		this.txtIncidencias.Name = "txtIncidencias";
		this.txtIncidencias.ReadOnly = true;
		this.txtIncidencias.Size = new System.Drawing.Size(550, 51);
		this.txtIncidencias.TabIndex = 31;
		// 
		// group1
		// 
		this.group1.BackColor = System.Drawing.Color.Transparent;
		this.group1.Controls.Add(this.label18);
		this.group1.Controls.Add(this.txtdateInfo);
		this.group1.Controls.Add(this.txtNFaces);
		this.group1.Controls.Add(this.txtNhoses);
		this.group1.Controls.Add(this.label14);
		this.group1.Controls.Add(this.label17);
		this.group1.Location = new System.Drawing.Point(23, 11);
		this.group1.Name = "group1";
		this.group1.Size = new System.Drawing.Size(495, 57);
		this.group1.TabIndex = 37;
		this.group1.TabStop = false;
		this.group1.Text = "Básica";
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.Location = new System.Drawing.Point(355, 24);
		this.label18.Name = "label18";
		this.label18.Size = new System.Drawing.Size(87, 13);
		this.label18.TabIndex = 26;
		this.label18.Text = "N° de Mangeras:";
		// 
		// txtdateInfo
		// 
		this.txtdateInfo.BackColor = System.Drawing.Color.White;
		this.txtdateInfo.Location = new System.Drawing.Point(106, 21);
		this.txtdateInfo.Name = "txtdateInfo";
		this.txtdateInfo.ReadOnly = true;
		this.txtdateInfo.Size = new System.Drawing.Size(113, 20);
		this.txtdateInfo.TabIndex = 13;
		this.txtdateInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// txtNFaces
		// 
		this.txtNFaces.BackColor = System.Drawing.Color.White;
		this.txtNFaces.Location = new System.Drawing.Point(299, 21);
		this.txtNFaces.Name = "txtNFaces";
		this.txtNFaces.ReadOnly = true;
		this.txtNFaces.Size = new System.Drawing.Size(38, 20);
		this.txtNFaces.TabIndex = 14;
		this.txtNFaces.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// txtNhoses
		// 
		this.txtNhoses.BackColor = System.Drawing.Color.White;
		this.txtNhoses.Location = new System.Drawing.Point(444, 21);
		this.txtNhoses.Name = "txtNhoses";
		this.txtNhoses.ReadOnly = true;
		this.txtNhoses.Size = new System.Drawing.Size(38, 20);
		this.txtNhoses.TabIndex = 15;
		this.txtNhoses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label14
		// 
		this.label14.AutoSize = true;
		this.label14.Location = new System.Drawing.Point(8, 25);
		this.label14.Name = "label14";
		this.label14.Size = new System.Drawing.Size(96, 13);
		this.label14.TabIndex = 24;
		this.label14.Text = "Fecha en el Panel:";
		// 
		// label17
		// 
		this.label17.AutoSize = true;
		this.label17.Location = new System.Drawing.Point(230, 25);
		this.label17.Name = "label17";
		this.label17.Size = new System.Drawing.Size(67, 13);
		this.label17.TabIndex = 25;
		this.label17.Text = "N° de Caras:";
		// 
		// group3
		// 
		this.group3.Controls.Add(this.lblCom);
		this.group3.Controls.Add(this.label26);
		this.group3.Controls.Add(this.txtCdgInfo);
		this.group3.Controls.Add(this.txtPRT1);
		this.group3.Controls.Add(this.label28);
		this.group3.Controls.Add(this.txtPRT2);
		this.group3.Controls.Add(this.label27);
		this.group3.Location = new System.Drawing.Point(429, 78);
		this.group3.Name = "group3";
		this.group3.Size = new System.Drawing.Size(166, 187);
		this.group3.TabIndex = 36;
		this.group3.TabStop = false;
		this.group3.Text = "Comunicación del Panel";
		// 
		// lblCom
		// 
		this.lblCom.AutoSize = true;
		this.lblCom.Location = new System.Drawing.Point(7, 143);
		this.lblCom.Name = "lblCom";
		this.lblCom.Size = new System.Drawing.Size(79, 13);
		this.lblCom.TabIndex = 35;
		this.lblCom.Text = "CDG Puerto:  ?";
		// 
		// label26
		// 
		this.label26.AutoSize = true;
		this.label26.Location = new System.Drawing.Point(7, 109);
		this.label26.Name = "label26";
		this.label26.Size = new System.Drawing.Size(33, 13);
		this.label26.TabIndex = 32;
		this.label26.Text = "CDG:";
		// 
		// txtCdgInfo
		// 
		this.txtCdgInfo.BackColor = System.Drawing.Color.White;
		this.txtCdgInfo.Location = new System.Drawing.Point(72, 106);
		this.txtCdgInfo.Name = "txtCdgInfo";
		this.txtCdgInfo.ReadOnly = true;
		this.txtCdgInfo.Size = new System.Drawing.Size(63, 20);
		this.txtCdgInfo.TabIndex = 21;
		this.txtCdgInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// txtPRT1
		// 
		this.txtPRT1.BackColor = System.Drawing.Color.White;
		this.txtPRT1.Location = new System.Drawing.Point(72, 33);
		this.txtPRT1.Name = "txtPRT1";
		this.txtPRT1.ReadOnly = true;
		this.txtPRT1.Size = new System.Drawing.Size(63, 20);
		this.txtPRT1.TabIndex = 22;
		this.txtPRT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label28
		// 
		this.label28.AutoSize = true;
		this.label28.Location = new System.Drawing.Point(7, 73);
		this.label28.Name = "label28";
		this.label28.Size = new System.Drawing.Size(65, 13);
		this.label28.TabIndex = 34;
		this.label28.Text = "Impresora 2:";
		// 
		// txtPRT2
		// 
		this.txtPRT2.BackColor = System.Drawing.Color.White;
		this.txtPRT2.Location = new System.Drawing.Point(72, 70);
		this.txtPRT2.Name = "txtPRT2";
		this.txtPRT2.ReadOnly = true;
		this.txtPRT2.Size = new System.Drawing.Size(63, 20);
		this.txtPRT2.TabIndex = 23;
		this.txtPRT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label27
		// 
		this.label27.AutoSize = true;
		this.label27.Location = new System.Drawing.Point(7, 36);
		this.label27.Name = "label27";
		this.label27.Size = new System.Drawing.Size(65, 13);
		this.label27.TabIndex = 33;
		this.label27.Text = "Impresora 1:";
		// 
		// group4
		// 
		this.group4.Controls.Add(this.txtMark);
		this.group4.Controls.Add(this.label22);
		this.group4.Controls.Add(this.label36);
		this.group4.Controls.Add(this.txtFirmware);
		this.group4.Controls.Add(this.txtCompilation);
		this.group4.Controls.Add(this.label25);
		this.group4.Location = new System.Drawing.Point(20, 276);
		this.group4.Name = "group4";
		this.group4.Size = new System.Drawing.Size(575, 49);
		this.group4.TabIndex = 27;
		this.group4.TabStop = false;
		this.group4.Text = "Software Instalado en el Panel";
		// 
		// txtMark
		// 
		this.txtMark.BackColor = System.Drawing.Color.White;
		this.txtMark.Location = new System.Drawing.Point(466, 19);
		this.txtMark.Name = "txtMark";
		this.txtMark.ReadOnly = true;
		this.txtMark.Size = new System.Drawing.Size(98, 20);
		this.txtMark.TabIndex = 35;
		this.txtMark.Text = "Marca no mostrada";
		this.txtMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label22
		// 
		this.label22.AutoSize = true;
		this.label22.Location = new System.Drawing.Point(6, 22);
		this.label22.Name = "label22";
		this.label22.Size = new System.Drawing.Size(107, 13);
		this.label22.TabIndex = 30;
		this.label22.Text = "Version del Firmware:";
		// 
		// label36
		// 
		this.label36.AutoSize = true;
		this.label36.Location = new System.Drawing.Point(418, 22);
		this.label36.Name = "label36";
		this.label36.Size = new System.Drawing.Size(46, 13);
		this.label36.TabIndex = 36;
		this.label36.Text = "Surtidor:";
		// 
		// txtFirmware
		// 
		this.txtFirmware.BackColor = System.Drawing.Color.White;
		this.txtFirmware.Location = new System.Drawing.Point(113, 19);
		this.txtFirmware.Name = "txtFirmware";
		this.txtFirmware.ReadOnly = true;
		this.txtFirmware.Size = new System.Drawing.Size(71, 20);
		this.txtFirmware.TabIndex = 19;
		this.txtFirmware.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// txtCompilation
		// 
		this.txtCompilation.BackColor = System.Drawing.Color.White;
		this.txtCompilation.Location = new System.Drawing.Point(306, 19);
		this.txtCompilation.Name = "txtCompilation";
		this.txtCompilation.ReadOnly = true;
		this.txtCompilation.Size = new System.Drawing.Size(106, 20);
		this.txtCompilation.TabIndex = 20;
		this.txtCompilation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label25
		// 
		this.label25.AutoSize = true;
		this.label25.Location = new System.Drawing.Point(190, 22);
		this.label25.Name = "label25";
		this.label25.Size = new System.Drawing.Size(115, 13);
		this.label25.TabIndex = 31;
		this.label25.Text = "Fecha de Compilación:";
		// 
		// group2
		// 
		this.group2.Controls.Add(this.lvProduct);
		this.group2.Location = new System.Drawing.Point(22, 78);
		this.group2.Name = "group2";
		this.group2.Size = new System.Drawing.Size(401, 187);
		this.group2.TabIndex = 38;
		this.group2.TabStop = false;
		this.group2.Text = "Detalles de Productos X Manguera";
		// 
		// lvProduct
		// 
		this.lvProduct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.Cara,
		this.estadoCara,
		this.Manguera,
		this.estadoManguera,
		this.Producto,
		this.precios});
		this.lvProduct.GridLines = true;
		this.lvProduct.Location = new System.Drawing.Point(9, 19);
		this.lvProduct.Name = "lvProduct";
		this.lvProduct.Size = new System.Drawing.Size(386, 159);
		this.lvProduct.TabIndex = 41;
		this.lvProduct.UseCompatibleStateImageBehavior = false;
		this.lvProduct.View = System.Windows.Forms.View.Details;
		// 
		// Cara
		// 
		this.Cara.Text = "Cara";
		this.Cara.Width = 35;
		// 
		// estadoCara
		// 
		this.estadoCara.Text = "Estado Cara";
		this.estadoCara.Width = 71;
		// 
		// Manguera
		// 
		this.Manguera.Text = "Manguera";
		// 
		// estadoManguera
		// 
		this.estadoManguera.Text = "Mang. en Uso";
		this.estadoManguera.Width = 81;
		// 
		// Producto
		// 
		this.Producto.Text = "Producto";
		this.Producto.Width = 71;
		// 
		// precios
		// 
		this.precios.Text = "Precios";
		// 
		// tbpStatus
		// 
		this.tbpStatus.Controls.Add(this.groupBox18);
		this.tbpStatus.Controls.Add(this.groupBox7);
		this.tbpStatus.Controls.Add(this.btnStatus);
		this.tbpStatus.Controls.Add(this.groupBox3);
		this.tbpStatus.Location = new System.Drawing.Point(4, 22);
		this.tbpStatus.Name = "tbpStatus";
		this.tbpStatus.Size = new System.Drawing.Size(632, 442);
		this.tbpStatus.TabIndex = 4;
		this.tbpStatus.Text = "Estado";
		this.tbpStatus.UseVisualStyleBackColor = true;
		// 
		// groupBox18
		// 
		this.groupBox18.Controls.Add(this.lblSesion);
		this.groupBox18.Controls.Add(this.label64);
		this.groupBox18.Controls.Add(this.btnAbrir);
		this.groupBox18.Controls.Add(this.btnReboot);
		this.groupBox18.Controls.Add(this.btnCerrar);
		this.groupBox18.Location = new System.Drawing.Point(17, 331);
		this.groupBox18.Name = "groupBox18";
		this.groupBox18.Size = new System.Drawing.Size(592, 74);
		this.groupBox18.TabIndex = 22;
		this.groupBox18.TabStop = false;
		this.groupBox18.Text = "Sesión del Sistema";
		// 
		// lblSesion
		// 
		this.lblSesion.AutoSize = true;
		this.lblSesion.Location = new System.Drawing.Point(128, 32);
		this.lblSesion.Name = "lblSesion";
		this.lblSesion.Size = new System.Drawing.Size(40, 13);
		this.lblSesion.TabIndex = 20;
		this.lblSesion.Text = "Estado";
		// 
		// label64
		// 
		this.label64.AutoSize = true;
		this.label64.Location = new System.Drawing.Point(24, 32);
		this.label64.Name = "label64";
		this.label64.Size = new System.Drawing.Size(102, 13);
		this.label64.TabIndex = 19;
		this.label64.Text = "Estado de la sesion:";
		// 
		// groupBox7
		// 
		this.groupBox7.Controls.Add(this.label46);
		this.groupBox7.Controls.Add(this.label45);
		this.groupBox7.Controls.Add(this.lblchange);
		this.groupBox7.Controls.Add(this.lblprint);
		this.groupBox7.Location = new System.Drawing.Point(302, 109);
		this.groupBox7.Name = "groupBox7";
		this.groupBox7.Size = new System.Drawing.Size(307, 78);
		this.groupBox7.TabIndex = 31;
		this.groupBox7.TabStop = false;
		this.groupBox7.Text = "Estado General";
		// 
		// label46
		// 
		this.label46.AutoSize = true;
		this.label46.Location = new System.Drawing.Point(8, 49);
		this.label46.Name = "label46";
		this.label46.Size = new System.Drawing.Size(147, 13);
		this.label46.TabIndex = 17;
		this.label46.Text = "Cambio de precios pendiente:";
		// 
		// label45
		// 
		this.label45.AutoSize = true;
		this.label45.Location = new System.Drawing.Point(49, 22);
		this.label45.Name = "label45";
		this.label45.Size = new System.Drawing.Size(106, 13);
		this.label45.TabIndex = 16;
		this.label45.Text = "Estado de Impresion:";
		// 
		// lblchange
		// 
		this.lblchange.AutoSize = true;
		this.lblchange.Location = new System.Drawing.Point(161, 50);
		this.lblchange.Name = "lblchange";
		this.lblchange.Size = new System.Drawing.Size(40, 13);
		this.lblchange.TabIndex = 25;
		this.lblchange.Text = "Estado";
		// 
		// lblprint
		// 
		this.lblprint.AutoSize = true;
		this.lblprint.Location = new System.Drawing.Point(161, 23);
		this.lblprint.Name = "lblprint";
		this.lblprint.Size = new System.Drawing.Size(40, 13);
		this.lblprint.TabIndex = 24;
		this.lblprint.Text = "Estado";
		// 
		// btnStatus
		// 
		this.btnStatus.Location = new System.Drawing.Point(509, 64);
		this.btnStatus.Name = "btnStatus";
		this.btnStatus.Size = new System.Drawing.Size(100, 36);
		this.btnStatus.TabIndex = 14;
		this.btnStatus.Text = "Consultar Estado";
		this.btnStatus.UseVisualStyleBackColor = true;
		this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click_1);
		// 
		// groupBox3
		// 
		this.groupBox3.Controls.Add(this.lblHoseFace6);
		this.groupBox3.Controls.Add(this.lblHoseFace5);
		this.groupBox3.Controls.Add(this.lblHoseFace4);
		this.groupBox3.Controls.Add(this.lblHoseFace3);
		this.groupBox3.Controls.Add(this.lblHoseFace2);
		this.groupBox3.Controls.Add(this.lblHoseFace1);
		this.groupBox3.Controls.Add(this.label54);
		this.groupBox3.Controls.Add(this.label55);
		this.groupBox3.Controls.Add(this.label56);
		this.groupBox3.Controls.Add(this.label57);
		this.groupBox3.Controls.Add(this.label58);
		this.groupBox3.Controls.Add(this.label59);
		this.groupBox3.Controls.Add(this.lblFace6);
		this.groupBox3.Controls.Add(this.lblFace5);
		this.groupBox3.Controls.Add(this.lblFace4);
		this.groupBox3.Controls.Add(this.lblFace3);
		this.groupBox3.Controls.Add(this.lblFace2);
		this.groupBox3.Controls.Add(this.lblFace1);
		this.groupBox3.Controls.Add(this.label44);
		this.groupBox3.Controls.Add(this.label43);
		this.groupBox3.Controls.Add(this.label42);
		this.groupBox3.Controls.Add(this.label41);
		this.groupBox3.Controls.Add(this.label40);
		this.groupBox3.Controls.Add(this.label39);
		this.groupBox3.Location = new System.Drawing.Point(17, 61);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(271, 246);
		this.groupBox3.TabIndex = 15;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "No disponible";
		// 
		// lblHoseFace6
		// 
		this.lblHoseFace6.AutoSize = true;
		this.lblHoseFace6.Location = new System.Drawing.Point(194, 216);
		this.lblHoseFace6.Name = "lblHoseFace6";
		this.lblHoseFace6.Size = new System.Drawing.Size(71, 13);
		this.lblHoseFace6.TabIndex = 23;
		this.lblHoseFace6.Text = "No disponible";
		// 
		// lblHoseFace5
		// 
		this.lblHoseFace5.AutoSize = true;
		this.lblHoseFace5.Location = new System.Drawing.Point(194, 178);
		this.lblHoseFace5.Name = "lblHoseFace5";
		this.lblHoseFace5.Size = new System.Drawing.Size(71, 13);
		this.lblHoseFace5.TabIndex = 22;
		this.lblHoseFace5.Text = "No disponible";
		// 
		// lblHoseFace4
		// 
		this.lblHoseFace4.AutoSize = true;
		this.lblHoseFace4.Location = new System.Drawing.Point(194, 140);
		this.lblHoseFace4.Name = "lblHoseFace4";
		this.lblHoseFace4.Size = new System.Drawing.Size(71, 13);
		this.lblHoseFace4.TabIndex = 21;
		this.lblHoseFace4.Text = "No disponible";
		// 
		// lblHoseFace3
		// 
		this.lblHoseFace3.AutoSize = true;
		this.lblHoseFace3.Location = new System.Drawing.Point(194, 102);
		this.lblHoseFace3.Name = "lblHoseFace3";
		this.lblHoseFace3.Size = new System.Drawing.Size(71, 13);
		this.lblHoseFace3.TabIndex = 20;
		this.lblHoseFace3.Text = "No disponible";
		// 
		// lblHoseFace2
		// 
		this.lblHoseFace2.AutoSize = true;
		this.lblHoseFace2.Location = new System.Drawing.Point(194, 64);
		this.lblHoseFace2.Name = "lblHoseFace2";
		this.lblHoseFace2.Size = new System.Drawing.Size(71, 13);
		this.lblHoseFace2.TabIndex = 19;
		this.lblHoseFace2.Text = "No disponible";
		// 
		// lblHoseFace1
		// 
		this.lblHoseFace1.AutoSize = true;
		this.lblHoseFace1.Location = new System.Drawing.Point(193, 26);
		this.lblHoseFace1.Name = "lblHoseFace1";
		this.lblHoseFace1.Size = new System.Drawing.Size(71, 13);
		this.lblHoseFace1.TabIndex = 18;
		this.lblHoseFace1.Text = "No disponible";
		// 
		// label54
		// 
		this.label54.AutoSize = true;
		this.label54.Location = new System.Drawing.Point(103, 215);
		this.label54.Name = "label54";
		this.label54.Size = new System.Drawing.Size(93, 13);
		this.label54.TabIndex = 17;
		this.label54.Text = "Manguera en uso:";
		// 
		// label55
		// 
		this.label55.AutoSize = true;
		this.label55.Location = new System.Drawing.Point(103, 177);
		this.label55.Name = "label55";
		this.label55.Size = new System.Drawing.Size(93, 13);
		this.label55.TabIndex = 16;
		this.label55.Text = "Manguera en uso:";
		// 
		// label56
		// 
		this.label56.AutoSize = true;
		this.label56.Location = new System.Drawing.Point(103, 139);
		this.label56.Name = "label56";
		this.label56.Size = new System.Drawing.Size(93, 13);
		this.label56.TabIndex = 15;
		this.label56.Text = "Manguera en uso:";
		// 
		// label57
		// 
		this.label57.AutoSize = true;
		this.label57.Location = new System.Drawing.Point(103, 101);
		this.label57.Name = "label57";
		this.label57.Size = new System.Drawing.Size(93, 13);
		this.label57.TabIndex = 14;
		this.label57.Text = "Manguera en uso:";
		// 
		// label58
		// 
		this.label58.AutoSize = true;
		this.label58.Location = new System.Drawing.Point(103, 63);
		this.label58.Name = "label58";
		this.label58.Size = new System.Drawing.Size(93, 13);
		this.label58.TabIndex = 13;
		this.label58.Text = "Manguera en uso:";
		// 
		// label59
		// 
		this.label59.AutoSize = true;
		this.label59.Location = new System.Drawing.Point(102, 25);
		this.label59.Name = "label59";
		this.label59.Size = new System.Drawing.Size(93, 13);
		this.label59.TabIndex = 12;
		this.label59.Text = "Manguera en uso:";
		// 
		// lblFace6
		// 
		this.lblFace6.AutoSize = true;
		this.lblFace6.Location = new System.Drawing.Point(44, 216);
		this.lblFace6.Name = "lblFace6";
		this.lblFace6.Size = new System.Drawing.Size(40, 13);
		this.lblFace6.TabIndex = 11;
		this.lblFace6.Text = "Estado";
		// 
		// lblFace5
		// 
		this.lblFace5.AutoSize = true;
		this.lblFace5.Location = new System.Drawing.Point(44, 178);
		this.lblFace5.Name = "lblFace5";
		this.lblFace5.Size = new System.Drawing.Size(40, 13);
		this.lblFace5.TabIndex = 10;
		this.lblFace5.Text = "Estado";
		// 
		// lblFace4
		// 
		this.lblFace4.AutoSize = true;
		this.lblFace4.Location = new System.Drawing.Point(44, 140);
		this.lblFace4.Name = "lblFace4";
		this.lblFace4.Size = new System.Drawing.Size(40, 13);
		this.lblFace4.TabIndex = 9;
		this.lblFace4.Text = "Estado";
		// 
		// lblFace3
		// 
		this.lblFace3.AutoSize = true;
		this.lblFace3.Location = new System.Drawing.Point(44, 102);
		this.lblFace3.Name = "lblFace3";
		this.lblFace3.Size = new System.Drawing.Size(40, 13);
		this.lblFace3.TabIndex = 8;
		this.lblFace3.Text = "Estado";
		// 
		// lblFace2
		// 
		this.lblFace2.AutoSize = true;
		this.lblFace2.Location = new System.Drawing.Point(44, 64);
		this.lblFace2.Name = "lblFace2";
		this.lblFace2.Size = new System.Drawing.Size(40, 13);
		this.lblFace2.TabIndex = 7;
		this.lblFace2.Text = "Estado";
		// 
		// lblFace1
		// 
		this.lblFace1.AutoSize = true;
		this.lblFace1.Location = new System.Drawing.Point(45, 26);
		this.lblFace1.Name = "lblFace1";
		this.lblFace1.Size = new System.Drawing.Size(40, 13);
		this.lblFace1.TabIndex = 6;
		this.lblFace1.Text = "Estado";
		// 
		// label44
		// 
		this.label44.AutoSize = true;
		this.label44.Location = new System.Drawing.Point(5, 216);
		this.label44.Name = "label44";
		this.label44.Size = new System.Drawing.Size(41, 13);
		this.label44.TabIndex = 5;
		this.label44.Text = "Cara 6:";
		// 
		// label43
		// 
		this.label43.AutoSize = true;
		this.label43.Location = new System.Drawing.Point(5, 178);
		this.label43.Name = "label43";
		this.label43.Size = new System.Drawing.Size(41, 13);
		this.label43.TabIndex = 4;
		this.label43.Text = "Cara 5:";
		// 
		// label42
		// 
		this.label42.AutoSize = true;
		this.label42.Location = new System.Drawing.Point(5, 140);
		this.label42.Name = "label42";
		this.label42.Size = new System.Drawing.Size(41, 13);
		this.label42.TabIndex = 3;
		this.label42.Text = "Cara 4:";
		// 
		// label41
		// 
		this.label41.AutoSize = true;
		this.label41.Location = new System.Drawing.Point(5, 102);
		this.label41.Name = "label41";
		this.label41.Size = new System.Drawing.Size(41, 13);
		this.label41.TabIndex = 2;
		this.label41.Text = "Cara 3:";
		// 
		// label40
		// 
		this.label40.AutoSize = true;
		this.label40.Location = new System.Drawing.Point(5, 64);
		this.label40.Name = "label40";
		this.label40.Size = new System.Drawing.Size(41, 13);
		this.label40.TabIndex = 1;
		this.label40.Text = "Cara 2:";
		// 
		// label39
		// 
		this.label39.AutoSize = true;
		this.label39.Location = new System.Drawing.Point(6, 26);
		this.label39.Name = "label39";
		this.label39.Size = new System.Drawing.Size(41, 13);
		this.label39.TabIndex = 0;
		this.label39.Text = "Cara 1:";
		// 
		// tbpPrices
		// 
		this.tbpPrices.Controls.Add(this.gbProgPrices);
		this.tbpPrices.Controls.Add(this.groupBox8);
		this.tbpPrices.Controls.Add(this.btnChangePrices);
		this.tbpPrices.Controls.Add(this.chbProgDate);
		this.tbpPrices.Controls.Add(this.btnConsultarPrecios);
		this.tbpPrices.Location = new System.Drawing.Point(4, 22);
		this.tbpPrices.Name = "tbpPrices";
		this.tbpPrices.Padding = new System.Windows.Forms.Padding(3);
		this.tbpPrices.Size = new System.Drawing.Size(632, 442);
		this.tbpPrices.TabIndex = 1;
		this.tbpPrices.Text = "Precios";
		this.tbpPrices.UseVisualStyleBackColor = true;
		// 
		// gbProgPrices
		// 
		this.gbProgPrices.Controls.Add(this.dtpHora);
		this.gbProgPrices.Controls.Add(this.label7);
		this.gbProgPrices.Controls.Add(this.label6);
		this.gbProgPrices.Controls.Add(this.dtpDia);
		this.gbProgPrices.Enabled = false;
		this.gbProgPrices.Location = new System.Drawing.Point(51, 264);
		this.gbProgPrices.Name = "gbProgPrices";
		this.gbProgPrices.Size = new System.Drawing.Size(521, 105);
		this.gbProgPrices.TabIndex = 29;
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
		this.groupBox8.Location = new System.Drawing.Point(52, 51);
		this.groupBox8.Name = "groupBox8";
		this.groupBox8.Size = new System.Drawing.Size(395, 156);
		this.groupBox8.TabIndex = 28;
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
		this.txtRegular.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegular_KeyPress);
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
		this.txtAcpm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcpm_KeyPress);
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
		this.txtBiodesel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBiodesel_KeyPress);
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
		this.txtGnv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGnv_KeyPress);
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
		this.txtPremium.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPremiun_KeyPress);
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
		this.txtPLus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPLus_KeyPress);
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
		this.txtDiesel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiesel_KeyPress);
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
		this.txtSuper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuper_KeyPress);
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
		this.txtExtra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExtra_KeyPress);
		// 
		// btnChangePrices
		// 
		this.btnChangePrices.Location = new System.Drawing.Point(467, 180);
		this.btnChangePrices.Name = "btnChangePrices";
		this.btnChangePrices.Size = new System.Drawing.Size(100, 27);
		this.btnChangePrices.TabIndex = 1;
		this.btnChangePrices.Text = "Enviar cambios";
		this.btnChangePrices.UseVisualStyleBackColor = true;
		this.btnChangePrices.Click += new System.EventHandler(this.btnChangePrices_Click);
		// 
		// chbProgDate
		// 
		this.chbProgDate.AutoSize = true;
		this.chbProgDate.Location = new System.Drawing.Point(52, 235);
		this.chbProgDate.Name = "chbProgDate";
		this.chbProgDate.Size = new System.Drawing.Size(266, 17);
		this.chbProgDate.TabIndex = 17;
		this.chbProgDate.Text = "Diferir el cambio de precios para la siguiente fecha:";
		this.chbProgDate.UseVisualStyleBackColor = true;
		this.chbProgDate.CheckedChanged += new System.EventHandler(this.chbProgDate_CheckedChanged);
		// 
		// btnConsultarPrecios
		// 
		this.btnConsultarPrecios.Location = new System.Drawing.Point(467, 55);
		this.btnConsultarPrecios.Name = "btnConsultarPrecios";
		this.btnConsultarPrecios.Size = new System.Drawing.Size(100, 31);
		this.btnConsultarPrecios.TabIndex = 0;
		this.btnConsultarPrecios.Text = "Consultar Precios";
		this.btnConsultarPrecios.UseVisualStyleBackColor = true;
		this.btnConsultarPrecios.Click += new System.EventHandler(this.btnConsultarPrecios_Click);
		// 
		// tbpTime
		// 
		this.tbpTime.Controls.Add(this.lblMessageDatePcc);
		this.tbpTime.Controls.Add(this.groupBox14);
		this.tbpTime.Controls.Add(this.groupBox13);
		this.tbpTime.Controls.Add(this.groupBox9);
		this.tbpTime.Controls.Add(this.btnShowTime);
		this.tbpTime.Location = new System.Drawing.Point(4, 22);
		this.tbpTime.Name = "tbpTime";
		this.tbpTime.Size = new System.Drawing.Size(632, 442);
		this.tbpTime.TabIndex = 2;
		this.tbpTime.Text = "Fecha y Hora";
		this.tbpTime.UseVisualStyleBackColor = true;
		// 
		// lblMessageDatePcc
		// 
		this.lblMessageDatePcc.AutoSize = true;
		this.lblMessageDatePcc.ForeColor = System.Drawing.Color.DarkOrange;
		this.lblMessageDatePcc.Location = new System.Drawing.Point(324, 57);
		this.lblMessageDatePcc.Name = "lblMessageDatePcc";
		this.lblMessageDatePcc.Size = new System.Drawing.Size(119, 52);
		this.lblMessageDatePcc.TabIndex = 9;
		this.lblMessageDatePcc.Text = "Esta fecha\r\ncorresponde a la fecha \r\ndel panel al momento\r\nde la consulta.";
		this.lblMessageDatePcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblMessageDatePcc.Visible = false;
		// 
		// groupBox14
		// 
		this.groupBox14.Controls.Add(this.btnSincTime);
		this.groupBox14.Controls.Add(this.btnSincTimeIA);
		this.groupBox14.Location = new System.Drawing.Point(49, 255);
		this.groupBox14.Name = "groupBox14";
		this.groupBox14.Size = new System.Drawing.Size(522, 113);
		this.groupBox14.TabIndex = 20;
		this.groupBox14.TabStop = false;
		this.groupBox14.Text = "Sincronizar Hora";
		// 
		// btnSincTime
		// 
		this.btnSincTime.Location = new System.Drawing.Point(22, 28);
		this.btnSincTime.Name = "btnSincTime";
		this.btnSincTime.Size = new System.Drawing.Size(477, 23);
		this.btnSincTime.TabIndex = 1;
		this.btnSincTime.Text = "Sincronizar Fecha y Hora con el reloj de este computador";
		this.btnSincTime.UseVisualStyleBackColor = true;
		this.btnSincTime.Click += new System.EventHandler(this.btnSincTime_Click);
		// 
		// btnSincTimeIA
		// 
		this.btnSincTimeIA.Location = new System.Drawing.Point(22, 66);
		this.btnSincTimeIA.Name = "btnSincTimeIA";
		this.btnSincTimeIA.Size = new System.Drawing.Size(477, 23);
		this.btnSincTimeIA.TabIndex = 3;
		this.btnSincTimeIA.Text = "Sincronizar Fecha y Hora con el Servidor de Norvia";
		this.btnSincTimeIA.UseVisualStyleBackColor = true;
		this.btnSincTimeIA.Click += new System.EventHandler(this.btnSincTimeIA_Click);
		// 
		// groupBox13
		// 
		this.groupBox13.Controls.Add(this.label37);
		this.groupBox13.Controls.Add(this.txtdatePresent);
		this.groupBox13.Controls.Add(this.pictureWarning);
		this.groupBox13.Location = new System.Drawing.Point(49, 51);
		this.groupBox13.Name = "groupBox13";
		this.groupBox13.Size = new System.Drawing.Size(275, 58);
		this.groupBox13.TabIndex = 21;
		this.groupBox13.TabStop = false;
		this.groupBox13.Text = "Fecha Actual en el Panel";
		// 
		// label37
		// 
		this.label37.AutoSize = true;
		this.label37.Location = new System.Drawing.Point(11, 25);
		this.label37.Name = "label37";
		this.label37.Size = new System.Drawing.Size(74, 13);
		this.label37.TabIndex = 5;
		this.label37.Text = "Fecha y Hora:";
		// 
		// txtdatePresent
		// 
		this.txtdatePresent.Location = new System.Drawing.Point(86, 22);
		this.txtdatePresent.Name = "txtdatePresent";
		this.txtdatePresent.Size = new System.Drawing.Size(145, 20);
		this.txtdatePresent.TabIndex = 6;
		// 
		// pictureWarning
		// 
		this.pictureWarning.Image = global::CalnoVio.Gui.Properties.Resources.Warning;
		this.pictureWarning.Location = new System.Drawing.Point(236, 17);
		this.pictureWarning.Name = "pictureWarning";
		this.pictureWarning.Size = new System.Drawing.Size(34, 31);
		this.pictureWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.pictureWarning.TabIndex = 8;
		this.pictureWarning.TabStop = false;
		this.pictureWarning.Visible = false;
		this.pictureWarning.MouseHover += new System.EventHandler(this.pictureWarning_MouseHover);
		// 
		// groupBox9
		// 
		this.groupBox9.Controls.Add(this.pnlChangeTime);
		this.groupBox9.Controls.Add(this.btnUpdateTime);
		this.groupBox9.Location = new System.Drawing.Point(49, 134);
		this.groupBox9.Name = "groupBox9";
		this.groupBox9.Size = new System.Drawing.Size(522, 97);
		this.groupBox9.TabIndex = 20;
		this.groupBox9.TabStop = false;
		this.groupBox9.Text = "Cambiar la fecha del panel";
		// 
		// pnlChangeTime
		// 
		this.pnlChangeTime.Controls.Add(this.dtpChangeTime);
		this.pnlChangeTime.Controls.Add(this.label34);
		this.pnlChangeTime.Controls.Add(this.label35);
		this.pnlChangeTime.Controls.Add(this.dtpChangeDay);
		this.pnlChangeTime.Location = new System.Drawing.Point(13, 25);
		this.pnlChangeTime.Name = "pnlChangeTime";
		this.pnlChangeTime.Size = new System.Drawing.Size(359, 56);
		this.pnlChangeTime.TabIndex = 19;
		// 
		// dtpChangeTime
		// 
		this.dtpChangeTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
		this.dtpChangeTime.Location = new System.Drawing.Point(232, 26);
		this.dtpChangeTime.Name = "dtpChangeTime";
		this.dtpChangeTime.ShowUpDown = true;
		this.dtpChangeTime.Size = new System.Drawing.Size(114, 20);
		this.dtpChangeTime.TabIndex = 3;
		// 
		// label34
		// 
		this.label34.AutoSize = true;
		this.label34.Location = new System.Drawing.Point(229, 0);
		this.label34.Name = "label34";
		this.label34.Size = new System.Drawing.Size(33, 13);
		this.label34.TabIndex = 2;
		this.label34.Text = "Hora:";
		// 
		// label35
		// 
		this.label35.AutoSize = true;
		this.label35.Location = new System.Drawing.Point(3, 0);
		this.label35.Name = "label35";
		this.label35.Size = new System.Drawing.Size(40, 13);
		this.label35.TabIndex = 1;
		this.label35.Text = "Fecha:";
		// 
		// dtpChangeDay
		// 
		this.dtpChangeDay.Location = new System.Drawing.Point(6, 26);
		this.dtpChangeDay.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
		this.dtpChangeDay.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
		this.dtpChangeDay.Name = "dtpChangeDay";
		this.dtpChangeDay.Size = new System.Drawing.Size(210, 20);
		this.dtpChangeDay.TabIndex = 0;
		// 
		// btnUpdateTime
		// 
		this.btnUpdateTime.Location = new System.Drawing.Point(378, 44);
		this.btnUpdateTime.Name = "btnUpdateTime";
		this.btnUpdateTime.Size = new System.Drawing.Size(131, 27);
		this.btnUpdateTime.TabIndex = 4;
		this.btnUpdateTime.Text = "Enviar Cambio de Fecha";
		this.btnUpdateTime.UseVisualStyleBackColor = true;
		this.btnUpdateTime.Click += new System.EventHandler(this.btnUpdateTime_Click);
		// 
		// btnShowTime
		// 
		this.btnShowTime.Location = new System.Drawing.Point(449, 55);
		this.btnShowTime.Name = "btnShowTime";
		this.btnShowTime.Size = new System.Drawing.Size(122, 40);
		this.btnShowTime.TabIndex = 0;
		this.btnShowTime.Text = "Consultar hora en el panel";
		this.btnShowTime.UseVisualStyleBackColor = true;
		this.btnShowTime.Click += new System.EventHandler(this.btnShowTime_Click);

		// 
		// tbpPrinters
		// 
		this.tbpPrinters.Controls.Add(this.gboxPrefix);
		this.tbpPrinters.Controls.Add(this.groupBox2);
		this.tbpPrinters.Controls.Add(this.chbPrefijo);
		this.tbpPrinters.Location = new System.Drawing.Point(4, 22);
		this.tbpPrinters.Name = "tbpPrinters";
		this.tbpPrinters.Size = new System.Drawing.Size(632, 442);
		this.tbpPrinters.TabIndex = 3;
		this.tbpPrinters.Text = "Impresoras y Facturación";
		this.tbpPrinters.UseVisualStyleBackColor = true;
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
		this.gboxPrefix.Enabled = false;
		this.gboxPrefix.Location = new System.Drawing.Point(46, 198);
		this.gboxPrefix.Name = "gboxPrefix";
		this.gboxPrefix.Size = new System.Drawing.Size(531, 119);
		this.gboxPrefix.TabIndex = 13;
		this.gboxPrefix.TabStop = false;
		this.gboxPrefix.Text = "Definir rango de facturación";
		// 
		// btnChangeConsecutive
		// 
		this.btnChangeConsecutive.Location = new System.Drawing.Point(390, 82);
		this.btnChangeConsecutive.Name = "btnChangeConsecutive";
		this.btnChangeConsecutive.Size = new System.Drawing.Size(120, 23);
		this.btnChangeConsecutive.TabIndex = 26;
		this.btnChangeConsecutive.Text = "Cambiar Consecutivos";
		this.btnChangeConsecutive.UseVisualStyleBackColor = true;
		this.btnChangeConsecutive.Click += new System.EventHandler(this.btnChangeConsecutive_Click);
		// 
		// txtNextReceipt
		// 
		this.txtNextReceipt.Location = new System.Drawing.Point(459, 46);
		this.txtNextReceipt.Name = "txtNextReceipt";
		this.txtNextReceipt.Size = new System.Drawing.Size(60, 20);
		this.txtNextReceipt.TabIndex = 25;
		this.txtNextReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label61
		// 
		this.label61.AutoSize = true;
		this.label61.Location = new System.Drawing.Point(382, 50);
		this.label61.Name = "label61";
		this.label61.Size = new System.Drawing.Size(68, 13);
		this.label61.TabIndex = 24;
		this.label61.Text = "Próx. Recibo";
		// 
		// txtNexBill
		// 
		this.txtNexBill.Location = new System.Drawing.Point(459, 17);
		this.txtNexBill.Name = "txtNexBill";
		this.txtNexBill.Size = new System.Drawing.Size(60, 20);
		this.txtNexBill.TabIndex = 23;
		this.txtNexBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label60
		// 
		this.label60.AutoSize = true;
		this.label60.Location = new System.Drawing.Point(382, 21);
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
		this.txtRangeEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRangeEnd_KeyPress);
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
		this.txtRangeStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRangeStart_KeyPress);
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
		this.groupBox2.Controls.Add(this.labelp);
		this.groupBox2.Controls.Add(this.txtPrinter2);
		this.groupBox2.Controls.Add(this.label30);
		this.groupBox2.Controls.Add(this.label3);
		this.groupBox2.Controls.Add(this.txtPrinter1);
		this.groupBox2.Controls.Add(this.label29);
		this.groupBox2.Location = new System.Drawing.Point(46, 46);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(531, 116);
		this.groupBox2.TabIndex = 12;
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
		this.txtPrinter2.Location = new System.Drawing.Point(258, 84);
		this.txtPrinter2.MaxLength = 3;
		this.txtPrinter2.Name = "txtPrinter2";
		this.txtPrinter2.Size = new System.Drawing.Size(32, 20);
		this.txtPrinter2.TabIndex = 10;
		this.txtPrinter2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtPrinter2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrinter2_KeyPress);
		// 
		// label30
		// 
		this.label30.AutoSize = true;
		this.label30.Location = new System.Drawing.Point(233, 88);
		this.label30.Name = "label30";
		this.label30.Size = new System.Drawing.Size(29, 13);
		this.label30.TabIndex = 11;
		this.label30.Text = "PRT";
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
		this.chbPrefijo.Location = new System.Drawing.Point(46, 181);
		this.chbPrefijo.Name = "chbPrefijo";
		this.chbPrefijo.Size = new System.Drawing.Size(93, 17);
		this.chbPrefijo.TabIndex = 11;
		this.chbPrefijo.Text = "Prefijo y rango";
		this.chbPrefijo.UseVisualStyleBackColor = true;
		this.chbPrefijo.CheckedChanged += new System.EventHandler(this.chbPrefijo_CheckedChanged);
		// 
		// tbpConfig
		// 
		this.tbpConfig.Controls.Add(this.groupBox20);
		this.tbpConfig.Controls.Add(this.groupBox19);
		this.tbpConfig.Controls.Add(this.groupBox17);
		this.tbpConfig.Controls.Add(this.groupBox16);
		this.tbpConfig.Controls.Add(this.groupBox15);
		this.tbpConfig.Controls.Add(this.groupBox1);
		this.tbpConfig.Controls.Add(this.btnSaveConfig);
		this.tbpConfig.Controls.Add(this.btnShowConfig);
		this.tbpConfig.Location = new System.Drawing.Point(4, 22);
		this.tbpConfig.Name = "tbpConfig";
		this.tbpConfig.Size = new System.Drawing.Size(632, 442);
		this.tbpConfig.TabIndex = 5;
		this.tbpConfig.Text = "Configuración & CDG";
		this.tbpConfig.UseVisualStyleBackColor = true;
		// 
		// groupBox20
		// 
		this.groupBox20.Controls.Add(this.chSynerio);
		this.groupBox20.Controls.Add(this.chIA);
		this.groupBox20.Controls.Add(this.chQuadator);
		this.groupBox20.Controls.Add(this.chInterna);
		this.groupBox20.Location = new System.Drawing.Point(448, 65);
		this.groupBox20.Name = "groupBox20";
		this.groupBox20.Size = new System.Drawing.Size(146, 124);
		this.groupBox20.TabIndex = 11;
		this.groupBox20.TabStop = false;
		this.groupBox20.Text = "Modos Pregrabados";
		// 
		// chSynerio
		// 
		this.chSynerio.AutoSize = true;
		this.chSynerio.Location = new System.Drawing.Point(25, 48);
		this.chSynerio.Name = "chSynerio";
		this.chSynerio.Size = new System.Drawing.Size(73, 17);
		this.chSynerio.TabIndex = 39;
		this.chSynerio.Text = "Synerio";
		this.chSynerio.UseVisualStyleBackColor = true;
		this.chSynerio.CheckedChanged += new System.EventHandler(this.chIA_CheckedChanged);
		// 
		// chIA
		// 
		this.chIA.AutoSize = true;
		this.chIA.Location = new System.Drawing.Point(25, 25);
		this.chIA.Name = "chIA";
		this.chIA.Size = new System.Drawing.Size(36, 17);
		this.chIA.TabIndex = 38;
		this.chIA.Text = "Norvia";
		this.chIA.UseVisualStyleBackColor = true;
		this.chIA.CheckedChanged += new System.EventHandler(this.chIA_CheckedChanged);
		// 
		// chQuadator
		// 
		this.chQuadator.AutoSize = true;
		this.chQuadator.Location = new System.Drawing.Point(25, 94);
		this.chQuadator.Name = "chQuadator";
		this.chQuadator.Size = new System.Drawing.Size(56, 17);
		this.chQuadator.TabIndex = 41;
		this.chQuadator.Text = "Quadator";
		this.chQuadator.UseVisualStyleBackColor = true;
		this.chQuadator.CheckedChanged += new System.EventHandler(this.chIA_CheckedChanged);
		// 
		// chInterna
		// 
		this.chInterna.AutoSize = true;
		this.chInterna.Location = new System.Drawing.Point(25, 71);
		this.chInterna.Name = "chInterna";
		this.chInterna.Size = new System.Drawing.Size(104, 17);
		this.chInterna.TabIndex = 40;
		this.chInterna.Text = "EDS. Oblanor";
		this.chInterna.UseVisualStyleBackColor = true;
		this.chInterna.CheckedChanged += new System.EventHandler(this.chIA_CheckedChanged);
		// 
		// groupBox19
		// 
		this.groupBox19.Controls.Add(this.btnSetMark);
		this.groupBox19.Controls.Add(this.label65);
		this.groupBox19.Controls.Add(this.cbMarck);
		this.groupBox19.Location = new System.Drawing.Point(33, 257);
		this.groupBox19.Name = "groupBox19";
		this.groupBox19.Size = new System.Drawing.Size(561, 59);
		this.groupBox19.TabIndex = 42;
		this.groupBox19.TabStop = false;
		this.groupBox19.Text = "Marca del Surtidor";
		// 
		// btnSetMark
		// 
		this.btnSetMark.Location = new System.Drawing.Point(282, 20);
		this.btnSetMark.Name = "btnSetMark";
		this.btnSetMark.Size = new System.Drawing.Size(104, 25);
		this.btnSetMark.TabIndex = 43;
		this.btnSetMark.Text = "Cambiar Marca";
		this.btnSetMark.UseVisualStyleBackColor = true;
		this.btnSetMark.Click += new System.EventHandler(this.btnSetMark_Click);
		// 
		// label65
		// 
		this.label65.AutoSize = true;
		this.label65.Location = new System.Drawing.Point(9, 27);
		this.label65.Name = "label65";
		this.label65.Size = new System.Drawing.Size(107, 13);
		this.label65.TabIndex = 41;
		this.label65.Text = "Seleccione la Marca:";
		// 
		// cbMarck
		// 
		this.cbMarck.FormattingEnabled = true;
		this.cbMarck.Items.AddRange(new object[] {
		"Seleccione una marca...",
		"TOKHEIM",
		"GILBARCO",
		"WAYNEBR",
		"HONGYANG",
		"PUMPCONTROL",
		"DEVELCO",
		"WAYNEUS",
		"TOKHEIM10",
		"GILBARCO5"});
		this.cbMarck.Location = new System.Drawing.Point(122, 24);
		this.cbMarck.Name = "cbMarck";
		this.cbMarck.Size = new System.Drawing.Size(143, 21);
		this.cbMarck.TabIndex = 0;
		// 
		// groupBox17
		// 
		this.groupBox17.Controls.Add(this.chb2Cong7);
		this.groupBox17.Controls.Add(this.chb2Cong6);
		this.groupBox17.Controls.Add(this.chb2Cong5);
		this.groupBox17.Controls.Add(this.chb2Cong4);
		this.groupBox17.Controls.Add(this.chb1Cong0);
		this.groupBox17.Controls.Add(this.chb1Cong1);
		this.groupBox17.Controls.Add(this.chb1Cong2);
		this.groupBox17.Controls.Add(this.chb1Cong7);
		this.groupBox17.Location = new System.Drawing.Point(33, 156);
		this.groupBox17.Name = "groupBox17";
		this.groupBox17.Size = new System.Drawing.Size(386, 95);
		this.groupBox17.TabIndex = 29;
		this.groupBox17.TabStop = false;
		this.groupBox17.Tag = "";
		this.groupBox17.Text = "Otras Configuraciones:";
		// 
		// chb2Cong7
		// 
		this.chb2Cong7.AutoSize = true;
		this.chb2Cong7.Location = new System.Drawing.Point(138, 67);
		this.chb2Cong7.Name = "chb2Cong7";
		this.chb2Cong7.Size = new System.Drawing.Size(91, 17);
		this.chb2Cong7.TabIndex = 17;
		this.chb2Cong7.Text = "Imprimir Cierre";
		this.chb2Cong7.UseVisualStyleBackColor = true;
		// 
		// chb2Cong6
		// 
		this.chb2Cong6.AutoSize = true;
		this.chb2Cong6.Location = new System.Drawing.Point(16, 67);
		this.chb2Cong6.Name = "chb2Cong6";
		this.chb2Cong6.Size = new System.Drawing.Size(112, 17);
		this.chb2Cong6.TabIndex = 16;
		this.chb2Cong6.Text = "5 Digitos Software";
		this.chb2Cong6.UseVisualStyleBackColor = true;
		// 
		// chb2Cong5
		// 
		this.chb2Cong5.AutoSize = true;
		this.chb2Cong5.Location = new System.Drawing.Point(263, 43);
		this.chb2Cong5.Name = "chb2Cong5";
		this.chb2Cong5.Size = new System.Drawing.Size(108, 17);
		this.chb2Cong5.TabIndex = 15;
		this.chb2Cong5.Text = "Habilitar 5 Digitos";
		this.chb2Cong5.UseVisualStyleBackColor = true;
		// 
		// chb2Cong4
		// 
		this.chb2Cong4.AutoSize = true;
		this.chb2Cong4.Location = new System.Drawing.Point(138, 19);
		this.chb2Cong4.Name = "chb2Cong4";
		this.chb2Cong4.Size = new System.Drawing.Size(104, 17);
		this.chb2Cong4.TabIndex = 14;
		this.chb2Cong4.Text = "Imprimir Apertura";
		this.chb2Cong4.UseVisualStyleBackColor = true;
		// 
		// chb1Cong0
		// 
		this.chb1Cong0.AutoSize = true;
		this.chb1Cong0.Location = new System.Drawing.Point(16, 19);
		this.chb1Cong0.Name = "chb1Cong0";
		this.chb1Cong0.Size = new System.Drawing.Size(86, 17);
		this.chb1Cong0.TabIndex = 0;
		this.chb1Cong0.Text = "Control islero";
		this.chb1Cong0.UseVisualStyleBackColor = true;
		// 
		// chb1Cong1
		// 
		this.chb1Cong1.AutoSize = true;
		this.chb1Cong1.Location = new System.Drawing.Point(16, 43);
		this.chb1Cong1.Name = "chb1Cong1";
		this.chb1Cong1.Size = new System.Drawing.Size(94, 17);
		this.chb1Cong1.TabIndex = 1;
		this.chb1Cong1.Text = "Control crédito";
		this.chb1Cong1.UseVisualStyleBackColor = true;
		// 
		// chb1Cong2
		// 
		this.chb1Cong2.AutoSize = true;
		this.chb1Cong2.Location = new System.Drawing.Point(263, 19);
		this.chb1Cong2.Name = "chb1Cong2";
		this.chb1Cong2.Size = new System.Drawing.Size(102, 17);
		this.chb1Cong2.TabIndex = 2;
		this.chb1Cong2.Text = "Bloqueo surtidor";
		this.chb1Cong2.UseVisualStyleBackColor = true;
		// 
		// chb1Cong7
		// 
		this.chb1Cong7.AutoSize = true;
		this.chb1Cong7.Location = new System.Drawing.Point(138, 43);
		this.chb1Cong7.Name = "chb1Cong7";
		this.chb1Cong7.Size = new System.Drawing.Size(99, 17);
		this.chb1Cong7.TabIndex = 7;
		this.chb1Cong7.Text = "No borrar datos";
		this.chb1Cong7.UseVisualStyleBackColor = true;
		// 
		// groupBox16
		// 
		this.groupBox16.Controls.Add(this.chb2Cong0);
		this.groupBox16.Controls.Add(this.chb2Cong1);
		this.groupBox16.Controls.Add(this.chb2Cong2);
		this.groupBox16.Location = new System.Drawing.Point(247, 15);
		this.groupBox16.Name = "groupBox16";
		this.groupBox16.Size = new System.Drawing.Size(172, 138);
		this.groupBox16.TabIndex = 28;
		this.groupBox16.TabStop = false;
		this.groupBox16.Tag = "";
		this.groupBox16.Text = "Modos:";
		// 
		// chb2Cong0
		// 
		this.chb2Cong0.AutoSize = true;
		this.chb2Cong0.Location = new System.Drawing.Point(17, 19);
		this.chb2Cong0.Name = "chb2Cong0";
		this.chb2Cong0.Size = new System.Drawing.Size(75, 17);
		this.chb2Cong0.TabIndex = 8;
		this.chb2Cong0.Text = "Modo Gas";
		this.chb2Cong0.UseVisualStyleBackColor = true;
		// 
		// chb2Cong1
		// 
		this.chb2Cong1.AutoSize = true;
		this.chb2Cong1.Location = new System.Drawing.Point(17, 42);
		this.chb2Cong1.Name = "chb2Cong1";
		this.chb2Cong1.Size = new System.Drawing.Size(124, 17);
		this.chb2Cong1.TabIndex = 9;
		this.chb2Cong1.Text = "Modo de facturación";
		this.chb2Cong1.UseVisualStyleBackColor = true;
		// 
		// chb2Cong2
		// 
		this.chb2Cong2.AutoSize = true;
		this.chb2Cong2.Location = new System.Drawing.Point(17, 65);
		this.chb2Cong2.Name = "chb2Cong2";
		this.chb2Cong2.Size = new System.Drawing.Size(88, 17);
		this.chb2Cong2.TabIndex = 10;
		this.chb2Cong2.Text = "Modo Debug";
		this.chb2Cong2.UseVisualStyleBackColor = true;
		// 
		// groupBox15
		// 
		this.groupBox15.Controls.Add(this.chb1Cong4);
		this.groupBox15.Controls.Add(this.chb1Cong3);
		this.groupBox15.Controls.Add(this.chb1Cong5);
		this.groupBox15.Controls.Add(this.chb1Cong6);
		this.groupBox15.Controls.Add(this.chb2Cong3);
		this.groupBox15.Location = new System.Drawing.Point(33, 15);
		this.groupBox15.Name = "groupBox15";
		this.groupBox15.Size = new System.Drawing.Size(208, 138);
		this.groupBox15.TabIndex = 27;
		this.groupBox15.TabStop = false;
		this.groupBox15.Tag = "";
		this.groupBox15.Text = "Validaciones:";
		// 
		// chb1Cong4
		// 
		this.chb1Cong4.AutoSize = true;
		this.chb1Cong4.Location = new System.Drawing.Point(16, 42);
		this.chb1Cong4.Name = "chb1Cong4";
		this.chb1Cong4.Size = new System.Drawing.Size(161, 17);
		this.chb1Cong4.TabIndex = 4;
		this.chb1Cong4.Text = "Validar usuario manualmente";
		this.chb1Cong4.UseVisualStyleBackColor = true;
		// 
		// chb1Cong3
		// 
		this.chb1Cong3.AutoSize = true;
		this.chb1Cong3.Location = new System.Drawing.Point(16, 19);
		this.chb1Cong3.Name = "chb1Cong3";
		this.chb1Cong3.Size = new System.Drawing.Size(108, 17);
		this.chb1Cong3.TabIndex = 3;
		this.chb1Cong3.Text = "Validar tipo venta";
		this.chb1Cong3.UseVisualStyleBackColor = true;
		// 
		// chb1Cong5
		// 
		this.chb1Cong5.AutoSize = true;
		this.chb1Cong5.Location = new System.Drawing.Point(16, 65);
		this.chb1Cong5.Name = "chb1Cong5";
		this.chb1Cong5.Size = new System.Drawing.Size(175, 17);
		this.chb1Cong5.TabIndex = 5;
		this.chb1Cong5.Text = "Validar usuario durante la venta";
		this.chb1Cong5.UseVisualStyleBackColor = true;
		// 
		// chb1Cong6
		// 
		this.chb1Cong6.AutoSize = true;
		this.chb1Cong6.Location = new System.Drawing.Point(16, 88);
		this.chb1Cong6.Name = "chb1Cong6";
		this.chb1Cong6.Size = new System.Drawing.Size(112, 17);
		this.chb1Cong6.TabIndex = 6;
		this.chb1Cong6.Text = "Validar localmente";
		this.chb1Cong6.UseVisualStyleBackColor = true;
		// 
		// chb2Cong3
		// 
		this.chb2Cong3.AutoSize = true;
		this.chb2Cong3.Location = new System.Drawing.Point(16, 111);
		this.chb2Cong3.Name = "chb2Cong3";
		this.chb2Cong3.Size = new System.Drawing.Size(111, 17);
		this.chb2Cong3.TabIndex = 11;
		this.chb2Cong3.Text = "Validar kilometraje";
		this.chb2Cong3.UseVisualStyleBackColor = true;
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.txtCDGPresents);
		this.groupBox1.Controls.Add(this.btnCdg);
		this.groupBox1.Controls.Add(this.label4);
		this.groupBox1.Controls.Add(this.txtChangeCdg);
		this.groupBox1.Controls.Add(this.label5);
		this.groupBox1.Location = new System.Drawing.Point(33, 322);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(561, 105);
		this.groupBox1.TabIndex = 11;
		this.groupBox1.TabStop = false;
		this.groupBox1.Tag = "";
		this.groupBox1.Text = "Configuración del CDG: ";
		// 
		// txtCDGPresents
		// 
		this.txtCDGPresents.BackColor = System.Drawing.Color.White;
		this.txtCDGPresents.Enabled = false;
		this.txtCDGPresents.Location = new System.Drawing.Point(16, 24);
		this.txtCDGPresents.Multiline = true;
		this.txtCDGPresents.Name = "txtCDGPresents";
		this.txtCDGPresents.Size = new System.Drawing.Size(524, 39);
		this.txtCDGPresents.TabIndex = 40;
		// 
		// btnCdg
		// 
		this.btnCdg.Location = new System.Drawing.Point(263, 70);
		this.btnCdg.Name = "btnCdg";
		this.btnCdg.Size = new System.Drawing.Size(277, 23);
		this.btnCdg.TabIndex = 12;
		this.btnCdg.Text = "Enviar Concentrador";
		this.btnCdg.UseVisualStyleBackColor = true;
		this.btnCdg.Click += new System.EventHandler(this.btnCdg_Click);
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(16, 76);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(115, 13);
		this.label4.TabIndex = 6;
		this.label4.Text = "Cambiar Concentrador:";
		// 
		// txtChangeCdg
		// 
		this.txtChangeCdg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtChangeCdg.Location = new System.Drawing.Point(161, 73);
		this.txtChangeCdg.MaxLength = 4;
		this.txtChangeCdg.Name = "txtChangeCdg";
		this.txtChangeCdg.Size = new System.Drawing.Size(47, 20);
		this.txtChangeCdg.TabIndex = 10;
		this.txtChangeCdg.Text = "000";
		this.txtChangeCdg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(132, 77);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(30, 13);
		this.label5.TabIndex = 9;
		this.label5.Text = "CDG";
		// 
		// btnSaveConfig
		// 
		this.btnSaveConfig.Location = new System.Drawing.Point(448, 195);
		this.btnSaveConfig.Name = "btnSaveConfig";
		this.btnSaveConfig.Size = new System.Drawing.Size(146, 35);
		this.btnSaveConfig.TabIndex = 13;
		this.btnSaveConfig.Text = "Enviar configuración";
		this.btnSaveConfig.UseVisualStyleBackColor = true;
		this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
		// 
		// btnShowConfig
		// 
		this.btnShowConfig.Location = new System.Drawing.Point(448, 24);
		this.btnShowConfig.Name = "btnShowConfig";
		this.btnShowConfig.Size = new System.Drawing.Size(146, 35);
		this.btnShowConfig.TabIndex = 12;
		this.btnShowConfig.Text = "Consultar Configuración actual";
		this.btnShowConfig.UseVisualStyleBackColor = true;
		this.btnShowConfig.Click += new System.EventHandler(this.btnShowConfig_Click);
		// 
		// tbpProducts
		// 
		this.tbpProducts.Controls.Add(this.lbMessageHoses);
		this.tbpProducts.Controls.Add(this.gbGridHoses);
		this.tbpProducts.Controls.Add(this.btnConfigPxm);
		this.tbpProducts.Location = new System.Drawing.Point(4, 22);
		this.tbpProducts.Name = "tbpProducts";
		this.tbpProducts.Size = new System.Drawing.Size(632, 442);
		this.tbpProducts.TabIndex = 6;
		this.tbpProducts.Text = "Productos";
		this.tbpProducts.UseVisualStyleBackColor = true;
		// 
		// lbMessageHoses
		// 
		this.lbMessageHoses.AutoSize = true;
		this.lbMessageHoses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lbMessageHoses.ForeColor = System.Drawing.Color.Green;
		this.lbMessageHoses.Location = new System.Drawing.Point(28, 12);
		this.lbMessageHoses.Name = "lbMessageHoses";
		this.lbMessageHoses.Size = new System.Drawing.Size(0, 15);
		this.lbMessageHoses.TabIndex = 14;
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
		this.gbGridHoses.Location = new System.Drawing.Point(40, 83);
		this.gbGridHoses.Name = "gbGridHoses";
		this.gbGridHoses.Size = new System.Drawing.Size(549, 253);
		this.gbGridHoses.TabIndex = 9;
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
		dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dGProdxHosexFace.DefaultCellStyle = dataGridViewCellStyle2;
		this.dGProdxHosexFace.Location = new System.Drawing.Point(19, 59);
		this.dGProdxHosexFace.Name = "dGProdxHosexFace";
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dGProdxHosexFace.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
		this.dGProdxHosexFace.Size = new System.Drawing.Size(365, 182);
		this.dGProdxHosexFace.TabIndex = 6;
		this.dGProdxHosexFace.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGProdxHosexFace_CellClick);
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
		this.nudNHoses.ValueChanged += new System.EventHandler(this.nudNFacesHoses_ValueChanged_Click);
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
		this.btnConfigPxm.Location = new System.Drawing.Point(453, 31);
		this.btnConfigPxm.Name = "btnConfigPxm";
		this.btnConfigPxm.Size = new System.Drawing.Size(136, 46);
		this.btnConfigPxm.TabIndex = 0;
		this.btnConfigPxm.Text = "Consultar Configuracion Actual";
		this.btnConfigPxm.UseVisualStyleBackColor = true;
		this.btnConfigPxm.Click += new System.EventHandler(this.btnConfigPxm_Click);
		// 
		// tbpOtherOption
		// 
		this.tbpOtherOption.Controls.Add(this.groupBox21);
		this.tbpOtherOption.Controls.Add(this.checkTestBill);
		this.tbpOtherOption.Controls.Add(this.groupBox12);
		this.tbpOtherOption.Controls.Add(this.checkTestReceipt);
		this.tbpOtherOption.Controls.Add(this.label52);
		this.tbpOtherOption.Controls.Add(this.tabControl1);
		this.tbpOtherOption.Location = new System.Drawing.Point(4, 22);
		this.tbpOtherOption.Name = "tbpOtherOption";
		this.tbpOtherOption.Padding = new System.Windows.Forms.Padding(3);
		this.tbpOtherOption.Size = new System.Drawing.Size(632, 442);
		this.tbpOtherOption.TabIndex = 7;
		this.tbpOtherOption.Text = "Otras Opciones";
		this.tbpOtherOption.UseVisualStyleBackColor = true;
		// 
		// groupBox21
		// 
		this.groupBox21.Controls.Add(this.txtCountPendingSales);
		this.groupBox21.Controls.Add(this.btnSalesCloses);
		this.groupBox21.Controls.Add(this.lblClose);
		this.groupBox21.Controls.Add(this.btnResendSales);
		this.groupBox21.Controls.Add(this.lblPostClose);
		this.groupBox21.Controls.Add(this.btnDelLastClose);
		this.groupBox21.Controls.Add(this.label48);
		this.groupBox21.Controls.Add(this.btnDelLastSale);
		this.groupBox21.Controls.Add(this.label51);
		this.groupBox21.Controls.Add(this.lblSales);
		this.groupBox21.Controls.Add(this.label50);
		this.groupBox21.Controls.Add(this.btnResendCloses);
		this.groupBox21.Controls.Add(this.lblPostSale);
		this.groupBox21.Controls.Add(this.label49);
		this.groupBox21.Location = new System.Drawing.Point(21, 166);
		this.groupBox21.Name = "groupBox21";
		this.groupBox21.Size = new System.Drawing.Size(586, 138);
		this.groupBox21.TabIndex = 24;
		this.groupBox21.TabStop = false;
		this.groupBox21.Text = "Ventas y Cierres";
		// 
		// txtCountPendingSales
		// 
		this.txtCountPendingSales.BackColor = System.Drawing.Color.White;
		this.txtCountPendingSales.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtCountPendingSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.txtCountPendingSales.ForeColor = System.Drawing.Color.Red;
		this.txtCountPendingSales.Location = new System.Drawing.Point(299, 21);
		this.txtCountPendingSales.Multiline = true;
		this.txtCountPendingSales.Name = "txtCountPendingSales";
		this.txtCountPendingSales.ReadOnly = true;
		this.txtCountPendingSales.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtCountPendingSales.Size = new System.Drawing.Size(267, 104);
		this.txtCountPendingSales.TabIndex = 31;
		// 
		// btnSalesCloses
		// 
		this.btnSalesCloses.AutoSize = true;
		this.btnSalesCloses.Location = new System.Drawing.Point(9, 18);
		this.btnSalesCloses.Name = "btnSalesCloses";
		this.btnSalesCloses.Size = new System.Drawing.Size(93, 23);
		this.btnSalesCloses.TabIndex = 8;
		this.btnSalesCloses.Text = "Consultar";
		this.btnSalesCloses.UseVisualStyleBackColor = true;
		this.btnSalesCloses.Click += new System.EventHandler(this.btnStatus_Click_1);
		// 
		// lblClose
		// 
		this.lblClose.AutoSize = true;
		this.lblClose.Location = new System.Drawing.Point(117, 113);
		this.lblClose.Name = "lblClose";
		this.lblClose.Size = new System.Drawing.Size(13, 13);
		this.lblClose.TabIndex = 30;
		this.lblClose.Text = "0";
		// 
		// btnResendSales
		// 
		this.btnResendSales.Location = new System.Drawing.Point(169, 15);
		this.btnResendSales.Name = "btnResendSales";
		this.btnResendSales.Size = new System.Drawing.Size(110, 24);
		this.btnResendSales.TabIndex = 33;
		this.btnResendSales.Text = "Reenviar Ventas";
		this.btnResendSales.UseVisualStyleBackColor = true;
		this.btnResendSales.Click += new System.EventHandler(this.btnResendSales_Click);
		// 
		// lblPostClose
		// 
		this.lblPostClose.AutoSize = true;
		this.lblPostClose.Location = new System.Drawing.Point(117, 92);
		this.lblPostClose.Name = "lblPostClose";
		this.lblPostClose.Size = new System.Drawing.Size(13, 13);
		this.lblPostClose.TabIndex = 29;
		this.lblPostClose.Text = "0";
		// 
		// btnDelLastClose
		// 
		this.btnDelLastClose.Location = new System.Drawing.Point(169, 104);
		this.btnDelLastClose.Name = "btnDelLastClose";
		this.btnDelLastClose.Size = new System.Drawing.Size(110, 24);
		this.btnDelLastClose.TabIndex = 35;
		this.btnDelLastClose.Text = "Ignorar último cierre";
		this.btnDelLastClose.UseVisualStyleBackColor = true;
		this.btnDelLastClose.Click += new System.EventHandler(this.btnDelLastClose_Click);
		// 
		// label48
		// 
		this.label48.AutoSize = true;
		this.label48.Location = new System.Drawing.Point(6, 46);
		this.label48.Name = "label48";
		this.label48.Size = new System.Drawing.Size(106, 13);
		this.label48.TabIndex = 19;
		this.label48.Text = "Posición de la venta:";
		// 
		// btnDelLastSale
		// 
		this.btnDelLastSale.Location = new System.Drawing.Point(169, 45);
		this.btnDelLastSale.Name = "btnDelLastSale";
		this.btnDelLastSale.Size = new System.Drawing.Size(110, 24);
		this.btnDelLastSale.TabIndex = 34;
		this.btnDelLastSale.Text = "Ignorar última venta";
		this.btnDelLastSale.UseVisualStyleBackColor = true;
		this.btnDelLastSale.Click += new System.EventHandler(this.btnDelLastSale_Click);
		// 
		// label51
		// 
		this.label51.AutoSize = true;
		this.label51.Location = new System.Drawing.Point(6, 112);
		this.label51.Name = "label51";
		this.label51.Size = new System.Drawing.Size(109, 13);
		this.label51.TabIndex = 22;
		this.label51.Text = "Ultimo cierre enviado:";
		// 
		// lblSales
		// 
		this.lblSales.AutoSize = true;
		this.lblSales.Location = new System.Drawing.Point(117, 68);
		this.lblSales.Name = "lblSales";
		this.lblSales.Size = new System.Drawing.Size(13, 13);
		this.lblSales.TabIndex = 28;
		this.lblSales.Text = "0";
		// 
		// label50
		// 
		this.label50.AutoSize = true;
		this.label50.Location = new System.Drawing.Point(6, 91);
		this.label50.Name = "label50";
		this.label50.Size = new System.Drawing.Size(96, 13);
		this.label50.TabIndex = 21;
		this.label50.Text = "Posición del cierre:";
		// 
		// btnResendCloses
		// 
		this.btnResendCloses.Location = new System.Drawing.Point(169, 75);
		this.btnResendCloses.Name = "btnResendCloses";
		this.btnResendCloses.Size = new System.Drawing.Size(110, 24);
		this.btnResendCloses.TabIndex = 32;
		this.btnResendCloses.Text = "Reenviar Cierres";
		this.btnResendCloses.UseVisualStyleBackColor = true;
		this.btnResendCloses.Click += new System.EventHandler(this.btnResendCloses_Click);
		// 
		// lblPostSale
		// 
		this.lblPostSale.AutoSize = true;
		this.lblPostSale.Location = new System.Drawing.Point(117, 47);
		this.lblPostSale.Name = "lblPostSale";
		this.lblPostSale.Size = new System.Drawing.Size(13, 13);
		this.lblPostSale.TabIndex = 27;
		this.lblPostSale.Text = "0";
		// 
		// label49
		// 
		this.label49.AutoSize = true;
		this.label49.Location = new System.Drawing.Point(6, 67);
		this.label49.Name = "label49";
		this.label49.Size = new System.Drawing.Size(110, 13);
		this.label49.TabIndex = 20;
		this.label49.Text = "Ultima venta enviada:";
		// 
		// checkTestBill
		// 
		this.checkTestBill.AutoSize = true;
		this.checkTestBill.Location = new System.Drawing.Point(488, 146);
		this.checkTestBill.Name = "checkTestBill";
		this.checkTestBill.Size = new System.Drawing.Size(119, 17);
		this.checkTestBill.TabIndex = 23;
		this.checkTestBill.Text = "Factura de Pruebas";
		this.checkTestBill.UseVisualStyleBackColor = true;
		this.checkTestBill.CheckedChanged += new System.EventHandler(this.checkControl_CheckedChanged);
		// 
		// groupBox12
		// 
		this.groupBox12.Controls.Add(this.txtMessageManualCommand);
		this.groupBox12.Controls.Add(this.label62);
		this.groupBox12.Controls.Add(this.btnManualCommand);
		this.groupBox12.Controls.Add(this.txtManualCommands);
		this.groupBox12.Controls.Add(this.label63);
		this.groupBox12.Location = new System.Drawing.Point(21, 310);
		this.groupBox12.Name = "groupBox12";
		this.groupBox12.Size = new System.Drawing.Size(586, 120);
		this.groupBox12.TabIndex = 21;
		this.groupBox12.TabStop = false;
		this.groupBox12.Text = "Comandos Manuales";
		// 
		// txtMessageManualCommand
		// 
		this.txtMessageManualCommand.BackColor = System.Drawing.SystemColors.ButtonHighlight;
		this.txtMessageManualCommand.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtMessageManualCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.txtMessageManualCommand.ForeColor = System.Drawing.Color.Red;
		this.txtMessageManualCommand.Location = new System.Drawing.Point(12, 67);
		this.txtMessageManualCommand.Multiline = true;
		this.txtMessageManualCommand.Name = "txtMessageManualCommand";
		this.txtMessageManualCommand.ReadOnly = true;
		this.txtMessageManualCommand.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtMessageManualCommand.Size = new System.Drawing.Size(554, 44);
		this.txtMessageManualCommand.TabIndex = 33;
		// 
		// label62
		// 
		this.label62.AutoSize = true;
		this.label62.Location = new System.Drawing.Point(9, 20);
		this.label62.Name = "label62";
		this.label62.Size = new System.Drawing.Size(260, 13);
		this.label62.TabIndex = 18;
		this.label62.Text = "Enviar un Comando al  PCC editandolo Manualmente:";
		// 
		// btnManualCommand
		// 
		this.btnManualCommand.Location = new System.Drawing.Point(478, 38);
		this.btnManualCommand.Name = "btnManualCommand";
		this.btnManualCommand.Size = new System.Drawing.Size(102, 23);
		this.btnManualCommand.TabIndex = 20;
		this.btnManualCommand.Text = "Enviar Comando";
		this.btnManualCommand.UseVisualStyleBackColor = true;
		this.btnManualCommand.Click += new System.EventHandler(this.btnManualCommand_Click);
		// 
		// txtManualCommands
		// 
		this.txtManualCommands.Location = new System.Drawing.Point(70, 40);
		this.txtManualCommands.Name = "txtManualCommands";
		this.txtManualCommands.Size = new System.Drawing.Size(402, 20);
		this.txtManualCommands.TabIndex = 17;
		// 
		// label63
		// 
		this.label63.AutoSize = true;
		this.label63.Location = new System.Drawing.Point(10, 43);
		this.label63.Name = "label63";
		this.label63.Size = new System.Drawing.Size(55, 13);
		this.label63.TabIndex = 19;
		this.label63.Text = "Comando:";
		// 
		// checkTestReceipt
		// 
		this.checkTestReceipt.AutoSize = true;
		this.checkTestReceipt.Checked = true;
		this.checkTestReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkTestReceipt.Location = new System.Drawing.Point(357, 146);
		this.checkTestReceipt.Name = "checkTestReceipt";
		this.checkTestReceipt.Size = new System.Drawing.Size(117, 17);
		this.checkTestReceipt.TabIndex = 16;
		this.checkTestReceipt.Text = "Recibo de Pruebas";
		this.checkTestReceipt.UseVisualStyleBackColor = true;
		this.checkTestReceipt.CheckedChanged += new System.EventHandler(this.checkControl_CheckedChanged);
		// 
		// label52
		// 
		this.label52.AutoSize = true;
		this.label52.Location = new System.Drawing.Point(21, 15);
		this.label52.Name = "label52";
		this.label52.Size = new System.Drawing.Size(199, 13);
		this.label52.TabIndex = 14;
		this.label52.Text = "Configuración de Formatos de Impresión:";
		// 
		// tabControl1
		// 
		this.tabControl1.Controls.Add(this.tabPage2);
		this.tabControl1.Controls.Add(this.tabPage1);
		this.tabControl1.Location = new System.Drawing.Point(21, 34);
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.Size = new System.Drawing.Size(586, 110);
		this.tabControl1.TabIndex = 9;
		// 
		// tabPage2
		// 
		this.tabPage2.Controls.Add(this.label53);
		this.tabPage2.Controls.Add(this.rdbBill);
		this.tabPage2.Controls.Add(this.rdbReceipt);
		this.tabPage2.Controls.Add(this.btnSendRemoteReceipt);
		this.tabPage2.Location = new System.Drawing.Point(4, 22);
		this.tabPage2.Name = "tabPage2";
		this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage2.Size = new System.Drawing.Size(578, 84);
		this.tabPage2.TabIndex = 1;
		this.tabPage2.Text = "Archivo Remoto";
		this.tabPage2.UseVisualStyleBackColor = true;
		this.tabPage2.Visible = false;
		// 
		// label53
		// 
		this.label53.AutoSize = true;
		this.label53.Location = new System.Drawing.Point(32, 36);
		this.label53.Name = "label53";
		this.label53.Size = new System.Drawing.Size(31, 13);
		this.label53.TabIndex = 15;
		this.label53.Text = "Tipo:";
		// 
		// rdbBill
		// 
		this.rdbBill.AutoSize = true;
		this.rdbBill.Location = new System.Drawing.Point(146, 34);
		this.rdbBill.Name = "rdbBill";
		this.rdbBill.Size = new System.Drawing.Size(61, 17);
		this.rdbBill.TabIndex = 14;
		this.rdbBill.TabStop = true;
		this.rdbBill.Text = "Factura";
		this.rdbBill.UseVisualStyleBackColor = true;
		// 
		// rdbReceipt
		// 
		this.rdbReceipt.AutoSize = true;
		this.rdbReceipt.Location = new System.Drawing.Point(73, 34);
		this.rdbReceipt.Name = "rdbReceipt";
		this.rdbReceipt.Size = new System.Drawing.Size(59, 17);
		this.rdbReceipt.TabIndex = 13;
		this.rdbReceipt.TabStop = true;
		this.rdbReceipt.Text = "Recibo";
		this.rdbReceipt.UseVisualStyleBackColor = true;
		// 
		// btnSendRemoteReceipt
		// 
		this.btnSendRemoteReceipt.Location = new System.Drawing.Point(266, 31);
		this.btnSendRemoteReceipt.Name = "btnSendRemoteReceipt";
		this.btnSendRemoteReceipt.Size = new System.Drawing.Size(223, 23);
		this.btnSendRemoteReceipt.TabIndex = 8;
		this.btnSendRemoteReceipt.Text = "Programar Formato desde El Servidor de Norvia";
		this.btnSendRemoteReceipt.UseVisualStyleBackColor = true;
		this.btnSendRemoteReceipt.Click += new System.EventHandler(this.btnRemoteReceipt_Click);
		// 
		// tabPage1
		// 
		this.tabPage1.Controls.Add(this.txtFileFrom);
		this.tabPage1.Controls.Add(this.label1);
		this.tabPage1.Controls.Add(this.btnUpload);
		this.tabPage1.Controls.Add(this.label8);
		this.tabPage1.Controls.Add(this.label19);
		this.tabPage1.Controls.Add(this.rdbBill1);
		this.tabPage1.Controls.Add(this.btnSendReceipt);
		this.tabPage1.Controls.Add(this.btnCancel);
		this.tabPage1.Controls.Add(this.rdbReceipt1);
		this.tabPage1.Location = new System.Drawing.Point(4, 22);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage1.Size = new System.Drawing.Size(578, 84);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Text = "Archivo Local";
		this.tabPage1.UseVisualStyleBackColor = true;
		// 
		// txtFileFrom
		// 
		this.txtFileFrom.Location = new System.Drawing.Point(67, 29);
		this.txtFileFrom.Name = "txtFileFrom";
		this.txtFileFrom.Size = new System.Drawing.Size(368, 20);
		this.txtFileFrom.TabIndex = 1;
		this.txtFileFrom.Click += new System.EventHandler(this.EnablebtnLocalReceipt);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(20, 9);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(248, 13);
		this.label1.TabIndex = 4;
		this.label1.Text = "Seleccione el archivo con el Formato de Impresión:";
		// 
		// btnUpload
		// 
		this.btnUpload.Location = new System.Drawing.Point(441, 27);
		this.btnUpload.Name = "btnUpload";
		this.btnUpload.Size = new System.Drawing.Size(75, 23);
		this.btnUpload.TabIndex = 0;
		this.btnUpload.Text = "Examinar...";
		this.btnUpload.UseVisualStyleBackColor = true;
		this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(53, 59);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(31, 13);
		this.label8.TabIndex = 7;
		this.label8.Text = "Tipo:";
		// 
		// label19
		// 
		this.label19.AutoSize = true;
		this.label19.Location = new System.Drawing.Point(20, 32);
		this.label19.Name = "label19";
		this.label19.Size = new System.Drawing.Size(41, 13);
		this.label19.TabIndex = 2;
		this.label19.Text = "Origen:";
		// 
		// rdbBill1
		// 
		this.rdbBill1.AutoSize = true;
		this.rdbBill1.Location = new System.Drawing.Point(167, 57);
		this.rdbBill1.Name = "rdbBill1";
		this.rdbBill1.Size = new System.Drawing.Size(61, 17);
		this.rdbBill1.TabIndex = 1;
		this.rdbBill1.TabStop = true;
		this.rdbBill1.Text = "Factura";
		this.rdbBill1.UseVisualStyleBackColor = true;
		// 
		// btnSendReceipt
		// 
		this.btnSendReceipt.AutoSize = true;
		this.btnSendReceipt.Location = new System.Drawing.Point(258, 54);
		this.btnSendReceipt.Name = "btnSendReceipt";
		this.btnSendReceipt.Size = new System.Drawing.Size(75, 23);
		this.btnSendReceipt.TabIndex = 5;
		this.btnSendReceipt.Text = "Enviar";
		this.btnSendReceipt.UseVisualStyleBackColor = true;
		this.btnSendReceipt.Click += new System.EventHandler(this.btnSendReceipt_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.Location = new System.Drawing.Point(374, 54);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 6;
		this.btnCancel.Text = "Cancelar";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// rdbReceipt1
		// 
		this.rdbReceipt1.AutoSize = true;
		this.rdbReceipt1.Location = new System.Drawing.Point(90, 57);
		this.rdbReceipt1.Name = "rdbReceipt1";
		this.rdbReceipt1.Size = new System.Drawing.Size(59, 17);
		this.rdbReceipt1.TabIndex = 0;
		this.rdbReceipt1.TabStop = true;
		this.rdbReceipt1.Text = "Recibo";
		this.rdbReceipt1.UseVisualStyleBackColor = true;
		// 
		// tbpDisplayOption
		// 
		this.tbpDisplayOption.Controls.Add(this.groupBox11);
		this.tbpDisplayOption.Location = new System.Drawing.Point(4, 22);
		this.tbpDisplayOption.Name = "tbpDisplayOption";
		this.tbpDisplayOption.Padding = new System.Windows.Forms.Padding(3);
		this.tbpDisplayOption.Size = new System.Drawing.Size(632, 442);
		this.tbpDisplayOption.TabIndex = 8;
		this.tbpDisplayOption.Text = "Pantallas";
		this.tbpDisplayOption.UseVisualStyleBackColor = true;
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
		this.groupBox11.Location = new System.Drawing.Point(38, 41);
		this.groupBox11.Name = "groupBox11";
		this.groupBox11.Size = new System.Drawing.Size(558, 251);
		this.groupBox11.TabIndex = 0;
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
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgDisplayProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
		this.dgDisplayProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgDisplayProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		this.dataGridViewTextBoxColumn2,
		this.dataGridViewComboBoxColumn1});
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dgDisplayProducts.DefaultCellStyle = dataGridViewCellStyle5;
		this.dgDisplayProducts.Location = new System.Drawing.Point(19, 93);
		this.dgDisplayProducts.Name = "dgDisplayProducts";
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgDisplayProducts.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
		this.dgDisplayProducts.Size = new System.Drawing.Size(290, 140);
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
		this.checkDisplayProduct.Location = new System.Drawing.Point(19, 70);
		this.checkDisplayProduct.Name = "checkDisplayProduct";
		this.checkDisplayProduct.Size = new System.Drawing.Size(189, 17);
		this.checkDisplayProduct.TabIndex = 47;
		this.checkDisplayProduct.Text = "Asignar Productos a cada Pantalla";
		this.checkDisplayProduct.UseVisualStyleBackColor = true;
		this.checkDisplayProduct.CheckedChanged += new System.EventHandler(this.checkControl_CheckedChanged);
		// 
		// cbDecimal
		// 
		this.cbDecimal.FormattingEnabled = true;
		this.cbDecimal.Items.AddRange(new object[] {
		"NO",
		"SI"});
		this.cbDecimal.Location = new System.Drawing.Point(487, 89);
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
		this.fraction.Location = new System.Drawing.Point(385, 119);
		this.fraction.Name = "fraction";
		this.fraction.Size = new System.Drawing.Size(48, 21);
		this.fraction.TabIndex = 15;
		// 
		// label70
		// 
		this.label70.AutoSize = true;
		this.label70.Location = new System.Drawing.Point(325, 93);
		this.label70.Name = "label70";
		this.label70.Size = new System.Drawing.Size(156, 13);
		this.label70.TabIndex = 12;
		this.label70.Text = "Mostrar Punto para decimales?:";
		// 
		// label69
		// 
		this.label69.AutoSize = true;
		this.label69.Location = new System.Drawing.Point(329, 155);
		this.label69.Name = "label69";
		this.label69.Size = new System.Drawing.Size(32, 13);
		this.label69.TabIndex = 10;
		this.label69.Text = "Brillo:";
		// 
		// txtBrightness
		// 
		this.txtBrightness.Location = new System.Drawing.Point(365, 152);
		this.txtBrightness.Name = "txtBrightness";
		this.txtBrightness.Size = new System.Drawing.Size(74, 20);
		this.txtBrightness.TabIndex = 9;
		// 
		// label68
		// 
		this.label68.AutoSize = true;
		this.label68.Location = new System.Drawing.Point(329, 123);
		this.label68.Name = "label68";
		this.label68.Size = new System.Drawing.Size(51, 13);
		this.label68.TabIndex = 8;
		this.label68.Text = "Fraccion:";
		// 
		// label67
		// 
		this.label67.AutoSize = true;
		this.label67.Location = new System.Drawing.Point(175, 37);
		this.label67.Name = "label67";
		this.label67.Size = new System.Drawing.Size(151, 13);
		this.label67.TabIndex = 7;
		this.label67.Text = "Numero de Pantallas por Cara:";
		// 
		// label66
		// 
		this.label66.AutoSize = true;
		this.label66.Location = new System.Drawing.Point(397, 37);
		this.label66.Name = "label66";
		this.label66.Size = new System.Drawing.Size(97, 13);
		this.label66.TabIndex = 6;
		this.label66.Text = "Numero de Digitos:";
		// 
		// nFaces
		// 
		this.nFaces.Location = new System.Drawing.Point(113, 34);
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
		this.nDigits.Location = new System.Drawing.Point(499, 34);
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
		this.nDisplay.Location = new System.Drawing.Point(332, 34);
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
		this.nDisplay.Click += new System.EventHandler(this.nudNFacesHoses_ValueChanged_Click);
		// 
		// label47
		// 
		this.label47.AutoSize = true;
		this.label47.Location = new System.Drawing.Point(16, 37);
		this.label47.Name = "label47";
		this.label47.Size = new System.Drawing.Size(92, 13);
		this.label47.TabIndex = 2;
		this.label47.Text = "Numero de Caras:";
		// 
		// btnConfigDisplay
		// 
		this.btnConfigDisplay.Location = new System.Drawing.Point(385, 210);
		this.btnConfigDisplay.Name = "btnConfigDisplay";
		this.btnConfigDisplay.Size = new System.Drawing.Size(107, 23);
		this.btnConfigDisplay.TabIndex = 0;
		this.btnConfigDisplay.Text = "Configurar Pantalla";
		this.btnConfigDisplay.UseVisualStyleBackColor = true;
		this.btnConfigDisplay.Click += new System.EventHandler(this.btnConfigDisplay_Click);
		// 
		// textBox1
		// 
		this.textBox1.Location = new System.Drawing.Point(451, 21);
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(60, 20);
		this.textBox1.TabIndex = 22;
		this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label38
		// 
		this.label38.AutoSize = true;
		this.label38.Location = new System.Drawing.Point(344, 25);
		this.label38.Name = "label38";
		this.label38.Size = new System.Drawing.Size(105, 13);
		this.label38.TabIndex = 21;
		this.label38.Text = "Próxima numeración:";
		// 
		// txtMessageVisor
		// 
		this.txtMessageVisor.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.txtMessageVisor.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtMessageVisor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.txtMessageVisor.ForeColor = System.Drawing.Color.Red;
		this.txtMessageVisor.Location = new System.Drawing.Point(40, 18);
		this.txtMessageVisor.Multiline = true;
		this.txtMessageVisor.Name = "txtMessageVisor";
		this.txtMessageVisor.ReadOnly = true;
		this.txtMessageVisor.Size = new System.Drawing.Size(380, 42);
		this.txtMessageVisor.TabIndex = 32;
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label2.Location = new System.Drawing.Point(8, 26);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(70, 25);
		this.label2.TabIndex = 4;
		this.label2.Text = "Indicar";
		// 
		// groupBox5
		// 
		this.groupBox5.Controls.Add(this.tbcOptions);
      
		this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.groupBox5.Location = new System.Drawing.Point(12, 104);
		this.groupBox5.Name = "groupBox5";
		this.groupBox5.Size = new System.Drawing.Size(677, 505);
		this.groupBox5.TabIndex = 25;
		this.groupBox5.TabStop = false;
		this.groupBox5.Text = "Opciones Generales del Panel";
		// 
		// groupBox6
		// 
		this.groupBox6.Controls.Add(this.txtPanel);
		this.groupBox6.Controls.Add(this.label2);
		this.groupBox6.Location = new System.Drawing.Point(12, 8);
		this.groupBox6.Name = "groupBox6";
		this.groupBox6.Size = new System.Drawing.Size(234, 69);
		this.groupBox6.TabIndex = 26;
		this.groupBox6.TabStop = false;
		this.groupBox6.Text = "Dispositivo";
		// 
		// txtPanel
		// 
		this.txtPanel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.txtPanel.Location = new System.Drawing.Point(139, 23);
		this.txtPanel.MaxLength = 6;
		this.txtPanel.Name = "txtPanel";
		this.txtPanel.Size = new System.Drawing.Size(86, 30);
		this.txtPanel.TabIndex = 1;
		this.txtPanel.Text = "PCC000";
		this.txtPanel.TextChanged += new System.EventHandler(this.txtPanel_TextChanged);
		this.txtPanel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPanel_keyDown);
		// 
		// groupBox10
		// 
		this.groupBox10.Controls.Add(this.pictureStatusButton);
		this.groupBox10.Controls.Add(this.txtMessageVisor);
		this.groupBox10.Location = new System.Drawing.Point(252, 9);
		this.groupBox10.Name = "groupBox10";
		this.groupBox10.Size = new System.Drawing.Size(437, 68);
		this.groupBox10.TabIndex = 34;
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
		// timerHoraPcc
		// 
		this.timerHoraPcc.Interval = 1000;
		// 
		// timerMessageDate
		// 
		this.timerMessageDate.Interval = 5000;
		// 
		// backgroundWorker1
		// 
		this.backgroundWorker1.WorkerReportsProgress = true;
		this.backgroundWorker1.WorkerSupportsCancellation = true;
		this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
		this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
		this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
		// 
		// btnAdmin
		// 
		this.btnAdmin.AutoSize = true;
		this.btnAdmin.Location = new System.Drawing.Point(537, 83);
		this.btnAdmin.Name = "btnAdmin";
		this.btnAdmin.Size = new System.Drawing.Size(153, 23);
		this.btnAdmin.TabIndex = 35;
		this.btnAdmin.Text = "Opciones Avanzadas";
		this.btnAdmin.UseVisualStyleBackColor = true;
		this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
		// 
		// txtStatusUser
		// 
		this.txtStatusUser.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.txtStatusUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtStatusUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, 0);
		this.txtStatusUser.ForeColor = System.Drawing.Color.DeepSkyBlue;
		this.txtStatusUser.Location = new System.Drawing.Point(15, 80);
		this.txtStatusUser.Multiline = true;
		this.txtStatusUser.Name = "txtStatusUser";
		this.txtStatusUser.ReadOnly = true;
		this.txtStatusUser.Size = new System.Drawing.Size(516, 24);
		this.txtStatusUser.TabIndex = 33;
		this.txtStatusUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// frmSetting
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(700, 614);
		this.Controls.Add(this.txtStatusUser);
		this.Controls.Add(this.btnAdmin);
		this.Controls.Add(this.groupBox10);
		this.Controls.Add(this.groupBox6);
		this.Controls.Add(this.groupBox5);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.Name = "frmSetting";
		this.Text = "Configuración ";
		this.Load += new System.EventHandler(this.frmSetting_Load);
		this.tbcOptions.ResumeLayout(false);
		this.tbpInfo.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.groupBox4.ResumeLayout(false);
		this.groupBox4.PerformLayout();
		this.group1.ResumeLayout(false);
		this.group1.PerformLayout();
		this.group3.ResumeLayout(false);
		this.group3.PerformLayout();
		this.group4.ResumeLayout(false);
		this.group4.PerformLayout();
		this.group2.ResumeLayout(false);
		this.tbpStatus.ResumeLayout(false);
		this.groupBox18.ResumeLayout(false);
		this.groupBox18.PerformLayout();
		this.groupBox7.ResumeLayout(false);
		this.groupBox7.PerformLayout();
		this.groupBox3.ResumeLayout(false);
		this.groupBox3.PerformLayout();
		this.tbpPrices.ResumeLayout(false);
		this.tbpPrices.PerformLayout();
		this.gbProgPrices.ResumeLayout(false);
		this.gbProgPrices.PerformLayout();
		this.groupBox8.ResumeLayout(false);
		this.groupBox8.PerformLayout();
		this.tbpTime.ResumeLayout(false);
		this.tbpTime.PerformLayout();
		this.groupBox14.ResumeLayout(false);
		this.groupBox13.ResumeLayout(false);
		this.groupBox13.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureWarning)).EndInit();
		this.groupBox9.ResumeLayout(false);
		this.pnlChangeTime.ResumeLayout(false);
		this.pnlChangeTime.PerformLayout();
		this.tbpPrinters.ResumeLayout(false);
		this.tbpPrinters.PerformLayout();
		this.gboxPrefix.ResumeLayout(false);
		this.gboxPrefix.PerformLayout();
		this.groupBox2.ResumeLayout(false);
		this.groupBox2.PerformLayout();
		this.tbpConfig.ResumeLayout(false);
		this.groupBox20.ResumeLayout(false);
		this.groupBox20.PerformLayout();
		this.groupBox19.ResumeLayout(false);
		this.groupBox19.PerformLayout();
		this.groupBox17.ResumeLayout(false);
		this.groupBox17.PerformLayout();
		this.groupBox16.ResumeLayout(false);
		this.groupBox16.PerformLayout();
		this.groupBox15.ResumeLayout(false);
		this.groupBox15.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.tbpProducts.ResumeLayout(false);
		this.tbpProducts.PerformLayout();
		this.gbGridHoses.ResumeLayout(false);
		this.gbGridHoses.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dGProdxHosexFace)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudNFaces)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudNHoses)).EndInit();
		this.tbpOtherOption.ResumeLayout(false);
		this.tbpOtherOption.PerformLayout();
		this.groupBox21.ResumeLayout(false);
		this.groupBox21.PerformLayout();
		this.groupBox12.ResumeLayout(false);
		this.groupBox12.PerformLayout();
		this.tabControl1.ResumeLayout(false);
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		this.tbpDisplayOption.ResumeLayout(false);
		this.groupBox11.ResumeLayout(false);
		this.groupBox11.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgDisplayProducts)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nFaces)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nDigits)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nDisplay)).EndInit();
		this.groupBox5.ResumeLayout(false);
		this.groupBox6.ResumeLayout(false);
		this.groupBox6.PerformLayout();
		this.groupBox10.ResumeLayout(false);
		this.groupBox10.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

		}
		#endregion

	}
}
