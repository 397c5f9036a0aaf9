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
        public readonly string Address = "http://127.0.0.1:" + FreePort() + "/HWebAPI/Service.svc";
        public readonly IHWebAPIWCF Client;
        ServiceHost host;
        readonly ChannelFactory<IHWebAPIWCF> factory;

        public WebApiHost()
        {
            // Mono's ServiceHost.Open leaves an ambient transaction on the thread that opens it, in which that thread's next
            // database connections would enlist: the host is opened on a thread of its own.
            Exception error = null;
            var open = new Thread(() => { try { host = global::HWebAPIHost.Host.Open(Address); } catch (Exception e) { error = e; } });
            open.Start();
            open.Join();
            if (error != null) throw error;
            factory = new ChannelFactory<IHWebAPIWCF>(WebServiceHelper.GetWsHttpBinding(Address), WebServiceHelper.GetEndpointAddress(Address));
            Client = factory.CreateChannel();
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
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
