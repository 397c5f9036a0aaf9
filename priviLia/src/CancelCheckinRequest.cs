using System.Runtime.Serialization;

namespace priviLia
{
    #region Cancel Checkin Contract

    /// <summary>
    /// Web service data contract for the cancel check-in call. 
    /// </summary>
    [DataContract(Name = "CancelCheckinRequest")]
    public class CancelCheckinRequest: RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        #endregion
    }

    #endregion

}
