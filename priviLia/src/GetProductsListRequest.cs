using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Products List Contract

    /// <summary>
    /// Web service data contract for the get products list call. 
    /// </summary>
    [DataContract(Name="GetProductsListRequest")]
    public class GetProductsListRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Language Code
        /// </summary>
        [DataMember]
        public string LanguageCode = "";

        /// <summary>
        /// ProductsType
        /// </summary>
        [DataMember]
        public ProductsType ProductsType = ProductsType.ALL;

        /// <summary>
        /// Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";


        #endregion

    }

    #endregion

}
