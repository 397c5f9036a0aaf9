using System;

namespace priviLia
{
    /// <summary>
    /// One folio returned after arrival, with where its receipt was published.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "ConfirmInformation")]
    public class ConfirmInformation
    {
        /// <summary>
        /// Identifiant de la facture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolioId="";

        /// <summary>
        /// May be empty when no invoice number has been issued.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumber="";

        /// <summary>
        /// Lien vers la facture en ligne
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptLocation="";

        /// <summary>
        /// Type de lien (FTP, HTTP, etc...)<see cref="ReceiptPublishingType"/>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReceiptPublishingType ReceiptLocationType = ReceiptPublishingType.FTP;
    }
}
