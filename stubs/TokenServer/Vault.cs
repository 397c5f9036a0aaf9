// Stands in here for the card-token vault ("hToken") that LormeRa's TokenWebClient calls for 017 and 018.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace TokenServer
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 that keeps card numbers in memory, per hotel, behind tokens: GET test
    /// ({"result":"success"}), POST pans {hotel, pans[]} ({"tokens":[...]} in the order of the PANs; a PAN it already
    /// holds keeps its token), GET pans/hotel/token ({"pan":...}), DELETE pans/hotel/token ({"result":"success"}).
    /// Errors are {"name","message"} with status 400 or 404. It stops after Requests requests (0: when disposed).
    /// </summary>
    public sealed class Vault : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Dictionary<string, string>> tokens = new Dictionary<string, Dictionary<string, string>>();
        readonly JavaScriptSerializer json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        readonly Thread thread;
        readonly int requests;

        public string Url { get; }
        /// <summary>One line per request (method, path, what was done); no card number is written.</summary>
        public TextWriter Log { get; set; } = TextWriter.Null;

        public Vault(int port, int requests = 0)
        {
            Url = "http://127.0.0.1:" + port;
            this.requests = requests;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        void Serve()
        {
            try
            {
                for (int i = 0; requests == 0 || i < requests; i++)
                    Answer(listener.GetContext());
                listener.Stop();
            }
            catch (Exception) when (!listener.IsListening)
            {
                // disposed
            }
        }

        void Answer(HttpListenerContext context)
        {
            string method = context.Request.HttpMethod;
            string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            int status = 200;
            object reply;
            string done;
            try
            {
                if (method == "GET" && path.Length == 1 && path[0] == "test")
                {
                    reply = new Dictionary<string, object> { { "result", "success" } };
                    done = "test";
                }
                else if (method == "POST" && path.Length == 1 && path[0] == "pans")
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    var request = json.Deserialize<Dictionary<string, object>>(body);
                    string hotel = Convert.ToString(request["hotel"]);
                    var created = new List<string>();
                    foreach (object pan in (IEnumerable)request["pans"])
                        created.Add(Tokenize(hotel, Convert.ToString(pan)));
                    reply = new Dictionary<string, object> { { "tokens", created } };
                    done = "hotel " + hotel + ": " + created.Count + " tokens";
                }
                else if ((method == "GET" || method == "DELETE") && path.Length == 3 && path[0] == "pans")
                {
                    Dictionary<string, string> hotel;
                    string pan = null;
                    lock (tokens)
                        if (tokens.TryGetValue(path[1], out hotel) && hotel.TryGetValue(path[2], out pan) && method == "DELETE")
                            hotel.Remove(path[2]);
                    if (pan == null)
                        throw new KeyNotFoundException("No card for token " + path[2] + " of hotel " + path[1] + ".");
                    reply = method == "GET" ? new Dictionary<string, object> { { "pan", pan } } : new Dictionary<string, object> { { "result", "success" } };
                    done = (method == "GET" ? "read" : "deleted") + " hotel " + path[1];
                }
                else
                    throw new KeyNotFoundException("No such request.");
            }
            catch (Exception ex)
            {
                status = ex is KeyNotFoundException ? 404 : 400;
                reply = new Dictionary<string, object> { { "name", ex is KeyNotFoundException ? "NotFound" : "BadRequest" }, { "message", ex.Message } };
                done = "error " + status + ": " + ex.Message;
            }
            lock (Log)
                Log.WriteLine(method + " " + context.Request.Url.AbsolutePath.Split('/')[1] + " " + done);

            byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(reply));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            // Each answer closes its connection: Mono's listener, once stopped, writes into a connection kept open.
            context.Response.KeepAlive = false;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// A card number is 12 to 19 digits; the same number of the same hotel keeps its token.
        /// </summary>
        string Tokenize(string hotel, string pan)
        {
            if (pan.Length < 12 || pan.Length > 19 || !ulong.TryParse(pan, out _))
                throw new ArgumentException("Not a card number.");
            lock (tokens)
            {
                Dictionary<string, string> held;
                if (!tokens.TryGetValue(hotel, out held))
                    tokens[hotel] = held = new Dictionary<string, string>();
                foreach (var pair in held)
                    if (pair.Value == pan)
                        return pair.Key;
                string token = Guid.NewGuid().ToString("N");
                held[token] = pan;
                return token;
            }
        }

        public void Dispose()
        {
            if (listener.IsListening)
                listener.Stop();
        }
    }
}
