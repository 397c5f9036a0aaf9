using System;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Update RoomType Contract

    /// <summary>
    /// Web service data contract for the update roomtype call. 
    /// </summary>
    [DataContract(Name="UpdateRoomTypeRequest")]
    public class UpdateRoomTypeRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Is Web Check-in
        /// </summary>
        [DataMember]
        public bool IsWebCheckIn;

        /// <summary>
        /// New Room Type
        /// </summary>
        [DataMember]
        public string NewRoomType = "";

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// Special Offer code
        /// </summary>
        [DataMember]
        public string SpecialOffer = "";

        #endregion

    }

    #endregion

}
