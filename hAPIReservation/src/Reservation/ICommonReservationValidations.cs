/*
 * Declares the reservation checks and extractors shared by message handlers. The code-lookup
 * Validate methods return success as a bool and hand back the found item through a ref parameter.
 * ValidateContact and ValidateCreditCard return the resolved items directly. The Get methods fill
 * lists the caller supplies, or out counts, rather than building new objects.
 */
using System.Collections.Generic;
using CommonDatabase;
using hAPIReservation.CommonContract;
using Structure;

namespace hAPIReservation.Reservation
{
    public interface ICommonReservationValidations
    {
        void GetGlobalComments(HotelReservation hotelReservation, List<string> crsGlobalCommentList);

        /// <summary>
        /// Counts come back as short out parameters, so each person type is bounded at 32767.
        /// </summary>
        void GetNumberOfPerson(RoomStay roomStay, out short numberAdult, out short numberTeen, out short numberChild);

        void GetRoomStayComments(RoomStay roomStay, List<string> crsGlobalCommentList, List<string> crsReservationComments);

        List<hAPIReservation.CommonContract.ContactItem> ValidateContact(HotelReservation hotelReservation, CreditCardItem creditCardItem, IInterfaceItem interfaceItem, HotelInfo hotelInfo, int recordUpdatedBy);

        CreditCardItem ValidateCreditCard(HotelReservation hotelReservation, IInterfaceItem interfaceItem);

        bool ValidateCRSNumber(HotelReservation hr);

        bool ValidateHoldTypeCode(ref HoldTypeItem iholdTypeItem, string holdTypeCode, IInterfaceItem interfaceItem, Interface interface_, HotelInfo hotelInfo);

        /// <summary>
        /// interfaceItem defaults to null, so callers may leave it out.
        /// </summary>
        bool ValidateRoomRateCode(ref RoomRateItem roomRateItem, System.DateTime startDate, System.DateTime endDate, RoomRate roomRate, HotelInfo hotelInfo, int origin, int subHotelNo, IInterfaceItem interfaceItem = null);

        bool ValidateRoomTypeCode(ref hAPIReservation.CommonContract.RoomTypeItem roomTypeItem, string roomTypeCode, int origin, int subHotelNo);

        /// <summary>
        /// Both dates are passed by ref, so an implementation can rewrite the caller's start and
        /// end dates.
        /// </summary>
        bool ValidateTimeSpan(ref System.DateTime startDate, ref System.DateTime endDate, TimeSpan timeSpan, HotelInfo hotelInfo);
    }
}
