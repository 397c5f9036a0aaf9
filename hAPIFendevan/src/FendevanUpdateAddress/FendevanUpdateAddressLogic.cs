/*
 * Decodes an invoice address update request, passes its reservation number and new address to
 * Common.Helpers.UpdateAdress, and returns that helper's integer result unchanged.
 */
using CommonDatabase;
using hAPIFendevan.Common;
using priviLia;
using LormeRa;
using Newtonsoft.Json;

namespace hAPIFendevan.FendevanUpdateAddress
{
    internal class FendevanUpdateAddressLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        internal FendevanUpdateAddressLogic(ICommonDatabase database
            , ICommonLogManager logManager
            , InformationContractLog informationContractLog
            , IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        internal int UpdateAddress(string updateAddressRequestString)
        {
            // A "null" JSON body gives a null request and malformed JSON throws; the exception
            // reaches the catch block of FendevanUpdateAddress, which returns -1.
            UpdateInvoiceAddressRequest updateInvoiceAddressRequest = JsonConvert.DeserializeObject<UpdateInvoiceAddressRequest>(updateAddressRequestString);
            var result = Common.Helpers.UpdateAdress(updateInvoiceAddressRequest.ReservationNumber, updateInvoiceAddressRequest.NewAddress, _database, _informationContractLog, _logManager, _hotelInfo);
            return result;
        }
    }
}
