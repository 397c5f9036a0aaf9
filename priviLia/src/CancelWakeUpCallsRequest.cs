using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Cancel Wake-up Calls

    /// <summary>
    /// Web service data contract for cancelling the specified wake-up call
    /// </summary>
    [DataContract(Name="CancelWakeUpCallsRequest")]
    public class CancelWakeUpCallsRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Cancels all wake-up calls if set to True
        /// </summary>
        [DataMember]
        public bool CancelAll;

        /// <summary>
        /// Wake-up Call IDs
        /// </summary>
        [DataMember]
        public List<string> WakeUpCallIds;

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// Room Number
        /// </summary>
        [DataMember]
        public string RoomNumber = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the CancelWakeUpCallsRequest class.
        /// </summary>
        public CancelWakeUpCallsRequest()
        {
            // Starts empty so callers can add IDs. CancelAll is a separate flag and does not clear
            // this list; a deserialized message that omits WakeUpCallIds leaves it null.
            WakeUpCallIds = new List<string>();
        }

        #endregion
    }

    #endregion

}
