/*
 * Loads pipe-delimited log files from a chosen folder into an in-memory table on a background
 * worker, then filters that table by a search term. The folder button collects the matching files
 * into filePaths, creates a fresh logsDatabase and starts the worker. DoWork reads each file, adds
 * one row per line that has at least four fields, and then binds the table to the grid and enables
 * the search controls. A search needs a loaded table and a non-empty term, and it shows only the
 * rows whose raw line contains the term.
 */
using Nini.Config;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CalnoVio.Gui.ConfigForms
{
    public partial class ConfigFormSearchLogs : VConfigForm
    {
        /// <summary>
        /// Each row holds the first four '|' fields plus the whole raw line in "logall"; the grid
        /// columns bind to these names through DataPropertyName.
        /// </summary>
        DataTable logsDatabase;
        /// <summary>
        /// Filled by the folder handler before the worker starts and read only by DoWork.
        /// </summary>
        String[] filePaths;

        private ToolStripButton btn = new ToolStripButton();
        BackgroundWorker bkgWorkerLoading = new BackgroundWorker();
        public override ToolStripButton Button
        {
            get
            {
                return btn;
            }
        }

        public ConfigFormSearchLogs()
        {
            InitializeComponent();
            this.Name = "ConfigFormSearchLogs";
            this.Dock = DockStyle.Fill;

            btn.Image = CalnoVio.Gui.Properties.Resources.Display2;
            btn.Name = "btnConfigFormSearchLogs";
            btn.Text = "Buscador";
            btn.ToolTipText = "Permite buscar registros en las bitácoras";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);

            this.bkgWorkerLoading.WorkerReportsProgress = true;
            this.bkgWorkerLoading.WorkerSupportsCancellation = true;
            this.bkgWorkerLoading.DoWork += new DoWorkEventHandler(bkgWorkerLoading_DoWork);
            this.bkgWorkerLoading.ProgressChanged += new ProgressChangedEventHandler(bkgWorkerLoading_ProgressChanged);
            this.bkgWorkerLoading.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkgWorkerLoading_RunWorkerCompleted);
        }

        /// <summary>
        /// The comparison ignores case, so "Soporte" also returns true; every other profile returns
        /// false.
        /// </summary>
        public override Boolean AvailableFor(string profile)
        {
            switch (profile.ToLower())
            {
                case "branch": return true;
                case "soporte": return true;
                default: return false;
            }
        }

        /// <summary>
        /// Enter runs the same search as the button; any other key does nothing.
        /// </summary>
        private void txtSearchTerm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            btnSearch_Click(sender, e);
        }

        private void btnLogFolderSelect_Click(object sender, EventArgs e)
        {
            // A load still running keeps its table until it ends
            if (this.bkgWorkerLoading.IsBusy)
            {
                MessageBox.Show("Aún se están cargando los logs");
                return;
            }
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            // If building the starting path throws, the error is shown and the dialog still opens
            // with its default path.
            try
            {
                if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\logs"))
                {
                    dialog.SelectedPath = AppDomain.CurrentDomain.BaseDirectory + "\\logs";
                }
                else
                {
                    dialog.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Ha ocurrido un error al abrir la ubicación");
            }

            DialogResult result = dialog.ShowDialog();

            if (result != DialogResult.OK || dialog.SelectedPath.Length == 0)
            {
                MessageBox.Show("No se ha Seleccionado una Ubicación");
                return;
            }

            // Matches files whose names start with "norrorix", in the chosen folder and all its
            // subfolders.
            filePaths = Directory.GetFiles(dialog.SelectedPath, "norrorix*", SearchOption.AllDirectories);

            // With no matching files nothing is loaded, and the previous table and grid stay as
            // they were.
            if (filePaths.Length < 1)
            {
                MessageBox.Show("No se encontraron archvos norrorix*");
                return;
            }

            // A new table replaces the old one, so each load starts empty; the grid keeps showing
            // the old table until DoWork rebinds it.
            logsDatabase = new DataTable("logstable");
            logsDatabase.Columns.Add("logdate", typeof(String));
            logsDatabase.Columns.Add("loglevel", typeof(String));
            logsDatabase.Columns.Add("logsource", typeof(String));
            logsDatabase.Columns.Add("logdesc", typeof(String));
            logsDatabase.Columns.Add("logall", typeof(String));
            this.bkgWorkerLoading.RunWorkerAsync();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            lblTermNotNull.Visible = false;
            if (logsDatabase == null || logsDatabase.Rows.Count < 1)
            {
                MessageBox.Show("Primero debe cargar logs");
                return;
            }

            if (txtSearchTerm.Text.Length < 1)
            {
                lblTermNotNull.Visible = true;
                return;
            }

            // Contains compares case-sensitively, so the term "Error" does not match "ERROR"; the
            // query runs only when it is enumerated.
            IEnumerable<DataRow> resultSearch =
                from logrow in logsDatabase.AsEnumerable()
                where logrow.Field<String>("logall").Contains(txtSearchTerm.Text)
                select logrow;
            
            // The loop runs at most once and only checks for a match, because CopyToDataTable
            // throws on an empty sequence; with no match the grid keeps its previous contents.
            foreach (DataRow r in resultSearch)
            {
                dataGridLog.DataSource = resultSearch.CopyToDataTable();
                break;
            }
        }

        private void bkgWorkerLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            this.bkgWorkerLoading.WorkerReportsProgress = true;

            // This counts files, not lines, so the label shows the same file total after every
            // added row.
            Int32 total = filePaths.Length;

            foreach (String filePath in filePaths)
            {
                // FileShare.ReadWrite lets the reader open log files that another process still
                // has open for writing.
                FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                using (StreamReader reader = new StreamReader(fs))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        String[] fields = line.Split('|');
                        // Shorter lines are skipped; for "a|b|c|d|e" only "d" goes to logdesc, and
                        // "e" remains only in logall.
                        if (fields.Length >= 4)
                        {
                            DataRow newLog = logsDatabase.NewRow();
                            newLog["logdate"] = fields[0];
                            newLog["loglevel"] = fields[1];
                            newLog["logsource"] = fields[2];
                            newLog["logdesc"] = fields[3];
                            newLog["logall"] = line;

                            logsDatabase.Rows.Add(newLog);
                            HelperControls.UIThread(dataGridLog, () =>
                                 {
                                     this.lblStatusLogs.Text = "Archivos Importados: " + total;
                                 });
                        }
                    }
                }
            }

            // Binding and enabling happen only after every file is read, so search stays disabled
            // until the first load finishes.
            HelperControls.UIThread(this.dataGridLog, () =>
            {
                this.dataGridLog.DataSource = logsDatabase;
                this.txtSearchTerm.Enabled = true;
                this.btnSearch.Enabled = true;                
            });
        }

        void bkgWorkerLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.lblStatusLogs.Text = string.Format("Cargando {0}", e.UserState.ToString());
        }

        /// <summary>
        /// If DoWork throws, the rebinding step is skipped, and this handler replaces the file
        /// count with the error message.
        /// </summary>
        void bkgWorkerLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.lblStatusLogs.Text = e.Error == null ? "Carga de archivos completado" : "No fue posible cargar los archivos: " + e.Error.Message;
        }
    }
}
