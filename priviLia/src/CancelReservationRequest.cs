using System.Runtime.Serialization;

namespace priviLia
{
    #region Cancel Reservation Contract

    /// <summary>
    /// Web service data contract for the cancel reservation call. 
    /// </summary>
    [DataContract(Name = "CancelReservationRequest")]
    public class CancelReservationRequest : RequestCommonProperties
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
