/*
 * Handles a cancel-reservation request as text in, text out. CommonContract.InitContract first
 * builds the contract state from the hotel XML, updating the fields it is given by ref.
 * FendevanCancelReservationLogic then processes the request JSON, and the response is serialized
 * back to JSON. The logic is built per call from the current field values, so those fields must be
 * set by InitContract before it runs. Errors are caught and returned as text, and every call logs
 * its thread id and duration.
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

namespace hAPIFendevan.FendevanCancelReservation
{
    public class FendevanCancelReservation
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        /// <summary>
        ///     New cancel reservation request
        /// </summary>
        /// <param name="database"></param> <param name="logManager"></param> <param name="commonFile"></param>
        /// <param name="commonRegistry"></param>
        /// <exception cref="Exception"></exception>
        public FendevanCancelReservation(ICommonDatabase database, ICommonLogManager logManager, 
            ICommonFile commonFile, ICommonRegistry commonRegistry,
            IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // Rejected at once because the error and exit logging below depend on a log manager.
            if (logManager == null) throw new Exception(GetMessage(LogManagerIsEmpty));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Null hotel info leaves _hotelInfo null for InitContract to supply and creates a new
            // InterfaceItem, ignoring iinterfaceItem. Otherwise both arguments are stored as
            // passed.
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
        ///     Cancel reservation
        /// </summary>
        /// <returns>Json structure of CancelReservation</returns>
        public string CancelReservation(string xmlHotelString, string cancelReservationRequestString)
        {
            var startTime = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(GetMessage(RequestHandlerBeginCancelReservation));
                // By-ref fields let this call supply or replace the hotel info, interface item,
                // log manager and contract log used on the next lines.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
                    ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                var result = new FendevanCancelReservationLogic(_database, _logManager, _informationContractLog,
                    _hotelInfo).CancelReservation(cancelReservationRequestString);

                // The object-typed local exists only because the ref parameter of SanitizeObject
                // must be a variable of type object.
                object tempResult = result;

                XMLManager.SanitizeObject(ref tempResult, "?");

                var response = JsonConvert.SerializeObject(result);
                return response;
            }
            catch (Exception ex)
            {
                // The returned text is not JSON, so callers need to tell it apart from a normal
                // response. It goes to the contract log when one exists, otherwise to the plain
                // log.
                var msgException = GetMessage(UnabletoCancelReservation) + Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, msgException), true);
                else
                    _logManager.AddLogMessage(msgException);
                return msgException;
            }
            finally
            {
                // Also runs when the catch block returns.
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId +
                                         " Elapsed Time:" + (DateTime.Now - startTime));
            }
        }
    }
}
