/*
 * Contract for turning an OTAHotelResNotifRQ message into an XML response string.
 */
using Structure;

namespace hAPIReservation.CommonContract
{
    public interface IReservationResponse
    {
        string ComposeXMLResponse(OTAHotelResNotifRQ oTAHotelResNotifRQ);
    }
}
