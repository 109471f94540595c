// STAND-IN: a small SMTP server for the support mailbox that SmtpLogs sends the zipped logs to
// ([Main] SmtpHost in config.ini points at it). It speaks ESMTP with STARTTLS (certificate from
// make-cert.sh, trusted on this machine by that script) and AUTH LOGIN/PLAIN, takes any
// credentials, and stores each message as mail-<n>.eml in its folder, with its attachments
// decoded beside it (mail-<n>-<file name>).
//
//   mono SmtpServer.exe <folder> [port]      (default port 25; certificate <folder>/smtp.pfx)
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SmtpServer
{
    class Program
    {
        static string folder;
        static X509Certificate2 certificate;
        static int count;

        static void Main(string[] args)
        {
            folder = Path.GetFullPath(args[0]);
            certificate = new X509Certificate2(Path.Combine(folder, "smtp.pfx"), "");
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 1 ? int.Parse(args[1]) : 25);
            listener.Start();
            Console.WriteLine("SMTP en {0}, correos en {1}", listener.LocalEndpoint, folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        static void Session(TcpClient client)
        {
            try
            {
                Stream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                bool secure = false;
                writer.WriteLine("220 localhost SMTP");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    switch (verb)
                    {
                        case "EHLO":
                        case "HELO":
                            writer.WriteLine("250-localhost");
                            writer.WriteLine(secure ? "250 AUTH LOGIN PLAIN" : "250 STARTTLS");
                            break;
                        case "STARTTLS":
                            writer.WriteLine("220 Ready to start TLS");
                            SslStream ssl = new SslStream(stream);
                            ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                            stream = ssl;
                            reader = new StreamReader(stream, Encoding.ASCII);
                            writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                            secure = true;
                            break;
                        // Any credentials get 235 here: the argument of AUTH PLAIN is never read,
                        // and the LOGIN password is read and dropped, whereas a standard SMTP
                        // server answers 535 to credentials it refuses.
                        case "AUTH":
                            if (line.ToUpperInvariant().StartsWith("AUTH LOGIN"))
                            {
                                writer.WriteLine("334 VXNlcm5hbWU6");
                                string user = Encoding.UTF8.GetString(Convert.FromBase64String(reader.ReadLine()));
                                writer.WriteLine("334 UGFzc3dvcmQ6");
                                reader.ReadLine();
                                Console.WriteLine("usuario {0}", user);
                            }
                            writer.WriteLine("235 Authentication successful");
                            break;
                        case "DATA":
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder message = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                message.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            }
                            Store(message.ToString());
                            writer.WriteLine("250 OK: queued");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            client.Close();
                            return;
                        // MAIL, RCPT, RSET and NOOP are all answered 250 with no address check and
                        // no session state, so DATA is taken even with no MAIL or RCPT before it,
                        // where a standard SMTP server refuses that order of commands.
                        case "MAIL":
                        case "RCPT":
                        case "RSET":
                        case "NOOP":
                            Console.WriteLine(line);
                            writer.WriteLine("250 OK");
                            break;
                        default:
                            writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + (e.InnerException ?? e).Message);
            }
            client.Close();
        }

        static void Store(string message)
        {
            int n = Interlocked.Increment(ref count);
            string name = Path.Combine(folder, "mail-" + n);
            File.WriteAllText(name + ".eml", message);
            Console.WriteLine("correo guardado: {0}.eml", name);
            // Each attachment: a part with a file name, its base64 body after the blank line.
            foreach (Match part in Regex.Matches(message, "filename=\"?([^\"\\r\\n;]+)\"?[\\s\\S]*?\\r?\\n\\r?\\n([A-Za-z0-9+/=\\r\\n]+)"))
            {
                string file = name + "-" + Path.GetFileName(part.Groups[1].Value);
                File.WriteAllBytes(file, Convert.FromBase64String(part.Groups[2].Value.Replace("\r", "").Replace("\n", "")));
                Console.WriteLine("adjunto: {0}", file);
            }
        }
    }
}
