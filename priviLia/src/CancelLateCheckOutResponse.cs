using System.Runtime.Serialization;

namespace priviLia
{
    #region Cancel Late Check-out Response

    /// <summary>
    /// Web service data contract for the late check-out cancel call. 
    /// </summary>
    [DataContract(Name = "CancelLateCheckOutResponse")]
    public class CancelLateCheckOutResponse : ResponseCommonProperties
    {

        #region Properties

        /// <summary>
        /// Updated Reservation
        /// </summary>
        [DataMember] 
        public Reservation UpdatedReservation;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the CancelLateCheckOutResponse class.
        /// </summary>
        public CancelLateCheckOutResponse ()
        {
            // An empty Reservation is returned rather than null even when nothing was updated, so
            // callers should check ErrorId instead of testing for null.
            UpdatedReservation = new Reservation();
        }

        #endregion

    }

    #endregion

}
