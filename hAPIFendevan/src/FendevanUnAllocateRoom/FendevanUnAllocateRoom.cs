/*
 * Removes the room assignment from a reservation, taking the request as a JSON string.
 * UnAllocateRoom loads the hotel context with CommonContract.InitContract and passes the raw
 * request to FendevanUnAllocateRoomLogic. It then runs the returned response through
 * XMLManager.SanitizeObject with "?" and serializes it with Json.NET. Business refusals come back
 * inside that JSON as an ErrorId or WarningId, while exceptions are logged and their text is
 * returned. Each call is closed by a log line with the thread id and elapsed time.
 */
using CommonDatabase;
using hAPIFendevan.Common;
using priviLia;
using LormeRa;
using Newtonsoft.Json;
using Structure;
using System;
using System.Threading;

namespace hAPIFendevan.FendevanUnAllocateRoom
{
    public class FendevanUnAllocateRoom
    {
        private readonly ICommonDatabase _database;

        private ICommonFile _commonFile;

        private ICommonRegistry _commonRegistry;

        private IHotelInfo _hotelInfo;

        /// <summary>
        /// Passed by ref to InitContract; if it is still null when an exception is caught, the
        /// error goes to a plain log message rather than through LogProblem.
        /// </summary>
        private InformationContractLog _informationContractLog;

        private IInterfaceItem _interfaceItem;

        private ICommonLogManager _logManager;

        public FendevanUnAllocateRoom(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            // The request method logs on every path, so a missing log manager stops construction.
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MissingLogManager));
            else
                _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without hotel info a new InterfaceItem is created and _hotelInfo stays null for
            // InitContract to receive by ref; otherwise the given interface item is kept as is.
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

        public string UnAllocateRoom(string xmlHotelString, string unAllocateRoomRequestString)
        {
            DateTime DateTimeStart = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Client_UnAllocateRoomRequest));
                // Must precede the logic call, which is built from the contract log and hotel info
                // this call leaves behind.
                CommonDatabase.CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                var unAllocateRoomResponse = new FendevanUnAllocateRoomLogic(_database, _logManager, _informationContractLog, _hotelInfo).UnAllocateRoom(unAllocateRoomRequestString);
                object sanitizedResponse = unAllocateRoomResponse;
                XMLManager.SanitizeObject(ref sanitizedResponse, "?");
                // Json.NET serializes the response variable itself, which carries ErrorId 0 on
                // success.
                var fendevanResponse = JsonConvert.SerializeObject(unAllocateRoomResponse);
                return fendevanResponse;
            }
            catch (Exception ex)
            {
                string errorMessage = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UnAllocateRoomFailed) + Environment.NewLine + ex.ToString();
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, errorMessage), true);
                else
                    _logManager.AddLogMessage(errorMessage);
                // On failure the caller gets the message plus exception text rather than JSON, so
                // a reply that does not parse as JSON signals an exception.
                return errorMessage;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + " Elapsed Time:" + (DateTime.Now - DateTimeStart).ToString());
            }
        }
    }
}
