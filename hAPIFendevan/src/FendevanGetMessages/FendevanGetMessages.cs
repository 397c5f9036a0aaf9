/*
 * Handles a guest messages request. It logs the request, sets up the hotel context through
 * CommonContract.InitContract, passes the JSON request string to FendevanGetMessagesLogic, and
 * returns that logic's JSON unchanged. The context fields live on the instance, and InitContract
 * may replace them by ref on each call. Failures are logged and returned as text, and the exit
 * entry with thread id and elapsed time is always written.
 */
using System;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using priviLia;
using Structure;

namespace hAPIFendevan.FendevanGetMessages
{
    public class FendevanGetMessages
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;
        /// <summary>
        /// Only a null logManager is rejected. Without hotelInfo, a new InterfaceItem is made and
        /// _hotelInfo is left for InitContract to set; otherwise the given hotelInfo and
        /// iinterfaceItem are stored unchanged.
        /// </summary>
        public FendevanGetMessages(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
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
        
        public string GetMessages(string xmlHotelString, string getMessagesRequestString)
        {
            var start = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GETMESSAGES_REQ));
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem,
                    ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                // Nothing is sanitized or serialized here, because the logic already returns the
                // finished JSON string.
                return new FendevanGetMessagesLogic(_database, _logManager, _informationContractLog, _hotelInfo).GetMessages(getMessagesRequestString);
            }
            catch (Exception e)
            {
                var info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ARIANEMANAGEROOMEXTLOG) +
                           Environment.NewLine + e;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog,
                        new Error(string.Empty, info), true);
                else
                    _logManager.AddLogMessage(info);

                // On failure the caller gets the ARIANEMANAGEROOMEXTLOG message and the exception
                // text instead of JSON.
                return info;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - start));
            }
        }
    }
}
