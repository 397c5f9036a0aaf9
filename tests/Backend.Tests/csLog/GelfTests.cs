/*
 * Checks what csLog puts on the wire by binding a UDP socket on the loopback GELF port and
 * decoding each datagram that arrives. Each test logs a unique marker, and Receive reads until a
 * gzipped GELF message whose full_message starts with the expected text arrives. Receive joins
 * chunked messages by their message id before decompressing them. The assertions cover card
 * masking, field mapping, dropping of debug entries and the cutting of long messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using csLog;
using csLog.Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.csLog
{
    /// <summary>Listens where csLog sends (127.0.0.1, the GELF port of its Config) in place of the log server.</summary>
    public class GelfTests
    {
        [Fact]
        public void LogEntryReachesTheListenerAsGelfWithCardsMasked()
        {
            // The socket is bound before anything is logged, so datagrams sent earlier cannot
            // arrive; disposing it frees the port for the next test.
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 12201)))
            {
                var marker = Marker();
                var logger = new LoggerObject();
                logger.Init(42, "hFrontDesk", 8080);
                logger.Log("debug " + marker, LogSeverity.Debug);
                logger.LogWithExtra("Paid " + marker + " with 4111 1111-1111 1111.", LogSeverity.Error, new Dictionary<string, string> { { "room", "101" } });

                var gelf = Receive(udp, "Paid " + marker, out _);
                Assert.NotNull(gelf);
                Assert.Equal("Paid " + marker + " with xxxx xxxx xxxx xxxx.", (string)gelf["short_message"]);
                // In GELF, Error maps to syslog level 3; the extra dictionary entry "room" arrives
                // as the underscored field _room.
                Assert.Equal(("1.1", 3, Environment.MachineName, "hFrontDesk", 8080, 42, "101"),
                    ((string)gelf["version"], (int)gelf["level"], (string)gelf["facility"], (string)gelf["_service"], (int)gelf["_port"], (int)gelf["_hotel"], (string)gelf["_room"]));
                // GELF timestamps are Unix seconds; the window allows 60 seconds back and 1 second
                // ahead.
                Assert.InRange((double)gelf["timestamp"], (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds - 60, (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds + 1);

                // Debug entries are dropped while Logger.Debug is false.
                Assert.Null(Receive(udp, "debug " + marker, out _, 500));
            }
        }

        [Fact]
        public void LongEntryIsSentInChunksAndShortMessageIsCut()
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 12201)))
            {
                var random = new Random(7);
                // 6000 random bytes give 8000 base64 characters, which gzip barely shrinks, so the
                // message must be split into chunks.
                var bytes = new byte[6000];
                random.NextBytes(bytes);
                var message = Marker() + Convert.ToBase64String(bytes);
                new LoggerObject().Log(new Exception(message));

                // A GUID's 16 bytes encode to 24 base64 characters, so this prefix is exactly the
                // marker.
                var gelf = Receive(udp, message.Substring(0, 24), out var datagrams);
                Assert.NotNull(gelf);
                Assert.True(datagrams > 1);
                Assert.Equal(message, (string)gelf["full_message"]);
                Assert.Equal(message.Substring(0, 150), (string)gelf["short_message"]);
                Assert.Equal((int)LogSeverity.Error, (int)gelf["level"]);
            }
        }

        [Theory]
        [InlineData("card 4111111111111111 ok", "card # ok")]
        [InlineData("amex 3782-822463-10005", "amex #")]
        [InlineData("room 1234, phone 514 555 1234, folio 000123456789", "room 1234, phone 514 555 1234, folio 000123456789")]
        public void CardNumbersAreMasked(string text, string expected)
        {
            Assert.Equal(expected.Replace("#", "xxxx xxxx xxxx xxxx"), new LogGeneral(text, LogSeverity.Info, 1).GetMessage());
        }

        /// <summary>A unique text without long digit runs, which would be masked as card numbers.</summary>
        static string Marker() => Convert.ToBase64String(Guid.NewGuid().ToByteArray());

        /// <summary>The first GELF message whose full_message starts with <paramref name="start"/>, chunks joined; null on timeout.</summary>
        static JObject Receive(UdpClient udp, string start, out int datagrams, int timeoutMs = 10000)
        {
            // Stays 1 when the matching message arrives in a single datagram.
            datagrams = 1;
            var chunks = new Dictionary<string, byte[][]>();
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < end)
            {
                // At least 1 ms, because a socket receive timeout of 0 means waiting forever.
                udp.Client.ReceiveTimeout = Math.Max(1, (int)(end - DateTime.UtcNow).TotalMilliseconds);
                IPEndPoint from = null;
                byte[] data;
                try { data = udp.Receive(ref from); }
                catch (SocketException) { break; }
                // The GELF chunk header is magic 0x1e 0x0f, an 8-byte message id, the sequence
                // number at byte 10 and the chunk count at byte 11; the payload starts at byte 12.
                if (data[0] == 0x1e && data[1] == 0x0f)
                {
                    var id = BitConverter.ToString(data, 2, 8);
                    if (!chunks.TryGetValue(id, out var parts)) chunks[id] = parts = new byte[data[11]][];
                    parts[data[10]] = data.Skip(12).ToArray();
                    // Until every chunk of this id has arrived, the loop keeps reading.
                    if (parts.Any(p => p == null)) continue;
                    datagrams = parts.Length;
                    data = parts.SelectMany(p => p).ToArray();
                }
                using (var gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
                using (var reader = new StreamReader(gz))
                {
                    var gelf = JObject.Parse(reader.ReadToEnd());
                    // Other entries, such as those from earlier tests, are decoded and skipped.
                    if (((string)gelf["full_message"]).StartsWith(start)) return gelf;
                }
            }
            return null;
        }
    }
}
