using System.Runtime.Serialization;

namespace priviLia
{
    #region Get WakeUpCalls

    /// <summary>
    /// Web service data contract for retrieving the list of wake-up calls
    /// </summary>
    [DataContract(Name = "GetWakeUpCallsRequest")]
    public class GetWakeUpCallsRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// Room number for the wake-up calls
        /// </summary>
        [DataMember]
        public string RoomNumber = "";

        #endregion
    }

    #endregion

}
