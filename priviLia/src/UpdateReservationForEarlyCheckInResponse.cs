namespace priviLia
{
    /// <summary>
    /// Message de réponse pour la mise à jour du check-in anticipé.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateReservationForEarlyCheckInResponse")]
    public class UpdateReservationForEarlyCheckInResponse : ResponseCommonProperties
    {
        /// <summary>
        /// The reservation after the arrival change, so clients can refresh totals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Reservation UpdatedReservation;
        /// <summary>
        /// Created so the reply never holds a null reservation when built in code.
        /// </summary>
        public UpdateReservationForEarlyCheckInResponse()
        {
            UpdatedReservation = new Reservation();
        }
    }
}
