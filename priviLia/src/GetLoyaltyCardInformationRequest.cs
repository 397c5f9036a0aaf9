using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Loyalty Card Information Contract

    /// <summary>
    /// Web service data contract for the request to get loyalty card information. 
    /// </summary>
    [DataContract(Name="GetLoyaltyCardInformationRequest")]
    public class GetLoyaltyCardInformationRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Loyalty Card
        /// </summary>
        [DataMember]
        public LoyaltyCardInfo LoyaltyCard;

        /// <summary>
        /// Password
        /// </summary>
        [DataMember]
        public string Password = "";

        /// <summary>
        /// Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// User Name
        /// </summary>
        [DataMember]
        public string Username = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the GetLoyaltyCardInformationRequest class.
        /// </summary>
        public GetLoyaltyCardInformationRequest ()
        {
            // The card starts empty so callers can fill it in place. Password, Username and the
            // card travel together in this request; a deserialized message that omits LoyaltyCard
            // leaves it null, since this constructor is not run then.
            LoyaltyCard = new LoyaltyCardInfo();
        }

        #endregion

    }

    #endregion

}
