/*
 * Checks whether a reservation's room may be removed for the Fendevan interface and, if so, clears
 * it. UnAllocateRoom deserializes the JSON request and loads the reservation and the Fendevan
 * INTERFACE row. It then runs a chain of checks in which the first failure returns a response
 * describing it. Only a reservation that passes every check has ROOM_NUMBER emptied and is saved
 * with the interface's desk folio code as updater.
 */
using CommonDatabase;
using hAPIFendevan.Common;
using priviLia;
using Belsatra;
using LormeRa;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace hAPIFendevan.FendevanUnAllocateRoom
{
    internal class FendevanUnAllocateRoomLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        internal FendevanUnAllocateRoomLogic(ICommonDatabase database
            , ICommonLogManager logManager
            , InformationContractLog informationContractLog
            , IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        internal UnAllocateRoomResponse UnAllocateRoom(string unAllocateRoomRequestString)
        {
            // ErrorId starts at 0 and stays 0 both on success and in the warning case where no
            // room was assigned.
            UnAllocateRoomResponse unAllocateRoomResponse = new UnAllocateRoomResponse
            {
                ErrorId = 0
            };
            // A JSON body of "null" yields a null request and malformed JSON throws; either way
            // the exception reaches the catch block in FendevanUnAllocateRoom.
            UnAllocateRoomRequest unAllocateRoomRequest = JsonConvert.DeserializeObject<UnAllocateRoomRequest>(unAllocateRoomRequestString);
            ReservationItem reservationItem = Common.Helpers.GetReservation(unAllocateRoomRequest.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);
            INTERFACE fendevanInterface = _database.LoadAllObjects<INTERFACE>((INTERFACE i) => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            DateTime DBAuditDate = (_database.LoadAllObjects<CONFIGURATION>(null, null).FirstOrDefault()?.AUDIT_DATE).GetValueOrDefault(DateTime.Now);
            if (reservationItem == null)
            {
                unAllocateRoomResponse.ErrorId = (int)FendevanErrors.ReservationNotFound;
                unAllocateRoomResponse.Message = "The reservation not found.";
                return unAllocateRoomResponse;
            }
            if (fendevanInterface == null)
            {
                unAllocateRoomResponse.ErrorId = (int)FendevanErrors.InterfaceFendevanNotfound;
                unAllocateRoomResponse.Message = "UnAllocate Room not allowed. The interface Fendevan not found.";
                return unAllocateRoomResponse;
            }
            // Type 4 is tested before the general 6/17 rule so an in-house reservation gets its
            // own message; it would fail the next check as well.
            if ((int?)reservationItem.DBMasterDetailRecord.RESERVATION_TYPE == 4)
            {
                unAllocateRoomResponse.ErrorId = (int)FendevanErrors.UnAllocateRoomNotAllowed;
                unAllocateRoomResponse.Message = unAllocateRoomResponse.Message = "UnAllocate Room not allowed. The reservation status is inhouse.";
                return unAllocateRoomResponse;
            }
            // Only types 6 and 17 may be unallocated. For example, type 9 returns
            // UnAllocateRoomNotAllowed with a message ending "The actual status is 9".
            if ((int?)reservationItem.DBMasterDetailRecord.RESERVATION_TYPE != 6 && (int?)reservationItem.DBMasterDetailRecord.RESERVATION_TYPE != 17)
            {
                unAllocateRoomResponse.ErrorId = (int)FendevanErrors.UnAllocateRoomNotAllowed;
                unAllocateRoomResponse.Message = "UnAllocate Room not allowed. The reservation must have reserved status." + "The actual status is " + reservationItem.DBMasterDetailRecord.RESERVATION_TYPE;
                return unAllocateRoomResponse;
            }
            // A reservation without a room is reported through WarningId while ErrorId stays 0,
            // and nothing is saved.
            if (string.IsNullOrEmpty(reservationItem.DBMasterDetailRecord.ROOM_NUMBER))
            {
                unAllocateRoomResponse.Message = "UnAllocate Room not allowed. None room has been allocated before";
                unAllocateRoomResponse.WarningId = (int)FendevanErrors.UnAllocateRoomNotAllowed;
                return unAllocateRoomResponse;
            }
            // A non-empty WORKSTATION blocks the change, and that workstation is named in the
            // message.
            if (!string.IsNullOrEmpty(reservationItem.DBMasterDetailRecord.WORKSTATION))
            {
                unAllocateRoomResponse.ErrorId = (int)FendevanErrors.UnAllocateRoomNotAllowed;
                unAllocateRoomResponse.Message = "UnAllocate Room not allowed. The reservation is locked by workstation " + reservationItem.DBMasterDetailRecord.WORKSTATION;
                return unAllocateRoomResponse;
            }
            // For a type 17 reservation with room 101 and no workstation, the message becomes
            // "Room 101 unlocated with success". It is set before Save, so if Save throws, the
            // wrapper returns error text instead of this response.
            unAllocateRoomResponse.Message = "Room " + reservationItem.DBMasterDetailRecord.ROOM_NUMBER + " unlocated with success";
            reservationItem.DBMasterDetailRecord.UPDATE_BY = fendevanInterface.DESK_FOLIO_CODE;
            reservationItem.DBMasterDetailRecord.ROOM_NUMBER = string.Empty;
            reservationItem.DBMasterDetailRecord.IsModified = true;
            reservationItem.Save(true);
            return unAllocateRoomResponse;
        }
    }
}
