namespace CalnoVio.Gui.StatusForms
{
    partial class StatusFormPccInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtIncidencias = new System.Windows.Forms.TextBox();
            this.group1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtdateInfo = new System.Windows.Forms.TextBox();
            this.txtNFaces = new System.Windows.Forms.TextBox();
            this.txtNhoses = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.precios = new System.Windows.Forms.ColumnHeader();
            this.estadoCara = new System.Windows.Forms.ColumnHeader();
            this.Producto = new System.Windows.Forms.ColumnHeader();
            this.Manguera = new System.Windows.Forms.ColumnHeader();
            this.estadoManguera = new System.Windows.Forms.ColumnHeader();
            this.txtMessageVisor = new System.Windows.Forms.TextBox();
            this.pictureStatusButton = new System.Windows.Forms.PictureBox();
            this.txtPanel = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cara = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.lvProduct = new System.Windows.Forms.ListView();
            this.txtMark = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.group4 = new System.Windows.Forms.GroupBox();
            this.txtNSurtidor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtvZegbee = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtFirmware = new System.Windows.Forms.TextBox();
            this.txtCompilation = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnShowInfo = new System.Windows.Forms.Button();
            this.lblCom = new System.Windows.Forms.Label();
            this.group3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCdgInfo2 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtCdgInfo = new System.Windows.Forms.TextBox();
            this.txtPRT1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtPRT2 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.group2 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            this.group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.group4.SuspendLayout();
            this.group3.SuspendLayout();
            this.group2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtIncidencias);
            this.groupBox4.Location = new System.Drawing.Point(20, 460);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(623, 83);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Datos Pendientes por Procesar:";
            // 
            // txtIncidencias
            // 
            this.txtIncidencias.BackColor = System.Drawing.Color.White;
            this.txtIncidencias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIncidencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIncidencias.ForeColor = System.Drawing.Color.Red;
            this.txtIncidencias.Location = new System.Drawing.Point(9, 20);
            this.txtIncidencias.Multiline = true;
            this.txtIncidencias.Name = "txtIncidencias";
            this.txtIncidencias.ReadOnly = true;
            this.txtIncidencias.Size = new System.Drawing.Size(606, 51);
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
            this.group1.Location = new System.Drawing.Point(17, 126);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(516, 50);
            this.group1.TabIndex = 56;
            this.group1.TabStop = false;
            this.group1.Text = "Básica";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(368, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "N° de Mangeras:";
            // 
            // txtdateInfo
            // 
            this.txtdateInfo.BackColor = System.Drawing.Color.White;
            this.txtdateInfo.Location = new System.Drawing.Point(106, 19);
            this.txtdateInfo.Name = "txtdateInfo";
            this.txtdateInfo.ReadOnly = true;
            this.txtdateInfo.Size = new System.Drawing.Size(113, 20);
            this.txtdateInfo.TabIndex = 13;
            this.txtdateInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNFaces
            // 
            this.txtNFaces.BackColor = System.Drawing.Color.White;
            this.txtNFaces.Location = new System.Drawing.Point(307, 19);
            this.txtNFaces.Name = "txtNFaces";
            this.txtNFaces.ReadOnly = true;
            this.txtNFaces.Size = new System.Drawing.Size(38, 20);
            this.txtNFaces.TabIndex = 14;
            this.txtNFaces.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNhoses
            // 
            this.txtNhoses.BackColor = System.Drawing.Color.White;
            this.txtNhoses.Location = new System.Drawing.Point(457, 19);
            this.txtNhoses.Name = "txtNhoses";
            this.txtNhoses.ReadOnly = true;
            this.txtNhoses.Size = new System.Drawing.Size(38, 20);
            this.txtNhoses.TabIndex = 15;
            this.txtNhoses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Fecha en el Panel:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(238, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "N° de Caras:";
            // 
            // precios
            // 
            this.precios.Text = "Precios";
            // 
            // estadoCara
            // 
            this.estadoCara.Text = "Estado Cara";
            this.estadoCara.Width = 71;
            // 
            // Producto
            // 
            this.Producto.Text = "Producto";
            this.Producto.Width = 71;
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
            // txtMessageVisor
            // 
            this.txtMessageVisor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtMessageVisor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMessageVisor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessageVisor.ForeColor = System.Drawing.Color.Red;
            this.txtMessageVisor.Location = new System.Drawing.Point(40, 15);
            this.txtMessageVisor.Multiline = true;
            this.txtMessageVisor.Name = "txtMessageVisor";
            this.txtMessageVisor.ReadOnly = true;
            this.txtMessageVisor.Size = new System.Drawing.Size(398, 54);
            this.txtMessageVisor.TabIndex = 32;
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
            // txtPanel
            // 
            this.txtPanel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPanel.Location = new System.Drawing.Point(81, 27);
            this.txtPanel.MaxLength = 6;
            this.txtPanel.Name = "txtPanel";
            this.txtPanel.Size = new System.Drawing.Size(86, 30);
            this.txtPanel.TabIndex = 1;
            this.txtPanel.Text = "PCC000";
            this.txtPanel.TextChanged += new System.EventHandler(this.txtPanel_TextChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pictureStatusButton);
            this.groupBox10.Controls.Add(this.txtMessageVisor);
            this.groupBox10.Location = new System.Drawing.Point(198, 41);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(445, 76);
            this.groupBox10.TabIndex = 64;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Visor de Estado";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtPanel);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Location = new System.Drawing.Point(17, 41);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(175, 76);
            this.groupBox6.TabIndex = 63;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Dispositivo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "Indicar";
            // 
            // Cara
            // 
            this.Cara.Text = "Cara";
            this.Cara.Width = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "INFORMACIÓN GENERAL";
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
            // txtMark
            // 
            this.txtMark.BackColor = System.Drawing.Color.White;
            this.txtMark.Location = new System.Drawing.Point(503, 19);
            this.txtMark.Name = "txtMark";
            this.txtMark.ReadOnly = true;
            this.txtMark.Size = new System.Drawing.Size(98, 20);
            this.txtMark.TabIndex = 35;
            this.txtMark.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 13);
            this.label22.TabIndex = 30;
            this.label22.Text = "Version del Firmware:";
            // 
            // group4
            // 
            this.group4.Controls.Add(this.txtNSurtidor);
            this.group4.Controls.Add(this.label4);
            this.group4.Controls.Add(this.label3);
            this.group4.Controls.Add(this.txtvZegbee);
            this.group4.Controls.Add(this.txtMark);
            this.group4.Controls.Add(this.label22);
            this.group4.Controls.Add(this.label36);
            this.group4.Controls.Add(this.txtFirmware);
            this.group4.Controls.Add(this.txtCompilation);
            this.group4.Controls.Add(this.label25);
            this.group4.Location = new System.Drawing.Point(18, 381);
            this.group4.Name = "group4";
            this.group4.Size = new System.Drawing.Size(625, 73);
            this.group4.TabIndex = 61;
            this.group4.TabStop = false;
            this.group4.Text = "Software Instalado en el Panel";
            // 
            // txtNSurtidor
            // 
            this.txtNSurtidor.BackColor = System.Drawing.Color.White;
            this.txtNSurtidor.Location = new System.Drawing.Point(333, 45);
            this.txtNSurtidor.Name = "txtNSurtidor";
            this.txtNSurtidor.ReadOnly = true;
            this.txtNSurtidor.Size = new System.Drawing.Size(106, 20);
            this.txtNSurtidor.TabIndex = 39;
            this.txtNSurtidor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(216, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Numero de Surtidor:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Version de Inalambrico:";
            // 
            // txtvZegbee
            // 
            this.txtvZegbee.BackColor = System.Drawing.Color.White;
            this.txtvZegbee.Location = new System.Drawing.Point(127, 45);
            this.txtvZegbee.Name = "txtvZegbee";
            this.txtvZegbee.ReadOnly = true;
            this.txtvZegbee.Size = new System.Drawing.Size(71, 20);
            this.txtvZegbee.TabIndex = 37;
            this.txtvZegbee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(455, 22);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(46, 13);
            this.label36.TabIndex = 36;
            this.label36.Text = "Surtidor:";
            // 
            // txtFirmware
            // 
            this.txtFirmware.BackColor = System.Drawing.Color.White;
            this.txtFirmware.Location = new System.Drawing.Point(127, 19);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.ReadOnly = true;
            this.txtFirmware.Size = new System.Drawing.Size(71, 20);
            this.txtFirmware.TabIndex = 19;
            this.txtFirmware.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCompilation
            // 
            this.txtCompilation.BackColor = System.Drawing.Color.White;
            this.txtCompilation.Location = new System.Drawing.Point(333, 19);
            this.txtCompilation.Name = "txtCompilation";
            this.txtCompilation.ReadOnly = true;
            this.txtCompilation.Size = new System.Drawing.Size(106, 20);
            this.txtCompilation.TabIndex = 20;
            this.txtCompilation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(217, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(115, 13);
            this.label25.TabIndex = 31;
            this.label25.Text = "Fecha de Compilación:";
            // 
            // btnShowInfo
            // 
            this.btnShowInfo.Location = new System.Drawing.Point(552, 137);
            this.btnShowInfo.Name = "btnShowInfo";
            this.btnShowInfo.Size = new System.Drawing.Size(94, 34);
            this.btnShowInfo.TabIndex = 59;
            this.btnShowInfo.Text = "Consultar";
            this.btnShowInfo.UseVisualStyleBackColor = true;
            this.btnShowInfo.Click += new System.EventHandler(this.btnShowInfo_Click);
            // 
            // lblCom
            // 
            this.lblCom.AutoSize = true;
            this.lblCom.Location = new System.Drawing.Point(11, 160);
            this.lblCom.Name = "lblCom";
            this.lblCom.Size = new System.Drawing.Size(145, 13);
            this.lblCom.TabIndex = 35;
            this.lblCom.Text = "CDG Conectado al Puerto:  ?";
            // 
            // group3
            // 
            this.group3.Controls.Add(this.label5);
            this.group3.Controls.Add(this.txtCdgInfo2);
            this.group3.Controls.Add(this.lblCom);
            this.group3.Controls.Add(this.label26);
            this.group3.Controls.Add(this.txtCdgInfo);
            this.group3.Controls.Add(this.txtPRT1);
            this.group3.Controls.Add(this.label28);
            this.group3.Controls.Add(this.txtPRT2);
            this.group3.Controls.Add(this.label27);
            this.group3.Location = new System.Drawing.Point(430, 185);
            this.group3.Name = "group3";
            this.group3.Size = new System.Drawing.Size(216, 187);
            this.group3.TabIndex = 58;
            this.group3.TabStop = false;
            this.group3.Text = "Comunicación del Panel";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "CDG 2:";
            // 
            // txtCdgInfo2
            // 
            this.txtCdgInfo2.BackColor = System.Drawing.Color.White;
            this.txtCdgInfo2.Location = new System.Drawing.Point(96, 124);
            this.txtCdgInfo2.Name = "txtCdgInfo2";
            this.txtCdgInfo2.ReadOnly = true;
            this.txtCdgInfo2.Size = new System.Drawing.Size(80, 20);
            this.txtCdgInfo2.TabIndex = 36;
            this.txtCdgInfo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(27, 94);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(33, 13);
            this.label26.TabIndex = 32;
            this.label26.Text = "CDG:";
            // 
            // txtCdgInfo
            // 
            this.txtCdgInfo.BackColor = System.Drawing.Color.White;
            this.txtCdgInfo.Location = new System.Drawing.Point(96, 91);
            this.txtCdgInfo.Name = "txtCdgInfo";
            this.txtCdgInfo.ReadOnly = true;
            this.txtCdgInfo.Size = new System.Drawing.Size(80, 20);
            this.txtCdgInfo.TabIndex = 21;
            this.txtCdgInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPRT1
            // 
            this.txtPRT1.BackColor = System.Drawing.Color.White;
            this.txtPRT1.Location = new System.Drawing.Point(96, 25);
            this.txtPRT1.Name = "txtPRT1";
            this.txtPRT1.ReadOnly = true;
            this.txtPRT1.Size = new System.Drawing.Size(80, 20);
            this.txtPRT1.TabIndex = 22;
            this.txtPRT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(27, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 13);
            this.label28.TabIndex = 34;
            this.label28.Text = "Impresora 2:";
            // 
            // txtPRT2
            // 
            this.txtPRT2.BackColor = System.Drawing.Color.White;
            this.txtPRT2.Location = new System.Drawing.Point(96, 57);
            this.txtPRT2.Name = "txtPRT2";
            this.txtPRT2.ReadOnly = true;
            this.txtPRT2.Size = new System.Drawing.Size(80, 20);
            this.txtPRT2.TabIndex = 23;
            this.txtPRT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(27, 28);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 13);
            this.label27.TabIndex = 33;
            this.label27.Text = "Impresora 1:";
            // 
            // group2
            // 
            this.group2.Controls.Add(this.lvProduct);
            this.group2.Location = new System.Drawing.Point(18, 184);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(406, 187);
            this.group2.TabIndex = 57;
            this.group2.TabStop = false;
            this.group2.Text = "Detalles de Productos X Manguera";
            // 
            // StatusFormPccInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.group4);
            this.Controls.Add(this.btnShowInfo);
            this.Controls.Add(this.group3);
            this.Controls.Add(this.group2);
            this.Name = "StatusFormPccInfo";
            this.Size = new System.Drawing.Size(797, 556);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtIncidencias;
        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtdateInfo;
        private System.Windows.Forms.TextBox txtNFaces;
        private System.Windows.Forms.TextBox txtNhoses;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ColumnHeader precios;
        private System.Windows.Forms.ColumnHeader estadoCara;
        private System.Windows.Forms.ColumnHeader Producto;
        private System.Windows.Forms.ColumnHeader Manguera;
        private System.Windows.Forms.ColumnHeader estadoManguera;
        private System.Windows.Forms.TextBox txtMessageVisor;
        private System.Windows.Forms.PictureBox pictureStatusButton;
        private System.Windows.Forms.TextBox txtPanel;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader Cara;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvProduct;
        private System.Windows.Forms.TextBox txtMark;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox group4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtFirmware;
        private System.Windows.Forms.TextBox txtCompilation;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnShowInfo;
        private System.Windows.Forms.Label lblCom;
        private System.Windows.Forms.GroupBox group3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtCdgInfo;
        private System.Windows.Forms.TextBox txtPRT1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtPRT2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox group2;
        private System.Windows.Forms.TextBox txtNSurtidor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtvZegbee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCdgInfo2;
    }
}
