using System.Runtime.Serialization;


namespace priviLia
{

    /// <summary>
    /// Web service data contract for the notify key deliver call
    /// </summary>
    [DataContract(Name = "NotifyKeyDeliveryRequest")]
    public class NotifyKeyDeliveryRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        #endregion

        /// <summary>
        /// Outside the DataMember region but still serialized; it defaults to zero when not set.
        /// </summary>
        [DataMember]
        public int NumberOfKeys;

    }

}
