using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace priviLia
{
    /// <summary>
    /// Web service data contract for the business date call.
    /// </summary>
    [DataContract(Name = "GetBusinessDateRequest", Namespace = "")]
    public class GetBusinessDateRequest : RequestCommonProperties
    {}

 
  
}
