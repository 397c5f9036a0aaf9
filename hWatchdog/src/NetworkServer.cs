/*
 * Runs a TCP listener and a UDP listener, each on its own thread, and passes every received ASCII
 * message to ProcessCommands.ProcessCommand, which fills in the reply and a close flag by ref. The
 * TCP side serves one client at a time. When the reply equals Constant.ACK, it sends ACK, arms a
 * shared timer and then spins until the timer callback has sent the compiled response and cleared
 * the static tcpClient. The UDP side passes the sender's address to ProcessCommand and routes
 * other replies to the address stored through SetClientBelsatraWatchdogIpAddress. Either listener
 * whose loop ends while its flag is still true waits a second and starts a fresh thread.
 */
using LormeRa;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;

namespace hWatchdog
{
    public class NetworkServer
    {
        /// <summary>
        /// These static sockets are shared by the listener threads, Stop and the static timer
        /// callback. tcpClient is also the handoff: the TCP thread waits for the callback to set it
        /// to null.
        /// </summary>
        static Socket tcpSocket = null;
        static Socket tcpClient = null;
        static Socket udpSocket = null;

        private Thread tcpListenThread;
        private Thread udpListenThread;
        /// <summary>
        /// Each listener sets its flag on entry and Stop clears it. The listeners' finally blocks
        /// read it to decide whether to restart.
        /// </summary>
        private bool tcpThreadActive = false;
        private bool udpThreadActive = false;

        /// <summary>
        /// One timer serves every deferred TCP reply. A System.Timers.Timer without a
        /// SynchronizingObject raises Elapsed on a thread-pool thread, not on the listener thread.
        /// </summary>
        static System.Timers.Timer waitIntranetTimer = new System.Timers.Timer();
        /// <summary>
        /// Stays empty until SetClientBelsatraWatchdogIpAddress is called. While it is empty,
        /// SendReplyToClientService returns without sending or logging.
        /// </summary>
        static string clientIpAddress = string.Empty;

        /// <summary>
        /// Both listeners start at construction; there is no separate start call.
        /// </summary>
        public NetworkServer()
        {
            StartTCPListenerThread();
            StartUDPListenerThread();
        }

        public static void SendBroadcast(string message)
        {
            try
            {
                // The datagram goes to Constant.udpListenPort, the same port this class's UDP
                // listener binds.
                SendUDP(BroadcastAddress.GetBroadcastAddress(), message);
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("SendBroadcast exception: {0}", ex.Message));
            }
        }

