/*
 * Stands in for an HTTP server that the tested code calls. It listens on a free loopback port, and
 * a background task takes one connection. The task reads the request line, skips the headers while
 * noting Content-Length, reads that many characters of body, writes a fixed 200 reply and stops
 * listening. Session completes when this is done, so tests wait on it before reading RequestLine
 * and Body.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Backend.Tests.HAPICRM
{
    /// <summary>An HTTP server on 127.0.0.1 that takes one request, keeps its first line and body, answers 200, and stops.</summary>
    sealed class HttpPeer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which Port reads back once the listener has
        /// started.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        public string RequestLine { get; private set; }
        public string Body { get; private set; }
        public Task Session { get; }

        public HttpPeer()
        {
            listener.Start();
            Session = Task.Run(() => Serve());
        }

        void Serve()
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                RequestLine = reader.ReadLine();
                int length = 0;
                string line;
                // The headers end at the first empty line; without a Content-Length header the
                // body length stays 0.
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                    if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15).Trim());
                var body = new char[length];
                // Read can return fewer characters than asked, so the loop goes on until length
                // characters are in.
                for (int read = 0; read < length;) read += reader.Read(body, read, length - read);
                Body = new string(body);
                var answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: 4\r\nConnection: close\r\n\r\n<OK>");
                stream.Write(answer, 0, answer.Length);
            }
            listener.Stop();
        }

        public void Dispose() => listener.Stop();
    }
}
