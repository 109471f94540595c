namespace CalnoVio.Gui.ConfigForms
{
    partial class ConfigFormPccStatus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.lblSesion = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.btnOpenSession = new System.Windows.Forms.Button();
            this.btnRebootSession = new System.Windows.Forms.Button();
            this.btnCloseSession = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblchange = new System.Windows.Forms.Label();
            this.lblprint = new System.Windows.Forms.Label();
            this.btnShowStatus = new System.Windows.Forms.Button();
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
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureStatusButton = new System.Windows.Forms.PictureBox();
            this.txtMessageVisor = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPanel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox18.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.lblSesion);
            this.groupBox18.Controls.Add(this.label64);
            this.groupBox18.Controls.Add(this.btnOpenSession);
            this.groupBox18.Controls.Add(this.btnRebootSession);
            this.groupBox18.Controls.Add(this.btnCloseSession);
            this.groupBox18.Location = new System.Drawing.Point(16, 394);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(592, 74);
            this.groupBox18.TabIndex = 34;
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
            // btnOpenSession
            // 
            this.btnOpenSession.Location = new System.Drawing.Point(251, 27);
            this.btnOpenSession.Name = "btnOpenSession";
            this.btnOpenSession.Size = new System.Drawing.Size(75, 23);
            this.btnOpenSession.TabIndex = 3;
            this.btnOpenSession.Text = "Abrir Turno";
            this.btnOpenSession.UseVisualStyleBackColor = true;
            this.btnOpenSession.Click += new System.EventHandler(this.btnOpenSession_Click);
            // 
            // btnRebootSession
            // 
            this.btnRebootSession.Location = new System.Drawing.Point(355, 27);
            this.btnRebootSession.Name = "btnRebootSession";
            this.btnRebootSession.Size = new System.Drawing.Size(75, 23);
            this.btnRebootSession.TabIndex = 0;
            this.btnRebootSession.Text = "Reiniciar";
            this.btnRebootSession.UseVisualStyleBackColor = true;
            this.btnRebootSession.Click += new System.EventHandler(this.btnRebootSession_Click);
            // 
            // btnCloseSession
            // 
            this.btnCloseSession.Location = new System.Drawing.Point(461, 27);
            this.btnCloseSession.Name = "btnCloseSession";
            this.btnCloseSession.Size = new System.Drawing.Size(75, 23);
            this.btnCloseSession.TabIndex = 11;
            this.btnCloseSession.Text = "Cerrar Turno";
            this.btnCloseSession.UseVisualStyleBackColor = true;
            this.btnCloseSession.Click += new System.EventHandler(this.btnCloseSession_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.lblchange);
            this.groupBox7.Controls.Add(this.lblprint);
            this.groupBox7.Location = new System.Drawing.Point(301, 172);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(307, 78);
            this.groupBox7.TabIndex = 35;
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
            // btnShowStatus
            // 
            this.btnShowStatus.Location = new System.Drawing.Point(508, 127);
            this.btnShowStatus.Name = "btnShowStatus";
            this.btnShowStatus.Size = new System.Drawing.Size(100, 36);
            this.btnShowStatus.TabIndex = 32;
            this.btnShowStatus.Text = "Consultar Estado";
            this.btnShowStatus.UseVisualStyleBackColor = true;
            this.btnShowStatus.Click += new System.EventHandler(this.btnShowStatus_Click);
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
            this.groupBox3.Location = new System.Drawing.Point(16, 124);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(271, 246);
            this.groupBox3.TabIndex = 33;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(219, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "ESTADO DEL PANEL EN SURTIDOR";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.pictureStatusButton);
            this.groupBox10.Controls.Add(this.txtMessageVisor);
            this.groupBox10.Location = new System.Drawing.Point(198, 36);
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
            this.groupBox6.Location = new System.Drawing.Point(17, 36);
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
            // ConfigFormPccStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox18);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btnShowStatus);
            this.Controls.Add(this.groupBox3);
            this.Name = "ConfigFormPccStatus";
            this.Size = new System.Drawing.Size(797, 556);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label lblSesion;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button btnOpenSession;
        private System.Windows.Forms.Button btnRebootSession;
        private System.Windows.Forms.Button btnCloseSession;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblchange;
        private System.Windows.Forms.Label lblprint;
        private System.Windows.Forms.Button btnShowStatus;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblHoseFace6;
        private System.Windows.Forms.Label lblHoseFace5;
        private System.Windows.Forms.Label lblHoseFace4;
        private System.Windows.Forms.Label lblHoseFace3;
        private System.Windows.Forms.Label lblHoseFace2;
        private System.Windows.Forms.Label lblHoseFace1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label lblFace6;
        private System.Windows.Forms.Label lblFace5;
        private System.Windows.Forms.Label lblFace4;
        private System.Windows.Forms.Label lblFace3;
        private System.Windows.Forms.Label lblFace2;
        private System.Windows.Forms.Label lblFace1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox pictureStatusButton;
        private System.Windows.Forms.TextBox txtMessageVisor;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtPanel;
        private System.Windows.Forms.Label label2;
    }
}
