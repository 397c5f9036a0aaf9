/*
 * Picks a room for the reservation named in a JSON request, writes it onto the reservation and
 * returns the room's details as a RoomInfo. AllocateRoom loads the reservation through
 * Common.Helpers.GetReservation and tests the requested and preferred rooms with
 * CheckRoomAvailability, which hands the date test to
 * FendevanGetRoomAvailabilityLogic.RoomAvailability. The last-resort room comes from a raw SQL
 * query run through DB on the hotel connection string. After saving, the record is read back
 * through ICommonDatabase, and only then are the room, its type and that type's amenities loaded
 * to fill the result. IFendevanNotificationItem is only a set of settable reservation, contact and
 * additional properties, with no behaviour of its own.
 */
namespace hAPIFendevan.FendevanAllocateRoom
{
    using CommonDatabase;
    using fbAdapter;
    using priviLia;
    using Belsatra;
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using Structure;
    using hAPIFendevan.FendevanGetRoomAvailability;

    /// <summary>
    /// Gives a reservation a free room of its booked type, trying in turn the requested room, the
    /// guest's preferred room and then the first free room by priority_ranking.
    /// </summary>
    internal class FendevanAllocateRoomLogic
    {
        #region Private Variables

        /// <summary>
        /// Serves the guest, MASTER_DETAIL and ROOM_TYPE lookups, and is handed on to every
        /// RoomItem and to the availability logic.
        /// </summary>
        private readonly ICommonDatabase _database;
        /// <summary>
        /// Supplies the connection string for the raw fallback room query.
        /// </summary>
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        #endregion Private Variables

        #region Constructors

