/*
 * Runs a confirm-arrival request from start to finish. It logs the start, then lets
 * CommonContract.InitContract fill in hotel, interface, log and contract state from the hotel XML.
 * It hands the request JSON and the hotel XML to FendevanConfirmArrivalLogic, sanitizes the
 * returned object and serializes it to JSON. Any exception becomes a logged error text that is
 * returned in place of JSON, and the elapsed time is logged on every exit.
 */
using System;
using System.Threading;
using CommonDatabase;
using priviLia;
using Newtonsoft.Json;
using LormeRa;

namespace hAPIFendevan.FendevanConfirmArrival
{
    public class FendevanConfirmArrival
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        /// <summary>
        /// Stays null until InitContract sets it; the catch block checks it to choose between
        /// LogProblem and a plain log line.
        /// </summary>
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        public FendevanConfirmArrival(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile,
            ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LOGMANAGER_NULL));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without hotel info, a fresh InterfaceItem is built and any interface item passed in
            // is ignored. With hotel info, both arguments are kept as given, so the interface item
            // may still be null.
            if (hotelInfo == null) _interfaceItem = new InterfaceItem(_logManager, database);
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }

        public string ConfirmArrival(string xmlHotelString, string confirmArrivalRequestString)
        {
            var requestStart = DateTime.Now;

            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.CONFIRM_ARRIVAL));

                // The fields go by reference so InitContract can replace them. It must run before
                // the logic object is built, because that object reads _hotelInfo and
                // _informationContractLog.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
                    ref _commonFile,
                    ref _commonRegistry, ref _informationContractLog);

                var confirmarrivalResponse = new FendevanConfirmArrivalLogic(_database, _logManager, _informationContractLog, _hotelInfo)
                    .ConfirmArrival(confirmArrivalRequestString, xmlHotelString);

                //Sanitize password info
                object response = confirmarrivalResponse;
                XMLManager.SanitizeObject(ref response);

                var serializedResponse = JsonConvert.SerializeObject(confirmarrivalResponse);

                return serializedResponse;
            }
            catch (Exception ex)
            {
                // Log Error
                var exMethodError = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.CONFIRM_ARRIVAL) +
                                    Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Structure.Error(String.Empty, exMethodError));
                else
                    _logManager.AddLogMessage(exMethodError);
                // Callers get this message text, not a JSON document, when any step fails, so they
                // must tell the two apart.
                return exMethodError;
            }
            finally
            {
                // Runs on both the success and the error path, so each request leaves exactly one
                // timing line with its thread id.
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" +
                                          (DateTime.Now - requestStart));
            }
        }
    }
}
