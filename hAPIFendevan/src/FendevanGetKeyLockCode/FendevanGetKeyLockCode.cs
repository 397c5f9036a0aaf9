/*
 * Handles a key lock code request. It logs the call and sets up the hotel context from the XML
 * string through CommonContract.InitContract. It then hands the JSON request string and that
 * context to FendevanGetKeyLockCodeLogic, and returns the response sanitized and serialized as
 * JSON. The context fields persist on the instance and are refreshed by ref on each call. The exit
 * entry with thread id and elapsed time is written whether the call succeeds or fails.
 */
using System;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using hAPIFendevan.Common;
using priviLia;
using Belsatra;
using Structure;
using LormeRa;
using Newtonsoft.Json;


namespace hAPIFendevan.FendevanGetKeyLockCode
{
    public class FendevanGetKeyLockCode
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        #region Constructors
        /// <summary>
        /// Throws only when logManager is null. With no hotelInfo, a new InterfaceItem is created
        /// and the hotel context is left for InitContract to set; otherwise both given objects are
        /// kept as they are.
        /// </summary>
        public FendevanGetKeyLockCode(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ERR_CLASS_INITIALIZING));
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
        
        #endregion

        #region Sales.
        public string GetKeyLockCode(string xmlHotelString, string getKeyLockCodeRequestString)
        {
            var start = DateTime.Now;
            
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GETKEYLOCKCODE_REQ));
               
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem,
                    ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                // _hotelInfo is passed as InitContract left it, because the logic needs it to look
                // up the reservation.
                var result =
                   new FendevanGetKeyLockCodeLogic(_database, _logManager, _informationContractLog, _hotelInfo).
                        GetKeyLockCode(getKeyLockCodeRequestString);

                object obj = result;
                XMLManager.SanitizeObject(ref obj, "?");
                return JsonConvert.SerializeObject(result);
            }
            catch (Exception e)
            {
                var info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UNEXPECTED_ERROR_GENREQ) +
                           Environment.NewLine + e;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog,
                        new Error(string.Empty, info), true);
                else
                    _logManager.AddLogMessage(info);

                // Any exception comes back as the UNEXPECTED_ERROR_GENREQ text plus the exception,
                // not as a JSON response with an error id. This includes a malformed request
                // string that makes the logic throw.
                return info;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - start));
            }
        }
        #endregion Sales.
    }
}
