namespace priviLia
{
    /// <summary>
    /// Message de réponse contenant les informations concernant la carte de fidélité
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateLoyaltyCardInformationResponse")]
    public class UpdateLoyaltyCardInformationResponse : ResponseCommonProperties
    {
        /// <summary>
        /// The reservation after the loyalty card update.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Reservation UpdatedReservation;
        public UpdateLoyaltyCardInformationResponse()
        {
            // Created so the reply never holds a null reservation when built in code.
            UpdatedReservation = new Reservation();
        }
    }
}
