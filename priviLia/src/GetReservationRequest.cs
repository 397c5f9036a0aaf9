using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Reservation Contract

    /// <summary>
    /// Web service data contract for the get reservation call. 
    /// </summary>
    [DataContract(Name = "GetReservationRequest")]
    public class GetReservationRequest: RequestCommonProperties
    {

        /// <summary>
        /// Search criteria
        /// </summary>
        [DataMember]
        public ReservationFilter Filter;

        #region Constructor

        /// <summary>
        /// Initializes an instance of the GetReservationRequest class.
        /// </summary>
        public GetReservationRequest()
        {
            // An empty filter is sent unless the caller sets criteria; a deserialized request
            // lacking Filter has it null because this constructor is not run.
            Filter = new ReservationFilter();
        }

        #endregion
    }

    #endregion

}