        /// <summary>
        /// Keeps the four dependencies as given; none is checked for null, so a null one fails only
        /// where it is first used.
        /// </summary>
        internal FendevanAllocateRoomLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Returns an empty RoomInfo when the reservation is missing or no room is free; throws if
        /// the saved room number does not read back.
        /// </summary>
        internal RoomInfo AllocateRoom(string allocateRoomRequestString)
        {
            // Starts empty and is filled only after a confirmed save, so every no-room outcome
            // returns this empty instance.
            RoomInfo roomInfo = new RoomInfo();

            // A request string of "null" deserializes to null, and reading ReservationNumber on
            // the next line then throws.
            AllocateRoomRequest allocateRoomRequest =
                JsonConvert.DeserializeObject<AllocateRoomRequest>(allocateRoomRequestString);

            // The empty string means no room has been chosen yet; each later stage runs only while
            // it is still empty.
            string finalRoom = "";

            // Looked up by the request's ReservationNumber; a null result skips allocation
            // entirely.
            ReservationItem reservation =
                Common.Helpers.GetReservation(allocateRoomRequest.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);

            // Created before the reservation check, although only the fallback query below uses
            // it.
            var db = new DB(_hotelInfo.ConnectionString);

            // A null reservation skips every candidate stage and the save, leaving the empty
            // RoomInfo.
            if (reservation != null)
            {
                // A requested room is taken only if it passes CheckRoomAvailability; otherwise the
                // method falls through to the guest preference without reporting why.
                if (!string.IsNullOrEmpty(allocateRoomRequest.RoomNumber))
                    if (CheckRoomAvailability(allocateRoomRequest.RoomNumber, reservation))
                        finalRoom = allocateRoomRequest.RoomNumber;

                // Runs when no room was requested or the requested room failed the check.
                if (finalRoom == "")
                {
                    // Finds the guest by the contact record's CONTACT_CODE; with no guest row the
                    // preference stage is skipped.
                    CONTACTS_GUEST guest =
                        _database.LoadAllObjects<CONTACTS_GUEST>(c => c.CONTACT_CODE == reservation.DBContactRecord.CONTACT_CODE)
                            .FirstOrDefault();
                    // The preferred room is tried only when the guest's preferred room type
                    // matches the booked type.
                    if (guest != null)
                        if (guest.PREFERRED_ROOM_TYPE_CODE == reservation.DBMasterDetailRecord.ROOM_TYPE)
                            if (CheckRoomAvailability(guest.PREFERRED_ROOM_NUMBER, reservation))
                                finalRoom = guest.PREFERRED_ROOM_NUMBER;

                    // The last resort is the first free room of the booked type by
                    // priority_ranking, chosen entirely in SQL rather than through
                    // CheckRoomAvailability.
                    if (finalRoom == "")
                    {
                        // Doubling single quotes keeps the room type from ending the SQL string
                        // literal.
                        var escapedRoomType = (reservation.DBMasterDetailRecord.ROOM_TYPE ?? "").Replace("'", "''");

                        // Leaves out rooms held by in-house or type 6 stays, and by type 8 or 11
                        // stays, overlapping the stay; for example, a booking for the 10th to the
                        // 12th is blocked by a stay with check-in before the 12th and check-out
                        // after the 10th.
                        var query = "SELECT FIRST 1 r2.ROOM_NUMBER FROM ROOMS r2 WHERE r2.ROOM_TYPE = '" + escapedRoomType + "'" +
                            "AND r2.ROOM_STATUS = 1  " +
                            "AND r2.RECORD_NO NOT IN ( " +
                            "SELECT r.RECORD_NO " +
                            "FROM ROOMS r " +
                            "LEFT JOIN MASTER_DETAIL md ON md.ROOM_NUMBER = r.ROOM_NUMBER " +
                            "WHERE r.ROOM_STATUS = 1 AND r.ROOM_TYPE = '" + escapedRoomType + "' AND (" +
                            string.Format("(md.CHECK_OUT_DATE >= '{0:yyyy-MM-dd}' ", reservation.DBMasterDetailRecord.CHECK_IN_DATE) +
                            string.Format("AND md.CHECK_IN_DATE < '{0:yyyy-MM-dd}')", reservation.DBMasterDetailRecord.CHECK_IN_DATE) +
                            " OR " +
                            string.Format("(md.CHECK_OUT_DATE > '{0:yyyy-MM-dd}' ", reservation.DBMasterDetailRecord.CHECK_IN_DATE) +
                            string.Format("AND md.CHECK_IN_DATE < '{0:yyyy-MM-dd}')", reservation.DBMasterDetailRecord.CHECK_OUT_DATE) + ") " +
                            "AND md.RESERVATION_TYPE IN (4,6)) " +
                            "AND r2.RECORD_NO NOT IN ( " +
                            "SELECT r.RECORD_NO " +
                            "FROM ROOMS r " +
                            "LEFT JOIN MASTER_DETAIL md ON md.ROOM_NUMBER = r.ROOM_NUMBER " +
                            "WHERE r.ROOM_STATUS = 1 AND r.ROOM_TYPE = '" + escapedRoomType + "' AND (" +
                            string.Format("(md.CHECK_OUT_DATE > '{0:yyyy-MM-dd}' ",  reservation.DBMasterDetailRecord.CHECK_IN_DATE) +
                            string.Format("AND md.CHECK_IN_DATE < '{0:yyyy-MM-dd}')", reservation.DBMasterDetailRecord.CHECK_IN_DATE) +
                            " OR " +
                            string.Format("(md.CHECK_OUT_DATE > '{0:yyyy-MM-dd}' ",   reservation.DBMasterDetailRecord.CHECK_IN_DATE) +
                            string.Format("AND md.CHECK_IN_DATE < '{0:yyyy-MM-dd}')", reservation.DBMasterDetailRecord.CHECK_OUT_DATE) + ") " +
                            "AND md.RESERVATION_TYPE IN (8,11)) " +
                            "ORDER BY r2.priority_ranking";

                        // GetInfo returns null when no room matches, which leaves finalRoom empty
                        // and the reservation unchanged.
                        var str = db.GetInfo(query, "");
                        if (str != null) finalRoom = str;
                    }
                }
            }

            if (finalRoom != "" && reservation != null)
            {
                reservation.DBMasterDetailRecord.ROOM_NUMBER = finalRoom;
                reservation.DBMasterDetailRecord.IsModified = true;
                reservation.Save(true);

                // Reloads the record to confirm the room number was stored before reporting it to
                // the kiosk.
                MASTER_DETAIL masterDetail =
                            _database.LoadAllObjects<MASTER_DETAIL>(md => md.RECORD_NO == reservation.DBMasterDetailRecord.RECORD_NO)
                                .FirstOrDefault();

                // A missing reloaded record yields null here, which never equals a non-empty
                // finalRoom, so that case also reaches the throw below.
                if (masterDetail?.ROOM_NUMBER == finalRoom)
                {
                    // A new RoomItem is built here because the SQL fallback path never loads one.
                    RoomItem room = new RoomItem(_database, _logManager, _informationContractLog);
                    // Fills DBRoomItemRecord, which supplies the room number, type code and floor
                    // below.
                    room.Get(finalRoom);

                    // The fallback to a new ROOM_TYPE stops a missing type code from throwing at
                    // this line.
                    ROOM_TYPE roomType = _database.LoadAllObjects<ROOM_TYPE>(rt => rt.ROOM_TYPE_CODE == room.DBRoomItemRecord.ROOM_TYPE).FirstOrDefault() ?? new ROOM_TYPE();

                    roomInfo.RoomNumber = room.DBRoomItemRecord.ROOM_NUMBER;
                    // Both descriptions take CUSTOMER_DESCRIPTION_1. Capacity is converted through
                    // a string, so MAXIMUM_PERSONS 3 gives "3" and then 3, and a null value gives
                    // "0" and then 0.
                    roomInfo.RoomType = new priviLia.RoomType
                    {
                        ShortDescription = roomType.CUSTOMER_DESCRIPTION_1,
                        Capacity = Convert.ToInt32(roomType.MAXIMUM_PERSONS?.ToString() ?? "0"),
                        TypeCode = roomType.ROOM_TYPE_CODE,
                        LongDescription = roomType.CUSTOMER_DESCRIPTION_1
                    };
                    roomInfo.Floor = room.DBRoomItemRecord.FLOOR_NUMBER;
                    // The key, access and specific fields are set to fixed values, and the status
                    // is always reported as Cleaned whatever the room row holds.
                    roomInfo.KeyLockCode = "";
                    roomInfo.RoomAccessInformation = "";
                    roomInfo.RoomSpecificInformation = "";
                    roomInfo.RoomStatus = Status.Cleaned;
                    // Each amenity link of the room type becomes one preference carrying that
                    // amenity's description and code.
                    roomInfo.Preferences = new PreferenceCollection
                    {
                        Preferences = roomType.ROOMS_TYPES_AMENITies.Select(roomsTypesAmeniTy => new RoomPreference
                        {
                            Description = roomsTypesAmeniTy.AMENITy.DESCRIPTION,
                            PreferenceCode = roomsTypesAmeniTy.AMENITy.CODE
                        }).ToList()
                    };
                }
                else
                {
                    // Reached after Save(true) has already run, when the read-back record is
                    // missing or holds another room number; AllocateRoom does not catch it, so it
                    // goes to the caller.
                    throw new Exception("The room cannot be saved in the reservation. Please try again.");
                }
            }

            // Empty when the reservation is missing or no candidate was free; filled only when the
            // read-back matched.
            return roomInfo;
        }

