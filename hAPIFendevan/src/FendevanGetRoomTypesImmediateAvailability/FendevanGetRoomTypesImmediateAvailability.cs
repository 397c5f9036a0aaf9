/*
 * Handles one room-types availability call: it sets up the hotel context, hands the JSON request
 * to FendevanGetRoomTypesImmediateAvailabilityLogic and returns the response serialized as JSON.
 * The constructor stores the shared services. InitContract then receives the hotel, interface, log
 * and file fields by ref on every call, so it can set them before the logic object is built. Any
 * exception becomes a plain-text error string rather than JSON. Every call logs its elapsed time
 * on exit, whether it succeeded or failed.
 */
using System;
using System.Threading;
using CommonDatabase;
using LormeRa;
using Newtonsoft.Json;
using Structure;

namespace hAPIFendevan.FendevanGetRoomTypesImmediateAvailability
{
    public class FendevanGetRoomTypesImmediateAvailability
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        public FendevanGetRoomTypesImmediateAvailability(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // A null logManager throws here, before any field is set, because every later path
            // logs through it.
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GeneralNullHotelInfo));

            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;

            // Without a hotelInfo, _hotelInfo stays null and a new InterfaceItem is built. The
            // iinterfaceItem argument is used only when hotelInfo is supplied.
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

        public string GetRoomTypesImmediateAvailability(string xmlHotelString, string getRoomTypesImmediateAvailabilityRequestString)
        {
            // Taken before the try so the finally block can report the elapsed time even when
            // InitContract throws.
            var startTime = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.FendevanGetRoomTypesImmediateAvailabilityEntering));
                // Must run before the logic object is created, because that object receives
                // _hotelInfo and _informationContractLog as they stand after this call.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                
                var relocateStayLogic = new FendevanGetRoomTypesImmediateAvailabilityLogic(_database, _logManager, _informationContractLog, _hotelInfo);
                var response = relocateStayLogic.GetRoomTypesImmediateAvailability(getRoomTypesImmediateAvailabilityRequestString);
                object sanitizeObject = response;
                // The response is sanitized with "?" before serialization, so the JSON is written
                // from the response after this step.
                XMLManager.SanitizeObject(ref sanitizeObject, "?");
                var jsonResponse = JsonConvert.SerializeObject(response);
                return jsonResponse;
            }
            catch (Exception ex)
            {
                // The returned text is the failure message followed by the full exception. The
                // caller gets this instead of JSON and must tell the two apart.
                var error = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FendevanGetRoomTypesImmediateAvailabilityNotSuccessful) + Environment.NewLine + ex;
                // _informationContractLog is still null when InitContract failed before setting
                // it. The error then goes to the plain log.
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, error), true);
                else
                    _logManager.AddLogMessage(error);

                return error;
            }
            finally
            {
                // Runs on every path, including the error return. It records the thread id and the
                // time since startTime.
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - startTime));
            }
        }
    }
}
