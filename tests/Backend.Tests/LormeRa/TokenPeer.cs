/*
 * Answers a fixed number of HTTP requests on a background task and records each one as method,
 * path and body. It keeps the PANs it tokenised in memory so a later GET can return them. Requests
 * is locked because the serving task fills it; the pans dictionary is touched only by that task.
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
    /// <summary>
    /// A card-token service on 127.0.0.1 that answers a given number of requests and stops: GET test, POST pans
    /// (a token per PAN, "T1", "T2", ...), GET pans/hotel/token (the PAN back).
    /// </summary>
    public sealed class TokenPeer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> pans = new Dictionary<string, string>();
        public string Url { get; }
        public List<string> Requests { get; } = new List<string>();

        public TokenPeer(int requests)
        {
            // A TcpListener on port 0 serves only to learn a free port, which HttpListener then
            // takes over.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            // The loop stops after exactly the given count. If a test makes fewer requests,
            // GetContext keeps waiting until Dispose stops the listener.
            Task.Run(() => { for (int i = 0; i < requests; i++) Answer(listener.GetContext()); listener.Stop(); });
        }

        void Answer(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            string path = context.Request.Url.AbsolutePath;
            lock (Requests) Requests.Add(context.Request.HttpMethod + " " + path + " " + body);
            string reply;
            if (path == "/test")
                reply = "{\"result\":\"success\"}";
            else if (context.Request.HttpMethod == "POST" && path == "/pans")
            {
                var tokens = new List<string>();
                // Eight is the length of "pans":[ so start points at the first PAN. The body is
                // read by text search, not parsed as JSON.
                int start = body.IndexOf("\"pans\":[", StringComparison.Ordinal) + 8;
                foreach (string pan in body.Substring(start, body.IndexOf(']', start) - start).Split(','))
                {
                    // Tokens count on across requests: two PANs in one POST get T1 and T2, and the
                    // next PAN posted gets T3.
                    string token = "T" + (pans.Count + 1);
                    pans[token] = pan.Trim('"');
                    tokens.Add("\"" + token + "\"");
                }
                reply = "{\"tokens\":[" + string.Join(",", tokens) + "]}";
            }
            else
                reply = "{\"pan\":\"" + pans[path.Substring(path.LastIndexOf('/') + 1)] + "\"}";

            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
        }
    }
}
