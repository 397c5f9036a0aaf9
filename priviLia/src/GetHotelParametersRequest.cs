using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Hotel Parameters Contract

    /// <summary>
    /// Web service data contract for the get hotel parameters call. 
    /// </summary>
    [DataContract(Name = "GetHotelParametersRequest")]
    public class GetHotelParametersRequest: RequestCommonProperties
    {
    }

    #endregion

}
