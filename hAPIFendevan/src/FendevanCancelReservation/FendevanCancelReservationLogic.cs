/*
 * Cancels a reservation named in a JSON request once it passes a fixed series of checks. The
 * checks run in order: the reservation exists, a Fendevan interface row exists, the reservation is
 * not already cancelled or refused, its status is Reserved or ProvisionalB, and no workstation
 * holds it. The first failing check sets the response and returns. Each outcome is carried in the
 * response codes and message rather than thrown. Only a reservation that passes every check is
 * modified. It is marked Cancelled, stamped with the interface's desk folio code and a generated
 * cancel number, and saved.
 */
using System;
using System.Linq;
using CommonDatabase;
using Belsatra;
using priviLia;
using hAPIFendevan.Models;
using Newtonsoft.Json;
using static CommonDatabase.CommonContract;
using hAPIFendevan.Common;

namespace hAPIFendevan.FendevanCancelReservation
{
    internal class FendevanCancelReservationLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;


        internal FendevanCancelReservationLogic(ICommonDatabase database, ICommonLogManager logManager,
            InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        /// <summary>
        /// Two GetLetter results followed by the record number; for record 1234 the number is those
        /// two values then 1234.
        /// </summary>
        private string GetCancelNumber(int mdRecordNo)
        {
            return GetLetter() + GetLetter() + mdRecordNo;
        }
        /// <summary>
        ///     Cancel reservation number
        /// </summary>
        /// <returns></returns>
        internal CancelReservationResponse CancelReservation(string cancelReservationRequestString)
        {
            // Starts as a success; each check below either overwrites the code and message and
            // returns early, or leaves these for the final return.
            var cancelReservationResponse = new CancelReservationResponse
            {
                ErrorId = (int) CancelReservationResponseErrors.NoError,
                Message = "Reservation cancelled with success"
            };

            //Deserialize request
            var cancelReservationRequest =
                JsonConvert.DeserializeObject<CancelReservationRequest>(cancelReservationRequestString);

            // Get reservation
            var reservation = Helpers.GetReservation(cancelReservationRequest.ReservationNumber, _database,
                _informationContractLog, _logManager,
                _hotelInfo);

            // Only the first Fendevan interface row is used.
            Belsatra.INTERFACE interfaceFendevanConfig = _database
                .LoadAllObjects<Belsatra.INTERFACE>(i => i.PROTOCOL == (short) ProtocolInterface.Fendevan)
                .FirstOrDefault();
            var hotelDate = _database.LoadAllObjects<Belsatra.CONFIGURATION>().FirstOrDefault()?.AUDIT_DATE ??
                            DateTime.Now;

            // Checked after the interface row is loaded, so a missing reservation still costs that
            // query but is reported first.
            if (reservation == null)
            {
                cancelReservationResponse.ErrorId = (int) CancelReservationResponseErrors.ReservationNotFound;
                cancelReservationResponse.Message = "The reservation not found.";

                // End
                return cancelReservationResponse;
            }

            //Check the Fendevan config
            if (interfaceFendevanConfig == null)
            {
                cancelReservationResponse.ErrorId =
                    (int) CancelReservationResponseErrors.FendevanConfigurationProtocolNotFound;
                cancelReservationResponse.Message = "Cancel reservation not allowed. The interface Fendevan not found.";

                // End
                return cancelReservationResponse;
            }


            // An already cancelled or refused reservation is only a warning. ErrorId stays
            // NoError, so repeating a cancel looks successful to a caller that reads ErrorId
            // alone.
            if (reservation.DBMasterDetailRecord.RESERVATION_TYPE == (int) ReservationType.Cancelled ||
                reservation.DBMasterDetailRecord.RESERVATION_TYPE == (int) ReservationType.Cancellationrefused)
            {
                cancelReservationResponse.WarningId = (int) CancelReservationResponseErrors.ReservationAlreadyCancelled;
                cancelReservationResponse.Message = "The reservation already cancelled ";
                return cancelReservationResponse;
            }

            // Only Reserved and ProvisionalB may be cancelled; the message appends the numeric
            // status value.
            if (reservation.DBMasterDetailRecord.RESERVATION_TYPE != (int) ReservationType.Reserved &&
                reservation.DBMasterDetailRecord.RESERVATION_TYPE != (int) ReservationType.ProvisionalB)
            {
                cancelReservationResponse.ErrorId =
                    (int) CancelReservationResponseErrors.ReservationMustBeReserved;
                cancelReservationResponse.Message =
                    "Cancel reservation not allowed. The reservation must in reserved/in-progress status.The actual status is "
                    + reservation.DBMasterDetailRecord.RESERVATION_TYPE;

                // End
                return cancelReservationResponse;
            }

            // A reservation held by a workstation is refused with the same
            // ReservationMustBeReserved code, so only the message tells this case apart.
            if (!string.IsNullOrEmpty(reservation.DBMasterDetailRecord.WORKSTATION))
            {
                cancelReservationResponse.ErrorId =
                    (int) CancelReservationResponseErrors.ReservationMustBeReserved;
                cancelReservationResponse.Message =
                    "Cancel reservation not allowed. The reservation is locked by workstation " +
                    reservation.DBMasterDetailRecord.WORKSTATION;

                // End
                return cancelReservationResponse;
            }

            // Update reservation 
            reservation.DBMasterDetailRecord.RESERVATION_TYPE = (short) ReservationType.Cancelled;
            // Cancel and update authorship come from the interface row's desk folio code, which is
            // why a missing interface row stops processing earlier.
            reservation.DBMasterDetailRecord.CANCEL_BY = interfaceFendevanConfig.DESK_FOLIO_CODE;
            reservation.DBMasterDetailRecord.UPDATE_BY = interfaceFendevanConfig.DESK_FOLIO_CODE;
            reservation.DBMasterDetailRecord.CANCEL_NUMBER =
                GetCancelNumber(reservation.DBMasterDetailRecord.RECORD_NO);
            // Any workstation value is cleared and the record is flagged modified, then everything
            // is written by the single Save call.
            reservation.DBMasterDetailRecord.WORKSTATION = string.Empty;
            reservation.DBMasterDetailRecord.IsModified = true;
            reservation.Save(true);

            // Reached only after saving, with the initial success code and message.
            return cancelReservationResponse;
        }
    }
}
