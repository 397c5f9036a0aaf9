// Stands in here for IIS, which hosted the web API (014) at .../HWebAPI/Service.svc: a ServiceHost of its service,
// stopped as the service asks (HWebAPIWCF.Stop() until it answers true).
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace HWebAPIHost
{
    public static class Host
    {
        public const string DefaultAddress = "http://127.0.0.1:50726/HWebAPI/Service.svc";

        /// <summary>
        /// The web API listening on the address, with the binding of its clients.
        /// </summary>
        public static ServiceHost Open(string address)
        {
            ServiceHost host = new ServiceHost(typeof(HWebAPIWCF.HWebAPIWCF), new Uri(address));
            // The listener takes only the address's own host name (127.0.0.1), not every interface: set on the
            // transport itself, as Mono's WSHttpBinding does not hand its HostNameComparisonMode on.
            CustomBinding binding = new CustomBinding(LogViewerHAPI.WebServiceHelper.GetWsHttpBinding(address));
            binding.Elements.Find<HttpTransportBindingElement>().HostNameComparisonMode = HostNameComparisonMode.Exact;
            host.AddServiceEndpoint(typeof(HWebAPIWCF.IHWebAPIWCF), binding, "");
            host.Open();
            return host;
        }

        /// <summary>
        /// Stops taking calls (the calls under way end first), then waits until the service has sent its queued mails.
        /// </summary>
        public static void Close(ServiceHost host)
        {
            host.Close();
            while (!HWebAPIWCF.HWebAPIWCF.Stop())
                Thread.Sleep(500);
        }
    }
}
