/*
 * ServiceProcess is an xUnit class fixture: one constructor run starts everything for all tests in
 * ServiceProcessTests, and one Dispose stops it. It links a socat pair at fixed /tmp paths, starts
 * the DominusServer and SmtpServer stubs, launches the service under mono-service with a lock file
 * that receives its process id, starts the ZigbeeDevices stub on the device end and waits until a
 * status request is answered. Tests reach the service with Ask, through the same WebClient the GUI
 * uses, and drive the device stub through Device, which writes a line to its input and waits for a
 * matching line of its output. Files written by the device and mail stubs land in the Mail folder,
 * where the tests read them, and several tests also work through GuiTests' shared window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Threading;
using CalnoVio.Gui;
using Xunit;
using WebClient = CalnoVio.Gui.WebClient;

namespace CalnoVio.Tests
{
    /// <summary>
    /// The service as the README starts it: bin/NorroRix.exe under mono-service on the socat pair
    /// named in config.ini, with the device stand-in on the other end.
    /// </summary>
    public class ServiceProcess : IDisposable
    {
        /// <summary>
        /// ElsavanTests starts its stub from this folder too.
        /// </summary>
        public static readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin"));
        /// <summary>
        /// mono-service writes the service's process id here; Dispose reads it to stop the service.
        /// </summary>
        const string Lock = "/tmp/norrorix-test.lock";
        /// <summary>
        /// The Zigbee, Dominus and SMTP stubs plus socat; the service itself is found through the
        /// lock file.
        /// </summary>
        readonly Process socat, devices, dominus, smtp;
        /// <summary>
        /// A fresh folder per run, shared by the SMTP stub, the certificate script and the device
        /// stub's working directory.
        /// </summary>
        public readonly string Mail = Path.Combine(Path.GetTempPath(), "norrorix-mail-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Filled from the device stub's output thread and read by Device, always under a lock on
        /// the list.
        /// </summary>
        readonly List<string> deviceLines = new List<string>();
        public readonly List<string> DominusLines = new List<string>();

        public ServiceProcess()
        {
            // Fixed names, since the service takes its port from config.ini rather than from the
            // test.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/tmp/zigbee-service pty,raw,echo=0,link=/tmp/zigbee-devices") { UseShellExecute = false });
            // Only the devices link is awaited; socat creates both links of the pair.
            for (int i = 0; i < 50 && !File.Exists("/tmp/zigbee-devices"); i++) Thread.Sleep(100);
            Thread.Sleep(300); // socat sets the terminals raw and without echo after it links them
            // Removing an old lock and data file before start means the process id read in Dispose
            // is this run's, and the service does not open a file left by an earlier run.
            File.Delete(Lock);
            File.Delete(Path.Combine(Bin, "zalnero.dbf"));
            Directory.CreateDirectory(Mail);
            dominus = Process.Start(new ProcessStartInfo("mono", Bin + "/stubs/DominusServer.exe") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output events arrive on a thread of their own, hence the lock; a null line marks the
            // end of the stream.
            dominus.OutputDataReceived += (s, e) => { lock (DominusLines) if (e.Data != null) DominusLines.Add(e.Data); };
            dominus.BeginOutputReadLine();
            // The script is run to completion before the SMTP stub starts, with the mail folder as
            // its argument.
            Process.Start(new ProcessStartInfo(Bin + "/stubs/make-cert.sh", Mail) { UseShellExecute = false }).WaitForExit();
            smtp = Process.Start(new ProcessStartInfo("mono", Bin + "/stubs/SmtpServer.exe " + Mail) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the output asynchronously keeps the stub from blocking on a full pipe,
            // though the lines are not kept.
            smtp.BeginOutputReadLine();
            // Waits only for the mono-service launcher; the service keeps running in the
            // background with Bin as its working directory.
            Process.Start(new ProcessStartInfo("mono-service", string.Format("-l:{0} -d:{1} {1}/NorroRix.exe", Lock, Bin)) { UseShellExecute = false }).WaitForExit();
            // Working in the mail folder puts the device stub's files, such as the receipts and
            // printouts the tests read, next to the mail files.
            devices = Process.Start(new ProcessStartInfo("mono", Bin + "/stubs/ZigbeeDevices.exe /tmp/zigbee-devices")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = Mail
            });
            // Same pattern as for the Dominus lines: collected under a lock, with null marking the
            // end of the stream.
            devices.OutputDataReceived += (s, e) => { lock (deviceLines) if (e.Data != null) deviceLines.Add(e.Data); };
            devices.BeginOutputReadLine();
            // Polls status every 100 ms for up to 10 s, since Ask returns null until the web
            // server answers; a timeout is not reported here.
            for (int i = 0; i < 100 && Ask("command", "status") == null; i++) Thread.Sleep(100);
        }

        /// <summary>
        /// A request through the GUI's own client, as a panel sends it.
        /// </summary>
        public HubAnswer Ask(params string[] keysAndValues)
        {
            // The client is shared with the GUI's status box, so building and sending a request
            // happen under its lock, as in GuiTests.
            WebClient client = WebClient.factory();
            lock (client)
            {
                client.Clear();
                // Arguments come in key, value pairs: ("command", "status") sends command=status.
                for (int i = 0; i < keysAndValues.Length; i += 2) client.Add(keysAndValues[i], keysAndValues[i + 1]);
                // Any failure, for example while the service is still starting, gives null instead
                // of an exception, which lets the constructor poll with it.
                try { return client.RetreiveJson(); }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Tells the device stand-in what a pump does, and waits for a line of its output.
        /// </summary>
        public string Device(string command, string expected)
        {
            return Device(command, line => line.Contains(expected));
        }

        /// <summary>
        /// Returns the first output line that matches; after 100 × 50 ms = 5 s without one it
        /// returns all the lines collected, so the caller's assert shows what came instead.
        /// </summary>
        public string Device(string command, Predicate<string> expected)
        {
            // Earlier output is cleared before the command is written, so lines from a previous
            // command do not match this one.
            lock (deviceLines) deviceLines.Clear();
            devices.StandardInput.WriteLine(command);
            for (int i = 0; i < 100; i++)
            {
                lock (deviceLines)
                {
                    string line = deviceLines.Find(expected);
                    if (line != null) return line;
                }
                Thread.Sleep(50);
            }
            return string.Join("\n", deviceLines);
        }

        public void Dispose()
        {
            // The stubs go first, skipping any that already ended.
            foreach (Process stand_in in new[] { devices, dominus, smtp }) if (!stand_in.HasExited) stand_in.Kill();
            Process service = Process.GetProcessById(int.Parse(File.ReadAllText(Lock).Trim()));
            // The service gets an ordinary kill signal so mono-service can stop it; only after 10
            // s without an exit is it killed outright.
            Process.Start("kill", service.Id.ToString()).WaitForExit();
            if (!service.WaitForExit(10000)) service.Kill();
            service.WaitForExit();
            // socat goes last, after the service has released its end, and its links are then
            // deleted.
            socat.Kill();
            socat.WaitForExit();
            File.Delete("/tmp/zigbee-service");
            File.Delete("/tmp/zigbee-devices");
        }
    }

    /// <summary>
    /// One ServiceProcess is built before the first test and shared by all of them, so state left
    /// by one test, such as a closed session or changed prices, stays for the others, which mostly
    /// use different panel codes.
    /// </summary>
    public class ServiceProcessTests : IClassFixture<ServiceProcess>
    {
        readonly ServiceProcess service;

        public ServiceProcessTests(ServiceProcess service)
        {
            this.service = service;
        }

        /// <summary>
        /// What each panel's handler checks: the PascalCase command in the message and the code.
        /// </summary>
        HubAnswer Panel(string pascal, params string[] keysAndValues)
        {
            // Checks the message and the panel code of one panel command: keysAndValues[3] is the
            // panel code because every caller passes "command", name, "pcc", code first.
            HubAnswer answer = service.Ask(keysAndValues);
            Assert.False(answer.error, answer.message);
            Assert.Contains(pascal, answer.message);
            // The message is passed to Assert.False so a failing answer shows the service's text.
            Assert.Equal(keysAndValues[3], answer.data["pcc"]);
            return answer;
        }

        [Fact]
        public void ServiceStartsAndFillsTheVersionStrip()
        {
            // Without a panel code, status reports the service itself: its port path, version, cdg
            // and panel list.
            HubAnswer status = service.Ask("command", "status");
            Assert.Contains("Servicio IA Concentrador", status.message);
            Assert.Equal("/tmp/zigbee-service", status.data["com"]);
            Assert.True(status.data.ContainsKey("version") && status.data.ContainsKey("cdg") && status.data.ContainsKey("pcc_list"));
            // The service logs its start to the file named for the current day under Bin/logs.
            Assert.Contains("|INFO|NorroRix|Servicio NorroRix iniciado", File.ReadAllText(Path.Combine(ServiceProcess.Bin, "logs", "norrorix-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log")));
            // A client that resets its connection leaves the web server answering
            using (System.Net.Sockets.TcpClient dropped = new System.Net.Sockets.TcpClient("127.0.0.1", 50505))
            {
                // A zero linger timeout makes the close reset the connection instead of ending it
                // normally.
                dropped.LingerState = new System.Net.Sockets.LingerOption(true, 0);
            }
            // After the reset and the pause, the web server must still answer a status request.
            Thread.Sleep(500);
            Assert.NotNull(service.Ask("command", "status"));
        }

        [Fact]
        public void LoginsGetTheirOwnAnswersWhileTheStatusBoxFillsTheStrip()
        {
            // Logs in 20 times through the login panel while the status box polls every 10 ms on
            // the same shared client, then checks that every login got its own answer and none of
            // the status box's answers.
            FrmStart start = GuiTests.window.Value;
            // The status box's polling timer is private and reached by reflection; its interval is
            // put back to 5000 ms in finally.
            System.Windows.Forms.Timer poll = GuiTests.Field<System.Windows.Forms.Timer>(GuiTests.Field<object>(start, "statusFormServiceStatus1"), "timerStatus");
            System.Windows.Forms.ToolStripStatusLabel strip = GuiTests.Field<System.Windows.Forms.ToolStripStatusLabel>(start, "toolStripVersion");
            VConfigForm login = GuiTests.Panel("FormConfigLogin");
            System.Windows.Forms.Control visor = login.Controls["txtMessageVisor"];
            List<string> shown = new List<string>();
            EventHandler record = (s, e) => shown.Add(visor.Text);
            // Each change of the visor text is recorded, so a login answer lost or replaced by a
            // status answer shows in the list.
            GuiTests.OnUi(() => { login.Button.PerformClick(); poll.Interval = 10; visor.TextChanged += record; return true; });
            try
            {
                // 20 rounds of 100 ms give the status box time to poll between logins.
                for (int i = 0; i < 20; i++)
                {
                    Thread.Sleep(100);
                    GuiTests.OnUi(() =>
                    {
                        login.Controls["txtUser"].Text = "soporte";
                        login.Controls["txtPassword"].Text = "soporte123";
                        ((System.Windows.Forms.Button)login.Controls["btnLogin"]).PerformClick();
                        // Logging out after each press makes the next press a fresh login.
                        Auth.factory().LogOut();
                        return true;
                    });
                }
                // A panel input refused before anything is sent leaves the status box asking
                VConfigForm modes = GuiTests.Panel("ConfigFormPccMode");
                // No CDG code is entered, so the panel refuses before sending anything; the strip
                // is cleared so the wait below needs a new status answer.
                GuiTests.OnUi(() => { modes.Button.PerformClick(); ((System.Windows.Forms.Button)modes.Controls.Find("btnCdg", true)[0]).PerformClick(); strip.Text = ""; return true; });
                Assert.Contains("Debe ingresar al menos un codigo de CDG", GuiTests.OnUi(() => modes.Controls.Find("txtMessageVisor", true)[0].Text));
                // The strip filling again, ending in the port path, shows the status box still
                // polls after the refused input.
                Assert.True(GuiTests.WaitFor(() => GuiTests.OnUi(() => strip.Text).EndsWith("/tmp/zigbee-service")), GuiTests.OnUi(() => strip.Text));
            }
            finally
            {
                // Runs even when an assert fails, so later tests do not poll every 10 ms or keep
                // recording.
                GuiTests.OnUi(() => { poll.Interval = 5000; visor.TextChanged -= record; return true; });
            }
            // Exactly 20 answers naming the user means each login got one.
            Assert.Equal(20, shown.Count(text => text.Contains("Conectado como soporte")));
            Assert.DoesNotContain(shown, text => text.Contains("ERROR"));
        }

        [Fact]
        public void DominusStoresSalesOnceAndRejectsInconsistentOnes()
        {
            // "send" makes the device stub send a frame as a panel; it prints the service's reply
            // on a line starting with "<- ".
            string sale = "send PCC005;VE;20261213100000;55;1;1;1;9500;4000;38000;0;0;;;;;0;9;0;0;0;";
            // The first sale is acknowledged with its receipt number 55, the same sale sent again
            // gets code 02, and a sale differing in one amount gets code 03.
            Assert.EndsWith("<- ;ACK0;55", service.Device(sale, "<- "));
            Assert.EndsWith("<- ;NACK;55;02", service.Device(sale, "<- "));
            Assert.EndsWith("<- ;NACK;56;03", service.Device("send PCC005;VE;20261213100001;56;1;1;1;9500;4000;99000;0;0;;;;;0;9;0;0;0;", "<- "));
            // A TV frame with the same layout is acknowledged with its receipt number 78 as well.
            Assert.EndsWith("<- ;ACK0;78", service.Device("send PCC005;TV;20261213100500;78;1;1;1;9500;2000;19000;0;0;;;;;0;79;0;0;0;", "<- "));
        }

        [Fact]
        public void DominusValidatesChipsAndEmployees()
        {
            // "validate" makes the stub ask for a chip; a known chip returns its record and an
            // unknown one a message saying it is not registered.
            Assert.EndsWith("<- ;VA;ABC123;Ana Perez;52123456;Cliente Ana Perez;1;990000;000000;0;1;1;", service.Device("validate PCC008 25005F3669", "<- "));
            Assert.Contains("Chip no registrado", service.Device("validate PCC008 FFFF", "<- "));
            Assert.EndsWith("<- ;VI;Carlos;Gomez;", service.Device("send PCC008;VI;E000000001;1;1;", "<- "));
            // An unknown employee code gets both name fields empty.
            Assert.EndsWith("<- ;VI;;;", service.Device("send PCC008;VI;E9;1;1;", "<- "));
            Assert.Contains("<- ;TA;25005F3669;ABC123;Ana Perez", service.Device("send PCC008;TA;25005F3669;1;1;", "<- "));
            Assert.Contains("<- ;VB;25005F3669;ABC123", service.Device("send PCC008;VB;25005F3669;1;1;", "<- "));
        }

        [Fact]
        public void DominusReceivesTheShiftClose()
        {
            // A sale is made first so the panel has something to close.
            service.Device("sale PCC009 1 1 4000", "<- ");
            // The wait is for the acknowledgement line itself, since other replies may come first.
            Assert.EndsWith("<- ;CI;ACK0;", service.Device("close PCC009", line => line.EndsWith("<- ;CI;ACK0;")));
        }

        [Fact]
        public void LogsAreZippedAndMailedToSupport()
        {
            // Asks the service to zip its logs and send them by mail; the SMTP stub writes the
            // attachment and the message into Mail.
            service.Ask("command", "upload_logs");
            string[] zips = new string[0];
            // WaitFor's result is not checked: if no zip appears within 10 s, zips[0] throws and
            // the test fails there.
            GuiTests.WaitFor(() => (zips = Directory.GetFiles(service.Mail, "mail-*-logs-*.zip")).Length > 0);
            using (ZipArchive zip = ZipFile.OpenRead(zips[0]))
            {
                Assert.Contains(zip.Entries, entry => entry.Name.StartsWith("norrorix-"));
            }
            // The message file shares the zip's name up to "-logs-": "mail-x-logs-y.zip" gives
            // "mail-x.eml"; the subject is checked in its encoded-word form.
            Assert.Contains("Subject: =?utf-8?Q?Backup=20de=20Bit=C3=A1coras", File.ReadAllText(zips[0].Substring(0, zips[0].IndexOf("-logs-")) + ".eml"));
        }

        /// <summary>
        /// Polls the receipt panel's progress, as the panel does, until the transfer ends: its last
        /// answer ("finished"), or "stop" once it is over. Returns the answers seen.
        /// </summary>
        List<string> ReceiptStatus(string command, string pcc)
        {
            // Polls every 50 ms for up to 10 s; an empty statusReceipt asks for progress without
            // starting anything.
            List<string> seen = new List<string>();
            GuiTests.WaitFor(() =>
            {
                HubAnswer answer = service.Ask("command", command, "pcc", pcc, "statusReceipt", "");
                seen.Add(answer.message);
                // The transfer has ended when the data holds "finished" or the message is "stop".
                return answer.data.ContainsKey("finished") || answer.message == "stop";
            });
            return seen;
        }

        [Fact]
        public void ReceiptFormatFromAFileReachesThePanel()
        {
            // Template lines are separated by "||"; the device stub writes them one per line to
            // recibo-PCC010.txt in Mail.
            service.Ask("command", "program_receipt", "pcc", "PCC010", "template", "LINEA UNO||LINEA DOS||FIN", "receipt", "1");
            ReceiptStatus("program_receipt", "PCC010");
            Assert.Equal(new[] { "LINEA UNO", "LINEA DOS", "FIN" }, File.ReadAllLines(Path.Combine(service.Mail, "recibo-PCC010.txt")));
        }

        [Fact]
        public void ReceiptFormatIsDownloadedPreviewedAndSentOnConfirm()
        {
            // Works through the receipt format panel: download with a password, preview, then send
            // on confirm.
            FrmStart start = GuiTests.window.Value;
            VConfigForm formats = GuiTests.Panel("ConfigFormPccReceiptFormat");
            System.Windows.Forms.Control visor = formats.Controls.Find("txtMessageVisor", true)[0];
            System.Windows.Forms.Control preview = formats.Controls.Find("gbVisorFormat", true)[0];
            // Profile and user are set on the window directly, with the download tab and the bill
            // type chosen.
            GuiTests.OnUi(() =>
            {
                start.UserProfile = "soporte";
                start.User = "supervisor";
                formats.Button.PerformClick();
                formats.Controls.Find("txtPanel", true)[0].Text = "PCC011";
                System.Windows.Forms.TabControl tabs = (System.Windows.Forms.TabControl)formats.Controls.Find("tabControlReceipt", true)[0];
                tabs.SelectedTab = tabs.TabPages["tabDownloadReceipt"];
                ((System.Windows.Forms.RadioButton)formats.Controls.Find("rdbBill", true)[0]).Checked = true;
                return true;
            });
            // Sets the password the panel sends, presses download and waits until the visor shows
            // the expected text.
            Func<string, string, bool> download = (password, shown) =>
            {
                GuiTests.OnUi(() => { start.Password = password; ((System.Windows.Forms.Button)formats.Controls.Find("btnSendRemoteReceipt", true)[0]).PerformClick(); return true; });
                return GuiTests.WaitFor(() => GuiTests.OnUi(() => visor.Text).Contains(shown));
            };
            try
            {
                // A wrong password is refused and the preview stays hidden.
                Assert.True(download("mala", "Error al enviar impresión"), GuiTests.OnUi(() => visor.Text));
                Assert.False(GuiTests.OnUi(() => preview.Visible));
                // The right password asks for confirmation and shows the downloaded format in the
                // preview.
                Assert.True(download("super123", "Confirme si se enviará al PCC011"), GuiTests.OnUi(() => visor.Text));
                Assert.True(GuiTests.WaitFor(() => GuiTests.OnUi(() => preview.Visible)));
                // Line endings are stripped before comparing, and the format's @...@ fields appear
                // as text.
                Assert.StartsWith("ESTACION DE EJEMPLO\nFactura @factura@", GuiTests.OnUi(() => formats.Controls.Find("txtViewFormat", true)[0].Text).Replace("\r", ""));
                GuiTests.OnUi(() => { ((System.Windows.Forms.Button)formats.Controls.Find("btnSendReceitp", true)[0]).PerformClick(); return true; });
                Assert.True(GuiTests.WaitFor(() => GuiTests.OnUi(() => visor.Text).Contains("Envío de formato Terminado")), GuiTests.OnUi(() => visor.Text));
            }
            finally
            {
                GuiTests.OnUi(() => { Auth.factory().LogOut(); return true; });
                // The send's 30 s watchdog would open its message box in a later test or while the run ends
                GuiTests.Field<System.Timers.Timer>(formats, "StopTimerCheckSendFormatStatus").Stop();
            }
            // The third line of the file the device stub wrote holds the format's total line.
            Assert.Equal("Total @valor@", File.ReadAllLines(Path.Combine(service.Mail, "factura-PCC011.txt"))[2]);
        }

        [Fact]
        public void ReceiptFormatTransferIsCancelled()
        {
            // 30 lines, "1||2||...||30", keep the transfer running long enough to be cancelled.
            service.Ask("command", "program_receipt", "pcc", "PCC012", "template", string.Join("||", Enumerable.Range(1, 30)), "receipt", "1");
            // Right after the start, progress comes back as a message starting with "=== ".
            Assert.StartsWith("=== ", service.Ask("command", "program_receipt", "pcc", "PCC012", "statusReceipt", "").message);
            // An empty cancelReceipt asks the service to stop this panel's transfer.
            service.Ask("command", "program_receipt", "pcc", "PCC012", "cancelReceipt", "");
            ReceiptStatus("program_receipt", "PCC012");
            // The cancelled transfer never writes its file.
            Assert.False(File.Exists(Path.Combine(service.Mail, "recibo-PCC012.txt")));
        }

        [Fact]
        public void SalesAreReprintedAndReceiptsPrintedOnZigbeePrinters()
        {
            // A sale by the device stub, which the Dominus stub reports with a line containing
            // "guardada: PCC013".
            service.Device("sale PCC013 1 1 2000", "<- ");
            string stored;
            lock (service.DominusLines) stored = service.DominusLines.FindLast(l => l.Contains("guardada: PCC013"));
            // The second space-separated field of that line is taken as the sale number for the
            // reprint.
            string sale = stored.Split(' ')[1];
            // A reprint needs a user and password, and the printed text lands in
            // printed-PRT005.txt in Mail.
            Assert.Equal("Venta impresa en la PRT005", service.Ask("command", "print", "sale", sale, "prt", "PRT005", "username", "supervisor", "password", "super123").message);
            Assert.Contains("Volumen 2000", File.ReadAllText(Path.Combine(service.Mail, "printed-PRT005.txt")));
            Assert.Contains("No se encontro la venta 999", service.Ask("command", "print", "sale", "999", "prt", "PRT005", "username", "supervisor", "password", "super123").message);
            // print_receipt with a printer code prints the bill to printed-PRT006.txt.
            Assert.False(service.Ask("command", "print_receipt", "prt", "PRT006", "factura", "1").error);
            Assert.Contains("Factura 1", File.ReadAllText(Path.Combine(service.Mail, "printed-PRT006.txt")));
            // Without a printer code, the answer's message mentions the printer.
            Assert.Contains("impresora", service.Ask("command", "print_receipt", "factura", "1").message);
        }

        [Fact]
        public void LoginThroughTheServiceRefusesAWrongPasswordOrNoUser()
        {
            // A wrong password gives an error whose message says the data is incorrect.
            HubAnswer wrong = service.Ask("command", "login", "username", "supervisor", "password", "mala");
            Assert.True(wrong.error);
            Assert.Contains("incorrectos", wrong.message);
            // Without a username, the message mentions the user.
            Assert.Contains("usuario", service.Ask("command", "login", "password", "x").message);
            // server_time answers with a timestamp whose first eight characters are today's
            // yyyyMMdd.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), service.Ask("command", "server_time").message.Substring(0, 8));
        }

        [Fact]
        public void InfoPccShowsInfoStatusPricesAndWireless()
        {
            // "Info " with its space does not match the "Info2" message of the info2 command.
            Assert.Equal("1.2", Panel("Info ", "command", "info", "pcc", "PCC001").data["vfirmware"]);
            Assert.Equal("1", Panel("Status", "command", "status", "pcc", "PCC001").data["session"]);
            Assert.Equal("9500", Panel("GetPrice", "command", "get_price", "pcc", "PCC001").data["price2"]);
            Assert.Equal("ZB 2.4", Panel("Info2", "command", "info2", "pcc", "PCC001").data["vZegbee"]);
        }

        [Fact]
        public void PccStatusOpensClosesAndRestarts()
        {
            // Closing the session sets session to 0, opening it sets it back to 1, and restart
            // reports WhyRestart 2.
            Panel("Close", "command", "close", "pcc", "PCC002");
            Assert.Equal("0", Panel("Status", "command", "status", "pcc", "PCC002").data["session"]);
            Panel("Open", "command", "open", "pcc", "PCC002");
            Assert.Equal("1", Panel("Status", "command", "status", "pcc", "PCC002").data["session"]);
            Assert.Equal("2", Panel("Restart", "command", "restart", "pcc", "PCC002").data["WhyRestart"]);

            // Through the panel: the two faces of PCC002 are hung, the faces it lacks show no hose
            VConfigForm status = GuiTests.Panel("ConfigFormPccStatus");
            System.Windows.Forms.Control visor = status.Controls.Find("txtMessageVisor", true)[0];
            // Through the panel, the same status query fills the hose labels of each face.
            GuiTests.OnUi(() => { status.Button.PerformClick(); status.Controls.Find("txtPanel", true)[0].Text = "PCC002"; ((System.Windows.Forms.Button)status.Controls.Find("btnShowStatus", true)[0]).PerformClick(); return true; });
            Assert.True(GuiTests.WaitFor(() => GuiTests.OnUi(() => visor.Text).Contains("Consulta de Estado realizada con exito")), GuiTests.OnUi(() => visor.Text));
            // Faces 1 and 2 show 0 hoses, and face 3, which the panel lacks, shows nothing.
            Assert.Equal(new[] { "0", "0", "" }, GuiTests.OnUi(() => new[] { 1, 2, 3 }.Select(face => status.Controls.Find("lblHoseFace" + face, true)[0].Text).ToArray()));
        }

        [Fact]
        public void PricesChangeNowAndLater()
        {
            // Ten prices with the current time take effect at once: price2, the second value,
            // becomes 9600.
            Panel("ChangePrice", "command", "change_price", "pcc", "PCC003", "prices", "9100;9600;8600;8100;8300;9900;10600;11100;4100;0", "date", DateTime.Now.ToString("yyyyMMddHHmmss"));
            Assert.Equal("9600", Panel("GetPrice", "command", "get_price", "pcc", "PCC003").data["price2"]);
            // Prices dated a day ahead leave the current ones as they are and set pricespending to
            // 1.
            Panel("ChangePrice", "command", "change_price", "pcc", "PCC003", "prices", "1;2;3;4;5;6;7;8;9;0", "date", DateTime.Now.AddDays(1).ToString("yyyyMMddHHmmss"));
            Assert.Equal("9600", Panel("GetPrice", "command", "get_price", "pcc", "PCC003").data["price2"]);
            Assert.Equal("1", Panel("Status", "command", "status", "pcc", "PCC003").data["pricespending"]);
        }

        [Fact]
        public void PrintersAndBillingNumbersChange()
        {
            // Printer 2 is set to PRT008 and read back from info as print2.
            Panel("SetPrinter", "command", "set_printer", "pcc", "PCC004", "printer1", "PRT007", "printer2", "PRT008");
            Assert.Equal("PRT008", Panel("Info ", "command", "info", "pcc", "PCC004").data["print2"]);
            // An empty cdg with prefix FX and range 100 to 900; the numbering answer returns them
            // as prefix, startrange and endrange.
            Panel("SetCdg", "command", "set_cdg", "pcc", "PCC004", "cdg", "", "prefix", "FX", "start", "100", "end", "900");
            Panel("ChangeBill", "command", "change_bill", "pcc", "PCC004", "bill", "150");
            Panel("ChangeReceipt", "command", "change_receipt", "pcc", "PCC004", "receipt", "77");
            HubAnswer numbering = Panel("Numbering", "command", "numbering", "pcc", "PCC004");
            // The bill and receipt numbers set above come back as nextbill and nextreceipt.
            Assert.Equal(new[] { "FX", "100", "900", "150", "77" }, new[] { numbering.data["prefix"], numbering.data["startrange"], numbering.data["endrange"], numbering.data["nextbill"], numbering.data["nextreceipt"] });
        }

        [Fact]
        public void ProductsModeAndBrandChange()
        {
            // The first call sets hoses and products and leaves the conf fields empty; the second
            // sets the conf fields and leaves hoses empty.
            Panel("SetConfig", "command", "set_config", "pcc", "PCC006", "conf1", "", "conf2", "", "hoses", "10002000", "nFaces", "2", "nHoses", "1", "ConfigPre", "");
            Panel("SetConfig", "command", "set_config", "pcc", "PCC006", "conf1", "5", "conf2", "2", "hoses", "", "nFaces", "", "nHoses", "", "ConfigPre", "3");
            Panel("ChangeMark", "command", "change_mark", "pcc", "PCC006", "codMark", "4");
            HubAnswer info = Panel("Info ", "command", "info", "pcc", "PCC006");
            // Info shows the values of both calls: nHoses 1, products 10002000 and conf 5, 2 and
            // 3, so an empty field leaves the earlier value as it was.
            Assert.Equal(new[] { "1", "10002000", "5", "2", "3", "4" }, new[] { info.data["hoses"], info.data["products"], info.data["confi1"], info.data["confi2"], info.data["ModeConfigPre"], info.data["mark"] });
        }

        [Fact]
        public void OtherOptionsResendAndDeleteSalesAndCloses()
        {
            // One sale makes possale 1 before it is resent and deleted.
            service.Device("sale PCC007 1 1 1000", "<- ");
            Assert.Equal("1", Panel("Status", "command", "status", "pcc", "PCC007").data["possale"]);
            Panel("ResendSales", "command", "resend_sales", "pcc", "PCC007");
            Panel("DelLastSale", "command", "del_last_sale", "pcc", "PCC007");
            Panel("ResendCloses", "command", "resend_closes", "pcc", "PCC007");
            Panel("DelLastClose", "command", "del_last_close", "pcc", "PCC007");
            // A manual command is sent with the panel code put in front, and the message shows the
            // sent frame.
            Assert.Contains("PCC007;CR;2;K;", Panel("Manual", "command", "manual", "pcc", "PCC007", "cmd", ";CR;2;K;").message);
            // An unknown command letter gives an error whose message contains " manual ".
            HubAnswer unknown = service.Ask("command", "manual", "pcc", "PCC007", "cmd", ";CR;2;Q;");
            Assert.True(unknown.error);
            Assert.Contains(" manual ", unknown.message);
        }

        [Fact]
        public void DisplayUnitIsConfiguredFromItsPanel()
        {
            // Configures display unit DPU001 through its panel with the branch profile, then asks
            // the device stub what the unit holds.
            VConfigForm display = GuiTests.Panel("ConfigFormDisplayConfig");
            System.Windows.Forms.Control visor = display.Controls.Find("txtMessageVisor", true)[0];
            GuiTests.OnUi(() =>
            {
                // The profile is set on the window directly; the logout below undoes it.
                GuiTests.window.Value.UserProfile = "branch";
                display.Button.PerformClick();
                display.Controls.Find("txtPanel", true)[0].Text = "DPU001";
                display.Controls.Find("txtBrightness", true)[0].Text = "8";
                ((System.Windows.Forms.ComboBox)display.Controls.Find("fraction", true)[0]).SelectedIndex = 0;
                ((System.Windows.Forms.ComboBox)display.Controls.Find("cbDecimal", true)[0]).SelectedIndex = 1;
                ((System.Windows.Forms.DataGridView)display.Controls.Find("dgDisplayProducts", true)[0]).Rows[0].Cells[1].Value = "Extra";
                ((System.Windows.Forms.Button)display.Controls.Find("btnConfigDisplay", true)[0]).PerformClick();
                return true;
            });
            // The success message names the unit.
            Assert.True(GuiTests.WaitFor(() => GuiTests.OnUi(() => visor.Text).Contains("DPU001 fue configurada correctamente")), GuiTests.OnUi(() => visor.Text));
            // The answer cleared the grid: a second press asks for the products again.
            GuiTests.OnUi(() => { ((System.Windows.Forms.Button)display.Controls.Find("btnConfigDisplay", true)[0]).PerformClick(); return true; });
            // The second press finds no products chosen and refuses before sending.
            Assert.Contains("Debe escoger los productos que desea configurar", GuiTests.OnUi(() => visor.Text));
            GuiTests.OnUi(() => { Auth.factory().LogOut(); return true; });
            // "show" makes the device stub print the display settings it received, including the
            // brightness 8 entered above.
            Assert.Contains("display 1;1;5;0;8;1;7", service.Device("show DPU001", "display"));
        }
    }
}
