/*
 * Contract with a single entry point that processes one reservation by HotelReservationId and
 * returns nothing.
 */
using CommonDatabase;
using Structure;

namespace hAPIReservation.Reservation
{
    public interface IUpdateReservation
    {
        void Process(HotelReservationId hotelReservationId);
    }
}
