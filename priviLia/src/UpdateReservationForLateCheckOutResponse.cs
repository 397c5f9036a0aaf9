namespace priviLia
{
    /// <summary>
    /// Message de réponse pour la mise à jour du départ.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateReservationForLateCheckOutResponse")]
    public class UpdateReservationForLateCheckOutResponse : ResponseCommonProperties
    {
        /// <summary>
        /// The reservation after the departure change, so clients can refresh totals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Reservation UpdatedReservation;
        /// <summary>
        /// Created so the reply never holds a null reservation when built in code.
        /// </summary>
        public UpdateReservationForLateCheckOutResponse()
        {
            UpdatedReservation = new Reservation();
        }
    }
}
