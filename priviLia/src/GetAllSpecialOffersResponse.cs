/*
 * Returns special offers, each with a code, a description and a price; the constructor creates the
 * list empty so a response built in code can be filled without a null check.
 */
using System.Collections.Generic;

namespace priviLia
{
    /// <summary>
    /// Réponse contenant les offres spéciales
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetAllSpecialOffersResponse")]
    public class GetAllSpecialOffersResponse : ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<SpecialOffer> SpecialOffers;

        public GetAllSpecialOffersResponse()
        {
            SpecialOffers = new List<SpecialOffer>();
        }
    }

    [System.Runtime.Serialization.DataContract(Name = "SpecialOffer")]
    public class SpecialOffer
    {
        /// <summary>
        /// Defaults to 0, and since data members emit default values unless told otherwise, an
        /// offer added without a price serializes as zero rather than being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PriceIncludingTax;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OfferCode="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OfferDescription="";
    }
}
