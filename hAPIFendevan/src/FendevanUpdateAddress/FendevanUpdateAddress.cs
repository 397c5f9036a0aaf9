/*
 * Updates the invoice address of a reservation from a JSON request and reports the outcome as an
 * integer. UpdateAddress loads the hotel context from the XML hotel string through
 * CommonContract.InitContract, then hands the raw request to FendevanUpdateAddressLogic and
 * returns its integer unchanged. Exceptions are logged, through LogProblem when a contract log
 * exists, and turned into -1. A line with the thread id and elapsed time is logged on every exit.
 */
using System;
using System.Threading;
using CommonDatabase;
using hAPIFendevan.Common;
using priviLia;
using LormeRa;
using Newtonsoft.Json;
using Structure;

namespace hAPIFendevan.FendevanUpdateAddress
{
    public class FendevanUpdateAddress
    {
        private readonly ICommonDatabase _database;

        private ICommonFile _commonFile;

        private ICommonRegistry _commonRegistry;

        private IHotelInfo _hotelInfo;

        /// <summary>
        /// Passed by ref to InitContract; its being null at catch time routes the error to a plain
        /// log message.
        /// </summary>
        private InformationContractLog _informationContractLog;

        private IInterfaceItem _interfaceItem;

        private ICommonLogManager _logManager;

        public FendevanUpdateAddress(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // UpdateAddress logs on every path, so construction fails without a log manager.
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MissingLogManager));
            else
                _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without hotel info a new InterfaceItem is made and _hotelInfo is left for
            // InitContract to set by ref; otherwise the supplied interface item is used unchanged.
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

        public int UpdateAddress(string xmlHotelString, string updateAddressRequestString)
        {
            DateTime DateTimeStart = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Client_UpdateAddressRequest));
                CommonDatabase.CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                var result = new FendevanUpdateAddressLogic(_database, _logManager, _informationContractLog, _hotelInfo).UpdateAddress(updateAddressRequestString);
                return result;
             }
            catch (Exception ex)
            {
                string errorMessage = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UpdateAddressFailed) + Environment.NewLine + ex.ToString();
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, errorMessage), true);
                else
                    _logManager.AddLogMessage(errorMessage);
                // -1 marks an exception here; any other value comes from
                // Common.Helpers.UpdateAdress.
                return -1;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + " Elapsed Time:" + ( DateTime.Now - DateTimeStart ).ToString());
            }
        }
    }
}
