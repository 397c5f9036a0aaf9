/*
 * Runs the watchdog in-process on its real TCP and UDP ports and checks the replies that come back
 * over sockets, while the last two tests call ProcessCommands.ProcessCommand directly without
 * starting any listener. The service's directory and its collected broadcast replies are static,
 * so every test gets a fresh temp folder and a fresh BroadcastSystemMsg from the constructor.
 * Socket tests go through Running, which checks the broadcast address, skips when the ports are
 * taken, starts the service, waits for both sockets to be bound, and always halts the service
 * afterwards. Tests that check the log read only what was appended after they recorded its length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LormeRa;
using Xunit;
using Watchdog = hWatchdog.BelsatraWatchdogService;
using WatchdogConstant = hWatchdog.Constant;
using hWatchdog;

namespace Backend.Tests.hWatchdog
{
    /// <summary>
    /// The watchdog listens on its own fixed ports (TCP 5364, UDP 5365): the network tests start it only when nothing
    /// else holds them (a running hWatchdog does: they are skipped then), and only when its UDP replies stay on this
    /// machine (the broadcast address setting, 127.0.0.1 from setup.sh). One class, so they never overlap.
    /// </summary>
    public class WatchdogTests : IDisposable
    {
        /// <summary>
        /// A Guid in the name gives each test instance its own folder, because xUnit builds a new
        /// instance for every test; Dispose deletes it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "bt042-" + Guid.NewGuid().ToString("N"));
        readonly TestWatchdog service = new TestWatchdog();

        /// <summary>
        /// Gives the tests a public way to call the service's OnStop, so the listeners can be
        /// stopped without a service host.
        /// </summary>
        class TestWatchdog : Watchdog
        {
            public void Halt() => OnStop();
        }

        /// <summary>
        /// These statics outlive any single test, so resetting them here keeps one test's service
        /// lists and kept replies from leaking into the next.
        /// </summary>
        public WatchdogTests()
        {
            Directory.CreateDirectory(folder);
            Watchdog.ProgramDirectory = folder; // where the service lists are read
            Watchdog.broadcastSystemMsg = new BroadcastSystemMsg();
        }

        public void Dispose()
        {
            service.Dispose();
            // An IOException while deleting is ignored so that cleanup cannot fail a test whose
            // assertions already passed.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// Binds both ports on every address and releases them at once; a SocketException (for
        /// example, address in use) returns false.
        /// </summary>
        static bool PortsFree()
        {
            try
            {
                var tcp = new TcpListener(IPAddress.Any, WatchdogConstant.tcpListenPort);
                tcp.Start();
                tcp.Stop();
                using (new UdpClient(new IPEndPoint(IPAddress.Any, WatchdogConstant.udpListenPort))) { }
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        void Running(Action test)
        {
            // This is an assertion, not a skip: if the broadcast address is not loopback, UDP
            // replies would leave this machine, so the environment itself counts as wrong.
            Assert.Equal(IPAddress.Loopback, BroadcastAddress.GetBroadcastAddress());
            Skip.IfNot(PortsFree(), "ports 5364/5365 are held by another program (a running hWatchdog?)");
            service.StartService();
            try
            {
                WaitFor(() => Bound("tcpSocket") && Bound("udpSocket")); // the listeners start on their own threads
                test();
            }
            finally
            {
                service.Halt();
            }
        }

        /// <summary>
        /// Reads NetworkServer's private static socket field by reflection; a field that is still
        /// null counts as not bound.
        /// </summary>
        static bool Bound(string socket) => ((Socket)typeof(NetworkServer).GetField(socket, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null))?.IsBound == true;

        /// <summary>Sends one message over TCP and reads what comes back until the watchdog closes the connection.</summary>
        static List<string> Tcp(string message)
        {
            var received = new List<string>();
            // The long receive timeout lets a reply sent only after the watchdog's intranet wait
            // still be read; Read returning 0 means the watchdog closed the connection.
            using (var client = new TcpClient("127.0.0.1", WatchdogConstant.tcpListenPort) { ReceiveTimeout = 90000 })
            {
                NetworkStream stream = client.GetStream();
                byte[] bytes = Encoding.ASCII.GetBytes(message);
                stream.Write(bytes, 0, bytes.Length);
                // The list gets one string per Read, so tests that expect several elements depend
                // on each reply arriving in its own read.
                byte[] buffer = new byte[1000];
                int length;
                while ((length = stream.Read(buffer, 0, buffer.Length)) > 0)
                    received.Add(Encoding.ASCII.GetString(buffer, 0, length));
            }
            return received;
        }

        static void WaitFor(Func<bool> condition)
        {
            // Polls up to 100 times, 100 ms apart (about 10 s); the final check turns a timeout
            // into a failed assertion.
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition());
        }

        // Mono has no ServiceController.GetServices: a stop request ends there, after the service lists are read.
        static readonly string StopReplyHere = "STOPPED;ERROR;" + new NotImplementedException().Message;

        [SkippableFact]
        public void TcpCommandGetsItsReply()
        {
            // A single reply followed by a close gives a one-element list.
            Running(() => Assert.Equal(new List<string> { StopReplyHere }, Tcp("STOP;Ask")));
        }

        [SkippableFact]
        public void UdpCommandGetsItsReplyAtTheSender()
        {
            Running(() =>
            {
                // 8 is the byte length of "STOP;Ask".
                using (var udp = new UdpClient())
                    udp.Send(Encoding.ASCII.GetBytes("STOP;Ask"), 8, "127.0.0.1", WatchdogConstant.udpListenPort);

                // The reply goes to the sender's address, 127.0.0.1 here, where this watchdog hears it and keeps it.
                WaitFor(() => Watchdog.broadcastSystemMsg.Compile().Contains("\r\n127.0.0.1;" + StopReplyHere));
            });
        }

        [SkippableFact]
        public void IntranetStopRepliesAfterTheWait()
        {
            Running(() =>
            {
                // The ACK now; the replies of the watchdogs heard (this one, through 127.0.0.1) after intranetTimerInterval.
                List<string> received = Tcp("STOPALL;Ask;sl1");
                // Two reads: the ACK at once, then the echoed command with each heard watchdog's
                // reply on its own line.
                Assert.Equal(new List<string> { WatchdogConstant.ACK, "STOP;Ask;sl1\r\n127.0.0.1;" + StopReplyHere }, received);
            });
        }

        [SkippableFact]
        public void ASecondClientDuringTheWaitIsAnsweredAfterTheFirst()
        {
            Running(() =>
            {
                using (var first = new TcpClient("127.0.0.1", WatchdogConstant.tcpListenPort) { ReceiveTimeout = 90000 })
                {
                    NetworkStream stream = first.GetStream();
                    byte[] bytes = Encoding.ASCII.GetBytes("STOPALL;Ask;sl1");
                    stream.Write(bytes, 0, bytes.Length);
                    byte[] buffer = new byte[1000];
                    // The ACK must come back before the second client connects, so the first one
                    // is already inside its wait.
                    Assert.Equal(WatchdogConstant.ACK, Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length)));

                    // Connects while the first one waits for the intranet's replies.
                    var second = System.Threading.Tasks.Task.Run(() => Tcp("STOP;Ask"));
                    // Only once the first client has its replies and sees the close (a read of 0)
                    // does the second one's result become available.
                    Assert.Equal("STOP;Ask;sl1\r\n127.0.0.1;" + StopReplyHere, Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length)));
                    Assert.Equal(0, stream.Read(buffer, 0, buffer.Length));
                    Assert.Equal(new List<string> { StopReplyHere }, second.Result);
                }
            });
        }

        [SkippableFact]
        public void AClientThatSendsNothingLeavesTheNextOneWaiting()
        {
            Running(() =>
            {
                using (var silent = new TcpClient("127.0.0.1", WatchdogConstant.tcpListenPort))
                {
                    Thread.Sleep(500); // taken first; its read times out after tcpClientTimeout
                    // The second client is answered only after the silent client's read times out,
                    // well within Tcp's 90 s receive timeout.
                    Assert.Equal(new List<string> { StopReplyHere }, Tcp("STOP;Ask"));
                }
            });
        }

        [SkippableFact]
        public void AHeldPortIsTriedAgainAfterAPause()
        {
            Skip.IfNot(PortsFree(), "ports 5364/5365 are held by another program (a running hWatchdog?)");
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software\\hWatchdog", "hWatchdog.log");
            // The log's current length is recorded so that entries from earlier runs are not
            // counted.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            var holder = new TcpListener(IPAddress.Any, WatchdogConstant.tcpListenPort);
            holder.Start();
            service.StartService();
            try
            {
                // The port stays held for about 2.5 s, during which the service keeps retrying,
                // before it is released.
                Thread.Sleep(2500);
                holder.Stop();
                string written;
                // FileShare.ReadWrite lets the log be opened while the service still has it open
                // for writing.
                using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    stream.Seek(before, SeekOrigin.Begin);
                    written = new StreamReader(stream).ReadToEnd();
                }
                // One try a second while the port is held, then the listener comes up once it is free.
                Assert.InRange(written.Split(new[] { "TCP server thread started" }, StringSplitOptions.None).Length - 1, 2, 5);
                WaitFor(() => Bound("tcpSocket"));
                Assert.Equal(new List<string> { StopReplyHere }, Tcp("STOP;Ask"));
            }
            finally
            {
                // Stopping again here releases the port even when the test fails before the
                // earlier Stop.
                holder.Stop();
                service.Halt();
            }
        }

        [Fact]
        public void StopRequestReadsTheServiceLists()
        {
            // The stop list (with a blank line) exists but the kill list does not, so the log must
            // complain about the kill list only.
            File.WriteAllText(Path.Combine(folder, "hWatchdog.ServiceToStop.lst"), "Belsatra\n\nSL1\n");
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software\\hWatchdog", "hWatchdog.log");
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;

            string reply = string.Empty;
            bool close = false;
            // An empty sender makes the command count as coming from a client, so a reply is set
            // and the connection is marked to close.
            ProcessCommands.ProcessCommand("STOP;Force;sl1", string.Empty, ref reply, ref close);

            Assert.Equal(StopReplyHere, reply);
            Assert.True(close);
            string written;
            using (var stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(before, SeekOrigin.Begin);
                written = new StreamReader(stream).ReadToEnd();
            }
            Assert.Contains("Service list file not found: " + Path.Combine(folder, "hWatchdog.ServiceToKill.lst"), written);
            Assert.DoesNotContain("ServiceToStop.lst", written);
        }

        /// <summary>
        /// An empty sender stands for a client and a non-empty one for another watchdog; kept
        /// checks whether "sender;message" appears among the collected broadcast replies.
        /// </summary>
        [Theory]
        [InlineData("HELLO", "", "UNKNOWN", true, false)]               // a client gets an answer
        [InlineData("HELLO", "192.0.2.7", "", false, false)]            // a watchdog does not, or watchdogs would answer each other
        [InlineData("STOPPED;OK", "192.0.2.7", "", false, true)]        // a watchdog's reply is kept, not answered
        [InlineData("STOP;Later", "", "STOPPED;ERROR;Requested value 'Later' was not found.", true, false)]
        public void MessagesAndTheirReplies(string message, string sender, string expectedReply, bool expectedClose, bool kept)
        {
            string reply = string.Empty;
            bool close = false;
            ProcessCommands.ProcessCommand(message, sender, ref reply, ref close);

            Assert.Equal(expectedReply, reply);
            Assert.Equal(expectedClose, close);
            // With an empty sender, the searched text is ";" plus the message, which must not have
            // been kept.
            Assert.Equal(kept, Watchdog.broadcastSystemMsg.Compile().Contains(sender + ";" + message));
        }
    }
}
