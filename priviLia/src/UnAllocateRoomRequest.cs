using System.Runtime.Serialization;

namespace priviLia
{
    #region UnAllocate Room Contract

    /// <summary>
    /// Web service data contract for the unallocate room call. 
    /// </summary>
    [DataContract(Name = "UnAllocateRoomRequest")]
    public class UnAllocateRoomRequest: RequestCommonProperties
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
