/*
 * Updates a reservation's email address and mobile phone from a JSON request. UpdateContactDetails
 * loads the hotel context from the XML hotel string with CommonContract.InitContract, then passes
 * the raw request to FendevanUpdateContactDetailsLogic and returns the JSON it builds. Exceptions
 * are logged, through LogProblem once a contract log exists, and the error text is returned
 * instead. A final log line gives the thread id and elapsed time.
 */
using CommonDatabase;
using hAPIFendevan.Common;
using priviLia;
using LormeRa;
using Newtonsoft.Json;
using Structure;
using System;
using System.Threading;

namespace hAPIFendevan.FendevanUpdateContactDetails
{
    public class FendevanUpdateContactDetails
    {
        private readonly ICommonDatabase _database;

        private ICommonFile _commonFile;

        private ICommonRegistry _commonRegistry;

        private IHotelInfo _hotelInfo;

        /// <summary>
        /// Passed by ref to InitContract; if it is still null when an exception is caught, the
        /// error is written as a plain log message.
        /// </summary>
        private InformationContractLog _informationContractLog;

        private IInterfaceItem _interfaceItem;

        private ICommonLogManager _logManager;

        public FendevanUpdateContactDetails(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // Every path of UpdateContactDetails logs, so a missing log manager stops
            // construction.
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MissingLogManager));
            else
                _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without hotel info a new InterfaceItem is built and _hotelInfo stays null for
            // InitContract to receive by ref; otherwise the given item is used as is.
            if (hotelInfo == null) _interfaceItem = new InterfaceItem(_logManager, database);
            else
            {
                _hotelInfo = hotelInfo;
                _interfaceItem = iinterfaceItem;
            }
        }

        public string UpdateContactDetails(string xmlHotelString, string updateContactDetailsRequestString)
        {
            DateTime DateTimeStart = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Client_UpdateContactDetailsRequest));
                // Runs before the logic object is created, since that object takes the contract
                // log and hotel info as this call leaves them.
                CommonDatabase.CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                string hFendevanResponse = new FendevanUpdateContactDetailsLogic(_database, _logManager, _informationContractLog, _hotelInfo).UpdateContactDetails(updateContactDetailsRequestString);
                return hFendevanResponse;
            }
            catch (Exception ex)
            {
                string errorMessage = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UpdateContactDetailsFailed) + Environment.NewLine + ex.ToString();
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, errorMessage), true);
                else
                    _logManager.AddLogMessage(errorMessage);
                // Returns the message and exception text rather than JSON, unlike the success
                // path.
                return errorMessage;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + " Elapsed Time:" + (DateTime.Now - DateTimeStart).ToString());
            }
        }
    }
}
