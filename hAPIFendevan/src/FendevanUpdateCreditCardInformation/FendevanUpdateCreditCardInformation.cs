/*
 * Entry point that updates credit card information for a hotel request. It first initialises the
 * shared contract context from the hotel XML, then hands the card data to
 * FendevanUpdateCreditCardInformationLogic and returns that object's string result. Failures are
 * not thrown but turned into a message string returned to the caller. Every call logs its thread
 * id and elapsed time on exit.
 */
using CommonDatabase;
using Newtonsoft.Json;
using Structure;
using System;
using System.Threading;

namespace hAPIFendevan.FendevanUpdateCreditCardInformation
{
    public class FendevanUpdateCreditCardInformation
    {
        readonly ICommonDatabase _database;

        ICommonFile _commonFile;

        ICommonRegistry _commonRegistry;

        IHotelInfo _hotelInfo;

        InformationContractLog _informationContractLog;

        IInterfaceItem _interfaceItem;

        ICommonLogManager _logManager;

        /// <summary>
        /// logManager is required and a null one throws at once. Without a hotelInfo, a new
        /// InterfaceItem is built from the log manager and database, and any supplied
        /// iinterfaceItem is ignored. With a hotelInfo, both given objects are kept.
        /// </summary>
        public FendevanUpdateCreditCardInformation(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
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
        public string UpdateCreditCardInformation (string xmlHotelString, string CreditCardInfo)
        {
            DateTime dateIn = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RunUpdateCreditCardInformation));

                // The fields are passed by ref so InitContract can fill or replace them. The
                // contract log and hotel info used on the next line are whatever this call leaves
                // in those fields.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                return new FendevanUpdateCreditCardInformationLogic(_database, _logManager, _informationContractLog, _hotelInfo).UpdateCreditCardInformation(CreditCardInfo);
            }
            catch (Exception ex)
            {
                string info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UpdateCreditCardInformation) + Environment.NewLine + ex;
                // The contract log is only assigned through InitContract, so a failure before it
                // was set goes to the plain log message instead of LogProblem.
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
}
