/*
 * Listens on the loopback address at the given port and hands each non-empty text line to
 * LogReceived subscribers. Startup opens the listener and, only if that succeeds, starts a
 * background accept loop. That loop gives each connection its own background reader thread, so
 * handlers run on those threads and several connections can call them at once.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CalnoVio.Gui
{
    /// <summary>
    /// Recibe por TCP las lineas de bitacora (fecha|nivel|origen|mensaje) que el servicio envia y
    /// las avisa una por una.
    /// </summary>
    public class LogServer
    {
        public delegate void LogReceivedEventHandler(object sender, string request);
        public event LogReceivedEventHandler LogReceived;

        private int port;
        private TcpListener listener;

        public LogServer(int port)
        {
            this.port = port;
        }

        public void Startup()
        {
            try
            {
                // Loopback only, so no other machine can connect. If the port is taken, the
                // message goes to the console, no thread starts and no line ever arrives.
                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
            }
            catch (SocketException exception)
            {
                Console.WriteLine(exception.Message);
                return;
            }
            Thread thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        private void Listen()
        {
            while (true)
            {
                // Blocks until a client connects; the loop never exits, and as a background thread
                // it ends with the process.
                TcpClient connection = listener.AcceptTcpClient();
                Thread reader = new Thread(delegate() { Read(connection); }) { IsBackground = true };
                reader.Start();
            }
        }

        private void Read(TcpClient connection)
        {
            try
            {
                using (StreamReader reader = new StreamReader(connection.GetStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Read again for each line, so a subscriber added after the connection
                        // opened still gets later lines.
                        LogReceivedEventHandler handler = this.LogReceived;
                        // Blank lines, and lines that arrive while nobody is subscribed, are
                        // dropped.
                        if (line.Length == 0 || handler == null) continue;
                        try
                        {
                            handler(this, line);
                        }
                        catch (Exception exception)
                        {
                            // A throwing handler is logged and reading continues with the next
                            // line.
                            Console.WriteLine(exception.Message);
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            // Reached after the peer closes the stream or after reading fails with an IOException.
            connection.Close();
        }
    }
}
