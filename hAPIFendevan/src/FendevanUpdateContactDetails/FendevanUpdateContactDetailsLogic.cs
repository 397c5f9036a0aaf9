/*
 * Applies an email and mobile phone change to a reservation through
 * Common.Helpers.UpdateContactDetails and wraps the helper's integer outcome in a JSON response.
 */
using CommonDatabase;
using hAPIFendevan.Common;
using priviLia;
using LormeRa;
using Newtonsoft.Json;

namespace hAPIFendevan.FendevanUpdateContactDetails
{
    internal class FendevanUpdateContactDetailsLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        internal FendevanUpdateContactDetailsLogic(ICommonDatabase database
            , ICommonLogManager logManager
            , InformationContractLog informationContractLog
            , IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        internal string UpdateContactDetails(string updateContactDetailsString)
        {
            // A "null" body yields a null request and malformed JSON throws;
            // FendevanUpdateContactDetails catches either and returns error text.
            UpdateContactDetailsRequest updateContactDetailsRequest = JsonConvert.DeserializeObject<UpdateContactDetailsRequest>(updateContactDetailsString);
            int result = Common.Helpers.UpdateContactDetails(updateContactDetailsRequest.ReservationNumber, updateContactDetailsRequest.EmailAddress, updateContactDetailsRequest.MobilePhone, _database, _informationContractLog, _logManager, _hotelInfo);
            // The helper's integer becomes ErrorId directly, so whatever code it returns,
            // including 0, reaches the client unchanged.
            UpdateContactDetailsResponse updateContactDetailsResponse = new UpdateContactDetailsResponse
            {
                ErrorId = result
            };
            object sanitizedResponse = updateContactDetailsResponse;
            // The response is passed to XMLManager.SanitizeObject with "?" before Json.NET
            // serializes it.
            XMLManager.SanitizeObject(ref sanitizedResponse, "?");
            string fendevanResponse = JsonConvert.SerializeObject(updateContactDetailsResponse);
            return fendevanResponse;
        }
    }
}
