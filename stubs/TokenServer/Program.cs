// Stands in here for the card-token vault ("hToken") that LormeRa's TokenWebClient calls for 017 and 018.
using System;
using System.Threading;

namespace TokenServer
{
    /// <summary>
    /// TokenServer [--port 8443]: serves on http://127.0.0.1:port (the URL that INTERFACES protocol 39's READ_FILENAME
    /// holds), one line per request on stdout, until "quit", the end of its input or SIGTERM.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 8443;
            if (args.Length == 2 && args[0] == "--port")
                port = int.Parse(args[1]);
            else if (args.Length != 0)
            {
                Console.Error.WriteLine("usage: TokenServer [--port 8443]");
                return 2;
            }

            using (var vault = new Vault(port) { Log = Console.Out })
            {
                Console.WriteLine("listening on " + vault.Url);
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                    Console.WriteLine("? quit");
                // Without input (started in the background) it serves until it is killed.
                if (line == null && Console.IsInputRedirected)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
