// Stands in here for the hBridge service (a server outside the project) that 009 sends its interface commands to
// through BelsatraWebServices.WebGroup.HSendInterfaceCommand: a TCP server on 127.0.0.1 that reads one JSON command
// (ISO-8859-1) per connection and answers {"Result":"Ok"}, or {"Result":"Error","Message":...} for a command that is not
// a JSON object naming a room (or for every command, when Fail is set), then closes the connection. A folio to print
// or e-mail (HPrintInvoice: an H_PrintInvoiceRq XML document) is answered <H_PrintInvoiceRS> with its Result the same
// way (Error for a request naming no reservation line, MDRecordNo).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace hBridgePeer
{
    public sealed class Peer : IDisposable
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");
        readonly TcpListener listener;
        readonly Thread thread;

        /// <summary>Answers every command with an error when set.</summary>
        public bool Fail { get; set; }
        /// <summary>Each command received, as sent.</summary>
        public List<string> Commands { get; } = new List<string>();
        public TextWriter Record { get; set; } = TextWriter.Null;
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <param name="commands">how many commands it answers before it stops by itself (0: until disposed)</param>
        public Peer(int port, int commands = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            thread = new Thread(() => Serve(commands)) { IsBackground = true };
            thread.Start();
        }

        void Serve(int commands)
        {
            try
            {
                for (int n = 0; commands == 0 || n < commands; n++)
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        stream.ReadTimeout = 30000;
                        string command = ReadObject(stream);
                        lock (Commands) Commands.Add(command);
                        string answer = Answer(command);
                        Record.WriteLine("command: " + command);
                        Record.WriteLine("answer: " + answer);
                        Record.Flush();
                        byte[] bytes = Latin1.GetBytes(answer);
                        stream.Write(bytes, 0, bytes.Length);
                    }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (IOException) { }
            finally { listener.Stop(); }
        }

        /// <summary>Reads until the braces of the JSON object balance, or an XML request's end tag (or the client stops sending).</summary>
        static string ReadObject(NetworkStream stream)
        {
            var text = new StringBuilder();
            var buffer = new byte[2048];
            int depth = 0, read;
            bool started = false, inString = false, escaped = false;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                foreach (char c in Latin1.GetString(buffer, 0, read))
                {
                    text.Append(c);
                    if (inString) { if (escaped) escaped = false; else if (c == '\\') escaped = true; else if (c == '"') inString = false; continue; }
                    if (c == '"') inString = true;
                    else if (c == '{') { depth++; started = true; }
                    else if (c == '}') depth--;
                }
                if (started && depth == 0 || text.ToString().Contains("</H_PrintInvoiceRq>")) break;
            }
            return text.ToString();
        }

        string Answer(string command)
        {
            if (command.TrimStart().StartsWith("<"))
                return "<H_PrintInvoiceRS><Result>" + (Fail || !Regex.IsMatch(command, "<MDRecordNo>[0-9]+</MDRecordNo>") ? "Error" : "Ok") + "</Result></H_PrintInvoiceRS>";
            string error = null;
            try
            {
                if (string.IsNullOrWhiteSpace((string)JObject.Parse(command)["RoomNumber"]))
                    error = "No room number.";
            }
            catch (JsonException e) { error = e.Message; }
            if (Fail) error = "The interface refused the command.";
            return JsonConvert.SerializeObject(error == null ? (object)new { Result = "Ok" } : new { Result = "Error", Message = error });
        }

        public void Dispose()
        {
            listener.Stop();
            thread.Join(5000);
        }
    }
}
