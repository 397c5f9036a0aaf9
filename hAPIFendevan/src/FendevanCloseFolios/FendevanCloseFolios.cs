/*
 * Handles a close-folios request as text in, text out. The hotel XML drives
 * CommonContract.InitContract, which fills or replaces the by-ref fields. FendevanCloseFoliosLogic
 * is then built from those fields and handles the request JSON. Its response is serialized to
 * JSON. A caught exception instead yields a plain-text message, and a thread-and-duration log line
 * is written on every call.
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

namespace hAPIFendevan.FendevanCloseFolios
{
    public class FendevanCloseFolios
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        /// <summary>
        ///     New close folios request
        /// </summary>
        /// <param name="database"></param> <param name="logManager"></param> <param name="commonFile"></param>
        /// <param name="commonRegistry"></param>
        /// <exception cref="Exception"></exception>
        public FendevanCloseFolios(ICommonDatabase database, ICommonLogManager logManager, 
            ICommonFile commonFile, ICommonRegistry commonRegistry,
            IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // Every path, including error handling and the exit log, writes through the log
            // manager, so a null one fails construction.
            if (logManager == null) throw new Exception(GetMessage(LogManagerIsEmpty));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // When hotel info is absent, _hotelInfo is left null for InitContract and a new
            // InterfaceItem replaces any iinterfaceItem argument. When hotel info is present, both
            // are stored unchanged.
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
        ///     Close folios
        /// </summary>
        /// <returns>Json structure of CloseFolios</returns>
        public string CloseFolios(string xmlHotelString, string closeFoliosRequestString)
        {
            // Recorded before the try so the duration covers initialisation failures too.
            var startTime = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(GetMessage(RequestHandlerBeginCloseFolios));

                // Must run before the logic is built, since the logic takes the contract log and
                // hotel info this call may set.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
                    ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                var result = new FendevanCloseFoliosLogic(_database, _logManager, _informationContractLog,
                    _hotelInfo).CloseFolios(closeFoliosRequestString);

                // SanitizeObject takes an object by ref, which requires a variable declared as
                // object.
                object tempResult = result;

                XMLManager.SanitizeObject(ref tempResult, "?");

                var response = JsonConvert.SerializeObject(result);
                return response;
            }
            catch (Exception ex)
            {
                // Errors come back as plain text, not JSON. They are logged against the contract
                // log when available, or as a plain message otherwise.
                var msgException = GetMessage(UnabletoCloseFolios) + Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, msgException), true);
                else
                    _logManager.AddLogMessage(msgException);
                return msgException;
            }
            finally
            {
                // Executes on both normal and error returns.
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId +
                                         " Elapsed Time:" + (DateTime.Now - startTime));
            }
        }
    }
}
