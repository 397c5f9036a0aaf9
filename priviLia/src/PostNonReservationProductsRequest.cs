using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Post Non-Reservation Products Contract

    /// <summary>
    /// Web service data contract for the post non-reservation products call. 
    /// </summary>
    [DataContract(Name="PostNonReservationProductsRequest")]
    public class PostNonReservationProductsRequest: RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// New Product Update Information.
        /// </summary>
        [DataMember]
        public List<ProductUpdateInfo> ProductsToUpdate;


        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the PostNonReservationProductsRequest class.
        /// </summary>
        public PostNonReservationProductsRequest ()
        {
            // Starts as an empty list, so a request sent unchanged posts no products; a
            // deserialized message that omits ProductsToUpdate leaves it null.
            ProductsToUpdate = new List<ProductUpdateInfo>();
        }

        #endregion

    }

    #endregion

}
