/*
 * Drives the real FrmStart main window from the test thread. One window is created per run,
 * lazily, on a background STA thread running Application.Run, and every read or change of a
 * control goes through OnUi, which runs the code on that thread with Control.Invoke. Private
 * fields, panels and the inactivity handler are reached through reflection, panels being found by
 * Name among panelMain's controls, and WaitFor polls a condition for up to 10 s. Parallel runs are
 * turned off for the whole assembly because the tests share this window, the Auth and WebClient
 * singletons and fixed ports, and ServiceProcessTests uses these helpers too.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CalnoVio.Gui;
using WebClient = CalnoVio.Gui.WebClient;
using CalnoVio.Gui.ConfigForms;
using CalnoVio.Gui.StatusForms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalnoVio.Tests
{
    /// <summary>
    /// Logged-in state lives in the shared Auth singleton and the window, so each test that logs in
    /// or sets a profile logs out again before it ends.
    /// </summary>
    public class GuiTests
    {
        // One main window for the whole run, shown on its own UI thread as Program.Main does; it
        // binds the log port 50506.
        internal static readonly Lazy<FrmStart> window = new Lazy<FrmStart>(() =>
        {
            // Locals captured by the UI thread's lambda; the test thread reads them only after the
            // event is set.
            FrmStart form = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Exception failure = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    form = new FrmStart();
                    // Shown fires after the window's handle exists, so Invoke calls made after the
                    // wait have a window to run on.
                    form.Shown += (s, e) => shown.Set();
                    Application.Run(form);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    shown.Set(); // a window that ends before it is shown fails the tests instead of holding them
                }
            });
            // Windows Forms, and above all its dialogs, need a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive once the runner is done.
            ui.IsBackground = true;
            ui.Start();
            shown.WaitOne();
            // Lazy caches this exception, so every later test that touches the window fails with
            // it as well.
            if (form == null) throw new InvalidOperationException("The main window did not start", failure);
            // The window's thread ends before the runner unloads this domain: a thread stopped
            // there inside Xlib keeps its lock, and the unload's finalizers wait on it for good.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                // BeginInvoke asks the UI thread to leave its message loop without blocking this
                // handler on it; Join then waits at most 10 s.
                form.BeginInvoke((Action)Application.ExitThread);
                ui.Join(10000);
            };
            return form;
        });

        /// <summary>
        /// Runs code on the UI thread and waits for its result; exceptions thrown there reach the
        /// caller.
        /// </summary>
        internal static T OnUi<T>(Func<T> code)
        {
            // Invoke returns object, so the result is cast back; the first call also creates the
            // window.
            return (T)window.Value.Invoke(code);
        }

        /// <summary>
        /// panelMain is private to FrmStart and is read through reflection.
        /// </summary>
        static Panel PanelMain
        {
            get { return (Panel)typeof(FrmStart).GetField("panelMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window.Value); }
        }

        internal static VConfigForm Panel(string name)
        {
            // Every control in panelMain is cast to VConfigForm, and First throws when no panel
            // has the name.
            return PanelMain.Controls.Cast<VConfigForm>().First(f => f.Name == name);
        }

        internal static bool WaitFor(Func<bool> condition)
        {
            // Checks every 50 ms for 200 rounds, at most about 10 s, and the final check decides
            // the result, so a condition that turns true in the last round still passes.
            for (int i = 0; i < 200 && !condition(); i++) Thread.Sleep(50);
            return condition();
        }

        static bool WaitForText(TextBox box, string part)
        {
            // Each poll reads the text on the UI thread, since the box may change there.
            return WaitFor(() => OnUi(() => box.Text).Contains(part));
        }

        [Fact]
        public void StartShowsLogInfoLoginAndConfigPanels()
        {
            // The first three panels are fixed in this order; the others are only checked to be
            // present.
            string[] names = PanelMain.Controls.Cast<Control>().Select(c => c.Name).ToArray();
            Assert.Equal(new[] { "StatusFormLogs", "StatusFormPccInfo", "FormConfigLogin" }, names.Take(3));
            Assert.Contains("ConfigFormPccPrices", names);
            Assert.Contains("ConfigFormSearchLogs", names);
            // Before anyone logs in, the prices panel's button is hidden.
            Assert.False(Panel("ConfigFormPccPrices").Button.Available);
        }

        [Fact]
        public void LoginShowsThePanelsOfTheRoleAndLogoutHidesThem()
        {
            FrmStart start = window.Value;
            // factory returns the shared Auth that the window also reacts to, so logging in here
            // changes what the window shows.
            Auth auth = Auth.factory();

            // A wrong password fails and leaves the panels as they were.
            Assert.False(OnUi(() => auth.ConfigIniAuth("encargado", "otra")));
            Assert.True(OnUi(() => auth.ConfigIniAuth("encargado", "encargado1")));
            // The ConfigIniAuth login gives the "branch" profile, which shows log search but not
            // the admin options.
            Assert.Equal("branch", start.UserProfile);
            Assert.True(Panel("ConfigFormSearchLogs").Button.Available);
            Assert.False(Panel("ConfigFormPccOther").Button.Available);

            // LocalAuth logs in to the "admin" profile, which shows the options panel.
            Assert.False(OnUi(() => auth.LocalAuth("oblanor", "otra")));
            Assert.True(OnUi(() => auth.LocalAuth("oblanor", "<ADMIN_PASSWORD>")));
            Assert.Equal("admin", start.UserProfile);
            Assert.True(Panel("ConfigFormPccOther").Button.Available);
            VConfigForm formats = Panel("ConfigFormPccReceiptFormat");
            // For admin the receipt format text is editable, so ReadOnly is false after the panel
            // opens.
            Assert.False(OnUi(() => { formats.Button.PerformClick(); return ((RichTextBox)formats.Controls.Find("txtViewFormat", true)[0]).ReadOnly; }));

            // Logging out hides the admin panels again, keeps the status panels visible and puts
            // back the "not logged in" text in the user label.
            OnUi(() => { auth.LogOut(); return true; });
            Assert.False(Panel("ConfigFormPccOther").Button.Available);
            Assert.True(Panel("StatusFormPccInfo").Button.Available);
            Assert.Equal("Aun no se ha Autenticado", OnUi(() => Field<ToolStripLabel>(start, "txtStatusUser").Text));
        }

        [Fact]
        public void ProductsPanelAsksForAProductOnEachHoseBeforeSending()
        {
            // The profile is set on the window directly, without logging in, and the check runs
            // twice: once on the fresh panel and once after Cancelar.
            VConfigForm products = Panel("ConfigFormPccProducts");
            string[] shown = OnUi(() =>
            {
                window.Value.UserProfile = "soporte";
                products.Button.PerformClick();
                ((Button)products.Controls.Find("btnSaveProdxHoses", true)[0]).PerformClick();
                string fresh = products.Controls.Find("txtMessageVisor", true)[0].Text;
                // Clearing the visor makes sure the second message read below is new and not the
                // first one left behind.
                products.Controls.Find("txtMessageVisor", true)[0].Text = "";
                // Cancelar empties the grid but keeps the counts.
                ((Button)products.Controls.Find("btnCancelHoses", true)[0]).PerformClick();
                ((Button)products.Controls.Find("btnSaveProdxHoses", true)[0]).PerformClick();
                // Logging out inside the same UI call leaves later tests logged out.
                Auth.factory().LogOut();
                return new[] { fresh, products.Controls.Find("txtMessageVisor", true)[0].Text };
            });
            Assert.All(shown, text => Assert.Contains("seleccione un Producto en cada manguera", text));
        }

        [Fact]
        public void ModesPanelAsksForAMarkBeforeSending()
        {
            // The check takes a panel code but no brand, which should be refused before anything
            // is sent.
            VConfigForm modes = Panel("ConfigFormPccMode");
            string shown = OnUi(() =>
            {
                window.Value.UserProfile = "soporte";
                modes.Button.PerformClick();
                // SelectedIndex -1 on the next line leaves no brand chosen.
                modes.Controls.Find("txtPanel", true)[0].Text = "PCC001";
                ((ComboBox)modes.Controls.Find("cbMarck", true)[0]).SelectedIndex = -1;
                ((Button)modes.Controls.Find("btnSetMark", true)[0]).PerformClick();
                Auth.factory().LogOut();
                return modes.Controls.Find("txtMessageVisor", true)[0].Text;
            });
            Assert.Contains("Debe eligir una Marca de Surtidor", shown);
        }

        [Fact]
        public void LogLinesReachTheLogPanel()
        {
            StatusFormLogs logs = (StatusFormLogs)Panel("StatusFormLogs");
            // The window listens on 50506 for log lines; disposing the client closes the
            // connection after the write.
            using (TcpClient sender = new TcpClient("127.0.0.1", 50506))
            {
                // Two lines, each a pipe-separated record ending in a newline.
                byte[] lines = Encoding.UTF8.GetBytes("2026-12-13 10:00:00.0000|INFO|Test|primera\n2026-12-13 10:00:01.0000|WARN|Test|segunda\n");
                sender.GetStream().Write(lines, 0, lines.Length);
            }
            ListBox list = (ListBox)logs.Controls["listLogs"];
            // Waits for the second line, after which the first must already be in the list.
            Assert.True(WaitFor(() => OnUi(() => list.Items.Contains("2026-12-13 10:00:01.0000|WARN|Test|segunda"))));
            Assert.Contains("2026-12-13 10:00:00.0000|INFO|Test|primera", OnUi(() => list.Items.Cast<string>().ToList()));
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name leaves GetField returning null, and
        /// the call then throws.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Writes raw log lines to the window's log port on a connection of their own.
        /// </summary>
        static void SendLog(string lines)
        {
            using (TcpClient sender = new TcpClient("127.0.0.1", 50506))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(lines);
                sender.GetStream().Write(bytes, 0, bytes.Length);
            }
        }

        [Fact]
        public void PopupLinesShowTheVersionAndCrLinesRestartTheInactivityCount()
        {
            ToolStripStatusLabel version = Field<ToolStripStatusLabel>(window.Value, "toolStripVersion");
            // Resetting the value first keeps the wait below from passing on one set by an earlier
            // test.
            FrmStart.DateLastResponseCommand = "0";
            // The Popup line carries CMD:VER followed by the text for the version strip; the
            // Controller line reporting a CR sets DateLastResponseCommand to the current time.
            SendLog("2026-12-13 10:00:00.0000|WARN|Popup|Servicio actualizado CMD:VER 2.0.1\n2026-12-13 10:00:01.0000|DEBUG|Controller|CR recibido del PCC001\n");
            Assert.True(WaitFor(() => OnUi(() => version.Text) == "2.0.1"));
            // DateLastResponseCommand is a yyyyMMddHHmmss string, so the current time's value
            // starts with today's yyyyMMdd.
            Assert.True(WaitFor(() => FrmStart.DateLastResponseCommand.StartsWith(DateTime.Now.ToString("yyyyMMdd"))));
        }

        [Fact]
        public void InactivityOfFifteenMinutesLogsTheUserOut()
        {
            // The inactivity timer's handler is private and is called directly, so the test does
            // not wait for the timer.
            MethodInfo tick = typeof(FrmStart).GetMethod("OnTimerInactivityUserEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(OnUi(() => Auth.factory().LocalAuth("oblanor", "<ADMIN_PASSWORD>")));
            // 14 minutes since the last command is under the limit, so the tick keeps the admin
            // logged in.
            FrmStart.DateLastResponseCommand = DateTime.Now.AddMinutes(-14).ToString("yyyyMMddHHmmss");
            tick.Invoke(window.Value, new object[] { null, null });
            Assert.True(Panel("ConfigFormPccOther").Button.Available);
            // At 15 minutes the tick logs the user out and the admin options are hidden.
            FrmStart.DateLastResponseCommand = DateTime.Now.AddMinutes(-15).ToString("yyyyMMddHHmmss");
            tick.Invoke(window.Value, new object[] { null, null });
            Assert.False(Panel("ConfigFormPccOther").Button.Available);
        }

        [Fact]
        public void LogSearchLoadsTheServiceLogsAndFindsAWord()
        {
            // The search panel's folder dialog opens on this logs folder next to the test
            // assembly.
            string logs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");
            Directory.CreateDirectory(logs);
            // The library tests log here too, under the day they run
            foreach (string earlier in Directory.GetFiles(logs, "norrorix*")) File.Delete(earlier);
            // Two records with pipe fields and one line without them; the grid ends up with two
            // rows, so the line without fields is not shown.
            File.WriteAllLines(Path.Combine(logs, "norrorix-2026-12-13.log"), new[] {
                "2026-12-13 10:00:00.0000|INFO|LocalDb|Venta con recibo 1 de PCC001 procesada en Sqlite",
                "2026-12-13 10:00:01.0000|WARN|LocalDb|No se encontro el chip FFFF en Sqlite",
                "linea sin campos" });
            VConfigForm search = Panel("ConfigFormSearchLogs");
            DataGridView grid = (DataGridView)search.Controls.Find("dataGridLog", true)[0];
            // The folder dialog opens on the logs folder; Return accepts it, as the user would.
            window.Value.BeginInvoke((Action)(() => { search.Button.PerformClick(); ((Button)search.Controls.Find("btnLogFolderSelect", true)[0]).PerformClick(); }));
            // BeginInvoke returns at once because the folder dialog is modal; the pause gives it
            // time to open before xdotool presses Return through the X server.
            Thread.Sleep(2000);
            Process.Start("xdotool", "key Return").WaitForExit();
            // Rows are counted without the grid's blank new row.
            Assert.True(WaitFor(() => OnUi(() => grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)) == 2));
            // The search for FFFF leaves only the WARN record, which the next lines check.
            OnUi(() => { search.Controls.Find("txtSearchTerm", true)[0].Text = "FFFF"; ((Button)search.Controls.Find("btnSearch", true)[0]).PerformClick(); return true; });
            Assert.Equal(1, OnUi(() => grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)));
            Assert.Equal("WARN", OnUi(() => grid.Rows[0].Cells["LogLevel"].Value.ToString()));
        }

        [Fact]
        public void StatusBoxSaysTheServiceDoesNotAnswer()
        {
            // The status box is a private field of the window, so it is reached through
            // reflection.
            Control box = Field<Control>(window.Value, "statusFormServiceStatus1");
            // Passes only while nothing answers the status box's requests.
            Assert.True(WaitFor(() => OnUi(() => box.Controls["lblStatus"].Text).Contains("sin respuesta")));
        }

        [Fact]
        public void PanelSaysSoWhenTheServiceIsDown()
        {
            StatusFormPccInfo info = (StatusFormPccInfo)Panel("StatusFormPccInfo");
            TextBox code = (TextBox)info.Controls.Find("txtPanel", true)[0];
            TextBox visor = (TextBox)info.Controls.Find("txtMessageVisor", true)[0];
            // Opens the info panel and asks for PCC001 in one UI call; the answer arrives later
            // and is awaited below.
            OnUi(() => { info.Button.PerformClick(); code.Text = "PCC001"; ((Button)info.Controls.Find("btnShowInfo", true)[0]).PerformClick(); return true; });
            // The visor text is passed as the message, so a timeout shows what the panel wrote
            // instead.
            Assert.True(WaitForText(visor, "Versión de Inalámbrico"), OnUi(() => visor.Text));
            Assert.StartsWith("ERROR", OnUi(() => visor.Text));
        }

        [Fact]
        public void WebClientTurnsTheCallbackIntoAnAnswer()
        {
            // Takes port 50505, where the GUI's WebClient sends its requests, and answers one
            // request itself.
            TcpListener service = new TcpListener(IPAddress.Loopback, 50505);
            service.Start();
            string request = null;
            Thread serve = new Thread(() =>
            {
                using (Socket socket = service.AcceptSocket())
                {
                    byte[] buffer = new byte[4096];
                    // One Receive is taken as the whole request; the test only checks its request
                    // line.
                    request = Encoding.ASCII.GetString(buffer, 0, socket.Receive(buffer));
                    string body = "callbackFunc({\"error\":false,\"message\":\"Info PCC009\",\"data\":{\"pcc\":\"PCC009\"},\"timestamp\":\"20261213100000\"})";
                    // A JSONP body with Content-Length and Connection: close, the same form the
                    // service uses.
                    socket.Send(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body));
                }
            });
            serve.Start();
            // factory returns the same client that the status box polls with.
            WebClient client = WebClient.factory();
            List<string> seen = new List<string>();
            // Records the command and panel code each time an answer comes back, so the test can
            // tell the event fired exactly once.
            WebClient.ResponseRecivedEventHandler handler = (s, a) => seen.Add(client.Command + ":" + a.data["pcc"]);
            client.ResponseRecived += handler;
            // The status box polls through the same client; holding it keeps this request alone.
            Monitor.Enter(client);
            try
            {
                // Clear empties the query so nothing left by the status box's last request is
                // sent.
                client.Clear();
                client.Add("command", "info");
                client.Add("pcc", "PCC000");
                // Adding the same key again replaces its value, so only PCC009 goes out.
                client.Add("pcc", "PCC009");
                // The space and the pipe are sent percent-encoded as %20 and %7C.
                client.Add("plantilla", "a b|c");
                HubAnswer answer = client.RetreiveJson();
                Assert.False(answer.error);
                Assert.Equal("Info PCC009", answer.message);
                Assert.Equal(new[] { "info:PCC009" }, seen);
                // Parameters go out in the order they were first added, with the replaced pcc
                // keeping its place.
                Assert.StartsWith("GET /?command=info&pcc=PCC009&plantilla=a%20b%7Cc HTTP/1.1", request);
            }
            finally
            {
                // Removing the handler in finally keeps this test's list out of later answers, and
                // Exit lets the status box poll again.
                client.ResponseRecived -= handler;
                Monitor.Exit(client);
                // The server thread ends after its one answer, so Join returns before the listener
                // is stopped.
                serve.Join();
                service.Stop();
            }
        }
    }
}
