/*
 * Carries out a guest check-out. It loads the reservation named in the request, and only when its
 * RESERVATION_TYPE is 4 does it stamp the check-out date, time and user, set the type to 9 and
 * save. It then emails the chosen subfolios through WebGroup.HPrintInvoice and sends a check-out
 * command for the room through WebGroup.HSendInterfaceCommand, recording a failure of either in
 * the response. The desk user and the folio kept out of the mailing both come from the first
 * INTERFACE row with the Fendevan protocol. A reservation that is missing or of another type
 * yields a warning response and no changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonDatabase;
using hAPIFendevan.Common;
using hAPIFendevan.Models;
using priviLia;
using Belsatra;
using BelsatraWebServices;
using Newtonsoft.Json;
using Structure;


namespace hAPIFendevan.FendevanConfirmDeparture
{
    internal class FendevanConfirmDepartureLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;



        #region Main

        internal FendevanConfirmDepartureLogic(ICommonDatabase database, ICommonLogManager logManager,
            InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        /// <summary>
        /// Has no try block, so exceptions from deserializing, from the database or from missing
        /// reservation parts reach the caller.
        /// </summary>
        internal ConfirmDepartureResponse ConfirmDeparture(string confirmDepartureRequestString)
        {
            var response = new ConfirmDepartureResponse();

            var request = JsonConvert.DeserializeObject<ConfirmDepartureRequest>(confirmDepartureRequestString);
            // SendFoliosByEmail is forced to true and the candidate list is replaced, whatever the
            // request carried.
            request.SendFoliosByEmail = true;
            // The desk interface's INVENTORY_CODE_1 is removed from this list below; Remove with a
            // missing or null code leaves the list unchanged.
            request.FoliosToBeSentByEmail = new List<string>() { "A", "B", "C", "D" };

            // Get Reservation
            var reservation = Helpers.GetReservation(request.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);

            //Host Desk
            var deskDb = _database.LoadAllObjects<INTERFACE>(
                    i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan)
                    .FirstOrDefault();
            //Remove the desk folio from sending subfolios
            request.FoliosToBeSentByEmail.Remove(deskDb?.INVENTORY_CODE_1);

            if (reservation != null &&
                (reservation.DBMasterDetailRecord.RESERVATION_TYPE == 4))
            {
                //Do Check-Out
                reservation.DBMasterDetailRecord.CHECK_OUT_DATE = DateTime.Now;
                reservation.DBMasterDetailRecord.CHECK_OUT_TIME = DateTime.Now;
                reservation.DBMasterDetailRecord.CHECK_OUT_BY = deskDb?.DESK_FOLIO_CODE;
                reservation.DBMasterDetailRecord.UPDATE_BY = deskDb?.DESK_FOLIO_CODE;
                reservation.DBMasterDetailRecord.RESERVATION_TYPE = 9;
                reservation.DBMasterDetailRecord.IsModified = true;
                // The reservation is saved before any message is sent, so a later mailing or
                // hBridge failure leaves the check-out in place.
                reservation.Save(true);

                // A null folio code is looked up as 0. Intersect keeps the order of allSubfolios
                // and drops duplicates, so subfolios A, C, C and E become A and C.
                var allSubfolios = _database.GetSubFolios(reservation.DBMasterDetailRecord?.FOLIO_CODE ?? 0);

                //Get the folios to be sent
                var foliosToBeSent =
                    allSubfolios.Intersect(request.FoliosToBeSentByEmail).ToList();

                // Send Folios
                var sendFolioRequest = new HPrintInvoiceRq
                {
                    ContactCode = reservation.DBContactRecord.CONTACT_CODE.ToString(),
                    ContactEmail = reservation.DBContactRecord.EMAIL_ADDRESS,
                    MDRecordNo = reservation.DBMasterDetailRecord.RECORD_NO.ToString(),
                    SubFolio = foliosToBeSent.Aggregate("", (current, subFolio) => current + subFolio),
                    ConnectString = _hotelInfo.DSN + "," + _hotelInfo.Username + "," + _hotelInfo.Password,
                    Debug = false
                };
                //Remove Desk Folio
                if (!string.IsNullOrEmpty(deskDb?.INVENTORY_CODE_1))
                    sendFolioRequest.SubFolio = sendFolioRequest.SubFolio.Replace(deskDb.INVENTORY_CODE_1, "");

                // SubFolio holds the chosen codes joined with no separator (A and C give AC), with
                // any desk code text also stripped from it. Only whether an exception came back is
                // checked; the returned result itself is not inspected.
                var webResponse = WebGroup.HPrintInvoice(sendFolioRequest, out var exc);
                // This message is overwritten if the hBridge step below fails.
                if (exc != null) response.Message = "Check-out completed with success but there is an error while sending the message";

                //Fill response
                response.PaymentReceipt = "";
                response.ConfirmationDetails = new List<ConfirmInformation>();
                // Adds one detail per mailed subfolio, using the subfolio code as both the folio
                // id and the invoice number.
                foreach (var subFolio in foliosToBeSent)
                    response.ConfirmationDetails.Add(new ConfirmInformation()
                    { FolioId = subFolio, InvoiceNumber = subFolio, ReceiptLocation = "", ReceiptLocationType = default(ReceiptPublishingType) });



                // If no ROOM row matches, both telephone numbers are sent as empty strings.
                var roomInfo = _database.LoadAllObjects<ROOM>(a => a.ROOM_NUMBER == reservation.DBMasterDetailRecord.ROOM_NUMBER).FirstOrDefault();

                //Sending Command to remove tele
                var sendInterfaceCommand = new SendInterfaceCommand
                {
                    ConnectString = _hotelInfo.DSN + "," + _hotelInfo.Username + "," + _hotelInfo.Password,
                    RoomNumber = reservation.DBMasterDetailRecord.ROOM_NUMBER,
                    TelephoneNumber = roomInfo?.TELEPHONE_NUMBER ?? "",
                    DataTelephoneNumber = roomInfo?.DATA_TELEPHONE_NUMBER  ?? "",
                    Vip = false,
                    PreferredLanguage = "",
                    TelephoneLevel = 36,
                    LastName = "",
                    FirstName = "",
                    SendCheckIn = false,
                    SendCheckOut = true,
                    SendPreferredLanguage = false,
                    SendTelephoneRate = false
                };

                // Serialized before the connect string is masked, so hBridge receives the full
                // credentials while the log shows only the DSN.
                var requestXml = sendInterfaceCommand.ToJson();
                sendInterfaceCommand.ConnectString = _hotelInfo.DSN + ",***";
                _logManager.AddLogMessage("Sending command to hBridge :" + Environment.NewLine + sendInterfaceCommand.ToJson());

                var hBridgeResponse = WebGroup.HSendInterfaceCommand(requestXml, out var exception);
                if (exception != null)
                {
                    response.ErrorId = (int)FendevanErrors.SendToMsBridgeFailed;
                    response.Message = exception.ToString();
                }
                else
                {
                    _logManager.AddLogMessage("Response command from hBridge :" + Environment.NewLine + hBridgeResponse);
                    // A response that parses to null, or has any Result other than Error, counts
                    // as success.
                    if (SendInterfaceCommandResponse.FromJson(hBridgeResponse)?.Result == "Error")
                    {
                        response.ErrorId = (int)FendevanErrors.SendInterfaceCommandFailed;
                        response.Message = "Received failed from hBridge";
                    }
                }
            }
            else
            {
                response.Message = "Réservation introuvable";
                response.WarningId = 1;
            }
            return response;
        }
        #endregion

    }
}
