/*
 * Listens on a loopback port chosen by the system and serves a single SMTP session on a background
 * task. It records each command line and the message body for the test to read once Session
 * completes. Every command except DATA and QUIT gets 250, and listening stops when the client
 * quits or disconnects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Backend.Tests.LormeRa
{
    /// <summary>A plain SMTP server on 127.0.0.1 that takes one session, keeps what it was told, and stops.</summary>
    public sealed class SmtpPeer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, and Port reads it back after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        public List<string> Commands { get; } = new List<string>();
        public string Data { get; private set; }
        public Task Session { get; }

        public SmtpPeer()
        {
            listener.Start();
            Session = Task.Run(() => Serve());
        }

        void Serve()
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("220 127.0.0.1 ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Commands is filled on the serving task, so additions happen under a lock.
                    lock (Commands) Commands.Add(line);
                    if (line.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 go on");
                        var data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".") data.AppendLine(line);
                        Data = data.ToString();
                        writer.WriteLine("250 queued");
                    }
                    else if (line.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else writer.WriteLine("250 OK");
                }
            }
            listener.Stop();
        }

        public void Dispose() => listener.Stop();
    }
}
