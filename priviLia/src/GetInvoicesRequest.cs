using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Invoices Contract

    /// <summary>
    /// Web service data contract for the invoices retrieval call. 
    /// </summary>
    [DataContract(Name="GetInvoicesRequest")]
    public class GetInvoicesRequest : RequestCommonProperties
    {
        #region Properties

        /// <summary>
        /// List of folio IDs
        /// </summary>
        [DataMember]
        public List<string> FolioIds;

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the GetInvoicesRequest class.
        /// </summary>
        public GetInvoicesRequest()
        {
            // Starts empty; a deserialized request whose message omits FolioIds holds null
            // instead, because DataContractSerializer does not call this constructor.
            FolioIds = new List<string>();
        }

        #endregion

    }

    #endregion

}
