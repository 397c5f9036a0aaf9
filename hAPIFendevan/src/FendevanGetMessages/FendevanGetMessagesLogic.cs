/*
 * Builds the message list for one reservation. The request's Filter is re-serialized and run
 * through FendevanGetReservationLogic. The first match is then loaded again as a ReservationItem
 * by its public number. Every MESSAGE attached to that reservation's OTHER_NAME rows is copied
 * into the response, which is sanitized and returned as a JSON string.
 */
using System;
using System.Linq;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using hAPIFendevan.FendevanGetReservation;
using priviLia;
using Belsatra;
using LormeRa;
using Newtonsoft.Json;

namespace hAPIFendevan.FendevanGetMessages
{
    internal class FendevanGetMessagesLogic
    {
        readonly ICommonDatabase _database;
        readonly IHotelInfo _hotelInfo;
        readonly InformationContractLog _informationContractLog;
        readonly ICommonLogManager _logManager;
        
        internal FendevanGetMessagesLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        internal string GetMessages(string getMessagesRequestString)
        {
            GetMessagesRequest request = JsonConvert.DeserializeObject<GetMessagesRequest>(getMessagesRequestString);
            var response = new GetMessagesResponse {ErrorId = 0};

            #region Get Reservation Number.

            var fendevanGetReservation = new FendevanGetReservationLogic(_database, _logManager, _informationContractLog, _hotelInfo);
            // Reusing the reservation search means any filter it accepts also works here. When the
            // search matches nothing, the response goes out with ErrorId 0 and no reservation
            // number or messages.
            var getReservationResult = fendevanGetReservation.GetReservation(JsonConvert.SerializeObject(request.Filter));
            if(getReservationResult.Reservations.Any())
            {
                // Only the first matching reservation is used, even when the filter matches
                // several.
                response.ReservationNumber = getReservationResult.Reservations[0].InternalReservationNumber;
                ReservationItem belsatraReservation = Common.Helpers.GetReservation(
                    getReservationResult.Reservations[0].PublicReservationNumber, _database,
                    _informationContractLog, _logManager, _hotelInfo);

                var otherNames = _database.LoadAllObjects<OTHER_NAME>(m => m.MASTER_CODE == belsatraReservation.DBMasterDetailRecord.MASTER_CODE && m.ITEM_NUMBER == belsatraReservation.DBMasterDetailRecord.ITEM_NUMBER);
                foreach (var otherName in otherNames)
                {
                    if (otherName != null)
                    {
                        var otherNameMessages = _database.LoadAllObjects<MESSAGE>(m => m.OTHER_NAMES == otherName.RECORD_NO);
                        foreach (var otherNameMessage in otherNameMessages)
                        {
                            // Date combines the date part of MESSAGE_DATE (today when null) with
                            // the time of day of MESSAGE_TIME (midnight when null). For example, a
                            // message dated some day with a time of 14:30 gets that day at 14:30.
                            // Only an IS_URGENT of exactly 1 counts as urgent, and a null or zero
                            // DELIVERED_BY marks the message unread.
                            response.Messages.Add(new Message
                            {
                                ContactName = otherNameMessage.USER_FROM,
                                Priority = otherNameMessage.IS_URGENT == 1 ? MessagePriority.Urgent : MessagePriority.Normal,
                                Date = (otherNameMessage.MESSAGE_DATE ?? DateTime.Now).Date.AddTicks((otherNameMessage.MESSAGE_TIME ?? DateTime.MinValue).TimeOfDay.Ticks),
                                Text = otherNameMessage.MESSAGE_TEXT,
                                Status = (otherNameMessage.DELIVERED_BY ?? 0) == 0 ? MessageStatus.Unread : MessageStatus.Read,
                                Type = MessageType.BookingMessage
                            });
                        }
                    }
                }
            }
            
            #endregion
                
            // Serialization reads the response variable, so the sanitizer's changes reach the JSON
            // only when they are made inside the response object.
            object obj = response;
            XMLManager.SanitizeObject(ref obj, "?");
            return JsonConvert.SerializeObject(response);
        }
    }
}
