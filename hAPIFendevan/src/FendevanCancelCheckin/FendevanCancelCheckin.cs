/*
 * Handles a cancel-checkin request as text in, text out: the hotel XML sets up the shared contract
 * state through CommonContract.InitContract, the request JSON goes to FendevanCancelCheckinLogic,
 * and its result is returned as JSON. The collaborators sit in mutable fields that InitContract
 * receives by ref. Whatever it stores there is what the logic, the error handler and any later
 * call on the same instance use. Exceptions never leave CancelCheckin; they come back as plain
 * text.
 */
using System;
using System.Threading;
using CommonDatabase;
using Belsatra;
using priviLia;
using hAPIFendevan.Common;
using LormeRa;
using Newtonsoft.Json;
using Structure;
using static CommonDatabase.DictionaryMessages;
using static CommonDatabase.DictionaryMessages.ErrorMessageId;
using static CommonDatabase.DictionaryMessages.ProcessMessageId;

namespace hAPIFendevan.FendevanCancelCheckin
{
    public class FendevanCancelCheckin
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        /// <summary>
        ///     New cancel checkin request
        /// </summary>
        /// <param name="database"></param> <param name="logManager"></param> <param name="commonFile"></param>
        /// <param name="commonRegistry"></param>
        /// <exception cref="Exception"></exception>
        public FendevanCancelCheckin(ICommonDatabase database, ICommonLogManager logManager, 
            ICommonFile commonFile, ICommonRegistry commonRegistry,
            IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // The log manager is the one required collaborator because the catch and finally
            // blocks write through it even when everything else failed.
            if (logManager == null) throw new Exception(GetMessage(LogManagerIsEmpty));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without hotel info, _hotelInfo stays null for InitContract to fill and a fresh
            // InterfaceItem is built, so any iinterfaceItem argument is ignored. With hotel info,
            // both values are kept as given.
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

        /// <summary>
        ///     Cancel checkin
        /// </summary>
        /// <returns>Json structure of CancelCheckin</returns>
        public string CancelCheckin(string xmlHotelString, string CancelCheckinRequestString)
        {
            // Taken before the try so the finally block can report elapsed time even when
            // initialisation throws.
            var startTime = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(GetMessage(RequestHandlerBeginCancelCheckin));

                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
                    ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                var result = new FendevanCancelCheckinLogic(_database, _logManager, _informationContractLog,
                    _hotelInfo)
                    .CancelCheckin(CancelCheckinRequestString);

                // A ref parameter typed object needs a variable of exactly that type, hence this
                // extra variable.
                object tempResult = result;

                XMLManager.SanitizeObject(ref tempResult, "?");

                var response = JsonConvert.SerializeObject(result);
                return response;
            }
            catch (Exception ex)
            {
                // Failures return the message plus exception details, not JSON, so callers receive
                // two different shapes. The problem is logged against the contract log when
                // InitContract got far enough to set it.
                var msgException = GetMessage(UnabletoCancelCheckin) + Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, msgException), true);
                else
                    _logManager.AddLogMessage(msgException);
                return msgException;
            }
            finally
            {
                // Runs after both the success and failure returns.
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId +
                                         " Elapsed Time:" + (DateTime.Now - startTime));
            }
        }
    }
}
