/*
 * Declares the reservation write operations. Create, change and cancel each take the incoming OTA
 * group and item, the database group and a short RPH number, and each returns a ReservationItem.
 * SaveReservation accepts that ReservationItem along with the updating user's id.
 */
using CommonDatabase;
using Structure;
using OTAReservation;

namespace hAPIReservation.Reservation
{
    public interface ICommonUpdateReservation
    {
        /// <summary>
        /// Cancel takes no HotelReservationId, unlike create and change.
        /// </summary>
        ReservationItem CancelReservation(OTAReservationGroupItem myOTAReservationGroupItem, ReservationGroupItem myDBReservationGroupItem, short myRPHNumber, OTAReservationItem myOTAReservationItem);

        ReservationItem CreateReservation(OTAReservationGroupItem myOTAReservationGroupItem, ReservationGroupItem myDBReservationGroupItem, short myRPHNumber, OTAReservationItem myOTAReservationItem, HotelReservationId hotelReservationId);

        ReservationItem ChangeReservation(OTAReservationGroupItem myOTAReservationGroupItem, ReservationGroupItem myDBReservationGroupItem, short myRPHNumber, OTAReservationItem myOTAReservationItem, HotelReservationId hotelReservationId);

        /// <summary>
        /// Returns the ReservationGroupItem type that the three action methods take as their
        /// database group argument.
        /// </summary>
        ReservationGroupItem GetDBReservationGroupItem(OTAReservationGroupItem myOTAReservationGroupItem);
        
        void SaveCreditCardItem(OTAReservationGroupItem myOTAReservationGroupItem);

        void SaveContactItem(OTAReservationGroupItem myOTAReservationGroupItem);

        void SaveReservation(OTAReservationGroupItem otaReservationGroupItem, OTAReservationItem otaReservationItem, ReservationItem dbReservationItem, int updatedBy, short rphNumber);
    }
}
