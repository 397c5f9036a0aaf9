/*
 * Entry point for creating a reservation. It logs the start, then lets CommonContract.InitContract
 * set up hotel, interface, log and contract state from the hotel XML. It passes both the hotel XML
 * and the request JSON to FendevanCreateReservationLogic, which also receives the file and
 * registry helpers. The response is sanitized, serialized to JSON and returned; on any exception a
 * logged error text is returned instead, and the elapsed time is logged on the way out.
 */
using System;
using System.Threading;
using CommonDatabase;
using priviLia;
using Newtonsoft.Json;
using LormeRa;

namespace hAPIFendevan.FendevanCreateReservation
{
    public class FendevanCreateReservation
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        /// <summary>
        /// Null until InitContract assigns it, and that decides how the catch block logs an error.
        /// </summary>
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        public FendevanCreateReservation(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile,
            ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {   
            // A null log manager is rejected at once, because every path, including the catch and
            // finally blocks, writes to it.
            if (logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LOGMANAGER_NULL));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without hotel info, the given interface item is dropped in favour of a new
            // InterfaceItem, and _hotelInfo waits for InitContract.
            if (hotelInfo == null) _interfaceItem = new InterfaceItem(_logManager, database);
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }

        public string CreateReservation(string xmlHotelString, string createReservationRequestString)
        {
            var requestStart = DateTime.Now;

            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.CREATE_RESERVATION));

                // Runs first so that the hotel info and contract log handed to the logic object
                // are the ones InitContract may have set by reference.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
                    ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                var createReservationResponse = new FendevanCreateReservationLogic(_database, _logManager, _commonFile, _commonRegistry, _informationContractLog, _hotelInfo).CreateReservation(xmlHotelString, createReservationRequestString);
                //Sanitize password info
                object response = createReservationResponse;
                XMLManager.SanitizeObject(ref response);

                var serializedResponse = JsonConvert.SerializeObject(createReservationResponse);

                return serializedResponse;
            }
            catch (Exception ex)
            {
                // Log Error
                var exMethodError = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.CREATE_RESERVATION) +
                                    Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Structure.Error(String.Empty, exMethodError));
                else
                    _logManager.AddLogMessage(exMethodError);
                // The error text replaces the JSON result, so callers must tell the two apart.
                return exMethodError;
            }
            finally
            {
                // Runs after both the return and the error path, so each request leaves one timing
                // line with its thread id.
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" +
                                          (DateTime.Now - requestStart));
            }
        }
    }
}
