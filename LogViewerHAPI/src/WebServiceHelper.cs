using System.ServiceModel;
using System.Xml;

namespace LogViewerHAPI
{
    /// <summary>
    /// The web API's binding and address. The service's host (stubs/HWebAPIHost) listens with this same binding.
    /// </summary>
    public static class WebServiceHelper
    {
        /// <summary>
        /// WS-HTTP without security or session; the message and reader quotas at their largest, for OTA messages,
        /// DataSets and log dumps.
        /// </summary>
        public static WSHttpBinding GetWsHttpBinding(string url)
        {
            return new WSHttpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
        }

        public static EndpointAddress GetEndpointAddress(string url)
        {
            return new EndpointAddress(url);
        }
    }
}
