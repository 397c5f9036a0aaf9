/*
 * Returns the reservation as updated once an early check-in is cancelled; the constructor presets
 * an empty Reservation rather than null.
 */
namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "CancelEarlyCheckInResponse")]
    public class CancelEarlyCheckInResponse : ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Reservation UpdatedReservation;
        public CancelEarlyCheckInResponse()
        {
            UpdatedReservation = new Reservation();
        }
    }
}
