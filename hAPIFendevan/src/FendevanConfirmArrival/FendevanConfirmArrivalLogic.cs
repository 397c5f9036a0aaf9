/*
 * Confirms a guest's arrival for a reservation named in a JSON request. Checks run in order: the
 * reservation exists, a Fendevan interface row exists, and the check-in date matches the hotel
 * audit date. For web check-ins, a room is allocated if none is set, or the existing room must be
 * available and clean. The reservation's room must exist as a ROOM row. The reservation is then
 * saved as in progress and the customer profile is optionally updated. Finally a command is sent
 * to hBridge with room, phone and guest data. Early failures return without saving. Later hBridge
 * failures only set the response codes, and confirmation details are added regardless.
 */
using System;
using System.Linq;
using CommonDatabase;
using priviLia;
using hAPIFendevan.FendevanAllocateRoom;
using hAPIFendevan.Common;
using hAPIFendevan.Models;
using LormeRa;
using Newtonsoft.Json;

namespace hAPIFendevan.FendevanConfirmArrival
{
    internal class FendevanConfirmArrivalLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;


        internal FendevanConfirmArrivalLogic(ICommonDatabase database, ICommonLogManager logManager,
            InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        /// <summary>
        ///     Send a confirm arrival to Fendevan
        /// </summary>
        /// <param name="confirmArrivalRequestString"></param>
        /// <param name="xmlHotelString"></param>
        /// <returns></returns>
        internal ConfirmArrivalResponse ConfirmArrival(string confirmArrivalRequestString, string xmlHotelString)
        {
            // ErrorId stays NoError unless a check or the hBridge step below sets it.
            var confirmArrivalResponse = new ConfirmArrivalResponse
            {
                ErrorId = (int) ConfirmArrivalResponseErrors.NoError
            };

            //Deserialize request
            var confirmArrivalRequest = JsonConvert.DeserializeObject<ConfirmArrivalRequest>(confirmArrivalRequestString);

            // Get reservation
            var reservation = Common.Helpers.GetReservation(confirmArrivalRequest.ReservationNumber, _database,
                _informationContractLog, _logManager,
                _hotelInfo);

            // Only the first interface row with the Fendevan protocol is used; if several exist,
            // which one wins depends on load order.
            Belsatra.INTERFACE interfaceFendevanConfig = _database.LoadAllObjects<Belsatra.INTERFACE>(i=>i.PROTOCOL == (short) ProtocolInterface.Fendevan).FirstOrDefault();
            // Audit date of the first CONFIGURATION row, or the current clock time if there is
            // none. The check-in comparison below is exact, including any time-of-day part.
            DateTime hotelDate = _database.LoadAllObjects<Belsatra.CONFIGURATION>().FirstOrDefault()?.AUDIT_DATE ?? DateTime.Now;

            if (reservation == null)
            {
                confirmArrivalResponse.ErrorId = (int) ConfirmArrivalResponseErrors.ReservationNotFound;
                confirmArrivalResponse.Message = "The reservation not found.";

                // End
                return confirmArrivalResponse;
            }

            //Check the Fendevan config
            if (interfaceFendevanConfig == null)
            {
                confirmArrivalResponse.ErrorId =
                    (int)ConfirmArrivalResponseErrors.FendevanConfigurationProtocolNotFound;
                confirmArrivalResponse.Message = "The interface Fendevan not found.";

                // End
                return confirmArrivalResponse;
            }

            // Check hotel date is same as checkin date
            if (reservation.DBMasterDetailRecord.CHECK_IN_DATE != hotelDate)
            {
                confirmArrivalResponse.ErrorId =
                    (int) ConfirmArrivalResponseErrors.AuditAndCheckinDateAreDifferent;
                confirmArrivalResponse.Message = "Checkin not allowed. The reservation checkin date " +
                                                 reservation.DBMasterDetailRecord.CHECK_IN_DATE
                                                 + " is different from hotel audit date : " + hotelDate;

                // End
                return confirmArrivalResponse;
            }

            // if Web check-in allocate room
            if (confirmArrivalRequest.IsWebCheckIn)
                if (string.IsNullOrWhiteSpace(reservation.DBMasterDetailRecord.ROOM_NUMBER))
                {
                    // Allocate room
                    var roomAllocation = new FendevanAllocateRoomLogic
                    (
                        _database,
                        _logManager,
                        _informationContractLog,
                        _hotelInfo
                    ).AllocateRoom
                        (
                            JsonConvert.SerializeObject
                            (
                                new AllocateRoomRequest
                                {
                                    ReservationNumber = confirmArrivalRequest.ReservationNumber,
                                    IsWebCheckIn = true
                                }
                            )
                        );

                    //Get reservation again to get the new Room
                    reservation = Common.Helpers.GetReservation(confirmArrivalRequest.ReservationNumber,
                        _database, _informationContractLog, _logManager, _hotelInfo);

                    // The allocation result is not read; success is judged only by whether the
                    // reloaded reservation now has a room number.
                    if (string.IsNullOrWhiteSpace(reservation.DBMasterDetailRecord.ROOM_NUMBER))
                    {
                        confirmArrivalResponse.ErrorId = (int) ConfirmArrivalResponseErrors.RoomNotAvailable;
                        confirmArrivalResponse.Message = "No room available.";

                        // End
                        return confirmArrivalResponse;
                    }
                }
                else
                {
                    // Check if room available
                    var isroomavailable = new FendevanAllocateRoomLogic
                        (
                            _database,
                            _logManager,
                            _informationContractLog,
                            _hotelInfo
                        )
                        .CheckRoomAvailability(reservation.DBMasterDetailRecord.ROOM_NUMBER, reservation);

                    // This block is the else of the inner room-number test. Availability and
                    // cleanliness are therefore checked only for web check-ins that already have a
                    // room; non-web check-ins skip both.
                    if (!isroomavailable)
                    {
                        confirmArrivalResponse.ErrorId = (int) ConfirmArrivalResponseErrors.RoomNotAvailable;
                        confirmArrivalResponse.Message =
                            "Room " + reservation.DBMasterDetailRecord.ROOM_NUMBER + " not available.";

                        // End
                        return confirmArrivalResponse;
                    }

                    // Check if room is Clean
                    var status = Common.Helpers.GetRoomStatus(_database, reservation.DBMasterDetailRecord.ROOM_NUMBER);

                    // Any status other than Clean refuses the check-in.
                    if (status != Status.Clean)
                    {
                        confirmArrivalResponse.ErrorId = (int) ConfirmArrivalResponseErrors.RoomNotClean;
                        confirmArrivalResponse.Message =
                            "Room " + reservation.DBMasterDetailRecord.ROOM_NUMBER + " not clean.";

                        // End
                        return confirmArrivalResponse;
                    }
                }


            // The room row both proves the reservation's room number exists and supplies the phone
            // numbers sent to hBridge.
            var room = _database.LoadAllObjects<Belsatra.ROOM>(a=>a.ROOM_NUMBER == reservation.DBMasterDetailRecord.ROOM_NUMBER).FirstOrDefault();

            // Without web check-in, a reservation with no room reaches this point: it is refused
            // before it is saved as in progress.
            if (room == null)
            {
                confirmArrivalResponse.ErrorId =
                    (int) ConfirmArrivalResponseErrors.RoomNumberInvalid;
                confirmArrivalResponse.Message =
                    "The reservation has no room. We cannot complete the checkin. Please assign a room before the checkin.";

                // End
                return confirmArrivalResponse;
            }

            // Update reservation with Fendevan infos
            reservation.DBMasterDetailRecord.CHECK_IN_TIME = DateTime.Now;
            // Saved as in progress before the customer update and the hBridge command, so failures
            // in either leave the check-in recorded.
            reservation.DBMasterDetailRecord.CHECK_IN_BY = interfaceFendevanConfig.DESK_FOLIO_CODE;
            reservation.DBMasterDetailRecord.UPDATE_BY = interfaceFendevanConfig.DESK_FOLIO_CODE;
            reservation.DBMasterDetailRecord.RESERVATION_TYPE = (short) ReservationType.InProgress;
            reservation.DBMasterDetailRecord.IsModified = true;
            reservation.Save(true);

            //Update customer informations
            try
            {
                // The profile is updated only when both names are non-empty. Any exception here,
                // including one from a null Customer, is swallowed so the check-in continues.
                if (!string.IsNullOrEmpty(confirmArrivalRequest.Customer.FirstName) && !string.IsNullOrEmpty(confirmArrivalRequest.Customer.LastName)){
                    Helpers.UpdateCustomerProfile(confirmArrivalRequest.ReservationNumber,
                        confirmArrivalRequest.Customer, _database, _informationContractLog, _logManager, _hotelInfo);
                }
            }
            catch (Exception)
            {
                // ignore
            }

            // Send command to BridgePMS->Belsatra to enable the TV and telephone rights
            var guest = _database.LoadAllObjects<Belsatra.CONTACTS_GUEST>(a => a.CONTACT_CODE == reservation.DBMasterDetailRecord.CONTACT_CODE).FirstOrDefault();

            // The connect string is DSN, user and password joined by commas. Interface charges and
            // VIP are true only when the stored value equals 1, so null gives false. Missing
            // language, telephone level and rate fall back to "fr", LocalInternational and Local.
            var sendCommand = new SendInterfaceCommand
            {
                ConnectString =
                    _hotelInfo.DSN + "," + _hotelInfo.Username + "," + _hotelInfo.Password,
                RoomNumber = reservation.DBMasterDetailRecord.ROOM_NUMBER,
                TelephoneNumber = room?.TELEPHONE_NUMBER ?? "",
                DataTelephoneNumber = room?.DATA_TELEPHONE_NUMBER ?? "",
                SecureReservation =
                    (reservation.DBMasterDetailRecord?.ACCEPT_INTERFACE_CHARGES ?? null) == 1,
                Vip = (guest?.VIP ?? null) == 1,
                PreferredLanguage = reservation.DBContactRecord?.PREFERRED_LANGUAGE ?? "fr",
                TelephoneLevel = reservation.DBMasterDetailRecord?.TELEPHONE_LEVEL ?? (int)TelephoneLevelEnum.LocalInternational,
                TelephoneRate = reservation.DBMasterDetailRecord?.TELEPHONE_RATE ?? (int) TelephoneRateEnum.Local,
                LastName = reservation.DBMasterDetailRecord?.CONTACT_LAST_NAME ?? "",
                FirstName = reservation.DBMasterDetailRecord?.CONTACT_FIRST_NAME ?? ""
            };

            // Make the command for hBridge
            var commandString = sendCommand.ToJson();
            // The password is masked only after commandString is built. The sent command therefore
            // keeps it while the logged copy shows asterisks; swapping these lines would send the
            // mask or log the password.
            sendCommand.ConnectString = _hotelInfo.DSN + "," + _hotelInfo.Username + ",****";
            var logCommandString = sendCommand.ToJson();

            _logManager.AddLogMessage("Sending command to hBridge :" + Environment.NewLine + logCommandString);
            // Send the command
            var response =
                BelsatraWebServices.WebGroup.HSendInterfaceCommand(commandString, out var exception);
            // A transport exception sets PmsHahaException with the exception text and is not
            // rethrown.
            if (exception != null)
            {
                confirmArrivalResponse.ErrorId = (int) ConfirmArrivalResponseErrors.PmsHahaException;
                confirmArrivalResponse.Message = exception.ToString();
            }
            else
            {
                _logManager.AddLogMessage("Response command from hBridge :" + Environment.NewLine + response);
                // Get the response
                var json = hAPIFendevan.Models.SendInterfaceCommandResponse.FromJson(response);
                // Only a Result of exactly "Error" counts as failure; a null parse or any other
                // value leaves the code unchanged.
                if (json?.Result == "Error")
                {
                    confirmArrivalResponse.ErrorId = (int) ConfirmArrivalResponseErrors.ReceiveCommandFailed;
                    confirmArrivalResponse.Message = "Received failed from hBridge";
                }
            }

            // Added whatever the hBridge outcome. A null master folio becomes "A" and a null folio
            // code an empty invoice number.
            confirmArrivalResponse.ConfirmationDetails.Add(new ConfirmInformation
            {
                FolioId = reservation.DBMasterDetailRecord.MASTER_FOLIO?.ToString() ?? "A",
                InvoiceNumber = reservation.DBMasterDetailRecord.FOLIO_CODE?.ToString() ?? "",
                ReceiptLocation = "",
                ReceiptLocationType = ReceiptPublishingType.Download
            });

            // The car park and main door codes are always returned empty.
            confirmArrivalResponse.CarParkCode = "";
            confirmArrivalResponse.HotelMainDoorCode = "";

            return confirmArrivalResponse;
        }
    }
}
