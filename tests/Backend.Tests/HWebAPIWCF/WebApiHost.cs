using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using global::HWebAPIWCF;
using global::LogViewerHAPI;

namespace Backend.Tests.HWebAPI
{
    /// <summary>
    /// The web API in the host that stands in for IIS (stubs/HWebAPIHost), on a free port of 127.0.0.1, and a SOAP client
    /// of it over the contract and the binding that the log viewer's client uses.
    /// </summary>
    sealed class WebApiHost : IDisposable
    {
        public readonly string Address = FreeAddress();
        public IHWebAPIWCF Client { get; private set; }
        ServiceHost host;
        ChannelFactory<IHWebAPIWCF> factory;

        public WebApiHost()
        {
            OnOwnThread(() =>
            {
                host = global::HWebAPIHost.Host.Open(Address);
                factory = new ChannelFactory<IHWebAPIWCF>(WebServiceHelper.GetWsHttpBinding(Address), WebServiceHelper.GetEndpointAddress(Address));
                Client = factory.CreateChannel();
            });
        }

        /// <summary>The web API's address on a free port.</summary>
        public static string FreeAddress()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/HWebAPI/Service.svc";
        }

        /// <summary>
        /// Mono's ServiceHost.Open and CreateChannel leave an ambient transaction on their thread, in which that thread's next
        /// database connections would enlist: they run on a thread of their own.
        /// </summary>
        public static void OnOwnThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() => { try { action(); } catch (Exception e) { error = e; } });
            thread.Start();
            thread.Join();
            if (error != null) throw error;
        }

        /// <summary>
        /// Only the host closes: the service's Stop() also closes its log manager, which the service keeps for the whole
        /// process (the program's stop is tried in HostProgramTests).
        /// </summary>
        public void Dispose()
        {
            factory.Abort();
            host.Close();
        }
    }
}
