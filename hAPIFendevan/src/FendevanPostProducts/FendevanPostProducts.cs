/*
 * Entry point for posting products. It first initialises the contract context from a hotel XML
 * string, then passes the request JSON to FendevanPostProductsLogic and returns the result
 * serialised as JSON. Any exception becomes an error message, which is logged and returned as the
 * string result in place of JSON. The thread id and elapsed time are logged on every exit.
 */
namespace hAPIFendevan.FendevanPostProducts
{
    using System;
    using CommonDatabase;
    using LormeRa;
    using Newtonsoft.Json;
    using Structure;

    public class FendevanPostProducts
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        public FendevanPostProducts(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile,
            ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // Checked before anything else, because every later path, including error handling,
            // logs through this manager.
            if (logManager == null)
                throw new Exception(
                    DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorInitialisingLogManager));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // With no hotelInfo, a new InterfaceItem is built and _hotelInfo stays null until
            // InitContract receives it by ref; a supplied hotelInfo is paired with the caller's
            // interface item.
            if (hotelInfo == null)
            {
                _interfaceItem = new InterfaceItem(_logManager, database);
            }
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }

        public string PostProducts(string xmlHotelString, string postProductstRequestString)
        {
            var currentDateTime = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.MessageGetPostReservation));
                // Must run before the logic is built, since it is given these fields by ref and
                // the logic consumes _informationContractLog and _hotelInfo.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem,
                    ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                var postReservation = new FendevanPostProductsLogic( _database, _logManager, _informationContractLog, _hotelInfo)
                    .PostProducts(postProductstRequestString);

                // SanitizeObject takes a ref object, so the result is first held in an
                // object-typed variable.
                object safeCopy = postReservation;
                XMLManager.SanitizeObject(ref safeCopy, "?");
                return JsonConvert.SerializeObject(postReservation);
            }
            catch (Exception e)
            {
                var error = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorGetReservation) +
                            Environment.NewLine + e;
                // If the failure came before InitContract supplied the contract log, the error
                // goes to the plain log message instead.
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog,
                        new Error(string.Empty, error), true);
                else
                    _logManager.AddLogMessage(error);
                return error;
            }
            finally
            {
                // Runs on both success and failure, measuring from the time captured at entry.
                _logManager.AddLogMessage("Exit Thread:" +
                                          System.Threading.Thread.CurrentThread.ManagedThreadId +
                                          " Elapsed Time:" + (DateTime.Now - currentDateTime));
            }
        }
    }
}
