using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{
     #region Post Payment Contract

    /// <summary>
    /// Web service data contract for the post payment call. 
    /// </summary>
    [DataContract(Name="PostPaymentRequest")]
    public class PostPaymentRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Amount to be processed / authorized
        /// </summary>
        [DataMember]
        public decimal Amount;

        /// <summary>
        /// Approval Code
        /// </summary>
        [DataMember]
        public string ApprovalCode = "";

        /// <summary>
        /// CreditCard
        /// </summary>
        [DataMember]
        public CreditCardInfo CreditCard;

        /// <summary>
        /// Folio ID
        /// </summary>
        [DataMember]
        public string FolioId = "";

        /// <summary>
        /// LoyaltyCard
        /// </summary>
        [DataMember]
        public LoyaltyCardInfo LoyaltyCard;

        /// <summary>
        /// PaymentHandledBy
        /// </summary>
        [DataMember]
        public PaymentHandler PaymentHandledBy = PaymentHandler.PMS;

        /// <summary>
        /// Reservation Name
        /// </summary>
        [DataMember]
        public string ReservationName = "";

        /// <summary>
        /// Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// Lines of the Receipt
        /// </summary>
        [DataMember]
        public List<string> Receipt;

        /// <summary>
        /// Shift4Details
        /// </summary>
        [DataMember]
        public Shift4Details Shift4Data;

        /// <summary>
        /// Transaction ID
        /// </summary>
        [DataMember]
        public string TransactionID = "";

        /// <summary>
        /// Payment transaction type
        /// </summary>
        [DataMember]
        public PaymentTransactionType TransactionType;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the PostPaymentRequest class.
        /// </summary>
        public PostPaymentRequest()
        {
            // Each reference member starts as an empty object or list so callers can fill it
            // without null checks; deserialized requests skip this constructor and may carry
            // nulls.
            Receipt = new List<string>();
            LoyaltyCard = new LoyaltyCardInfo();
            CreditCard = new CreditCardInfo();
            // PREAUTHORIZATION is the default transaction type unless the caller changes it; for a
            // deserialized message without TransactionType, DataContractSerializer leaves the
            // enum's zero value instead.
            TransactionType = PaymentTransactionType.PREAUTHORIZATION;
            // An empty Shift4Details is sent even when another payment handler is used;
            // PaymentHandledBy defaults to PMS only for requests built in code.
            Shift4Data = new Shift4Details();
        }

        #endregion

    }

    #endregion

}
