using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{


    #region Get Rooms Status Contract

    /// <summary>
    /// Web service data contract for the room status call. 
    /// </summary>
    [DataContract(Name = "GetRoomsStatusRequest")]
    public class GetRoomsStatusRequest : RequestCommonProperties
    {
        #region Properties

        /// <summary>
        /// Roomtype codes
        /// </summary>
        [DataMember]
        public List<string> RoomTypeCode;

        /// <summary>
        /// End Date
        /// </summary>
        [DataMember]
        public DateTime EndDate = DateTime.Now;

        /// <summary>
        /// Start Date
        /// </summary>
        [DataMember]
        public DateTime StartDate = DateTime.Now;


        /// <summary>
        /// Initializes an instance of the GetRoomsStatusRequest class.
        /// </summary>
        public GetRoomsStatusRequest()
        {
            // An empty list is sent when no room type is chosen; StartDate and EndDate both
            // default to the moment of construction, so an unset range covers a single instant.
            RoomTypeCode = new List<string>();
        }

        #endregion

    }

    #endregion

}
