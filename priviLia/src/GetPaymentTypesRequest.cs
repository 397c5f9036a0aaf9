using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Payment Types Contract

    /// <summary>
    /// Web service data contract for the payment types call. 
    /// </summary>
    [DataContract(Name = "GetPaymentTypesRequest")]
    public class GetPaymentTypesRequest: RequestCommonProperties
    {
    }

    #endregion

}
