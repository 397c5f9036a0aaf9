using System.ServiceModel;
using System.ServiceModel.Channels;

namespace LogViewerHAPI.HWebAPIService
{
    /// <summary>
    /// Client of the web API (014) over its own contract, HWebAPIWCF.IHWebAPIWCF.
    /// </summary>
    public class HWebAPIWCFClient : ClientBase<HWebAPIWCF.IHWebAPIWCF>
    {
        public HWebAPIWCFClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string GetInterfaceLogResponse(string interfaceLogRequestXml)
        {
            return Channel.GetInterfaceLogResponse(interfaceLogRequestXml);
        }
    }
}
