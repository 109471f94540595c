using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Nini.Config;
using Xunit;
using ZigbeeLib;
using ZigbeeLib.BelneRo;

namespace CalnoVio.Tests
{
    /// <summary>
    /// The Elsavan integration in the controller, on a socat pair, against the Elsavan stand-in;
    /// the test plays the panel.
    /// </summary>
    public class ElsavanTests : IDisposable
    {
        readonly string link = Path.Combine(Path.GetTempPath(), "elsavan-" + Guid.NewGuid().ToString("N"));
        readonly Process socat, elsavan;
        readonly FileStream panel;
        readonly StreamReader fromController;
        readonly IaController controller;

        public ElsavanTests()
        {
            elsavan = Process.Start(new ProcessStartInfo("mono", ServiceProcess.Bin + "/stubs/ElsavanServer.exe http://127.0.0.1:50512/") { UseShellExecute = false, RedirectStandardOutput = true });
            socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0}-a pty,raw,echo=0,link={0}-b", link)) { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(link + "-a") && File.Exists(link + "-b")); i++) Thread.Sleep(100);
            Thread.Sleep(500);
            IniConfigSource config = new IniConfigSource();
            config.AddConfig("Elsavan").Set("Url", "http://127.0.0.1:50512/ElsavanWebServices.asmx");
            config.AddConfig("Main");
            IntegrateElsavan integration = new IntegrateElsavan();
            integration.Settings(config);
            integration.Startup();
            controller = new IaController(new ZigbeeSerialPort(link + "-a", 9600), null, new List<IIntegration> { integration });
            panel = new FileStream(link + "-b", FileMode.Open, FileAccess.ReadWrite);
            fromController = new StreamReader(panel, Encoding.ASCII);
        }

        public void Dispose()
        {
            controller.Close();
            foreach (Process process in new[] { socat, elsavan }) if (!process.HasExited) process.Kill();
            File.Delete(link + "-a");
            File.Delete(link + "-b");
        }

        string Ask(string frame)
        {
            byte[] bytes = Encoding.ASCII.GetBytes("PCC001" + frame + "\r");
            panel.Write(bytes, 0, bytes.Length);
            panel.Flush();
            StringBuilder answer = new StringBuilder();
            int c;
            while ((c = fromController.Read()) != '\r') answer.Append((char)c);
            return answer.ToString().Substring(6);
        }

        [Fact]
        public void SalesAreStoredOnceAndInconsistentOnesRejected()
        {
            string sale = ";VE;20261213100000;55;1;1;1;9500;4000;38000;0;0;;;;;0;9;0;0;0;";
            Assert.Equal(";ACK0;55", Ask(sale));
            Assert.Equal(";NACK;55;02", Ask(sale));
            Assert.Equal(";NACK;56;03", Ask(";VE;20261213100001;56;1;1;1;9500;4000;99000;0;0;;;;;0;9;0;0;0;"));
        }
    }
}
