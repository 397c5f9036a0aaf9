/*
 * Reverses a check-in for the reservation named in a JSON request and reports the outcome as an
 * error id and message. The reservation, the Fendevan interface row and the audit date are loaded
 * first. Checks then run in a fixed order, and the first failure returns. When the reservation has
 * a room, a command is sent through WebGroup and its reply is inspected before anything is saved.
 */
namespace hAPIFendevan.FendevanCancelCheckin
{
    using CommonDatabase;
    using Belsatra;
    using BelsatraWebServices;
    using hAPIFendevan.Models;
    using priviLia;
    using Newtonsoft.Json;
    using System;
    using System.Linq;

    internal class FendevanCancelCheckinLogic
    {
        #region Private Variables

        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        #endregion

        #region Constructors

        internal FendevanCancelCheckinLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        #endregion

        #region Internal Methods

        internal CancelCheckinResponse CancelCheckin(string cancelCheckinRequestString)
        {
            // Starts as the success response. Each failed check overwrites ErrorId and Message and
            // returns it unchanged otherwise.
            CancelCheckinResponse cancelCheckinResponse = new CancelCheckinResponse
            {
                ErrorId = 0,
                Message = "Reservation Checkin cancelled with success"
            };

            _logManager.AddLogMessage("cancelCheckinRequestString = :" + cancelCheckinRequestString);
            var cancelCheckinRequest = JsonConvert.DeserializeObject<CancelCheckinRequest>(cancelCheckinRequestString);
            var reservation = Common.Helpers.GetReservation(cancelCheckinRequest.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);
            var dbInterface = _database.LoadAllObjects<INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            // The first CONFIGURATION row's AUDIT_DATE serves as the hotel's current date. The
            // machine clock is used when the lookup yields no date.
            var today = _database.LoadAllObjects<CONFIGURATION>().FirstOrDefault()?.AUDIT_DATE ?? DateTime.Now;

            if (reservation == null)
            {
                cancelCheckinResponse.ErrorId = (int)FendevanErrors.ReservationNotFound;
                cancelCheckinResponse.Message = "Reservation not found.";
                return cancelCheckinResponse;
            }

            if (dbInterface == null)
            {
                cancelCheckinResponse.ErrorId = (int)FendevanErrors.InterfaceFendevanNotfound;
                cancelCheckinResponse.Message = "Cancel checkin not allowed. The interface Fendevan not found.";
                return cancelCheckinResponse;
            }

            // Only type 4 reservations, which the message calls in-house, may be cancelled.
            if (reservation.DBMasterDetailRecord.RESERVATION_TYPE != (short)4)
            {
                cancelCheckinResponse.ErrorId = (int)FendevanErrors.CancelCheckinNotAllowed;
                cancelCheckinResponse.Message = "Cancel checkin not allowed. The reservation must be inhouse (4)";
                return cancelCheckinResponse;
            }

            // This is an exact DateTime comparison, so the times of day must match as well. For
            // example, a check-in at 10:00 against an audit date of 00:00 on the same day is
            // rejected.
            if (reservation.DBMasterDetailRecord.CHECK_IN_DATE != today)
            {
                cancelCheckinResponse.ErrorId = (int)FendevanErrors.CancelCheckinNotAllowed;
                cancelCheckinResponse.Message = "Cancel checkin not allowed. The reservation checkin date " + reservation.DBMasterDetailRecord.CHECK_IN_DATE + " is different from hotel audit date : " + today;
                return cancelCheckinResponse;
            }

            // A non-empty WORKSTATION means the record is locked elsewhere, so it is refused
            // rather than overwritten.
            if (!string.IsNullOrEmpty(reservation.DBMasterDetailRecord.WORKSTATION))
            {
                cancelCheckinResponse.ErrorId = (int)FendevanErrors.CancelCheckinNotAllowed;
                cancelCheckinResponse.Message = "Cancel checkin not allowed. The reservation is locked by workstation " + reservation.DBMasterDetailRecord.WORKSTATION;
                return cancelCheckinResponse;
            }

            // Reservations without a room skip the external command and go straight to the status
            // change.
            if (!string.IsNullOrEmpty(reservation.DBMasterDetailRecord.ROOM_NUMBER))
            {
                var guest = _database.LoadAllObjects<CONTACTS_GUEST>(a => a.CONTACT_CODE == reservation.DBMasterDetailRecord.CONTACT_CODE).FirstOrDefault();
                var room = _database.LoadAllObjects<ROOM>(a => a.ROOM_NUMBER == reservation.DBMasterDetailRecord.ROOM_NUMBER).FirstOrDefault();

                // The connect string joins DSN, username and password with commas. Missing room
                // phone numbers become empty strings.
                SendInterfaceCommand command = new SendInterfaceCommand
                {
                    ConnectString = _hotelInfo.DSN + "," + _hotelInfo.Username + "," + _hotelInfo.Password,
                    RoomNumber = reservation.DBMasterDetailRecord.ROOM_NUMBER,
                    TelephoneNumber = room?.TELEPHONE_NUMBER ?? "",
                    DataTelephoneNumber = room?.DATA_TELEPHONE_NUMBER ?? "",
                    TelephoneLevel = 36,
                    SendCheckOut = true,
                    SendGuestName = true,
                    SendTelephoneRestriction = true
                };
                var json = Serialize.ToJson(command);
                // Only the logged copy has the password masked; the json that is sent is unmasked.
                // The empty check avoids Replace throwing on an empty search string.
                var logJson = string.IsNullOrEmpty(_hotelInfo.Password) ? json : json.Replace(_hotelInfo.Password, "****");
                _logManager.AddLogMessage("Sending command to hBridge :" + Environment.NewLine + logJson);
                Exception exception;
                var result = WebGroup.HSendInterfaceCommand(json, out exception);
                // Transport failures arrive through the out parameter rather than as a thrown
                // exception, and they stop the cancellation.
                if (exception != null)
                {
                    cancelCheckinResponse.ErrorId = (int)FendevanErrors.SendToMsBridgeFailed;
                    cancelCheckinResponse.Message = "Cancel checkin not allowed. hBridge error " + exception.ToString();
                    return cancelCheckinResponse;
                }
                _logManager.AddLogMessage("Response command from hBridge :" + Environment.NewLine + result);
                var sendInterfaceCommandResponse = SendInterfaceCommandResponse.FromJson(result);

                // Only a Result of exactly "Error" blocks. A null parsed response lets the
                // cancellation proceed.
                if (sendInterfaceCommandResponse?.Result == "Error")
                {
                    cancelCheckinResponse.ErrorId = (int)FendevanErrors.SendInterfaceCommandFailed;
                    cancelCheckinResponse.Message = "Cancel checkin not allowed. Received failed from hBridge";
                    return cancelCheckinResponse;
                }
            }
            // Reached only after every check passed and any command succeeded. Type 4 becomes 6,
            // the interface's DESK_FOLIO_CODE is recorded as the updater, and CHECK_IN_BY is reset
            // to 0 before the record is flagged and saved.
            reservation.DBMasterDetailRecord.RESERVATION_TYPE = (short)6;
            reservation.DBMasterDetailRecord.UPDATE_BY = dbInterface.DESK_FOLIO_CODE;
            reservation.DBMasterDetailRecord.CHECK_IN_BY = 0;
            reservation.DBMasterDetailRecord.IsModified = true;

            reservation.Save(true);

            return cancelCheckinResponse;
        }

        #endregion Internal Methods
    }
}
