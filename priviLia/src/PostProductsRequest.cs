using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Post Products Contract

    /// <summary>
    /// Web service data contract for the post products call. 
    /// </summary>
    [DataContract(Name = "PostProductsRequest")]
    public class PostProductsRequest: RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// New Product Update Information.
        /// </summary>
        [DataMember]
        public List<ProductUpdateInfo> ProductsToUpdate;

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";


        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the PostProductsRequest class.
        /// </summary>
        public PostProductsRequest ()
        {
            // Starts as an empty list, so a request sent unchanged posts no products; a
            // deserialized message that omits ProductsToUpdate leaves it null.
            ProductsToUpdate = new List<ProductUpdateInfo>();
        }

        #endregion

    }

    #endregion

}
