/*
 * Exercises standalone LormeRa utilities with small inputs whose results are known: a checksum,
 * address checks, scheduling, a watched JSON settings file and a raw TCP call. The file and socket
 * tests make their own temporary file or loopback listener and clean it up. Where work happens on
 * other threads, they poll against deadlines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using global::LormeRa;
using Xunit;

namespace Backend.Tests.LormeRa
{
    public class UtilityTests
    {
        [Fact]
        public void Crc32OfAStreamIsTheZipCrc()
        {
            // 0xCBF43926 is the standard CRC-32 check value for the ASCII digits 1 to 9.
            Assert.Equal(0xCBF43926u, CRC32.GetStreamCRC32(new MemoryStream(Encoding.ASCII.GetBytes("123456789"))));
        }

        [Theory]
        [InlineData("hotel@example.com", true)]
        [InlineData("front.desk+web@mail.example.com", true)]
        [InlineData("Hotel <hotel@example.com>", false)]
        [InlineData("hotel.example.com", false)]
        [InlineData("a@b@example.com", false)]
        [InlineData(" ", false)]
        public void EmailAddressIsOnePlainAddress(string email, bool valid)
        {
            // Only a bare address passes. A display name, a missing or second @, or blank text is
            // refused.
            Assert.Equal(valid, new IsEMail().IsEmailValid(email));
        }

        /// <summary>
        /// The 2100 cases lie ahead of the real clock and stay in the current period even when
        /// earlier than from, as Monthly day 15 and Daily 06:30 show. The 2000 case lies behind the
        /// clock and moves one day. Other adds date days, hours and minutes to from: the 20th at
        /// 10:00 plus 1 day 2 hours is the 21st at 12:00. AuditDate gives DateTime.MinValue.
        /// </summary>
        [Theory]
        [InlineData(Frequency.FrequencyTime.Monthly, 15, 6, 30, "2100-01-20 10:00", "2100-01-15 06:30")]
        [InlineData(Frequency.FrequencyTime.Daily, 0, 6, 30, "2100-01-20 10:00", "2100-01-20 06:30")]
        [InlineData(Frequency.FrequencyTime.Hourly, 0, 0, 45, "2100-01-20 10:00", "2100-01-20 10:45")]
        [InlineData(Frequency.FrequencyTime.Other, 1, 2, 0, "2100-01-20 10:00", "2100-01-21 12:00")]
        // A time already past moves on by one period only.
        [InlineData(Frequency.FrequencyTime.Daily, 0, 6, 30, "2000-01-01 10:00", "2000-01-02 06:30")]
        [InlineData(Frequency.FrequencyTime.AuditDate, 0, 0, 0, "2100-01-20 10:00", "0001-01-01 00:00")]
        public void FrequencyComputesTheNextRunningTime(Frequency.FrequencyTime kind, int date, int hour, int minute, string from, string expected)
        {
            var frequency = new Frequency(1, kind, 0, date, hour, minute);
            Assert.Equal(DateTime.Parse(expected), frequency.ComputeNextRunningTime(DateTime.Parse(from)));
        }

        [DataContract]
        public class Settings
        {
            [DataMember] public string Server { get; set; }
            [DataMember] public int Port { get; set; }
        }

        static void Save(string file, Settings settings)
        {
            using (var stream = File.Create(file)) new DataContractJsonSerializer(typeof(Settings)).WriteObject(stream, settings);
        }

        [Fact]
        public void JsonFileIsLoadedAndLoadedAgainWhenSaved()
        {
            string file = Path.Combine(Path.GetTempPath(), "bt-" + Guid.NewGuid().ToString("N") + ".json");
            Save(file, new Settings { Server = "127.0.0.1", Port = 2525 });
            var jsonFile = new JSONFile<Settings>(null, file);
            try
            {
                Settings settings = null;
                // Read fills the ref argument from the file and returns true for this valid file.
                Assert.True(jsonFile.Read(ref settings));
                Assert.Equal(("127.0.0.1", 2525), (settings.Server, settings.Port));

                Settings reread = null;
                jsonFile.JSONSettingRead += s => reread = s;
                jsonFile.ActivateWatcher();
                // The watcher starts on its own thread: the file is saved again every 2 s until the change is seen.
                var watch = Stopwatch.StartNew();
                for (int i = 0; (reread == null || reread.Port != 2626) && watch.Elapsed < TimeSpan.FromSeconds(20); i++)
                {
                    // i % 40 == 10 saves at i = 10, 50, 90 and so on: first after about half a
                    // second, then every 40 sleeps of 50 ms.
                    if (i % 40 == 10) Save(file, new Settings { Server = "127.0.0.1", Port = 2626 });
                    Thread.Sleep(50);
                }
                Assert.Equal(2626, reread?.Port);
            }
            finally
            {
                jsonFile.Close();
                File.Delete(file);
            }
        }

        [Fact]
        public void AReplyThatTheServiceEndsWithoutItsTagIsReturnedWhenTheConnectionCloses()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var service = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    // The service reads one chunk of the request, answers without the end tag, and
                    // closes the connection when the using block ends.
                    stream.Read(new byte[4096], 0, 4096);
                    byte[] reply = Encoding.ASCII.GetBytes("<Error>No rate</Error>");
                    stream.Write(reply, 0, reply.Length);
                }
                listener.Stop();
            });

            var watch = Stopwatch.StartNew();
            Exception exception;
            // The elapsed check below shows the call returned when the connection closed, well
            // before the 180000 timeout it was given.
            string text = BelsatraWebServices.WebGroup.HComputeTotalStay("<H_ComputeTotalStayRQ/>", "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, 180000, out exception);

            Assert.Null(exception);
            Assert.Equal("<Error>No rate</Error>", text);
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "waited " + watch.Elapsed);
            // Waiting on the service surfaces any exception thrown on its side.
            service.Wait();
        }
    }
}