        public static void SendReplyToClientService(string message)
        {
            if (string.IsNullOrEmpty(clientIpAddress)) return;

            BelsatraWatchdogService.WriteLog(string.Format("SendReplyToClientService({0})", message));
            BelsatraWatchdogService.WriteLog(string.Format("   clientIpAddress = {0}", clientIpAddress));

            try
            {
                // IPAddress.Parse throws on a malformed stored address, and that exception is
                // logged here like a send failure.
                SendUDP(IPAddress.Parse(clientIpAddress), message);
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("SendReplyToClientService exception: {0}", ex.Message));
            }

        }

        public static void SetClientBelsatraWatchdogIpAddress(string ipAddress)
        {
            clientIpAddress = ipAddress;
        }

        public void Stop()
        {
            try
            {
                // The flag is cleared before the socket is closed, so the listener's finally block
                // sees false and does not start a replacement thread. Closing the socket makes a
                // blocked Accept throw, which ends the loop so that Join can return.
                tcpThreadActive = false;
                if (tcpSocket != null)
                {
                    tcpSocket.Close();
                    tcpSocket = null;
                }
                // Join waits on whichever thread was assigned last, because each restart replaces
                // tcpListenThread.
                tcpListenThread.Join();
                BelsatraWatchdogService.WriteLog("TCP server thread stopped");

                udpThreadActive = false;
                if (udpSocket != null)
                {
                    udpSocket.Close();
                    udpSocket = null;
                }
                udpListenThread.Join();
                BelsatraWatchdogService.WriteLog("UDP server thread stopped");
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("Stop exception: {0}", ex.Message));
            }
        }

        private void ListenForTcpClients()
        {
            tcpThreadActive = true;

            try
            {
                // A single Receive into 100 bytes is all that is read per client, so a longer
                // message arrives only in part.
                byte[] receiveBuffer = new byte[100];
                IPEndPoint anyAddress = new IPEndPoint(IPAddress.Any, Constant.tcpListenPort);

                tcpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // ReuseAddress lets a restarted listener bind the port again while earlier
                // connections are still closing. The linger option makes Close wait up to 2
                // seconds for unsent data, and NoDelay false keeps Nagle batching on.
                tcpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                tcpSocket.LingerState = new LingerOption(true, 2);
                tcpSocket.NoDelay = false;

                tcpSocket.Bind(anyAddress);
                // Up to 100 pending connections queue here while the single client is being
                // served.
                tcpSocket.Listen(100);
                BelsatraWatchdogService.WriteLog(string.Format("TCP server listening on port: {0}", Constant.tcpListenPort));

                while (tcpThreadActive)
                {
                    // Accept blocks until a client connects and sits outside the inner try, so its
                    // exceptions end the loop and lead to a restart.
                    tcpClient = tcpSocket.Accept();
                    try
                    {
                        // The timeouts go on the client socket: Linux applies a listening socket's receive timeout to Accept.
                        tcpClient.ReceiveTimeout = Constant.tcpClientTimeout; // millisecondi
                        tcpClient.SendTimeout = Constant.tcpClientTimeout;   // millisecondi

                        // Receive returns 0 when the peer has closed, and the empty message is
                        // still passed to ProcessCommand.
                        int bytes = tcpClient.Receive(receiveBuffer);
                        BelsatraWatchdogService.WriteLog("------------------------------");
                        string receivedMessage = System.Text.Encoding.ASCII.GetString(receiveBuffer, 0, bytes);
                        BelsatraWatchdogService.WriteLog(string.Format("TCP received message: {0}", receivedMessage));

                        string replyToClient = string.Empty;
                        bool closeBelsatraWatchdogClient = false;

                        // An empty string goes where the UDP path passes the sender's address.
                        ProcessCommands.ProcessCommand(receivedMessage, string.Empty, ref replyToClient, ref closeBelsatraWatchdogClient);

                        if (replyToClient.Equals(Constant.ACK))
                        {
                            byte[] response = System.Text.Encoding.ASCII.GetBytes(Constant.ACK);
                            tcpClient.Send(response, SocketFlags.None);

                            // The real reply is deferred. The loop below polls every 5 ms until
                            // ReplyToBelsatraClient nulls tcpClient or Stop clears the flag, and
                            // no other client is accepted meanwhile.
                            WaitBelsatraWatchdogResponses();
                            while (tcpThreadActive && tcpClient != null) Thread.Sleep(5);
                        }
                        else
                        {
                            BelsatraWatchdogService.WriteLog(string.Format("Response message: {0}", replyToClient));
                            byte[] response = System.Text.Encoding.ASCII.GetBytes(replyToClient);
                            tcpClient.Send(response, SocketFlags.None);

                            // When the flag stays false, the socket remains open and the next
                            // Accept overwrites tcpClient.
                            if (closeBelsatraWatchdogClient)
                            {
                                tcpClient.Close();
                                tcpClient = null;
                                BelsatraWatchdogService.WriteLog("   tcpClient.Close()");
                            }
                        }
                    }
                    catch (SocketException ex)
                    {
                        // A client's error ends that client only; the listener keeps the ones waiting.
                        BelsatraWatchdogService.WriteLog(string.Format("ListenForTcpClients exception: {0}", ex.Message));
                        tcpClient.Close();
                        tcpClient = null;
                    }

                    Thread.Sleep(5);
                }
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("ListenForTcpClients exception: {0}", ex.Message));
            }
            finally
            {
                // This block runs on every exit, whether an exception ended the loop or Stop
                // cleared the flag.
                BelsatraWatchdogService.WriteLog("   Closing TCP sockets");

                if (tcpClient != null)
                {
                    BelsatraWatchdogService.WriteLog("   tcpClient.Close()");
                    tcpClient.Close();
                    tcpClient = null;
                }

                if (tcpSocket != null)
                {
                    tcpSocket.Close();
                    tcpSocket = null;
                }

                // A failure such as a port that cannot be bound therefore retries about once a
                // second on a new thread while this thread ends.
                if (tcpThreadActive) Thread.Sleep(1000);
                if (tcpThreadActive) StartTCPListenerThread();
            }
        }

        private void ListenForUdpBroadcasts()
        {
            udpThreadActive = true;

            try
            {
                IPEndPoint anyAddress = new IPEndPoint(IPAddress.Any, Constant.udpListenPort);
                // ReceiveFrom takes this endpoint by ref and overwrites it with the sender's
                // address and port for each datagram.
                EndPoint connectedHoteloWatchdog = (EndPoint)anyAddress;

                udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                udpSocket.Bind(anyAddress);
                BelsatraWatchdogService.WriteLog(string.Format("UDP server listening on port: {0}", Constant.udpListenPort));

                while (udpThreadActive)
                {
                    byte[] receiveBuffer = new byte[100];
                    int readLength = udpSocket.ReceiveFrom(receiveBuffer, ref connectedHoteloWatchdog);
                    BelsatraWatchdogService.WriteLog("------------------------------");
                    string receivedMessage = System.Text.Encoding.ASCII.GetString(receiveBuffer, 0, readLength);

                    BelsatraWatchdogService.WriteLog(string.Format("UDP connection from: {0}", connectedHoteloWatchdog.ToString()));
                    BelsatraWatchdogService.WriteLog(string.Format("UDP received {0} bytes: {1}", readLength, receivedMessage));

                    // The socket is IPv4 only, so element 0 of the split is the bare sender
                    // address.
                    string[] hWatchdogIpAddress = connectedHoteloWatchdog.ToString().Split(':'); // 11.22.33.44:5364

                    string replyToClient = string.Empty;
                    bool closeBelsatraWatchdogClient = false;

                    ProcessCommands.ProcessCommand(receivedMessage, hWatchdogIpAddress[0], ref replyToClient, ref closeBelsatraWatchdogClient);

                    // ACK and blank replies produce no datagram. Other replies go to the stored
                    // clientIpAddress rather than to the sender, and nothing is sent if no address
                    // has been stored.
                    if (!string.IsNullOrWhiteSpace(replyToClient) && !replyToClient.Equals(Constant.ACK))
                        SendReplyToClientService(replyToClient);

                    Thread.Sleep(5);
                }
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("ListenForUdpBroadcasts exception: {0}", ex.Message));
            }
            finally
            {
                BelsatraWatchdogService.WriteLog("   Closing UDP socket");
                // The field is not nulled here; the restarted listener assigns a new socket.
                if (udpSocket != null) udpSocket.Close();
                if (udpThreadActive) Thread.Sleep(1000);
                if (udpThreadActive) StartUDPListenerThread();
            }
        }

        /// <summary>
        /// Fires once per deferred TCP request. It unsubscribes itself, so each
        /// WaitBelsatraWatchdogResponses call attaches the handler anew, then sends the compiled
        /// intranet response over the held client. Its finally block always closes and clears
        /// tcpClient, which releases the TCP listener's wait loop.
        /// </summary>
        private static void ReplyToBelsatraClient(object source, ElapsedEventArgs e)
        {
            try
            {
                BelsatraWatchdogService.WriteLog("ReplyToBelsatraClient");

                if (waitIntranetTimer != null)
                {
                    waitIntranetTimer.Stop();
                    waitIntranetTimer.Enabled = true;
                    waitIntranetTimer.Elapsed -= ReplyToBelsatraClient;
                }

                // The response is built when the timer fires, so it reflects whatever arrived
                // during the interval.
                string responseMessage = ProcessCommands.CompileIntranetReponseMessage();

                BelsatraWatchdogService.WriteLog(string.Format("   Response: {0}", responseMessage));

                if (tcpClient != null)
                {
                    BelsatraWatchdogService.WriteLog("   DUMP:");
                    BelsatraWatchdogService.WriteLog("      tcpClient.Connected      = " + tcpClient.Connected.ToString());
                    BelsatraWatchdogService.WriteLog("      tcpClient.IsBound        = " + tcpClient.IsBound.ToString());
                    BelsatraWatchdogService.WriteLog("      tcpClient.ReceiveTimeout = " + tcpClient.ReceiveTimeout);
                    BelsatraWatchdogService.WriteLog("      tcpClient.SendTimeout    = " + tcpClient.SendTimeout);

                    byte[] response = System.Text.Encoding.ASCII.GetBytes(responseMessage);
                    tcpClient.Send(response, SocketFlags.None);
                    BelsatraWatchdogService.WriteLog("   Sent response to client");
                }
            }
            catch (SocketException ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("ReplyToBelsatraClient exception: {0}", ex.Message));
                BelsatraWatchdogService.WriteLog(string.Format("   ErrorCode: {0}", ex.ErrorCode));
                BelsatraWatchdogService.WriteLog(string.Format("   SocketErrorCode: {0}", ex.SocketErrorCode));
            }
            finally
            {
                if (tcpClient != null)
                {
                    // The field is nulled before Disconnect and Close so that the spinning
                    // listener moves on. It also keeps the listener's own finally block from
                    // closing the same socket again.
                    Socket client = tcpClient;
                    tcpClient = null;
                    client.Disconnect(false);
                    client.Close();
                    BelsatraWatchdogService.WriteLog("   Closing client TCP socket");
                }
            }
        }

        /// <summary>
        /// Each message uses a new socket that is closed even when SendTo throws. Exceptions still
        /// propagate to the caller, which logs them.
        /// </summary>
        private static void SendUDP(IPAddress ipAddress, string message)
        {
            Socket sock = null;

            try
            {
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // The Broadcast option is required for sending to a broadcast address and has no
                // effect on a unicast send.
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                sock.SendTo(System.Text.Encoding.ASCII.GetBytes(message), new IPEndPoint(ipAddress, Constant.udpListenPort));
            }
            finally
            {
                if (sock != null) sock.Close();
            }
        }

        /// <summary>
        /// Called by the constructor and by the listener's finally block on restart, and each call
        /// replaces tcpListenThread.
        /// </summary>
        private void StartTCPListenerThread()
        {
            try
            {
                tcpListenThread = new Thread(new ThreadStart(this.ListenForTcpClients));
                tcpListenThread.Start();
                BelsatraWatchdogService.WriteLog("TCP server thread started");
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("TCP server thread exception: {0}", ex.Message));
            }
        }

        private void StartUDPListenerThread()
        {
            try
            {
                udpListenThread = new Thread(new ThreadStart(this.ListenForUdpBroadcasts));
                udpListenThread.Start();
                BelsatraWatchdogService.WriteLog("UDP server thread started");
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("UDP server thread exception: {0}", ex.Message));
            }
        }

        private static void WaitBelsatraWatchdogResponses()
        {
            // Interval is in milliseconds, and the log divides it by 1000 using integer division
            // when the constant is an int; for example, 30000 is logged as 30 seconds.
            waitIntranetTimer.Interval = Constant.intranetTimerInterval;
            waitIntranetTimer.Elapsed += new ElapsedEventHandler(ReplyToBelsatraClient);
            waitIntranetTimer.Enabled = true;
            waitIntranetTimer.Start();
            BelsatraWatchdogService.WriteLog("WaitBelsatraWatchdogResponses");
            BelsatraWatchdogService.WriteLog(string.Format("   Interval: {0} seconds", waitIntranetTimer.Interval / 1000));
        }
    }
}
