/*
 * Wraps the confirm-departure operation for outside callers. After logging the start,
 * CommonContract.InitContract derives hotel, interface, log and contract state from the hotel XML.
 * FendevanConfirmDepartureLogic then performs the check-out, and the resulting object is sanitized
 * and returned as JSON. A failure becomes a logged error string that is returned instead, and the
 * finally block records the thread id and elapsed time whether or not the call succeeded.
 */
using System;
using System.Threading;
using CommonDatabase;
using priviLia;
using Newtonsoft.Json;
using LormeRa;

namespace hAPIFendevan.FendevanConfirmDeparture
{
    public class FendevanConfirmDeparture
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        public FendevanConfirmDeparture(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile,
            ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LOGMANAGER_NULL));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // When hotelInfo is null, only the interface item is created here and _hotelInfo is
            // left for InitContract to fill. Otherwise the caller's hotel info and interface item
            // are used unchanged.
            if (hotelInfo == null) _interfaceItem = new InterfaceItem(_logManager, database);
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }


        public string ConfirmDeparture(string xmlHotelString, string confirmDepartureRequestString)
        {
            var requestStart = DateTime.Now;

            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.CONFIRM_DEPARTURE));

                // Must come before the logic object is built, since that object copies _hotelInfo
                // and _informationContractLog, which this call may assign through its ref
                // parameters.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
                    ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                // Unlike the arrival call, only the request JSON is passed on here; the hotel XML
                // is not.
                var confirmDepartureResponse = new FendevanConfirmDepartureLogic(_database, _logManager, _informationContractLog, _hotelInfo).ConfirmDeparture(confirmDepartureRequestString);
                //Sanitize password info
                object response = confirmDepartureResponse;
                XMLManager.SanitizeObject(ref response);

                var serializedResponse = JsonConvert.SerializeObject(confirmDepartureResponse);

                return serializedResponse;
            }
            catch (Exception ex)
            {
                // Log Error
                var exMethodError = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.CONFIRM_DEPARTURE) +
                                    Environment.NewLine + ex;
                // The contract log exists only if InitContract got far enough to set it; otherwise
                // the error goes to the plain log.
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Structure.Error(String.Empty, exMethodError));
                else
                    _logManager.AddLogMessage(exMethodError);
                return exMethodError;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" +
                                          (DateTime.Now - requestStart));
            }
        }
    }
}
