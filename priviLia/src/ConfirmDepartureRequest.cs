using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Confirm Departure Contract

    /// <summary>
    /// Web service data contract for the confirm departure call. 
    /// </summary>
    [DataContract(Name = "ConfirmDepartureRequest")]
    public class ConfirmDepartureRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Customer Credit Card
        /// </summary>
        [DataMember]
        public CreditCardInfo CreditCard;

        /// <summary>
        /// Folios To Be Sent By Email
        /// </summary>
        [DataMember]
        public List<string> FoliosToBeSentByEmail;

        /// <summary>
        /// PaymentHandledBy
        /// </summary>
        [DataMember]
        public PaymentHandler PaymentHandledBy = PaymentHandler.PMS;

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// Send Folios by Email
        /// </summary>
        [DataMember]
        public bool SendFoliosByEmail;

        /// <summary>
        /// List of Transactions
        /// </summary>
        [DataMember]
        public List<TransactionResult> Transaction;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the ConfirmDepartureRequest class.
        /// </summary>
        public ConfirmDepartureRequest ()
        {
            // An empty list here, with SendFoliosByEmail false, means no folios are emailed; the
            // constructor is skipped on deserialization, so a received request may hold null
            // instead.
            FoliosToBeSentByEmail = new List<string>();
            // Starts empty so callers can add transaction results directly; a missing element on
            // the wire still yields null.
            Transaction = new List<TransactionResult>();
            // Gives callers an empty card to fill; PaymentHandledBy defaults to PMS only when the
            // request is built in code.
            CreditCard = new CreditCardInfo();
        }

        #endregion

    }

    #endregion

}
