/*
 * Declares message-level validation. It exposes the shared common validations, loads reservations,
 * checks CRS numbers for one hotel reservation or for a whole OTAHotelResNotifRQ, and masks card
 * data in raw XML text.
 */
using hAPIReservation.CommonContract;
using Structure;

namespace hAPIReservation.Reservation
{
    public interface IReservationValidations
    {
        ICommonReservationValidations CommonReservationValidations { get; }

        void LoadReservations();

        string MaskCreditCardInformation(string xmlMessage, bool isCRS);

        void ValidateAllCRSNumber(OTAHotelResNotifRQ oTAHotelResNotifRQ);

        bool ValidateCRSReservation(HotelReservation hotelReservation);
    }
}
