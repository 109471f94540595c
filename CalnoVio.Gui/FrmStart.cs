/*
 * Main window of the GUI. It receives log lines through a LogServer, updates the status bar from
 * hub responses, and reacts to login and logout events. It also swaps panels in panelMain from a
 * side toolbar. The panels sit in a fixed order (logs, PCC info, login, then every ConfigForm type
 * found by reflection), and several methods reach them by index. Login shows the panels allowed
 * for the user's role and starts an inactivity timer; each "CR recibido" log line restamps
 * DateLastResponseCommand, and 15 minutes without one logs the user out. Closing the window only
 * hides it to the tray icon, whose menu can reopen the window or exit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.ServiceProcess;
using CalnoVio.Gui.Properties;
using System.Collections.Generic;


using CalnoVio.Gui.StatusForms;
using CalnoVio.Gui.ConfigForms;

namespace CalnoVio.Gui
{
	public class FrmStart : Form
	{
        /// <summary>
        /// Signature of PccChangedEvent subscribers; OnChangePCCReceived passes sender and pcc
        /// through to them unchanged.
        /// </summary>
        public delegate void PccChangedEventHandler(object sender, string pcc);

        /// <summary>
        /// Created and started in the constructor; both this form and the logs panel subscribe to
        /// its LogReceived, so every line reaches both handlers.
        /// </summary>
        LogServer logServer;
        public static event PccChangedEventHandler PccChangedEvent;
        public string UserProfile = "default";
        /// <summary>
        /// User and Password hold the credentials from the last login AuthEvent and go back to
        /// "default" and empty when an AuthEvent arrives without user data.
        /// </summary>
        public string User = "default";
        public string Password = "";

        /// <summary>
        /// Last login or "CR recibido" time as yyyyMMddHHmmss; "0" until the first login.
        /// </summary>
        public static string DateLastResponseCommand = "0";

        /// <summary>
        /// Ticks every 60000 ms once auth_AuthEvent enables it at login; no SynchronizingObject is
        /// set, so Elapsed runs on a thread-pool thread, not the UI thread.
        /// </summary>
        private System.Timers.Timer TimerInactivityUser = new System.Timers.Timer();

		/// <summary>
		/// Config panels created by FillPanelMain, keyed by type name; the same instances sit in
		/// panelMain.Controls from index 3 on.
		/// </summary>
		Dictionary<string, VConfigForm> Forms = new Dictionary<string, VConfigForm>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ToolStrip tsTopMenu;
        private System.Windows.Forms.ToolStripButton tsButtonService;
        private System.Windows.Forms.ToolStripButton tsButtonDevices;
        private System.Windows.Forms.ToolStripButton tsButtonServices;
        private System.Windows.Forms.ToolStripButton tsButtonHelp;
        private System.Windows.Forms.ToolStripButton tsButtonUploadLogs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsButtonLogin;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel txtStatusUser;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripVersion;
        private System.Windows.Forms.ToolStripStatusLabel usedCom;
        private StatusFormServiceStatus statusFormServiceStatus1;
        private System.Windows.Forms.ToolStrip tsConfigButtons;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureLogo;
        private System.Windows.Forms.NotifyIcon notifyIconPopup;
        private System.Windows.Forms.ContextMenuStrip notifyIconMenu;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PCCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowToolStripMenuItem;
		
		public FrmStart()
		{
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// This form subscribes first, so its LogReceived handler runs before the logs panel's
			// handler for each line.
			logServer = new LogServer(50506);
            logServer.LogReceived += new LogServer.LogReceivedEventHandler(this.LogReceived);
            logServer.Startup();

            WebClient client = WebClient.factory();
            client.ResponseRecived += new WebClient.ResponseRecivedEventHandler(client_ResponseRecived);

            // Only wired here; the timer stays off until a login enables it.
            this.TimerInactivityUser.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimerInactivityUserEvent);
            this.TimerInactivityUser.Interval = 60000;

            Auth auth = Auth.factory();
            auth.AuthEvent += new Auth.AuthEventHandler(this.auth_AuthEvent);

            // The order of the panelMain.Controls.Add calls fixes the indexes other methods rely
            // on: 0 is logs, 1 is PCC info, 2 is login, and 3 and up come from FillPanelMain.
            StatusFormLogs FormStatusLogs = new StatusFormLogs();
            FormStatusLogs.Button.Click +=new EventHandler(this.SetConfigProcessVisibility);
            logServer.LogReceived += new LogServer.LogReceivedEventHandler(FormStatusLogs.LogReceived);
            panelMain.Controls.Add(FormStatusLogs);
            panelMain.Controls[0].Visible = true;
            FormStatusLogs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // Each panel's Button goes on the side toolbar; its Name with "btn" removed must equal
            // the panel's Name so SetConfigProcessVisibility and buttonCheckState can pair them.
            tsConfigButtons.Items.AddRange(new ToolStripItem[] { FormStatusLogs.Button });


            StatusFormPccInfo StatusPCCInfo = new StatusFormPccInfo();
            StatusPCCInfo.Button.Click += new EventHandler(this.SetConfigProcessVisibility);
            panelMain.Controls.Add(StatusPCCInfo);
            panelMain.Controls[1].Visible = true;

            tsConfigButtons.Items.AddRange(new ToolStripItem[] { StatusPCCInfo.Button });

            FormConfigLogin FormLogin = new FormConfigLogin();
            FormLogin.Button.Click += new EventHandler(this.SetConfigProcessVisibility);
            panelMain.Controls.Add(FormLogin);
            panelMain.Controls[1].Visible = true;

            tsConfigButtons.Items.AddRange(new ToolStripItem[] { FormLogin.Button });

            FormLogin.setFormStart(this);

            

            // Runs after the three fixed panels so the reflected config panels land from index 3
            // on.
            FillPanelMain("all");
        }

        private void client_ResponseRecived(object sender, HubAnswer response)
        {

            if (response.data != null)
            {
                // Only a response carrying version, cdg and com keys changes the version label;
                // other responses are ignored here.
                if (response.data.ContainsKey("version") && response.data.ContainsKey("cdg") && response.data.ContainsKey("com"))
                {
                    HelperControls.UIThread(statusStrip, delegate()
                    {
                        toolStripVersion.Text = String.Format("Ver: {0}, {1}, Paneles: {2}, {3}", response.data["version"], response.data["cdg"], response.data["pcc_list"], response.data["com"]);
                    });
                }
            }

        }

        /// <summary>
        /// More than one entry in data means a login: panels are shown by role, credentials are
        /// stored, the login panel is selected and the inactivity clock starts. Null or at most one
        /// entry means logout: panels from index 3 on are hidden and the timer stops.
        /// </summary>
        private void auth_AuthEvent(object sender, Dictionary<string, string> data)
        {
            int i;
            VConfigForm Form; 
            if (data != null && data.Count > 1)
            {
                //lo primero que revisa es si los controles en panel main requieren desplegarce
                for (i = 0; i < panelMain.Controls.Count; i++)
                {
                    // An admin sees every panel; any other role sees only the panels whose
                    // AvailableFor accepts its role_alias.
                    Form = ((VConfigForm)panelMain.Controls[i]);
                    //si es admin se muestra todo
                    if ( data["role_alias"] == "admin" || Form.AvailableFor(data["role_alias"]) )
                    {
                        Form.setVisible(true);
                    }
                    else
                    {
                        Form.setVisible(false);
                    }
                }

                //actualizamos el status de la barra de login
                txtStatusUser.Text = String.Format("Conectado como: {0}", data["username"]);
                //actualizamos las credenciales del usuario
                User = data["username"];
                Password = data["password"];

                // Index 2 is the FormConfigLogin panel, so clicking its button makes the login
                // panel the one shown right after login.
                Form = ((VConfigForm)panelMain.Controls[2]);

                Form.Button.PerformClick();

                // Stamping the login time starts the 15-minute inactivity window now rather than
                // from an older "CR recibido".
                FrmStart.DateLastResponseCommand = DateTime.Now.ToString("yyyyMMddHHmmss");

                TimerInactivityUser.Enabled = true;
                TimerInactivityUser.Start();
            }
            else
            {
                //hacemos visibles solo los componentes de datos seguros
                for (i = 3; i < panelMain.Controls.Count; i++)
                {
                    // The loop starts at 3, so the logs, PCC info and login panels stay untouched
                    // on logout.
                    Form = ((VConfigForm)panelMain.Controls[i]);
                    Form.setVisible(false);
                }

                TimerInactivityUser.Stop();

                txtStatusUser.Text = "Aun no se ha Autenticado";
                User = "default";
                Password = "";
            }
        }

		/// <summary>
		/// Shows only the panel whose Name equals the clicked button's Name with "btn" removed and
		/// hides all the others. For example, a button named btnFormConfigLogin shows the panel
		/// FormConfigLogin. The sender is cast to ToolStripButton, so only toolbar buttons fit this
		/// handler.
		/// </summary>
		private void SetConfigProcessVisibility(object sender, EventArgs e) 
		{
            ToolStripButton btn = (ToolStripButton)sender;

            foreach (UserControl control in panelMain.Controls)
            {
                if (control.Name == btn.Name.Replace("btn", ""))
                {
                    control.Visible = true;
                }
                else
                {
                    control.Visible = false;
                }
            }
		}

        /// <summary>
        /// Ordinal comparison on the exact namespace, so types in sub-namespaces of it are not
        /// returned.
        /// </summary>
        private Type[] GetTypesInNamespace(Assembly assembly, string nameSpace)
        {
            return
              assembly.GetTypes()
                      .Where(t => String.Equals(t.Namespace, nameSpace, StringComparison.Ordinal))
                      .ToArray();
        }

        /// <summary>
        /// Adds every type in CalnoVio.Gui.ConfigForms whose name contains "ConfigForm".
        /// FormConfigLogin does not contain it, so the login panel is not added twice.
        /// </summary>
        private void FillPanelMain(string profile)
        {
            Type[] types = GetTypesInNamespace(Assembly.GetExecutingAssembly(), "CalnoVio.Gui.ConfigForms");

			for(int i = 0; i < types.Length; i++) 
			{
                try
                {
                    // A substring match: any type in the namespace with "ConfigForm" anywhere in
                    // its name is created through its parameterless constructor.
                    if (types[i].Name.IndexOf("ConfigForm")>-1)
                    {
                        Forms.Add(types[i].Name, (VConfigForm)Activator.CreateInstance(types[i]));
                        Forms[types[i].Name].Button.Click += new EventHandler(this.SetConfigProcessVisibility);
                        panelMain.Controls.Add(Forms[types[i].Name]);
                        // The control is made Visible, then setVisible(false) below puts the panel
                        // in the state that auth_AuthEvent later changes by role.
                        panelMain.Controls[panelMain.Controls.Count - 1].Visible = true;
                        tsConfigButtons.Items.AddRange(new ToolStripItem[] { Forms[types[i].Name].Button });

                        Forms[types[i].Name].setVisible(false);

                        // Only ConfigFormPccReceiptFormat also gets a reference to this form.
                        if (Forms[types[i].Name].Name == "ConfigFormPccReceiptFormat")
                        {
                            ConfigFormPccReceiptFormat conf = (ConfigFormPccReceiptFormat)Forms[types[i].Name];
                            conf.setFormStart(this);
                        }
                        
                    }
                }
                catch (InvalidCastException)
                {
                    // A type that is not a VConfigForm fails the cast, and a constructor that
                    // throws surfaces as TargetInvocationException. Both happen while evaluating
                    // the Forms.Add argument, so the type is skipped before anything is added and
                    // the panel indexes stay consecutive.
                    continue;
                }
                catch (System.Reflection.TargetInvocationException)
                {
                    continue;
                }

			}
		}

        private void LogReceived(Object sender, string request)
        {

            // Multi-line input is split on Environment.NewLine and each line is handled by
            // recursion; the split happens only when the first newline comes after the first
            // character. A trailing newline yields an empty last line, which matches none of the
            // checks below.
            if (request.IndexOf(Environment.NewLine) > 0)
            {
                string[] lines = request.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                foreach (string line in lines)
                {
                    LogReceived(sender, line);
                }
                return;
            }


            // "Popup" must appear after the first character; after the split on '|', field 3 holds
            // the balloon text.
            if (request.IndexOf("Popup") > 0)
            {
                string[] split = request.Split(new char[]{'|'});
                //RECIBO SUCESOS
                if (request.IndexOf("CMD:") > 0)
                {
                    // The three characters after "CMD:" pick the command. For "x|Popup|z|Panel
                    // caido CMD:VER:2.1" the command is VER, and the label gets "2.1", since +8
                    // skips "CMD:VER:". The balloon shows "Panel caido ", the text of field 3
                    // before "CMD:".
                    string comando = request.Substring(request.IndexOf("CMD:") + 4, 3);
                    switch (comando)
                    {
                        case "VER":
                            // The version label is written only through statusStrip.Invoke, that
                            // is, when this runs off the UI thread.
                            if (this.statusStrip.InvokeRequired == true)
                            {
                                this.statusStrip.Invoke((MethodInvoker)delegate { this.toolStripVersion.Text = request.Substring(request.IndexOf("CMD:") + 8); });
                            }
                                break;
                        // PCC and CDG are recognized but take no action here; the balloon below is
                        // still shown for them.
                        case "PCC":
                            break;
                        case "CDG":
                            break;
                    }

                    this.notifyIconPopup.ShowBalloonTip(100000, "Servicio Concentrador", split[3].Substring(0, split[3].IndexOf("CMD:")), ToolTipIcon.Warning);
                }
                else
                {
                    this.notifyIconPopup.ShowBalloonTip(100000, "Servicio Concentrador", split[3].Substring(0), ToolTipIcon.Warning);
                }
                    
            }


            //revisamos si el ultimo comando recibido es de respuesta 
            if ( request.IndexOf("CR recibido") > -1 )
            {
                // Each "CR recibido" line moves the inactivity stamp, and Stop followed by Start
                // restarts the 60 s countdown.
                FrmStart.DateLastResponseCommand = DateTime.Now.ToString("yyyyMMddHHmmss");
                //si recibimos un comando de respuesta reiniciamos el timer
                TimerInactivityUser.Stop();
                TimerInactivityUser.Start();
            }
        }

        /// <summary>
        /// Selects the login panel by clicking its side-toolbar button, looked up by the name
        /// "btnFormConfigLogin".
        /// </summary>
        private void tsBtnLogin_Click(object sender, EventArgs e)
        {
            tsConfigButtons.Items["btnFormConfigLogin"].PerformClick();

        }

        
        /// <summary>
        /// When Program.ServiceStatus reports "stopped", StopService (5000) runs before
        /// StartService (10000) and the outcome is written as a "date|LEVEL|GUI|text" line. Any
        /// other status stops the service with 30000, so the button toggles.
        /// </summary>
        private void tsButtonService_Click(object sender, EventArgs e)
        {
            //checamos el estatus del servicio
            if (Program.ServiceStatus("NorroRix") == "stopped")
            {
                Program.StopService("NorroRix", 5000);
                string res = string.Empty;

                //INICIA EL SERVICIO
                if (!Program.StartService("NorroRix", 10000))
                {
                    res = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "|ERROR|GUI|NO se pudo iniciar el servicio NorroRix" + Environment.NewLine;
                }
                else
                {
                    res = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "|INFO|GUI|Servicio NorroRix iniciado" + Environment.NewLine;
                }

                // The line goes to this form's own LogReceived method, not through logServer, so
                // the logs panel's subscriber does not receive it. Its trailing newline makes the
                // method split it into the line and an empty string.
                this.LogReceived(e, res);
            }
            else
            {
                //PARA EL SERVICIO
                Program.StopService("NorroRix", 30000);
            }           
        }

        /// <summary>
        /// devmgmt.msc and services.msc open the Windows Device Manager and Services consoles; a
        /// failure is shown only in a message box.
        /// </summary>
        private void tsButtonDevices_Click(object sender, EventArgs e)
        {
            try
            {
                Program.StartProgram("devmgmt.msc", "", false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsButtonServices_Click(object sender, EventArgs e)
        {
            try
            {
                Program.StartProgram("services.msc", "", false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsButtonUploadLogs_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Realmente Desea enviar el backup de bitácoras\nal personal de Soporte? ", "Confirmar Envio de Bitácoras a Soporte", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                WebClient client = WebClient.factory();

                // The request runs on a new thread so the window stays responsive; the answer is
                // not inspected, and an exception is reported in a message box from that thread.
                Thread thread = new Thread(delegate()
                {
                    client.Clear();

                    client.Add("command", "upload_logs");

                    try
                    {
                        HubAnswer answer = client.RetreiveJson();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message ?? "");
                    }
                   
                });
                thread.Start();
                
            }  
        }

        private void pictureLogo_Click(object sender, EventArgs e)
        {
            // Equality with Keys.Control means Ctrl must be the only modifier held; such a click
            // opens the application's base directory in Explorer.
            if (ModifierKeys == Keys.Control)
            {
                try
                {
                    Program.StartProgram("explorer.exe", AppDomain.CurrentDomain.BaseDirectory, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the online manual through Program.StartProgram; errors go to a message box.
        /// </summary>
        private void tsButtonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Program.StartProgram("http://wiki.hubvendor.example/w/CDG:Manual_concentrador_CDG", "", false);
            } 
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs every 60 s while someone is logged in, and logs out once 15 minutes have passed
        /// since the login or the last "CR recibido" stamp (yyyyMMddHHmmss).
        /// </summary>
        private void OnTimerInactivityUserEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            DateTime lastResponse;
            // Before the first login the stamp is "0", which fails TryParseExact, so no logout can
            // happen. For example, a stamp of 10:00:00 and a tick at 10:15:20 give 15 min 20 s,
            // which reaches 15 minutes, so LogOut runs. With 60 s ticks, the logout lands between
            // 15 and 16 minutes after the stamp.
            bool stamped = DateTime.TryParseExact(FrmStart.DateLastResponseCommand, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out lastResponse);

            //si han pasado 15 min sin recibir un comando de respuesta.. desautenticamos
            if ( stamped && DateTime.Now - lastResponse >= TimeSpan.FromMinutes(15) )
            {
                //LogOut
                Auth auth = Auth.factory();
                auth.LogOut();

                return;
            }
        }

        /// <summary>
        /// Closing the window only hides it to the tray; the process ends through the tray menu's
        /// "Salir" item, which calls Application.ExitThread, or with the Windows session.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Ending the Windows session closes it for good
            FormClosingEventArgs closing = e as FormClosingEventArgs;
            if (closing != null && closing.CloseReason == CloseReason.WindowsShutDown) return;
            // Cancelling keeps the form and everything it owns running while the window is hidden.
            e.Cancel = true;
            this.Visible = false;

            this.notifyIconPopup.ShowBalloonTip(100000, "Visor de bitácoras", "El programa se continuará ejecutando", ToolTipIcon.Info);
        }

        /// <summary>
        /// Double-clicking the tray icon brings the hidden window back to the front.
        /// </summary>
        private void notifyIconPopup_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Visible = true;
            this.BringToFront();
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the message loop on this thread and closes its windows.
            Application.ExitThread();
        }

        private void PCCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = true;

			// Index 2 is the FormConfigLogin panel from the constructor, so this menu item shows
			// that panel.
			VConfigForm Form = ((VConfigForm)panelMain.Controls[2]);

			Form.Button.PerformClick();
        }

        private void ShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            this.BringToFront();
        }

        /// <summary>
        /// Wired to tsConfigButtons.ItemClicked; it checks the clicked panel's button and unchecks
        /// the rest, matching names the same way as SetConfigProcessVisibility. The foreach casts
        /// every panelMain control to VConfigForm.
        /// </summary>
        private void buttonCheckState(object sender, ToolStripItemClickedEventArgs e)
        {
            foreach (VConfigForm Form in panelMain.Controls)
            {
                string name = e.ClickedItem.Name.Replace("btn", "");

                if (Form.Name == name)
                {
                    Form.Button.Checked = true;
                }
                else
                {
                    Form.Button.Checked = false;
                }
            }
        }

        /// <summary>
        /// Static relay for PCC changes; with no subscribers the null check makes it do nothing,
        /// and subscribers run synchronously on the caller's thread.
        /// </summary>
        public static void OnChangePCCReceived(object sender, string pcc)
        {
            if (FrmStart.PccChangedEvent != null)
                FrmStart.PccChangedEvent(sender, pcc);
        }

        /// <summary>
        /// Disposes the container-owned components, such as the tray icon and its menu; child
        /// controls are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout; panelMain starts empty and the constructor fills it after this
        /// returns. The tray icon is made visible here, so it shows from startup, and
        /// tsConfigButtons.ItemClicked is wired to buttonCheckState.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStart));
            this.panelMain = new System.Windows.Forms.Panel();
            this.tsTopMenu = new System.Windows.Forms.ToolStrip();
            this.tsButtonService = new System.Windows.Forms.ToolStripButton();
            this.tsButtonDevices = new System.Windows.Forms.ToolStripButton();
            this.tsButtonServices = new System.Windows.Forms.ToolStripButton();
            this.tsButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.tsButtonUploadLogs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonLogin = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtStatusUser = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.usedCom = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsConfigButtons = new System.Windows.Forms.ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureLogo = new System.Windows.Forms.PictureBox();
            this.notifyIconPopup = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PCCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusFormServiceStatus1 = new StatusFormServiceStatus();
            this.tsTopMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            this.notifyIconMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AllowDrop = true;
            this.panelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.SystemColors.Control;
            this.panelMain.Location = new System.Drawing.Point(120, 28);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(683, 560);
            this.panelMain.TabIndex = 0;
            // 
            // tsTopMenu
            // 
            this.tsTopMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTopMenu.Items.AddRange(new ToolStripItem[] {
            this.tsButtonService,
            this.tsButtonDevices,
            this.tsButtonServices,
            this.tsButtonHelp,
            this.tsButtonUploadLogs,
            this.toolStripSeparator1,
            this.tsButtonLogin,
            this.toolStripLabel1,
            this.txtStatusUser});
            this.tsTopMenu.Location = new System.Drawing.Point(0, 0);
            this.tsTopMenu.Name = "tsTopMenu";
            this.tsTopMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsTopMenu.Size = new System.Drawing.Size(815, 25);
            this.tsTopMenu.TabIndex = 41;
            this.tsTopMenu.Text = "toolStrip2";
            // 
            // tsButtonService
            // 
            this.tsButtonService.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonService.Image = Resources.service_timer;
            this.tsButtonService.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonService.Name = "tsButtonService";
            this.tsButtonService.Size = new System.Drawing.Size(23, 22);
            this.tsButtonService.Text = "Parar/Iniciar servicio";
            this.tsButtonService.Click += new System.EventHandler(this.tsButtonService_Click);
            // 
            // tsButtonDevices
            // 
            this.tsButtonDevices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonDevices.Image = Resources.serial_port;
            this.tsButtonDevices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonDevices.Name = "tsButtonDevices";
            this.tsButtonDevices.Size = new System.Drawing.Size(23, 22);
            this.tsButtonDevices.Text = "Dispositivos del sistema";
            this.tsButtonDevices.Click += new System.EventHandler(this.tsButtonDevices_Click);
            // 
            // tsButtonServices
            // 
            this.tsButtonServices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonServices.Image = Resources.kservices_icon;
            this.tsButtonServices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonServices.Name = "tsButtonServices";
            this.tsButtonServices.Size = new System.Drawing.Size(23, 22);
            this.tsButtonServices.Text = "Servicios del sistema";
            this.tsButtonServices.Click += new System.EventHandler(this.tsButtonServices_Click);
            // 
            // tsButtonHelp
            // 
            this.tsButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonHelp.Image = Resources.help_icon;
            this.tsButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonHelp.Name = "tsButtonHelp";
            this.tsButtonHelp.Size = new System.Drawing.Size(23, 22);
            this.tsButtonHelp.Text = "Ayuda";
            this.tsButtonHelp.ToolTipText = "Ayuda en línea";
            this.tsButtonHelp.Click += new System.EventHandler(this.tsButtonHelp_Click);
            // 
            // tsButtonUploadLogs
            // 
            this.tsButtonUploadLogs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonUploadLogs.Image = Resources.people_support;
            this.tsButtonUploadLogs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonUploadLogs.Name = "tsButtonUploadLogs";
            this.tsButtonUploadLogs.Size = new System.Drawing.Size(23, 22);
            this.tsButtonUploadLogs.Text = "Envío de información a soporte";
            this.tsButtonUploadLogs.ToolTipText = "Envío de información a soporte";
            this.tsButtonUploadLogs.Click += new System.EventHandler(this.tsButtonUploadLogs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsButtonLogin
            // 
            this.tsButtonLogin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonLogin.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonLogin.Image")));
            this.tsButtonLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonLogin.Name = "tsButtonLogin";
            this.tsButtonLogin.Size = new System.Drawing.Size(23, 22);
            this.tsButtonLogin.Text = "Autenticarse";
            this.tsButtonLogin.Click += new System.EventHandler(this.tsBtnLogin_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // txtStatusUser
            // 
            this.txtStatusUser.Name = "txtStatusUser";
            this.txtStatusUser.Size = new System.Drawing.Size(144, 22);
            this.txtStatusUser.Text = "Aun no se ha Autenticado";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripVersion,
            this.usedCom});
            this.statusStrip.Location = new System.Drawing.Point(0, 591);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(815, 22);
            this.statusStrip.TabIndex = 42;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripVersion
            // 
            this.toolStripVersion.Name = "toolStripVersion";
            this.toolStripVersion.Size = new System.Drawing.Size(46, 17);
            this.toolStripVersion.Text = "Version";
            // 
            // usedCom
            // 
            this.usedCom.Name = "usedCom";
            this.usedCom.Size = new System.Drawing.Size(0, 17);
            // 
            // tsConfigButtons
            // 
            this.tsConfigButtons.AutoSize = false;
            this.tsConfigButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.tsConfigButtons.Location = new System.Drawing.Point(0, 0);
            this.tsConfigButtons.Name = "tsConfigButtons";
            this.tsConfigButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsConfigButtons.Size = new System.Drawing.Size(114, 405);
            this.tsConfigButtons.TabIndex = 48;
            this.tsConfigButtons.Text = "toolStrip1";
            this.tsConfigButtons.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.buttonCheckState);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel1.Controls.Add(this.tsConfigButtons);
            this.panel1.Location = new System.Drawing.Point(0, 117);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(114, 405);
            this.panel1.TabIndex = 47;
            // 
            // pictureLogo
            // 
            this.pictureLogo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureLogo.Image = Resources.obvitix;
            this.pictureLogo.Location = new System.Drawing.Point(2, 528);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(114, 60);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLogo.TabIndex = 48;
            this.pictureLogo.TabStop = false;
            this.pictureLogo.Click += new System.EventHandler(this.pictureLogo_Click);
            // 
            // notifyIconPopup
            // 
            this.notifyIconPopup.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.notifyIconPopup.BalloonTipTitle = "Soluciones Ejemplo";
            this.notifyIconPopup.ContextMenuStrip = this.notifyIconMenu;
            this.notifyIconPopup.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconPopup.Icon")));
            this.notifyIconPopup.Text = "Visor de bitácoras SE Concentrador";
            this.notifyIconPopup.Visible = true;
            this.notifyIconPopup.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconPopup_MouseDoubleClick);
            // 
            // notifyIconMenu
            // 
            this.notifyIconMenu.Items.AddRange(new ToolStripItem[] {
            this.CloseToolStripMenuItem,
            this.PCCToolStripMenuItem,
            this.ShowToolStripMenuItem});
            this.notifyIconMenu.Name = "contextMenuStrip1";
            this.notifyIconMenu.Size = new System.Drawing.Size(158, 70);
            this.notifyIconMenu.Text = "Visor de sucesos de SE Concentrador";
            // 
            // CloseToolStripMenuItem
            // 
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.CloseToolStripMenuItem.Text = "Salir";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // PCCToolStripMenuItem
            // 
            this.PCCToolStripMenuItem.Name = "PCCToolStripMenuItem";
            this.PCCToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.PCCToolStripMenuItem.Text = "Configurar PCC";
            this.PCCToolStripMenuItem.Click += new System.EventHandler(this.PCCToolStripMenuItem_Click);
            // 
            // ShowToolStripMenuItem
            // 
            this.ShowToolStripMenuItem.Name = "ShowToolStripMenuItem";
            this.ShowToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.ShowToolStripMenuItem.Text = "Mostrar";
            this.ShowToolStripMenuItem.Click += new System.EventHandler(this.ShowToolStripMenuItem_Click);
            // 
            // statusFormServiceStatus1
            // 
            this.statusFormServiceStatus1.Location = new System.Drawing.Point(13, 29);
            this.statusFormServiceStatus1.Name = "statusFormServiceStatus1";
            this.statusFormServiceStatus1.Size = new System.Drawing.Size(102, 85);
            this.statusFormServiceStatus1.TabIndex = 46;
            // 
            // FrmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 613);
            this.Controls.Add(this.pictureLogo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusFormServiceStatus1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tsTopMenu);
            this.Controls.Add(this.panelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStart";
            this.Text = "Concentrador - Soluciones Ejemplo";
            this.tsTopMenu.ResumeLayout(false);
            this.tsTopMenu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            this.notifyIconMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

	}
	
}
