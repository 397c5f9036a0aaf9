// Stands in here for the hBridge service that 009 sends interface commands to (BelsatraWebServices.WebGroup).
using System;

namespace hBridgePeer
{
    /// <summary>
    /// hBridgePeer [--port 15554] [--fail]
    /// Listens on 127.0.0.1:port (the HKLM\SOFTWARE\Allerel Software\hBridge setting) and writes each command and answer
    /// to stdout. --fail: every command is answered with an error. Stops on "quit" or SIGTERM.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 15554;
            bool fail = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--fail": fail = true; break;
                    default: Console.Error.WriteLine("usage: hBridgePeer [--port 15554] [--fail]"); return 2;
                }
            }
            using (new Peer(port) { Fail = fail, Record = Console.Out })
            {
                Console.WriteLine("listening on 127.0.0.1:" + port + (fail ? ", failing" : ""));
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit") { }
                if (line == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
            return 0;
        }
    }
}
