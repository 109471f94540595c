/*
 * Runs the IntegrateElsavan integration inside an IaController against a stub web service process
 * on port 50512, with the test playing the panel on the far end of a socat pair. The constructor
 * starts the stub first and waits for its first output line, then starts socat, configures the
 * integration from an in-memory INI source and calls Startup, builds the controller on the "-a"
 * end and only then opens the "-b" end as the panel. Ask writes one frame prefixed with PCC001 and
 * returns the controller's reply without the panel code. xUnit builds each test a new instance, so
 * each test gets its own stub process, socat pair and controller.
 */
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
        readonly IntegrateElsavan integration = new IntegrateElsavan();

        public ElsavanTests()
        {
            // Standard output is redirected so the constructor can wait for the stub's first line
            // before anything is sent to it.
            elsavan = Process.Start(new ProcessStartInfo("mono", ServiceProcess.Bin + "/stubs/ElsavanServer.exe http://127.0.0.1:50512/") { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the stub prints a line, which is taken as its signal that it answers
            // requests.
            elsavan.StandardOutput.ReadLine();
            socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0}-a pty,raw,echo=0,link={0}-b", link)) { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(link + "-a") && File.Exists(link + "-b")); i++) Thread.Sleep(100);
            // socat links the terminals before it sets them raw and without echo, hence the extra
            // wait after the links appear.
            Thread.Sleep(500);
            IniConfigSource config = new IniConfigSource();
            // The integration reads the service address from the Url key of its INI section, here
            // pointing at the stub.
            config.AddConfig("Elsavan").Set("Url", "http://127.0.0.1:50512/ElsavanWebServices.asmx");
            config.AddConfig("Main");
            integration.Settings(config);
            integration.Startup();
            // The integration is the controller's only one, so every reply the panel reads comes
            // from it.
            controller = new IaController(new ZigbeeSerialPort(link + "-a", 9600), null, new List<IIntegration> { integration });
            // Opening the panel end after the controller keeps the controller's port open before
            // any frame is written.
            panel = new FileStream(link + "-b", FileMode.Open, FileAccess.ReadWrite, FileShare.None, 1);
            fromController = new StreamReader(panel, Encoding.ASCII);
        }

        public void Dispose()
        {
            // The controller is closed first so it releases its port before socat goes away.
            controller.Close();
            // HasExited is checked because one test kills the stub itself.
            foreach (Process process in new[] { socat, elsavan }) if (!process.HasExited) process.Kill();
            File.Delete(link + "-a");
            File.Delete(link + "-b");
        }

        string Ask(string frame)
        {
            // Every frame goes out under the panel code PCC001, and a frame may itself contain
            // further '\r'-separated frames.
            byte[] bytes = Encoding.ASCII.GetBytes("PCC001" + frame + "\r");
            panel.Write(bytes, 0, bytes.Length);
            panel.Flush();
            StringBuilder answer = new StringBuilder();
            int c;
            while ((c = fromController.Read()) != '\r') answer.Append((char)c);
            // Reads one reply up to '\r' and drops its six-character panel code.
            return answer.ToString().Substring(6);
        }

        [Fact]
        public void SalesAreStoredOnceAndInconsistentOnesRejected()
        {
            string sale = ";VE;20261213100000;55;1;1;1;9500;4000;38000;0;0;;;;;0;9;0;0;0;";
            // A first sale is acknowledged with its receipt number, 55.
            Assert.Equal(";ACK0;55", Ask(sale));
            // Sending the same sale again is refused with code 02.
            Assert.Equal(";NACK;55;02", Ask(sale));
            // Differs from the first sale in receipt, time and one amount field, 99000 in place of
            // 38000, and is refused with code 03.
            Assert.Equal(";NACK;56;03", Ask(";VE;20261213100001;56;1;1;1;9500;4000;99000;0;0;;;;;0;9;0;0;0;"));
            // An all-zero sale is acknowledged with 1 in place of its receipt number 57.
            Assert.Equal(";ACK0;1", Ask(";VE;20000000000000;57;1;1;1;0;0;0;0;0;;;;;0;9;0;0;0;"));
        }

        [Fact]
        public void HoseClosesAreSentWithTheirFinalCloseAndAMissingHoseAbortsIt()
        {
            // This close ends two fields earlier than the others and is refused with code 03,
            // echoing its value 3.
            Assert.Equal(";CI;NACK;3;03", Ask(";CI;20261213060000;20261213140000;1;3;1;1000000;1005000;2000000;2045000;3;0;9000;0;"));
            // Each accepted close is acknowledged with the value of its sixth field, 1 here and 2
            // in the next one.
            Assert.Equal(";CI;ACK0;1", Ask(";CI;20261213060000;20261213140000;1;1;1;1000000;1005000;2000000;2045000;1;0;9000;0;0;0;"));
            Assert.Equal(";CI;ACK0;2", Ask(";CI;20261213060000;20261213140000;1;2;2;3000000;3002000;5000000;5018000;2;0;9000;0;0;0;"));
            // The CF frame's last field, 2, matches the two closes accepted before it, and it is
            // acknowledged with an empty value.
            Assert.Equal(";CI;ACK0;", Ask(";CF;20261213060000;20261213140000;1;77;2;"));
            // The next shift sends only one close before its CF.
            Assert.Equal(";CI;ACK0;1", Ask(";CI;20261213140000;20261213220000;1;1;1;1005000;1010000;2045000;2090000;1;0;9000;0;0;0;"));
            // The CF still counts two closes, so the whole final close is refused with code 03.
            Assert.Equal(";CI;NACK;03", Ask(";CF;20261213140000;20261213220000;2;77;2;"));
        }

        [Fact]
        public void ClientsAndEmployeesAreValidatedAndAValidatedVehicleReleased()
        {
            Assert.StartsWith(";VA;25005F3669;ABC123;Ana Perez;", Ask(";VA;25005F3669;1;1;0;0;0;0;1;"));
            // An unknown chip gets a reply with its fields empty or zero and a message that
            // contains a newline.
            Assert.Equal(";VA;2500FFFFFF;;;;;;0;0;;0;;Cliente no identific\nado;;", Ask(";VA;2500FFFFFF;1;1;0;0;0;0;1;"));
            // A VM frame is looked up by chip here, by plate in the next line and by account in
            // the one after, and each lookup returns the same record.
            Assert.StartsWith(";VM;2500AA0001;XYZ789;Transportes Rio;", Ask(";VM;2500AA0001;;0;0;0;;0;1;"));
            Assert.StartsWith(";VM;2500AA0001;XYZ789;Transportes Rio;", Ask(";VM;;;0;0;0;XYZ789;0;1;"));
            Assert.StartsWith(";VM;2500AA0001;XYZ789;Transportes Rio;", Ask(";VM;;CTA002;0;0;0;;0;1;"));
            // Called directly rather than through the controller, so no reply frame is written; a
            // VM frame with neither chip, account nor plate is refused with false.
            Assert.False(integration.ProcessPackage("PCC001", ";VM;;;0;0;0;;0;1;", "VM"));
            Assert.Equal(";VI;77;E000000001;Carlos Gomez;1;", Ask(";VI;E000000001;"));
            // An unknown employee code gets zeros and empty fields.
            Assert.Equal(";VI;0;;;0;", Ask(";VI;E000000009;"));
            // A cancel that carries the chip and the plate returned by the VA above is
            // acknowledged.
            Assert.Equal(";VC;ACK0;", Ask(";VC;25005F3669;1;ABC123;"));
        }

        [Fact]
        public void ACancelWithoutAPlateOrOfAVehicleNotLockedGetsNoAnswer()
        {
            // Each cancel goes in one write with a VI behind it: the first answer back is the VI's.
            Assert.Equal(";VI;0;;;0;", Ask(";VC;25005F3669;1;\rPCC001;VI;E000000009;"));
            // No VA for this chip precedes the cancel in this test, so even with a plate it gets
            // no reply.
            Assert.Equal(";VI;0;;;0;", Ask(";VC;25005F3669;1;ABC123;\rPCC001;VI;E000000009;"));
        }

        [Fact]
        public void ASaleIsAnsweredForResendingWhileElsavanIsDown()
        {
            // The stub is killed and reaped before the sale, so the integration cannot reach the
            // service at all.
            elsavan.Kill();
            elsavan.WaitForExit();
            // With the service down, the sale gets code 01, which the test name reads as a request
            // to send it again.
            Assert.Equal(";NACK;559;01", Ask(";VE;20261213100000;55;1;1;1;9500;4000;38000;0;0;;;;;0;9;0;0;0;"));
        }
    }
}
