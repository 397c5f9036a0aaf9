using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Titles Available 

    /// <summary>
    /// Web service data contract for the get titles available call. 
    /// </summary>
    [DataContract(Name = "GetTitlesAvailableRequest")]
    public class GetTitlesAvailableRequest : RequestCommonProperties
    {}


    #endregion

}
