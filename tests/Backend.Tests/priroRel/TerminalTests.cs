/*
 * Runs card transactions through hTRWSCommunication against an in-process Peer, then reads the
 * answer through FormatResponse and ReceivedString to check approval, decline and receipt fields.
 * Send handles one exchange. It sends the request string to the peer's Port with a timeout
 * argument of 30 and checks the single request the peer recorded. Only then does it format and
 * parse the answer. FormatString must run before ReceivedString is built, because ReceivedString
 * takes the UniqueID and customer copy from the format object. Two other tests check a refused TLS
 * handshake and a port with no listener; both end in an empty string.
 */
using System;
using System.IO;
using System.Linq;
using priroRel;
using Xunit;
using Peer = CardTerminalPeer.Peer;

namespace Backend.Tests.priroRel
{
    /// <summary>
    /// A card transaction as the kiosk API sends it: the request enciphered and framed, over TLS with the client
    /// certificate, to the terminal peer; its answer deciphered, formatted and parsed.
    /// </summary>
    public class TerminalTests
    {
        /// <summary>
        /// Returns the formatter, the receipt holder and the result of ParseFinancialTransaction
        /// for one exchange. The decline flag is the only thing that differs between the approved
        /// and the declined case.
        /// </summary>
        static (FormatResponse format, ReceivedString received, bool parsed) Send(bool decline)
        {
            // The peer is disposed when Send returns, so every read of its Requests must happen
            // inside this block.
            using (var peer = new Peer(0, 1) { Decline = decline })
            {
                var communication = new hTRWSCommunication(new miriVioSimpleLog(), "127.0.0.1", peer.Port);
                string response = communication.GetResponseTask("AlleRel$00$TerminalID=7004001$UniqueID=FENDEVAN-20240506-101500-123$OperatorID=HOTEL05$Amount=170.00$CreditCardNumber=4111111111111111$CreditCardExpiry=1230$RefNum=244331A$", 30);
                // A null TrException shows the transport did not fail, so the later assertions
                // test the answer and not the connection.
                Assert.Null(communication.TrException);
                // Single also checks that exactly one request reached the peer, and the amount
                // must arrive unchanged after framing.
                Assert.Contains("$Amount=170.00$", peer.Requests.Single());
                var format = new FormatResponse();
                string formatted = format.FormatString(response);
                // ReceivedString is keyed on the UniqueID that FormatString extracted. The
                // customer copy is handed over before ParseFinancialTransaction runs.
                var received = new ReceivedString(new miriVioSimpleLog(), format.UniqueID);
                received.FormattedReceipt.SetCustomerReceiptCopy(format.CustomerReceiptCopy);
                return (format, received, received.ParseFinancialTransaction(formatted));
            }
        }

        [Fact]
        public void ApprovedPurchaseComesBackWithItsReceipt()
        {
            var (format, received, parsed) = Send(false);
            Assert.True(format.IsACK);
            // The answer carries a six-character UniqueID, shorter than the UniqueID sent in the
            // request.
            Assert.Equal(6, format.UniqueID.Length);
            Assert.True(parsed);
            Assert.Equal(ResponseCode.State.IsApproved, ResponseCode.Validate(received.ResponseString.ResponseCode));
            // ISOCode keeps a trailing space as the parser returns it.
            Assert.Equal("00 ", received.ResponseString.ISOCode);
            Assert.Equal("170.00", received.ReceiptString.AMT);
            Assert.Equal("4111111111111111", received.ReceiptString.CRN);
            Assert.Equal("VISA [50]", received.ReceiptString.CRT);
            Assert.Equal("MANUAL [48]", received.ReceiptString.SWP);
            Assert.Equal(6, received.ReceiptString.AUT.Length);
            Assert.Equal("*** CUSTOMER COPY ***", received.FormattedReceipt.CustomerCopyReceipt[0]);
        }

        [Fact]
        public void DeclinedPurchasePrintsItsReceiptOnly()
        {
            var (_, received, parsed) = Send(true);
            Assert.True(parsed);
            Assert.Equal(ResponseCode.State.PrintReceiptOnly, ResponseCode.Validate(received.ResponseString.ResponseCode));
            Assert.Equal("DECLINED", received.ReceiptString.DSP);
        }

        [Fact]
        public void AnswerWithOneReceiptCopyIsFormatted()
        {
            // In the hand-built answer, GS comes before each section name and FS comes before each
            // key:value field of that section.
            const string GS = "\u001D", FS = "\u001C", copy = "*** CUSTOMER COPY ***\r\nAMOUNT 1.00\r\nAPPROVED";
            var format = new FormatResponse();
            string formatted = format.FormatString("OK$UniqueID=000001$ACK=" + GS + "ReceivedString" + GS + "ResponseString" + FS + "ResponseCode:A" + FS + "ISOCode:00"
                + GS + "ReceiptString" + FS + "AMT:1.00" + GS + "Receipt" + FS + copy);
            Assert.Equal(copy, format.CustomerReceiptCopy);
            // The Receipt section is renamed RCT and placed at the end of the formatted string,
            // with the copy text unchanged.
            Assert.EndsWith(FS + "RCT" + FS + copy, formatted);
        }

        [Fact]
        public void RefusedTerminalCertificateSendsNothing()
        {
            // The terminal's certificate names 127.0.0.1, not localhost: the handshake fails.
            string folder = Path.Combine(Path.GetTempPath(), "priroRel-" + Guid.NewGuid());
            // Connecting by the name localhost rather than the address makes the handshake fail,
            // and SendRequest then returns an empty string.
            using (var peer = new Peer(0, 1))
                Assert.Equal(string.Empty, new TlsTcpAsyncClient(new miriVioSimpleLog(folder, "tls"), "localhost", peer.Port).SendRequest("\u0002AlleRel\u0003"));
            // The log folder is new for each run, so Single finds the one log file written there.
            string log = File.ReadAllText(Directory.GetFiles(folder).Single());
            Directory.Delete(folder, true);
            Assert.Contains("AuthenticationException", log);
            // The absence of a (SendDataToServer) entry shows nothing was sent after the handshake
            // failed.
            Assert.DoesNotContain("(SendDataToServer)", log);
        }

        [Fact]
        public void NoTerminalGivesAnEmptyAnswer()
        {
            // Nothing is listening on port 1, so GetResponseTask must return an empty string; if
            // it threw instead, the test would fail.
            var communication = new hTRWSCommunication(new miriVioSimpleLog(), "127.0.0.1", 1);
            Assert.Equal(string.Empty, communication.GetResponseTask("AlleRel$00$Amount=1.00$", 5));
        }
    }
}
