/*
 * Updates the customer profile attached to a reservation. The public class initialises the
 * contract context from the hotel XML. Then FendevanUpdateCustomerProfileLogic parses the JSON
 * request, delegates the change to Common.Helpers.UpdateCustomerProfile by reservation number and
 * customer, and answers with a JSON response carrying the returned error id. Exceptions become a
 * returned message string rather than propagating, and exit is always logged with thread id and
 * elapsed time.
 */
using CommonDatabase;
using Newtonsoft.Json;
using Structure;
using System;
using System.Threading;
using priviLia;

namespace hAPIFendevan.FendevanUpdateCustomerProfile
{
    public class FendevanUpdateCustomerProfile
    {
        readonly ICommonDatabase _database;

        ICommonFile _commonFile;

        ICommonRegistry _commonRegistry;

        IHotelInfo _hotelInfo;

        InformationContractLog _informationContractLog;

        IInterfaceItem _interfaceItem;

        ICommonLogManager _logManager;

        /// <summary>
        /// Same construction rule as the other entry points: a null logManager throws, and a
        /// missing hotelInfo means a freshly built InterfaceItem replaces any supplied one.
        /// </summary>
        public FendevanUpdateCustomerProfile(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.StartException));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            if (hotelInfo == null)
                _interfaceItem = new InterfaceItem(_logManager, database);
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }

        }
        public string UpdateCustomerProfile(string xmlHotelString, string updateCustomerProfileRequestString)
        {
            DateTime dateIn = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RunUpdateCustomerProfile));

                // This must run before the logic object is built, since it supplies the contract
                // log and hotel info that object captures.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                return new FendevanUpdateCustomerProfileLogic(_database, _logManager, _informationContractLog, _hotelInfo).UpdateCustomerProfile(updateCustomerProfileRequestString);
            }
            catch (Exception ex)
            {
                string info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UpdateAllowOverbook) + Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, info), true);
                else
                    _logManager.AddLogMessage(info);
                return info;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - dateIn));
            }
        }
    }

    /// <summary>
    /// Carries the context produced by InitContract. The public class creates a new instance for
    /// each call.
    /// </summary>
    internal class FendevanUpdateCustomerProfileLogic
    {
        readonly ICommonDatabase _database;

        readonly IHotelInfo _hotelInfo;

        readonly InformationContractLog _informationContractLog;

        readonly ICommonLogManager _logManager;

        internal FendevanUpdateCustomerProfileLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        internal string UpdateCustomerProfile(string updateCustomerProfileString)
        {
            // A JSON body that deserialises to null makes the next line's property access throw,
            // and the caller's catch then turns that into a returned error message.
            var updateCustomerProfileRequest = JsonConvert.DeserializeObject<UpdateCustomerProfileRequest>(updateCustomerProfileString);
            var errorId = Common.Helpers.UpdateCustomerProfile(updateCustomerProfileRequest.ReservationNumber, updateCustomerProfileRequest.Customer, _database, _informationContractLog, _logManager, _hotelInfo);
            // The helper's error id is the only payload, so no reservation data comes back from
            // this endpoint.
            var result = new UpdateCustomerProfileResponse {ErrorId = errorId};
            object xmlObject = result;

            // The response object passes through the shared XML sanitiser, with "?" as the
            // replacement argument, before it is serialised to JSON.
            LormeRa.XMLManager.SanitizeObject(ref xmlObject, "?");

            return JsonConvert.SerializeObject(result);
        }
    }

}
