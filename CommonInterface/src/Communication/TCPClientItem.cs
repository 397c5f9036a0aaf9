/*
 * Per-client state for TCPServer: handshake flags, requested backlog size, receive buffer and a
 * queue of live lines.
 */
using System.Collections.Generic;

namespace Communication
{
    public class TCPClientItem
    {
        public bool initDone = false;
        public bool initStart = false;
        public Queue<string> logLines = new Queue<string>();
        public byte[] receiveBuffer = new byte[8096];
        public int nbLinesInit = 0;

        /// <summary>
        /// Drops lines until initDone is set, then enqueues under the queue lock.
        /// </summary>
        public void AddLogLine(string logLine)
        {
            if (initDone)
            {
                lock (logLines)
                {
                    logLines.Enqueue(logLine);
                }
            }
        }
    }
}
