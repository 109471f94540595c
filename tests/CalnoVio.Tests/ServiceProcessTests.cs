using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using CalnoVio.Gui;
using Xunit;
using WebClient = CalnoVio.Gui.WebClient;

namespace CalnoVio.Tests
{
    /// <summary>
    /// The service as the README starts it: bin/NorroRix.exe under mono-service on the socat pair
    /// named in config.ini; the test plays the panel on the other end.
    /// </summary>
    public class ServiceProcess : IDisposable
    {
        public static readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin"));
        const string Lock = "/tmp/norrorix-test.lock";
        readonly Process socat;
        public readonly FileStream Panel;
        public readonly StreamReader FromService;

        public ServiceProcess()
        {
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/tmp/zigbee-service pty,raw,echo=0,link=/tmp/zigbee-devices") { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists("/tmp/zigbee-devices"); i++) Thread.Sleep(100);
            File.Delete(Lock);
            File.Delete(Path.Combine(Bin, "zalnero.dbf"));
            Process.Start(new ProcessStartInfo("mono-service", string.Format("-l:{0} -d:{1} {1}/NorroRix.exe", Lock, Bin)) { UseShellExecute = false }).WaitForExit();
            Panel = new FileStream("/tmp/zigbee-devices", FileMode.Open, FileAccess.ReadWrite);
            FromService = new StreamReader(Panel, Encoding.ASCII);
            for (int i = 0; i < 100 && Status() == null; i++) Thread.Sleep(100);
        }

        public HubAnswer Status()
        {
            WebClient client = WebClient.factory();
            client.Clear();
            client.Add("command", "status");
            try { return client.RetreiveJson(); }
            catch (Exception) { return null; }
        }

        public void Send(string line)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(line + "\n");
            Panel.Write(bytes, 0, bytes.Length);
            Panel.Flush();
        }

        public void Dispose()
        {
            Process.Start("kill", File.ReadAllText(Lock).Trim()).WaitForExit();
            for (int i = 0; i < 50 && Status() != null; i++) Thread.Sleep(100);
            socat.Kill();
            socat.WaitForExit();
            File.Delete("/tmp/zigbee-service");
            File.Delete("/tmp/zigbee-devices");
        }
    }

    public class ServiceProcessTests : IClassFixture<ServiceProcess>
    {
        readonly ServiceProcess service;

        public ServiceProcessTests(ServiceProcess service)
        {
            this.service = service;
        }

        [Fact]
        public void ServiceStartsAndAnswersTheGuiClient()
        {
            HubAnswer status = service.Status();
            Assert.NotNull(status);
            Assert.Contains("Servicio IA Concentrador", status.message);
            Assert.Equal("/tmp/zigbee-service", status.data["com"]);
            Assert.Contains("|INFO|NorroRix|Servicio NorroRix iniciado", File.ReadAllText(Path.Combine(ServiceProcess.Bin, "logs", "norrorix-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log")));
        }

        [Fact]
        public void PanelSalesAndValidationsAreAnsweredFromTheLocalDb()
        {
            service.Send("PCC001;VE;20261213100000;123;1;1;2;2500;4000;10000;0;0;;25005F3669;;;0;456;0;0;0;");
            Assert.Equal("PCC001;ACK0;1230", service.FromService.ReadLine());
            service.Send("PCC001;VE;20261213100000;123;1;1;2;2500;4000;10000;0;0;;25005F3669;;;0;456;1;0;0;");
            Assert.Equal("PCC001;ACK0;1230", service.FromService.ReadLine());
            service.Send("PCC001;VA;FFFF;1;1;0;0;0;0;1;");
            Assert.Equal("PCC001;VA;FFFF;00;;;; ;;;;0;0;E:No SUIC;", service.FromService.ReadLine());
        }
    }
}
