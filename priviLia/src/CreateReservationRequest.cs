using System;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Create Reservation Contract

    /// <summary>
    /// Web service data contract for the create reservation call. 
    /// </summary>
    [DataContract(Name="CreateReservationRequest")]
    public class CreateReservationRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Determines if the guest wants to receive notification emails
        /// </summary>
        [DataMember]
        public bool AllowEmailNotifications;

        /// <summary>
        /// Determines if the guest wants to receive notification text messages
        /// </summary>
        [DataMember]
        public bool AllowSMSNotificaitons;

        /// <summary>
        /// alternative identifier of the reservation.
        /// </summary>
        [DataMember]
        public string AlternativeIdentifier = "";

        /// <summary>
        /// Customer Credit Card Information.
        /// </summary>
        [DataMember]
        public CreditCardInfo CreditCard;

        /// <summary>
        /// Customer ID
        /// </summary>
        [DataMember]
        public string CustomerId = "";


        /// <summary>
        /// Discount Code
        /// </summary>
        [DataMember]
        public string DiscountCode = "";

        /// <summary>
        /// Email
        /// </summary>
        [DataMember]
        public string Email = "";


        /// <summary>
        /// First Name
        /// </summary>
        [DataMember]
        public string FirstName = "";

        /// <summary>
        /// Customer Gender
        /// </summary>
        [DataMember]
        public GenderEnum Gender = GenderEnum.Male;

        /// <summary>
        /// Last Name
        /// </summary>
        [DataMember]
        public string LastName = "";

        /// <summary>
        /// Loyalty Card
        /// </summary>
        [DataMember]
        public LoyaltyCardInfo LoyaltyCard;


        /// <summary>
        /// Mobile Phone
        /// </summary>
        [DataMember]
        public string MobilePhone = "";

        /// <summary>
        /// Number of Adults
        /// </summary>
        [DataMember]
        public int NumberOfAdults;

        /// <summary>
        /// Number of Children
        /// </summary>
        [DataMember]
        public int NumberOfChildren;

        /// <summary>
        /// Number Of Nights
        /// </summary>
        [DataMember]
        public int NumberOfNights;

        /// <summary>
        /// Number Of Persons Paying Stay Tax
        /// </summary>
        [DataMember]
        public int NumberOfPersonsPayingStayTax;


        /// <summary>
        /// Rate Code
        /// </summary>
        [DataMember]
        public string RateCode = "";

        /// <summary>
        /// Room Number
        /// </summary>
        [DataMember]
        public string RoomNumber = "";

        /// <summary>
        /// Room Type
        /// </summary>
        [DataMember]
        public string RoomType = "";


        /// <summary>
        /// SpecialOfferCode
        /// </summary>
        [DataMember]
        public string SpecialOffer = "";


        /// <summary>
        /// Check-in date
        /// </summary>
        [DataMember]
        public DateTime StartDate = DateTime.Now;

        /// <summary>
        /// Title
        /// </summary>
        [DataMember]
        public string Title = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the CreateReservationRequest class.
        /// </summary>
        public CreateReservationRequest ()
        {
            // These defaults apply only to instances built in code; DataContractSerializer creates
            // deserialized objects without calling the constructor, so absent members arrive null.
            LoyaltyCard = new LoyaltyCardInfo();
            // Likewise for the card, so the field initializers above (empty strings, Gender Male,
            // StartDate now) also do not apply to a deserialized request.
            CreditCard = new CreditCardInfo();
        }

        #endregion

    }

    #endregion

}
