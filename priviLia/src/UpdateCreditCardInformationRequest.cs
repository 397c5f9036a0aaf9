using System.Runtime.Serialization;

namespace priviLia
{
    #region Update Credit Card Information Contract

    /// <summary>
    /// Web service data contract for the request to update customer creadit card information. 
    /// </summary>
    [DataContract(Name="UpdateCreditCardInformationRequest")]
    public class UpdateCreditCardInformationRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Credit Card
        /// </summary>
        [DataMember]
        public CreditCardInfo CreditCard;

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the UpdateCreditCardInformationRequest class.
        /// </summary>
        public UpdateCreditCardInformationRequest ()
        {
            // Gives callers an empty card to fill in place; a received message without CreditCard
            // deserializes with null, since DataContractSerializer does not run this constructor.
            CreditCard = new CreditCardInfo();
        }

        #endregion

    }

    #endregion

}
