/*
 * Turns a hotel XML string and a JSON room-allocation request into a JSON response string. The
 * constructor stores the injected services. AllocateRoom then lets CommonContract.InitContract
 * fill in the hotel info, interface item and contract log by reference, passes the request to
 * FendevanAllocateRoomLogic, sanitizes the result and serializes it. Any exception is turned into
 * an error-message string, which is returned in place of JSON.
 */
namespace hAPIFendevan.FendevanAllocateRoom
{
    using CommonDatabase;
    using fbAdapter;
    using Belsatra;
    using priviLia;
    using LormeRa;
    using Newtonsoft.Json;
    using Structure;
    using System;

    public class FendevanAllocateRoom
    {
        #region Private Variables

        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        #endregion Private Variables

        #region Public Constructors

        /// <summary>
        /// Throws when logManager is null, because every path below logs through it. Without
        /// hotelInfo, a new InterfaceItem is built and any iinterfaceItem passed in is ignored.
        /// With hotelInfo, both passed values are kept, so _interfaceItem may stay null.
        /// </summary>
        public FendevanAllocateRoom(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UnknownCommonLogManager));
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;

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

        #endregion Public Constructors

        #region Public Methods

        public string AllocateRoom(string xmlHotelString, string allocateRoomRequestString)
        {
            DateTime watch = DateTime.Now;
            
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.AllocateRoomStarted));

                // The fields are passed by ref so this call can replace them.
                // _informationContractLog is assigned only here, which is why the catch block
                // checks it for null.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);

                var logic = new FendevanAllocateRoomLogic(_database, _logManager, _informationContractLog, _hotelInfo);

                var response = logic.AllocateRoom(allocateRoomRequestString);

                object obj = response;
                // Sanitizing takes an object by ref, so the response is first put into obj.
                // Serialization below still reads response.
                XMLManager.SanitizeObject(ref obj, "?");

                var jsonAllocateRoom = JsonConvert.SerializeObject(response);

                return jsonAllocateRoom;
            }
            catch (Exception ex)
            {
                // The caller gets the generic message followed by the full exception text instead
                // of JSON.
                var errorMessage = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GenericErrorMessage) + Environment.NewLine + ex;

                if (_informationContractLog != null) _logManager.LogProblem(_informationContractLog, new Error(string.Empty, errorMessage), true);
                else _logManager.AddLogMessage(errorMessage);

                return errorMessage;
            }
            finally
            {
                // Runs on success and on failure alike, logging the thread id and the time elapsed
                // since watch was taken at entry.
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - watch));
            }
        }

        #endregion Public Methods
    }
}
