// Stands in here for IIS, which hosted the web API (014): see Host.cs.
using System;
using System.ServiceModel;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;

namespace HWebAPIHost
{
    /// <summary>
    /// HWebAPIHost [address]: the web API on the address (http://127.0.0.1:50726/HWebAPI/Service.svc when absent)
    /// until Enter or SIGTERM.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : Host.DefaultAddress;
            ServiceHost host = Host.Open(address);
            Console.WriteLine("HWebAPI on " + address + " (Enter or SIGTERM stops it)");

            ManualResetEvent stop = new ManualResetEvent(false);
            new Thread(() => { UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) }); stop.Set(); }) { IsBackground = true }.Start();
            // Without input (started in the background) only SIGTERM stops it.
            new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();

            Console.WriteLine("HWebAPI stopping");
            Host.Close(host);
            return 0;
        }
    }
}
