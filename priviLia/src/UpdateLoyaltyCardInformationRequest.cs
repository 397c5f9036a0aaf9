using System.Runtime.Serialization;

namespace priviLia
{
    #region Update Loyalty Card Information Contract

    /// <summary>
    /// Web service data contract for the update loyalty card information call. 
    /// </summary>
    [DataContract(Name = "UpdateLoyaltyCardInformationRequest")]
    public class UpdateLoyaltyCardInformationRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Loyalty Card
        /// </summary>
        [DataMember]
        public LoyaltyCardInfo LoyaltyCard;

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        #endregion

        #region Constructor

        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so a received
        /// request whose message omits LoyaltyCard has it null; only locally built requests get the
        /// empty card.
        /// </summary>
        public UpdateLoyaltyCardInformationRequest()
        {
            // Locally built requests start with an empty card so callers can set its fields
            // without a null check.
            LoyaltyCard = new LoyaltyCardInfo();
        }

        #endregion

    }

    #endregion

}
