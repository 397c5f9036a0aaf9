using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Room Types Contract

    /// <summary>
    /// Web service data contract for the get room types call. 
    /// </summary>
    [DataContract(Name = "GetRoomTypesRequest")]
    public class GetRoomTypesRequest : RequestCommonProperties
    {
        #region Properties

        /// <summary>
        /// Language Code
        /// </summary>
        [DataMember]
        public string LanguageCode = "";

        #endregion

    }

    #endregion

}
