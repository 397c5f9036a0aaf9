using System.Collections.Generic;

namespace priviLia
{
    /// <summary>
    /// Reply to an arrival confirmation, carrying the folios created and the access codes handed to
    /// the guest.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "ConfirmArrivalResponse")]
    public class ConfirmArrivalResponse : ResponseCommonProperties
    {
        /// <summary>
        /// Liste des factures associées à la réservation contenant chacune un nom de facture et un numéro de facture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<ConfirmInformation> ConfirmationDetails;

        /// <summary>
        /// Empty string when no code is supplied, so clients test for empty rather than null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CarParkCode="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HotelMainDoorCode="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentReceipt="";

        /// <summary>
        /// Indique quelle a été l'erreur pour le check in en ligne.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebCheckInWarningType WebCheckInWarning = WebCheckInWarningType.None;

        /// <summary>
        /// Starts empty so a reply with no folios serializes an empty list.
        /// </summary>
        public ConfirmArrivalResponse()
        {
            ConfirmationDetails = new List<ConfirmInformation>();
        }
    }
}
