using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Room Preference Codes Contract

    /// <summary>
    /// Web service data contract for the get room preference codes call. 
    /// </summary>
    [DataContract(Name = "GetRoomPreferenceCodesRequest")]
    public class GetRoomPreferenceCodesRequest: RequestCommonProperties
    {
    }

    #endregion

}
