using System.Collections.Generic;

namespace priviLia
{
    /// <summary>
    /// Message de réponseretournant la liste des produits Hors réservation postable (particularité de l'hôtellerie sociale, repas, suppléments, etc...).
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetNonReservationProductsListResponse")]
    public class GetNonReservationProductsListResponse : ResponseCommonProperties
    {
        /// <summary>
        /// Products that can be posted outside a reservation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<Product> ProductsList;

        /// <summary>
        /// Starts empty so a reply with no products serializes an empty list.
        /// </summary>
        public GetNonReservationProductsListResponse()
        {
            ProductsList = new List<Product>();
        }
    }
}
