namespace CalnoVio.Gui.ConfigForms
{
    public partial class ConfigFormPccOther
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox txtCountPendingSales;
        private System.Windows.Forms.Button btnSalesCloses;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Button btnResendSales;
        private System.Windows.Forms.Label lblPostClose;
        private System.Windows.Forms.Button btnDelLastClose;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button btnDelLastSale;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblSales;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button btnResendCloses;
        private System.Windows.Forms.Label lblPostSale;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txtMessageManualCommand;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button btnManualCommand;
        private System.Windows.Forms.TextBox txtManualCommands;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox pictureStatusButton;
        private System.Windows.Forms.TextBox txtMessageVisor;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtPanel;
        private System.Windows.Forms.Label label3;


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
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtMessageManualCommand = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.btnManualCommand = new System.Windows.Forms.Button();
            this.txtManualCommands = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.pictureStatusButton = new System.Windows.Forms.PictureBox();
            this.txtMessageVisor = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPanel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox21.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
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
            this.groupBox21.Location = new System.Drawing.Point(15, 124);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(626, 138);
            this.groupBox21.TabIndex = 30;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Ventas y Cierres";
            // 
            // txtCountPendingSales
            // 
            this.txtCountPendingSales.BackColor = System.Drawing.Color.White;
            this.txtCountPendingSales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCountPendingSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountPendingSales.ForeColor = System.Drawing.Color.Red;
            this.txtCountPendingSales.Location = new System.Drawing.Point(299, 21);
            this.txtCountPendingSales.Multiline = true;
            this.txtCountPendingSales.Name = "txtCountPendingSales";
            this.txtCountPendingSales.ReadOnly = true;
            this.txtCountPendingSales.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCountPendingSales.Size = new System.Drawing.Size(320, 104);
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
            this.btnSalesCloses.Click += new System.EventHandler(this.btnSalesCloses_Click);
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
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtMessageManualCommand);
            this.groupBox12.Controls.Add(this.label62);
            this.groupBox12.Controls.Add(this.btnManualCommand);
            this.groupBox12.Controls.Add(this.txtManualCommands);
            this.groupBox12.Controls.Add(this.label63);
            this.groupBox12.Location = new System.Drawing.Point(15, 268);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(626, 120);
            this.groupBox12.TabIndex = 28;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Comandos Manuales";
            // 
            // txtMessageManualCommand
            // 
            this.txtMessageManualCommand.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtMessageManualCommand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMessageManualCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessageManualCommand.ForeColor = System.Drawing.Color.Red;
            this.txtMessageManualCommand.Location = new System.Drawing.Point(12, 67);
            this.txtMessageManualCommand.Multiline = true;
            this.txtMessageManualCommand.Name = "txtMessageManualCommand";
            this.txtMessageManualCommand.ReadOnly = true;
            this.txtMessageManualCommand.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessageManualCommand.Size = new System.Drawing.Size(607, 44);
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
            this.btnManualCommand.Location = new System.Drawing.Point(517, 37);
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
            this.txtManualCommands.Size = new System.Drawing.Size(441, 20);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(35, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "OTRAS CONFIGURACIONES";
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
            this.groupBox6.Controls.Add(this.label3);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 25);
            this.label3.TabIndex = 4;
            this.label3.Text = "Indicar";
            // 
            // ConfigFormPccOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox21);
            this.Controls.Add(this.groupBox12);
            this.Name = "ConfigFormPccOther";
            this.Size = new System.Drawing.Size(797, 556);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStatusButton)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
