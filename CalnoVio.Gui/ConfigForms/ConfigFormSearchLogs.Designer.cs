namespace CalnoVio.Gui.ConfigForms
{
    partial class ConfigFormSearchLogs
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dataGridLog;
        private System.Windows.Forms.TextBox txtSearchTerm;
        private System.Windows.Forms.Button btnLogFolderSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogProc;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCDG;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblTermNotNull;
        private System.Windows.Forms.Label lblStatusLogs;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridLog = new System.Windows.Forms.DataGridView();
            this.LogDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogProc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCDG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSearchTerm = new System.Windows.Forms.TextBox();
            this.btnLogFolderSelect = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblTermNotNull = new System.Windows.Forms.Label();
            this.lblStatusLogs = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLog)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridLog
            // 
            this.dataGridLog.AllowUserToAddRows = false;
            this.dataGridLog.AllowUserToDeleteRows = false;
            this.dataGridLog.AllowUserToOrderColumns = true;
            this.dataGridLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle66.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle66.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle66.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle66.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle66;
            this.dataGridLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LogDate,
            this.LogLevel,
            this.LogProc,
            this.LogMessage,
            this.LogCDG});
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle67.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle67.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle67.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle67.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle67.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridLog.DefaultCellStyle = dataGridViewCellStyle67;
            this.dataGridLog.Location = new System.Drawing.Point(8, 29);
            this.dataGridLog.Name = "dataGridLog";
            this.dataGridLog.ReadOnly = true;
            this.dataGridLog.Size = new System.Drawing.Size(741, 482);
            this.dataGridLog.TabIndex = 5;
            // 
            // LogDate
            // 
            this.LogDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LogDate.DataPropertyName = "logdate";
            this.LogDate.HeaderText = "Fecha";
            this.LogDate.Name = "LogDate";
            this.LogDate.ReadOnly = true;
            this.LogDate.ToolTipText = "Fecha en la que se registro el mensaje";
            this.LogDate.Width = 62;
            // 
            // LogLevel
            // 
            this.LogLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LogLevel.DataPropertyName = "loglevel";
            this.LogLevel.HeaderText = "Nivel";
            this.LogLevel.Name = "LogLevel";
            this.LogLevel.ReadOnly = true;
            this.LogLevel.Width = 56;
            // 
            // LogProc
            // 
            this.LogProc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LogProc.DataPropertyName = "logsource";
            this.LogProc.HeaderText = "Proceso";
            this.LogProc.Name = "LogProc";
            this.LogProc.ReadOnly = true;
            this.LogProc.Width = 71;
            // 
            // LogMessage
            // 
            this.LogMessage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LogMessage.DataPropertyName = "logdesc";
            this.LogMessage.HeaderText = "Mensaje";
            this.LogMessage.Name = "LogMessage";
            this.LogMessage.ReadOnly = true;
            // 
            // LogCDG
            // 
            this.LogCDG.DataPropertyName = "logall";
            this.LogCDG.HeaderText = "CDG";
            this.LogCDG.Name = "LogCDG";
            this.LogCDG.ReadOnly = true;
            this.LogCDG.Width = 10;
            // 
            // txtSearchTerm
            // 
            this.txtSearchTerm.AllowDrop = true;
            this.txtSearchTerm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtSearchTerm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.txtSearchTerm.Enabled = false;
            this.txtSearchTerm.Location = new System.Drawing.Point(8, 3);
            this.txtSearchTerm.Name = "txtSearchTerm";
            this.txtSearchTerm.Size = new System.Drawing.Size(369, 20);
            this.txtSearchTerm.TabIndex = 6;
            this.txtSearchTerm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchTerm_KeyUp);
            // 
            // btnLogFolderSelect
            // 
            this.btnLogFolderSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogFolderSelect.Location = new System.Drawing.Point(620, 3);
            this.btnLogFolderSelect.Name = "btnLogFolderSelect";
            this.btnLogFolderSelect.Size = new System.Drawing.Size(129, 23);
            this.btnLogFolderSelect.TabIndex = 7;
            this.btnLogFolderSelect.Text = "Seleccionar carpeta";
            this.btnLogFolderSelect.UseVisualStyleBackColor = true;
            this.btnLogFolderSelect.Click += new System.EventHandler(this.btnLogFolderSelect_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Enabled = false;
            this.btnSearch.Location = new System.Drawing.Point(405, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(129, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "Buscar";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTermNotNull
            // 
            this.lblTermNotNull.AutoSize = true;
            this.lblTermNotNull.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTermNotNull.ForeColor = System.Drawing.Color.Red;
            this.lblTermNotNull.Location = new System.Drawing.Point(379, 7);
            this.lblTermNotNull.Name = "lblTermNotNull";
            this.lblTermNotNull.Size = new System.Drawing.Size(13, 16);
            this.lblTermNotNull.TabIndex = 9;
            this.lblTermNotNull.Text = "*";
            this.lblTermNotNull.Visible = false;
            // 
            // lblStatusLogs
            // 
            this.lblStatusLogs.AutoSize = true;
            this.lblStatusLogs.Location = new System.Drawing.Point(342, 524);
            this.lblStatusLogs.Name = "lblStatusLogs";
            this.lblStatusLogs.Size = new System.Drawing.Size(0, 13);
            this.lblStatusLogs.TabIndex = 10;
            // 
            // ConfigFormSearchLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStatusLogs);
            this.Controls.Add(this.lblTermNotNull);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnLogFolderSelect);
            this.Controls.Add(this.txtSearchTerm);
            this.Controls.Add(this.dataGridLog);
            this.Name = "ConfigFormSearchLogs";
            this.Size = new System.Drawing.Size(759, 548);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
