/*
 * Returns the reservation after a folio split; the constructor presets an empty Reservation with
 * its nested objects.
 */
namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "SplitFolioResponse")]
    public class SplitFolioResponse: ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Reservation Reservation;

        public SplitFolioResponse()
        {
            Reservation = new Reservation();
        }
    }
}
