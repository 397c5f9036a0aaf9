/*
 * Returns the reservation after folios are merged; the constructor presets an empty Reservation
 * with its nested objects.
 */
namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "MergeFoliosResponse")]
    public class MergeFoliosResponse: ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Reservation Reservation;

        public MergeFoliosResponse()
        {
            Reservation = new Reservation();
        }
    }
}
