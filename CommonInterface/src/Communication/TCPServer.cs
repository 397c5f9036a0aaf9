/*
 * Serves log lines to TCP clients on the configured log port. A background thread accepts
 * connections and gives each client its own thread. A client first sends a request tag with a line
 * count, and the server replies with that many of the newest lines from the log configuration's
 * history. After that, the server forwards every line later passed to AddLogLines. Each line is
 * wrapped in tags with the hotel, sub-hotel, interface and protocol numbers. The accept thread,
 * the client threads and outside callers all share tcpClients, so it is always accessed under its
 * own lock.
 */
using CommonInterface;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Communication
{
    public class TCPServer
    {
        /// <summary>
        /// Milliseconds; used for socket send and receive timeouts and for the wait on a client's
        /// request.
        /// </summary>
        const int timeOut = 3000;

        private readonly ConfigurationLog logConfig;
        private readonly Dictionary<Socket, TCPClientItem> tcpClients;
        private readonly Socket tcpServer;

        private Registry registry;
        /// <summary>
        /// Only Stop clears it; clearing it ends the accept loop and every client loop.
        /// </summary>
        private bool tcpThreadActive;
        private RegistryUniqueKey uniqueKey = null;

        /// <summary>
        /// Binds the port and starts accepting during construction, so the port must be free at
        /// that moment.
        /// </summary>
        public TCPServer(ConfigurationLog logConfig, RegistryUniqueKey uniqueKey)
        {
            this.logConfig = logConfig;
            this.uniqueKey = uniqueKey;
            tcpClients = new Dictionary<Socket, TCPClientItem>();
            tcpThreadActive = true;
            registry = new Registry();
            TcpIp.CreateServer(out tcpServer, logConfig.LogPortConfig.TcpLogPort, timeOut, timeOut);
            (new Thread(StartAcceptClientLoop)).Start();
        }

        /// <summary>
        /// Add log lines and send them as soon as there are one or if client is asking
        /// some, so they share the same indexes
        /// </summary>
        /// <param name="logLines">Log lines to add and send</param>
        public void AddLogLines(List<string> logLines)
        {
            if (tcpClients != null)
            {
                // Lines go only to connected clients, and a client's queue keeps them only after
                // its backlog has been sent.
                lock (tcpClients)
                foreach (KeyValuePair<Socket, TCPClientItem> tcpClientItem in tcpClients)
                {
                    if (tcpClientItem.Key != null && tcpClientItem.Key.Connected)
                    {
                        foreach (string logLine in logLines)
                            tcpClientItem.Value.AddLogLine(logLine);
                    }
                }
            }
        }

        /// <summary>
        /// Accept blocks until a client connects. The short sleep and the catch-all keep the loop
        /// going after errors, including those caused by closing the listening socket.
        /// </summary>
        private void StartAcceptClientLoop()
        {
            while (tcpThreadActive)
            {
                try
                {
                    Thread.Sleep(10);
                    Socket clientSocket = tcpServer.Accept();
                    // The entry is registered before its thread starts, because StartClientLoop
                    // reads it from the dictionary straight away.
                    lock (tcpClients)
                        tcpClients.Add(clientSocket, new TCPClientItem());
                    (new Thread(StartClientLoop)).Start(clientSocket);
                    // After each accept, entries whose sockets are no longer connected are
                    // removed.
                    int i = 0;
                    lock (tcpClients)
                    while (i < tcpClients.Count)
                    {
                        KeyValuePair<Socket, TCPClientItem> client = tcpClients.ElementAt(i);
                        if (client.Key == null || !client.Key.Connected)
                            tcpClients.Remove(client.Key);
                        i++;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Loops every 10 ms. Before the handshake it waits for the request and sends the backlog;
        /// afterwards it drains the client's queue. Any exception closes the socket, and the loop
        /// then ends once Connected turns false.
        /// </summary>
        private void StartClientLoop(object obj)
        {
            Socket tcpClient = obj as Socket;
            if (tcpClient == null)
                return;

            TCPClientItem tcpClientItem;
            lock (tcpClients)
                tcpClientItem = tcpClients[tcpClient];
            while (tcpThreadActive && tcpClient != null && tcpClient.Connected)
            {
                try
                {
                    Thread.Sleep(10);
                    if (tcpClientItem.initDone)
                    {
                        SendLogLines(tcpClient, tcpClientItem);
                    }
                    else
                    {
                        if (!tcpClientItem.initDone)
                            if (!tcpClientItem.initStart)
                                CheckInitStart(tcpClient, tcpClientItem);

                        if (tcpClientItem.initStart)
                            SendInitLogLines(tcpClient, tcpClientItem);
                    }
                }
                catch (Exception)
                {
                    CloseConnection(tcpClient);
                }
            }
        }

        /// <summary>
        /// Waits up to timeOut for a message. If the message carries the request tag, its value
        /// becomes the backlog size. A non-numeric value throws, and the client loop then closes
        /// the connection.
        /// </summary>
        private void CheckInitStart(Socket tcpClient, TCPClientItem tcpClientItem)
        {
            int count = Receive(tcpClient, tcpClientItem.receiveBuffer, timeOut);
            if (count > 0)
            {
                string receiveMessage = Encoding.UTF8.GetString(tcpClientItem.receiveBuffer, 0, count);
                List<string> tags = new List<string>() { Tags.get(Tags.tag.requestLogLines) };
                Dictionary<string, string> tagValues = Tags.ParseTags(tags, receiveMessage);
                if (Tags.ContainsTags(tagValues, tags))
                {
                    tcpClientItem.nbLinesInit = Convert.ToInt32(tagValues[Tags.get(Tags.tag.requestLogLines)], CultureInfo.InvariantCulture);
                    tcpClientItem.initStart = true;
                }
            }
            else
            {
                // Probes a silent client; on a dead connection the send throws and the client loop
                // closes it.
                tcpClient.Send((Encoding.UTF8.GetBytes("Are you there?")));
            }
        }

        /// <summary>
        /// Sends the newest nbLinesInit lines of the shared history, oldest first. With 50 lines
        /// and a request for 20, i runs from 30 to 49. A request for 100 is first cut to 50, so i
        /// runs from 0.
        /// </summary>
        private void SendInitLogLines(Socket tcpClient, TCPClientItem tcpClientItem)
        {
            if (logConfig.logLines.Count() < tcpClientItem.nbLinesInit)
                tcpClientItem.nbLinesInit = logConfig.logLines.Count;
            for (int i = logConfig.logLines.Count() - tcpClientItem.nbLinesInit; i < logConfig.logLines.Count(); i++)
                tcpClient.Send(Encoding.UTF8.GetBytes(ComposeLogLineMessage(logConfig.logLines.ElementAt(i))));
            // From this point AddLogLine starts queueing live lines for this client.
            tcpClientItem.initDone = true;
        }

        /// <summary>
        /// Dequeues one line at a time under the lock, so AddLogLine can enqueue between sends.
        /// Blank lines are discarded.
        /// </summary>
        private void SendLogLines(Socket tcpClient, TCPClientItem tcpClientItem)
        {
            while (tcpClientItem.logLines.Count > 0)
            {
                string logLine;
                lock (tcpClientItem.logLines)
                    logLine = tcpClientItem.logLines.Dequeue();
                if (!string.IsNullOrWhiteSpace(logLine))
                    tcpClient.Send(Encoding.UTF8.GetBytes(ComposeLogLineMessage(logLine)));
            }
        }

        /// <summary>
        /// Each message carries the same four key fields as RegistryUniqueKey, taken from the log
        /// configuration, around the line text.
        /// </summary>
        private string ComposeLogLineMessage(string logLine)
        {
            return
                Tags.Compose(Tags.tag.beginLine, "0") +
                Tags.Compose(Tags.tag.serialNumber, Convert.ToString(logConfig.Database.HotelNo, CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.hotelNumber, Convert.ToString(logConfig.Database.SubHotelNo, CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.interfaceNumber, Convert.ToString(logConfig.Declaration.InterfaceNumber, CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.protocol, Convert.ToString((int)logConfig.Declaration.Protocol, CultureInfo.InvariantCulture)) +
                Tags.Compose(Tags.tag.logLine, logLine) +
                Tags.Compose(Tags.tag.endLine, "0");
        }

        /// <summary>
        /// Closes clients from last to first, so a removal does not shift entries still to be
        /// visited, then closes the listener. The flag is cleared even if closing fails.
        /// </summary>
        public void Stop()
        {
            try
            {
                lock (tcpClients)
                for (int i = tcpClients.Count - 1; i >= 0; i--)
                {
                    Socket clientSocket = tcpClients.ElementAt(i).Key;
                    if (clientSocket != null)
                    {
                        tcpClients.Remove(clientSocket);
                        CloseConnection(clientSocket);
                    }
                }

                if (tcpServer != null)
                    tcpServer.Close();
            }
            catch
            {
            }
            tcpThreadActive = false;
        }

        /// <summary>
        /// Sends an empty buffer, shuts down both directions and closes the socket. Errors are
        /// swallowed because the peer may already be gone.
        /// </summary>
        private void CloseConnection(Socket tcpConnection)
        {
            try
            {
                if (tcpConnection != null && tcpConnection.Connected)
                {
                    tcpConnection.Send(new byte[0]);
                    tcpConnection.Shutdown(SocketShutdown.Both);
                    tcpConnection.Close();
                    tcpConnection = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Poll takes microseconds, so 1000 * 3000 waits up to 3 seconds. Returns 0 when nothing
        /// arrived. It throws only when nothing arrived and the socket is no longer connected,
        /// which lets the client loop close it.
        /// </summary>
        private int Receive(Socket tcpClient, byte[] receiveBuffer, int receiveTimeout)
        {
            tcpClient.ReceiveTimeout = receiveTimeout;
            int count = 0;
            try
            {
                if (tcpClient.Poll(1000 * receiveTimeout, SelectMode.SelectRead))
                    count = tcpClient.Receive(receiveBuffer);
            }
            catch
            {
            }
            if (count == 0 && !tcpClient.Connected)
                throw new Exception();
            return count;
        }
    }
}