        /// <summary>
        /// True only when the room matches the booked type, has status 1, and RoomAvailability
        /// returns 0 for the stay; the reservation's own record number is passed in. A reservation
        /// with no check-in date or nights count always gets false.
        /// </summary>
        internal bool CheckRoomAvailability(string roomNumber, ReservationItem reservation)
        {
            RoomItem requestedRoom = new RoomItem(_database, _logManager, _informationContractLog);
            // Get loads the room into DBRoomItemRecord, which the type and status test below
            // reads.
            requestedRoom.Get(roomNumber);

            // Status 1 is the same value the fallback SQL requires of ROOMS.ROOM_STATUS, so both
            // paths accept rooms by the same status rule.
            if (requestedRoom.DBRoomItemRecord.ROOM_TYPE == reservation.DBMasterDetailRecord.ROOM_TYPE && requestedRoom.DBRoomItemRecord.ROOM_STATUS == 1)
            {
                if (reservation.DBMasterDetailRecord.CHECK_IN_DATE.HasValue && reservation.DBMasterDetailRecord.NUMBER_NIGHTS.HasValue)
                {
                    // A new instance is built on each call; it gets the database, log manager and
                    // contract log but not the hotel info.
                    FendevanGetRoomAvailabilityLogic getRoomAvailabilityLogic = new FendevanGetRoomAvailabilityLogic(_database, _logManager, _informationContractLog);
                    // Only a result of exactly 0 counts as free; any other value makes the method
                    // return false.
                    if (getRoomAvailabilityLogic.RoomAvailability(reservation.DBMasterDetailRecord.CHECK_IN_DATE.Value, reservation.DBMasterDetailRecord.NUMBER_NIGHTS.Value, roomNumber, reservation.DBMasterDetailRecord.RECORD_NO) == 0)
                        return true;
                }
            }
            return false;
        }

        #endregion
    }
}
namespace hAPIFendevan.FendevanNotifications.Database
{
    using System;
    using CommonDatabase;

    /// <summary>
    /// IFendevanNotificationItem interface.
    /// </summary>
    public interface IFendevanNotificationItem
    {
        #region DBMasterDetailRecord

        string ReservationNumber { get; set; }

        string ConfirmationNumber { get; set; }

        DateTime ArrivalDate { get; set; }

        DateTime DepartureDate { get; set; }

        int ArrivalHour { get; set; }

        #endregion DBMasterDetailRecord

        #region DBContactRecord

        string FirstName { get; set; }

        string LastName { get; set; }

        string CompanyName { get; set; }

        string Gender { get; set; }

        string MobilePhone { get; set; }

        string Salutation { get; set; }

        string Email { get; set; }

        string PreferredLanguage { get; set; }

        string LoyaltyCardNumber { get; set; }
        string LoyaltyCardType { get; set; }
        #endregion DBContactRecord

        #region AdditionalProperties

        string RoomNumber { get; set; }

        int ConfLegNo { get; set; }

        string NativeFirstName { get; set; }

        string NativeLastName { get; set; }

        string GuestEmailPrivacy { get; set; }

        string ReservationStatus { get; set; }

        bool IsNew { get; set; }

        #endregion AdditionalProperties
    }
}
