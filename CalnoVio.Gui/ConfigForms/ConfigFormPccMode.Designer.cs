namespace CalnoVio.Gui.ConfigForms
{
	partial class ConfigFormPccMode
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox20;
		private System.Windows.Forms.CheckBox chSynerio;
		private System.Windows.Forms.CheckBox chIA;
		private System.Windows.Forms.CheckBox chQuadator;
		private System.Windows.Forms.CheckBox chInterna;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.Button btnSetMark;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.ComboBox cbMarck;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.CheckBox chb2Cong7;
		private System.Windows.Forms.CheckBox chb2Cong6;
		private System.Windows.Forms.CheckBox chb2Cong5;
		private System.Windows.Forms.CheckBox chb2Cong4;
		private System.Windows.Forms.CheckBox chb1Cong0;
		private System.Windows.Forms.CheckBox chb1Cong1;
		private System.Windows.Forms.CheckBox chb1Cong2;
		private System.Windows.Forms.CheckBox chb1Cong7;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.CheckBox chb2Cong0;
		private System.Windows.Forms.CheckBox chb2Cong1;
		private System.Windows.Forms.CheckBox chb2Cong2;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.CheckBox chb1Cong4;
		private System.Windows.Forms.CheckBox chb1Cong3;
		private System.Windows.Forms.CheckBox chb1Cong5;
		private System.Windows.Forms.CheckBox chb1Cong6;
		private System.Windows.Forms.CheckBox chb2Cong3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtCDGPresents;
		private System.Windows.Forms.Button btnCdg;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtChangeCdg1;
		private System.Windows.Forms.Button btnSaveConfig;
		private System.Windows.Forms.Button btnShowConfig;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.PictureBox pictureStatusButton;
		private System.Windows.Forms.TextBox txtMessageVisor;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txtPanel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtChangeCdg2;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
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
			this.chb2Cong3 = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtChangeCdg2 = new System.Windows.Forms.TextBox();
			this.txtCDGPresents = new System.Windows.Forms.TextBox();
			this.btnCdg = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.txtChangeCdg1 = new System.Windows.Forms.TextBox();
			this.btnSaveConfig = new System.Windows.Forms.Button();
			this.btnShowConfig = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.pictureStatusButton = new System.Windows.Forms.PictureBox();
			this.txtMessageVisor = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtPanel = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox20.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox17.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.chSynerio);
			this.groupBox20.Controls.Add(this.chIA);
			this.groupBox20.Controls.Add(this.chQuadator);
			this.groupBox20.Controls.Add(this.chInterna);
			this.groupBox20.Location = new System.Drawing.Point(490, 166);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(146, 124);
			this.groupBox20.TabIndex = 44;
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
			// 
			// chIA
			// 
			this.chIA.AutoSize = true;
			this.chIA.Location = new System.Drawing.Point(25, 25);
			this.chIA.Name = "chIA";
			this.chIA.Size = new System.Drawing.Size(36, 17);
			this.chIA.TabIndex = 38;
			this.chIA.Text = "IA";
			this.chIA.UseVisualStyleBackColor = true;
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
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.btnSetMark);
			this.groupBox19.Controls.Add(this.label65);
			this.groupBox19.Controls.Add(this.cbMarck);
			this.groupBox19.Location = new System.Drawing.Point(16, 360);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(620, 59);
			this.groupBox19.TabIndex = 50;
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
			this.groupBox17.Location = new System.Drawing.Point(16, 259);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(436, 95);
			this.groupBox17.TabIndex = 49;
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
			this.groupBox16.Location = new System.Drawing.Point(267, 116);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(185, 138);
			this.groupBox16.TabIndex = 48;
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
			this.groupBox15.Location = new System.Drawing.Point(16, 118);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(237, 138);
			this.groupBox15.TabIndex = 47;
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
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtChangeCdg2);
			this.groupBox1.Controls.Add(this.txtCDGPresents);
			this.groupBox1.Controls.Add(this.btnCdg);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtChangeCdg1);
			this.groupBox1.Location = new System.Drawing.Point(16, 425);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(620, 105);
			this.groupBox1.TabIndex = 43;
			this.groupBox1.TabStop = false;
			this.groupBox1.Tag = "";
			this.groupBox1.Text = "Configuración del CDG: ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(215, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(124, 13);
			this.label3.TabIndex = 41;
			this.label3.Text = "Cambiar Concentrador 2:";
			// 
			// txtChangeCdg2
			// 
			this.txtChangeCdg2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtChangeCdg2.Location = new System.Drawing.Point(339, 72);
			this.txtChangeCdg2.MaxLength = 6;
			this.txtChangeCdg2.Name = "txtChangeCdg2";
			this.txtChangeCdg2.Size = new System.Drawing.Size(51, 20);
			this.txtChangeCdg2.TabIndex = 42;
			this.txtChangeCdg2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCDGPresents
			// 
			this.txtCDGPresents.BackColor = System.Drawing.Color.White;
			this.txtCDGPresents.Enabled = false;
			this.txtCDGPresents.Location = new System.Drawing.Point(16, 17);
			this.txtCDGPresents.Multiline = true;
			this.txtCDGPresents.Name = "txtCDGPresents";
			this.txtCDGPresents.Size = new System.Drawing.Size(587, 49);
			this.txtCDGPresents.TabIndex = 40;
			// 
			// btnCdg
			// 
			this.btnCdg.Location = new System.Drawing.Point(424, 70);
			this.btnCdg.Name = "btnCdg";
			this.btnCdg.Size = new System.Drawing.Size(178, 23);
			this.btnCdg.TabIndex = 12;
			this.btnCdg.Text = "Enviar Concentradores";
			this.btnCdg.UseVisualStyleBackColor = true;
			this.btnCdg.Click += new System.EventHandler(this.btnCdg_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(16, 76);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(124, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Cambiar Concentrador 1:";
			// 
			// txtChangeCdg1
			// 
			this.txtChangeCdg1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtChangeCdg1.Location = new System.Drawing.Point(140, 72);
			this.txtChangeCdg1.MaxLength = 6;
			this.txtChangeCdg1.Name = "txtChangeCdg1";
			this.txtChangeCdg1.Size = new System.Drawing.Size(51, 20);
			this.txtChangeCdg1.TabIndex = 10;
			this.txtChangeCdg1.Text = "CDG000";
			this.txtChangeCdg1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnSaveConfig
			// 
			this.btnSaveConfig.Location = new System.Drawing.Point(490, 296);
			this.btnSaveConfig.Name = "btnSaveConfig";
			this.btnSaveConfig.Size = new System.Drawing.Size(146, 35);
			this.btnSaveConfig.TabIndex = 46;
			this.btnSaveConfig.Text = "Enviar configuración";
			this.btnSaveConfig.UseVisualStyleBackColor = true;
			this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
			// 
			// btnShowConfig
			// 
			this.btnShowConfig.Location = new System.Drawing.Point(490, 125);
			this.btnShowConfig.Name = "btnShowConfig";
			this.btnShowConfig.Size = new System.Drawing.Size(146, 35);
			this.btnShowConfig.TabIndex = 45;
			this.btnShowConfig.Text = "Consultar Configuración actual";
			this.btnShowConfig.UseVisualStyleBackColor = true;
			this.btnShowConfig.Click += new System.EventHandler(this.btnShowConfig_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(35, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(151, 13);
			this.label1.TabIndex = 51;
			this.label1.Text = "CONFIGURACIÓN Y CDG";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.pictureStatusButton);
			this.groupBox10.Controls.Add(this.txtMessageVisor);
			this.groupBox10.Location = new System.Drawing.Point(194, 36);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(445, 64);
			this.groupBox10.TabIndex = 53;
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
			this.groupBox6.Location = new System.Drawing.Point(13, 36);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(175, 64);
			this.groupBox6.TabIndex = 52;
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
			// ConfigFormPccMode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox20);
			this.Controls.Add(this.groupBox19);
			this.Controls.Add(this.groupBox17);
			this.Controls.Add(this.groupBox16);
			this.Controls.Add(this.groupBox15);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnSaveConfig);
			this.Controls.Add(this.btnShowConfig);
			this.Name = "ConfigFormPccMode";
			this.Size = new System.Drawing.Size(797, 556);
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
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
