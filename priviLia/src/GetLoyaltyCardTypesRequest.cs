using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Loyalty Card Types Contract

    /// <summary>
    /// Web service data contract for the get loyalty card types call. 
    /// </summary>
    [DataContract(Name="GetLoyaltyCardTypesRequest")]
    public class GetLoyaltyCardTypesRequest: RequestCommonProperties
    {
    }

    #endregion

}
