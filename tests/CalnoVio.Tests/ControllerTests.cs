/*
 * Runs IaController against a socat pair of pseudo-terminals. The controller opens the "-a" end
 * through ZigbeeSerialPort, and the test plays the devices on the "-b" end: Send writes packets
 * and Read reads the controller's packets, each packet ending in a carriage return. xUnit builds a
 * new instance for each test, so each test gets its own socat process and link names, and Dispose
 * kills socat and deletes both links. One test feeds panel frames through two fake integrations
 * and checks the call order and the answer sent back. The other runs a panel on a thread that
 * answers the controller's CR queries while web requests to IaWebServer on port 50515 ask for them
 * and get JSONP back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Nini.Config;
using Xunit;
using ZigbeeLib;

namespace CalnoVio.Tests
{
    /// <summary>
    /// The controller on one end of a socat pseudo-terminal pair; the test plays the devices on
    /// the other end.
    /// </summary>
    public class ControllerTests : IDisposable
    {
        /// <summary>
        /// Records each call as "Name:type" so the test can see which integration was called, in
        /// what order and with which frame type, and answers with whatever Answer holds at that
        /// moment. ProcessPackage returns true whatever it is given, while MakeRequest returns
        /// false when Answer is null, which lets a test make one integration decline a request.
        /// </summary>
        class FakeIntegration : IIntegration
        {
            /// <summary>
            /// One list is shared by both fakes in a test, so its order is the order of calls
            /// across integrations.
            /// </summary>
            public List<string> Seen;
            public string Answer;
            public bool Final;
            public string Name { get; set; }
            public string LastQuery { get { return null; } }
            public string Response { get; private set; }
            public bool IsFinal { get; private set; }
            public bool IsFirst { get; set; }
            public string Author { get { return null; } }
            public string Description { get { return null; } }
            public string Version { get { return null; } }
            public void Settings(string values) { }
            public void Settings(ConfigSourceBase config) { }
            public void Startup() { }
            public bool ProcessPackage(string pcc, string frame, string type = "VE")
            {
                Seen.Add(Name + ":" + type);
                // Response and IsFinal are taken at call time, so changing Answer or Final between
                // sends only affects later packets.
                Response = Answer;
                IsFinal = Final;
                return true;
            }
            public bool MakeRequest(string request_type, Dictionary<string, string> parameters)
            {
                Seen.Add(Name + ":" + request_type);
                Response = Answer;
                // A null Answer makes this integration decline, and the controller then takes
                // another integration's response.
                return Answer != null;
            }
        }

        /// <summary>
        /// A fresh name per instance keeps each test's links apart; socat gets this name with "-a"
        /// and "-b" appended.
        /// </summary>
        readonly string link = Path.Combine(Path.GetTempPath(), "zigbee-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        readonly FileStream device;
        readonly StreamReader fromController;

        public ControllerTests()
        {
            // socat links two pseudo-terminals and puts symlinks at the two names; raw,echo=0
            // passes bytes unchanged and keeps a writer from reading its own bytes back.
            socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0}-a pty,raw,echo=0,link={0}-b", link)) { UseShellExecute = false });
            // Waits at most 50 × 100 ms = 5 s for both links; a timeout is not reported here, and
            // the open below then fails instead.
            for (int i = 0; i < 50 && !(File.Exists(link + "-a") && File.Exists(link + "-b")); i++) Thread.Sleep(100);
            Thread.Sleep(300); // socat sets the terminals raw and without echo after it links them
            // A one-byte buffer together with the Flush in Send hands each written packet to the
            // terminal at once instead of holding it back.
            device = new FileStream(link + "-b", FileMode.Open, FileAccess.ReadWrite, FileShare.None, 1);
            fromController = new StreamReader(device, Encoding.ASCII);
        }

        public void Dispose()
        {
            // socat is killed rather than stopped, so the symlinks are deleted here explicitly.
            socat.Kill();
            socat.WaitForExit();
            File.Delete(link + "-a");
            File.Delete(link + "-b");
        }

        /// <summary>
        /// Each call opens a new controller port on the "-a" end; each test calls it once and
        /// closes it through the controller.
        /// </summary>
        ZigbeeSerialPort Port()
        {
            return new ZigbeeSerialPort(link + "-a", 9600);
        }

        /// <summary>
        /// The next packet from the controller; packets end in '\r'.
        /// </summary>
        string Read()
        {
            // Blocks until a '\r' arrives and has no timeout, so a packet that the controller
            // never sends leaves the test waiting.
            StringBuilder packet = new StringBuilder();
            int c;
            while ((c = fromController.Read()) != '\r') packet.Append((char)c);
            return packet.ToString();
        }

        void Send(string line)
        {
            // The '\r' ends the packet for the controller, just as Read expects it on the way
            // back.
            byte[] bytes = Encoding.ASCII.GetBytes(line + "\r");
            device.Write(bytes, 0, bytes.Length);
            device.Flush();
        }

        /// <summary>
        /// Central is listed after local but has IsFirst and Final set, so the test shows both the
        /// call order and which answer reaches the panel.
        /// </summary>
        [Fact]
        public void PanelFramesGoThroughTheIntegrationsAndTheFinalAnswerReturns()
        {
            List<string> seen = new List<string>();
            FakeIntegration local = new FakeIntegration { Name = "local", Seen = seen, Answer = "PCC001;ACK0;local" };
            FakeIntegration central = new FakeIntegration { Name = "central", Seen = seen, Answer = ";ACK0;central", Final = true, IsFirst = true };
            IaController controller = new IaController(Port(), null, new List<IIntegration> { local, central });
            try
            {
                // A panel sale frame; its second field, VE, is the type the integrations are
                // called with.
                Send("PCC001;VE;20261213100000;123;1;1;2;2500;4000;10000;0;0;;25005F3669;;;0;456;0;0;0;");
                // The panel gets central's answer with the panel code PCC001 put in front of it,
                // not local's answer, which already starts with that code.
                Assert.Equal("PCC001;ACK0;central", Read());
                // Central is called before local, and local is still called after central's final
                // answer.
                Assert.Equal(new[] { "central:VE", "local:VE" }, seen);
                // Receiving a frame from a panel adds its code to the controller's PccList.
                Assert.Contains("PCC001", controller.PccList);

                // With Final cleared, the CR and CI frames still reach both integrations, central
                // first, as the seen list below shows.
                central.Final = false;
                Send("PCC001;CR;ACK");
                Send("PCC001;CI;20261213180000;20261213060000;1;1;2;1000000;1040000;3000000;3100000;11;0;2500;0;0;0;");
                // Substring(6) drops the six-character panel code, so only the part that comes
                // from central's answer is compared.
                Assert.Equal(";ACK0;central", Read().Substring(6));
                Assert.Equal(new[] { "central:VE", "local:VE", "central:CR", "local:CR", "central:CI", "local:CI" }, seen);

                // A request made by the controller goes to the integrations too; while central
                // returns an answer, controller.Response holds it.
                Assert.True(controller.MakeRequest("server_time", new Dictionary<string, string>(), false));
                Assert.Equal(";ACK0;central", controller.Response);
                // With no answer, central's MakeRequest returns false and controller.Response
                // comes from local instead.
                central.Answer = null;
                Assert.True(controller.MakeRequest("server_time", new Dictionary<string, string>(), false));
                Assert.Equal("PCC001;ACK0;local", controller.Response);
            }
            finally
            {
                // Closing in finally releases the port even when an assert fails, before Dispose
                // kills socat.
                controller.Close();
            }
        }

        /// <summary>
        /// Sends one GET to the loopback web server and turns its JSONP answer into one dictionary
        /// holding data, message and error.
        /// </summary>
        static Dictionary<string, string> AskService(int port, string query)
        {
            // The query is appended as given, so callers pass it already in URL form.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/?" + query);
            request.Timeout = 15000;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string body = reader.ReadToEnd();
                Assert.StartsWith("callbackFunc(", body);
                // The body has the form callbackFunc(json): Substring(13, Length - 14) skips the
                // 13 characters of "callbackFunc(" and leaves out the closing ")"; for a body of
                // 40 characters it keeps characters 13 to 38.
                JsonAnswer answer = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonAnswer>(body.Substring(13, body.Length - 14));
                // Copying message and error into data lets a test read every field from one
                // dictionary; error becomes "True" or "False".
                answer.data["message"] = answer.message;
                answer.data["error"] = answer.error.ToString();
                return answer.data;
            }
        }

        [Fact]
        public void WebCommandsReachThePanelAndItsAnswerReturns()
        {
            // The web server is handed to the controller, which answers the web commands by
            // querying the panel over the serial link.
            IaWebServer web = new IaWebServer(50515);
            IaController controller = new IaController(Port(), web, new List<IIntegration>());
            try
            {
                // The panel thread expects the controller's queries in a fixed order, one for each
                // web request below: A for info, D for get_price, G for status, K for numbering, F
                // for open, 1 for close and 0 for restart.
                Thread panel = new Thread(() =>
                {
                    // Asserts on this thread do not report through xUnit as asserts on the test
                    // thread do.
                    Assert.Equal("PCC001;CR;2;A;", Read());
                    Send("PCC001;CR;2;A;20261213100000;2;4;3;07;01;PRT001;PRT002;1;1.2;20260101;1200;5;0;");
                    Assert.Equal("PCC001;CR;2;D;", Read());
                    Send("PCC001;CR;2;D;2;4;1000;2000;3000;0;0;0;0;0;0;0;");
                    Assert.Equal("PCC001;CR;2;G;", Read());
                    Send("PCC001;CR;2;G;0;1;0;0;0;0;0;0;1;5;4;1;2;1;1;1;2;0;0;0;0;");
                    Assert.Equal("PCC001;CR;2;K;", Read());
                    Send("PCC001;CR;2;K;101;1;5000;33;FE;");
                    Assert.Equal("PCC001;CR;2;F;", Read());
                    Send("PCC001;CR;ACK");
                    // This query is answered with NACK, and the close request below comes back
                    // with error True.
                    Assert.Equal("PCC001;CR;2;1;", Read());
                    Send("PCC001;CR;NACK");
                    // The restart query is answered with an IN frame instead of an
                    // acknowledgement, and its fields reappear in the restart answer.
                    Assert.Equal("PCC001;CR;2;0;", Read());
                    Send("PCC001;IN;20261213100500;1;2;");
                });
                // The thread starts before the first request, so it is already waiting on Read
                // when the controller sends its query.
                panel.Start();

                // Each request blocks until the panel thread has answered the query it causes, so
                // the requests run one after another in the order the thread expects.
                Dictionary<string, string> info = AskService(50515, "command=info&pcc=PCC001");
                Assert.StartsWith("Info PCC001", info["message"]);
                Assert.Equal("PCC001", info["pcc"]);
                // The panel's 14-digit timestamp comes back reformatted as yyyy/MM/dd HH:mm:ss.
                Assert.Equal("2026/12/13 10:00:00", info["dateformat"]);
                Assert.Equal("PRT001", info["print1"]);
                Assert.Equal("5", info["mark"]);
                Assert.Equal("3000", AskService(50515, "command=get_price&pcc=PCC001")["price3"]);
                Dictionary<string, string> status = AskService(50515, "command=status&pcc=PCC001");
                Assert.StartsWith("Status PCC001", status["message"]);
                Assert.Equal("1", status["statusface2"]);
                Assert.Equal("1", status["session"]);
                Assert.Equal("FE", AskService(50515, "command=numbering&pcc=PCC001")["prefix"]);
                // The open query, answered with CR;ACK, reports no error.
                Assert.Equal("False", AskService(50515, "command=open&pcc=PCC001")["error"]);
                Dictionary<string, string> close = AskService(50515, "command=close&pcc=PCC001");
                // The close query, answered with NACK, reports an error whose message contains "
                // close ".
                Assert.Equal("True", close["error"]);
                Assert.Contains(" close ", close["message"]);
                Dictionary<string, string> restart = AskService(50515, "command=restart&pcc=PCC001");
                // The restart answer carries the panel's IN frame as an InitialPanel command, with
                // its fourth field as WhyRestart.
                Assert.Equal("InitialPanel", restart["command"]);
                Assert.Equal("2", restart["WhyRestart"]);
                // Waits for the panel thread to finish its last send.
                panel.Join();
                // A status request without a panel code reports the controller's own port path
                // under "com".
                Assert.Equal(link + "-a", AskService(50515, "command=status")["com"]);
            }
            finally
            {
                controller.Close();
            }
        }
    }
}
