// Stands in here for the card terminal (the TenderRetail payment terminal) that 037 priroRel talks to over TLS.
using System;

namespace CardTerminalPeer
{
    /// <summary>
    /// CardTerminalPeer [--port 7001] [--decline] [--card NUMBER]
    /// Listens on 127.0.0.1:port and writes each request and reply to stdout. --decline: every request is declined.
    /// --card: the card presented at the terminal when the request names none.
    /// Stops on "quit" or SIGTERM; at the end of its input it serves on.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 7001;
            bool decline = false;
            string card = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--decline": decline = true; break;
                    case "--card": card = args[++i]; break;
                    default: Console.Error.WriteLine("usage: CardTerminalPeer [--port 7001] [--decline] [--card NUMBER]"); return 2;
                }
            }
            using (var peer = new Peer(port) { Decline = decline, Record = Console.Out })
            {
                if (card != null) peer.Card = card;
                Console.WriteLine("listening on 127.0.0.1:" + peer.Port + " (TLS)" + (decline ? ", declining" : ""));
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit") { }
                if (line == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
            return 0;
        }
    }
}
