/*
 * Serves a hotel post-payment call: hotel XML and a JSON request come in, and a JSON response
 * string goes out. PostPayment lets CommonContract.InitContract set up the stored services from
 * the hotel XML, passes the request to FendevanPostPaymentLogic, then sanitizes and serializes the
 * result. Errors are logged and their text returned in place of JSON, and each call logs its
 * thread and elapsed time.
 */
using System;
using System.Threading;
using CommonDatabase;
using Belsatra;
using LormeRa;
using priviLia;
using hAPIReservation;
using HPaysafe;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace hAPIFendevan.FendevanPostPayment
{
    public class FendevanPostPayment
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        /// <summary>
        /// Only logManager is checked for null; the other arguments are stored as given.
        /// </summary>
        public FendevanPostPayment(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            //check log manager is not null
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LOG_MANAGER_NULL));

            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            //IF hotel info null is a request to the interface
            //if not, get contract request
            if (hotelInfo == null)
                _interfaceItem = new InterfaceItem(_logManager, database);
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }

        public string PostPayment(string xmlHotelString, string postPaymentJsonRequest)
        {
            DateTime startTime = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.POST_PAYMENT_IN));

                // The fields go by reference, so this call can replace any of them, including
                // _informationContractLog, which the logic on the next line needs.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                PostPaymentResponse _result = new FendevanPostPaymentLogic(_database, _logManager, _informationContractLog, _hotelInfo).PostPayment(postPaymentJsonRequest);

                object _resultObject = _result;
                XMLManager.SanitizeObject(ref _resultObject, "?");

                // Dates are written with no offset or fractional seconds.
                return (JsonConvert.SerializeObject(_result, new JsonConverter[] { new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-ddTHH:mm:ss" } }));
            }
            catch (Exception ex)
            {
                // The full exception text goes back to the caller instead of JSON, so callers must
                // tell the two kinds of string apart.
                var errorMessage = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ERROR_MAIN_TO_HAPI) + Environment.NewLine + ex;
                _logManager.AddLogMessage(errorMessage);
                return (errorMessage);
            }
            finally
            {
                // Runs on success and failure alike, logging the managed thread id and the time
                // since startTime.
                _logManager.AddLogMessage(string.Format("Exit Thread: {0} Elapsed Time: {1}", Thread.CurrentThread.ManagedThreadId, DateTime.Now - startTime));
            }
        }
    }
}
