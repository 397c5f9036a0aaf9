// Stands in here for the card terminal (the TenderRetail payment terminal) that 037 priroRel talks to: a TLS server
// on 127.0.0.1 with the test certificates setup.sh makes (certs/terminal.pfx, signed by certs/ca.crt, which requires
// a client certificate signed by the same CA). A request is STX, the Blowfish-enciphered text (LormeRa.MingusRef) and
// ETX; the text is "AlleRel$<type>$Key=value$...". The answer is STX, the enciphered reply and ETX, then EOT: the
// reply names the terminal's own six-digit transaction number (UniqueID, the width the answer line is read at), then
// its response code (A approved, D declined), the receipt fields (the card's full number in CRN, which the caller
// masks; its type as the terminal's list names it, e.g. "VISA [50]") and the customer and merchant copies.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using LormeRa;

namespace CardTerminalPeer
{
    public sealed class Peer : IDisposable
    {
        public const char STX = (char)2, ETX = (char)3, EOT = (char)4, FS = (char)28, GS = (char)29;
        public static readonly string Certificates = Path.Combine(Path.GetDirectoryName(typeof(Peer).Assembly.Location), "certs");

        readonly TcpListener listener;
        readonly X509Certificate2 certificate, authority;
        readonly Thread thread;
        int sequence;

        /// <summary>Answers every request declined (code D) when set; approved (A) otherwise.</summary>
        public bool Decline { get; set; }
        /// <summary>The card presented at the terminal when the request names none.</summary>
        public string Card { get; set; } = "4111111111111111";
        /// <summary>Each request's plain text, as the terminal deciphered it.</summary>
        public List<string> Requests { get; } = new List<string>();
        public TextWriter Record { get; set; } = TextWriter.Null;
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <param name="requests">how many requests it answers before it stops by itself (0: until disposed)</param>
        public Peer(int port, int requests = 0)
        {
            certificate = new X509Certificate2(Path.Combine(Certificates, "terminal.pfx"), "terminal");
            authority = new X509Certificate2(Path.Combine(Certificates, "ca.crt"));
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            thread = new Thread(() => Serve(requests)) { IsBackground = true };
            thread.Start();
        }

        void Serve(int requests)
        {
            try
            {
                for (int n = 0; requests == 0 || n < requests; n++)
                    using (var client = listener.AcceptTcpClient())
                        Answer(client);
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            finally { listener.Stop(); }
        }

        void Answer(TcpClient client)
        {
            client.ReceiveTimeout = client.SendTimeout = 30000;
            try
            {
                using (var tls = new SslStream(client.GetStream(), false, (s, cert, chain, errors) => SignedByAuthority(cert)))
                {
                    tls.AuthenticateAsServer(certificate, true, SslProtocols.Tls12, false);
                    var frame = new StringBuilder();
                    var buffer = new byte[2048];
                    int read;
                    while (frame.ToString().IndexOf(ETX) < 0 && (read = tls.Read(buffer, 0, buffer.Length)) > 0)
                        frame.Append(Encoding.ASCII.GetString(buffer, 0, read));
                    string text = frame.ToString();
                    var mingusRef = new MingusRef();
                    string request = mingusRef.BFDecrypt(text.Substring(text.IndexOf(STX) + 1, text.IndexOf(ETX) - text.IndexOf(STX) - 1));
                    lock (Requests) Requests.Add(request);
                    Record.WriteLine("request: " + request);
                    Record.Flush();
                    string reply = Reply(request);
                    Record.WriteLine("reply: " + reply.Replace(FS, '|').Replace(GS, '#'));
                    Record.Flush();
                    byte[] bytes = Encoding.ASCII.GetBytes(STX + mingusRef.BFEncrypt(reply) + ETX + EOT);
                    tls.Write(bytes, 0, bytes.Length);
                    tls.Flush();
                }
            }
            catch (Exception e) when (e is IOException || e is AuthenticationException || e is FormatException)
            {
                Record.WriteLine("refused: " + e.Message);
                Record.Flush();
            }
        }

        /// <summary>
        /// Only a client certificate that the test CA signed is let in.
        /// </summary>
        bool SignedByAuthority(X509Certificate clientCertificate)
        {
            if (clientCertificate == null)
                return false;
            using (var chain = new X509Chain())
            {
                chain.ChainPolicy.ExtraStore.Add(authority);
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
                return chain.Build(new X509Certificate2(clientCertificate))
                       && chain.ChainElements[chain.ChainElements.Count - 1].Certificate.Thumbprint == authority.Thumbprint;
            }
        }

        /// <summary>
        /// The terminal's reply to one request: a purchase (00), pre-authorization (10), refund (40), completion (60) or
        /// void (P0) of the amount asked, on the card named or presented.
        /// </summary>
        public string Reply(string request)
        {
            var fields = request.Split('$').Skip(2).Where(f => f.Contains("="))
                .ToDictionary(f => f.Substring(0, f.IndexOf('=')), f => f.Substring(f.IndexOf('=') + 1));
            string Field(string name) => fields.TryGetValue(name, out var value) ? value : string.Empty;

            bool keyed = Field("CreditCardNumber").Length > 0;
            string card = keyed ? Field("CreditCardNumber") : Card;
            string expiry = keyed ? Field("CreditCardExpiry") : "1230";
            string code = Decline ? "D" : "A";
            string text = Decline ? "DECLINED" : "APPROVED";
            string authorization = Decline ? string.Empty : new Random().Next(100000, 1000000).ToString(CultureInfo.InvariantCulture);
            string masked = card.Substring(0, 4) + new string('*', card.Length - 8) + card.Substring(card.Length - 4);
            string cardType = card.StartsWith("4") ? "VISA [50]" : card.StartsWith("5") ? "MASTER CARD [49]" : card.StartsWith("34") || card.StartsWith("37") ? "AMERICAN EXPRESS [51]" : card.StartsWith("6") ? "DISCOVER [52]" : "CREDIT [00]";
            var now = DateTime.Now;
            string seq = Interlocked.Increment(ref sequence).ToString("D6", CultureInfo.InvariantCulture);

            var receipt = new List<string>
            {
                "CRN:" + card, "EXP:" + expiry, "CRT:" + cardType, "AMT:" + Field("Amount"), "TAT:" + Field("Amount"),
                "AUT:" + authorization, "SEQ:" + seq, "REF:" + Field("RefNum"), "INV:" + Field("RefNum"),
                "DAT:" + now.ToString("yy/MM/dd", CultureInfo.InvariantCulture), "TIM:" + now.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                "SWP:" + (keyed ? "MANUAL [48]" : "CHIP [05]"), "LNG:EN", "RCP:" + code, "DSP:" + text, "TR2:", "AVS:"
            };
            string Copy(string banner) => string.Join("\r\n", new[] { banner, "TERMINAL " + Field("TerminalID"), cardType + " " + masked,
                "AMOUNT " + Field("Amount"), "AUTH " + authorization, text });

            return "OK$UniqueID=" + seq + "$ACK=" + GS + "ReceivedString"
                   + GS + "ResponseString" + FS + "ResponseCode:" + code + FS + "ISOCode:" + (Decline ? "05" : "00")
                   + GS + "ReceiptString" + FS + string.Join(FS.ToString(), receipt)
                   + GS + "Receipt" + FS + Copy("*** CUSTOMER COPY ***") + FS + Copy("*** MERCHANT COPY ***");
        }

        public void Dispose()
        {
            listener.Stop();
            thread.Join(5000);
            certificate.Dispose();
            authority.Dispose();
        }
    }
}
