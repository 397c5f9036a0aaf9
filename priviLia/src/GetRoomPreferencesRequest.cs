using System;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Room Preferences Contract

    /// <summary>
    /// Web service data contract for the room preferences call. 
    /// </summary>
    [DataContract(Name = "GetRoomPreferencesRequest")]
    public class GetRoomPreferencesRequest : RequestCommonProperties
    {
        #region Properties

        /// <summary>
        /// End Date
        /// </summary>
        [DataMember]
        public DateTime EndDate = DateTime.Now;

        /// <summary>
        /// Roomtype code
        /// </summary>
        [DataMember]
        public string RoomTypeCode = "";

        /// <summary>
        /// Start Date
        /// </summary>
        [DataMember]
        public DateTime StartDate = DateTime.Now;

        #endregion

    }

    #endregion

}
