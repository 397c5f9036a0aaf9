using System.Collections.Generic;

namespace hWatchdog
{
    /// <summary>
    /// The last system message broadcast to the watchdogs of the intranet, and the replies heard since (this watchdog
    /// hears its own broadcasts and replies too).
    /// </summary>
    public class BroadcastSystemMsg
    {
        private readonly object sync = new object();
        private string message = string.Empty;
        private readonly List<string> replies = new List<string>();

        public void Send(string message)
        {
            lock (sync)
            {
                this.message = message;
                replies.Clear();
            }

            NetworkServer.SendBroadcast(message);
        }

        public void AddReply(string ipAddress, string reply)
        {
            lock (sync) replies.Add(string.Format("{0};{1}", ipAddress, reply));
        }

        /// <summary>
        /// The message broadcast, then one line per reply heard: "ip;reply".
        /// </summary>
        public string Compile()
        {
            lock (sync)
            {
                List<string> lines = new List<string>(replies);
                lines.Insert(0, message);
                return string.Join("\r\n", lines);
            }
        }
    }
}
