using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Supported Functions Contract

    /// <summary>
    /// Web service data contract for the supported functions call. 
    /// </summary>
    [DataContract(Name = "GetSupportedFunctionsRequest")]
    public class GetSupportedFunctionsRequest : RequestCommonProperties
    {
    
    }

    #endregion

}
