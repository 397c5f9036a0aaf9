/*
 * Changes the room type of an existing reservation and returns the refreshed reservation. The
 * public class sets up the contract context from the hotel XML and hands the JSON request to
 * FendevanUpdateRoomTypeLogic. That class loads the reservation, looks up the requested room type
 * by code, and saves the change when the code exists. It then builds the response from the
 * reservation using the hotel's audit date. Exceptions are returned as a message string, and exit
 * is logged with thread id and elapsed time.
 */
using CommonDatabase;
using Belsatra;
using priviLia;
using Newtonsoft.Json;
using Structure;
using System;
using System.Linq;
using System.Threading;

namespace hAPIFendevan.FendevanUpdateRoomType
{
    public class FendevanUpdateRoomType
    {
        readonly ICommonDatabase _database;

        ICommonFile _commonFile;

        ICommonRegistry _commonRegistry;

        IHotelInfo _hotelInfo;

        InformationContractLog _informationContractLog;

        IInterfaceItem _interfaceItem;

        ICommonLogManager _logManager;

        /// <summary>
        /// Throws when logManager is null. Without hotelInfo it builds its own InterfaceItem and
        /// drops any supplied one.
        /// </summary>
        public FendevanUpdateRoomType(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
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
        public string UpdateRoomType(string xmlHotelString, string updateRoomTypeRequestString)
        {
            DateTime dateIn = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RunUpdateRoomType));

                // Runs first, so the contract log and hotel info handed to the logic object are
                // those InitContract leaves in the ref fields.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                return new FendevanUpdateRoomTypeLogic(_database, _logManager, _informationContractLog, _hotelInfo).UpdateRoomType(updateRoomTypeRequestString);
            }
            catch (Exception ex)
            {
                string info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UpdateAllowExtraPerson) + Environment.NewLine + ex;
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

    internal class FendevanUpdateRoomTypeLogic
    {
        readonly ICommonDatabase _database;

        readonly IHotelInfo _hotelInfo;

        readonly InformationContractLog _informationContractLog;

        readonly ICommonLogManager _logManager;

        internal FendevanUpdateRoomTypeLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        internal string UpdateRoomType(string updateRoomTypeRequestString)
        {
            var request = JsonConvert.DeserializeObject<UpdateRoomTypeRequest>(updateRoomTypeRequestString);
            // ErrorId starts at 0 and nothing below changes it, so failures surface as exceptions
            // caught by the caller rather than as an error id.
            var result = new UpdateRoomTypeResponse {ErrorId = 0};

            ReservationItem reservation = Common.Helpers.GetReservation(request.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);

            
            // Matches the exact room type code and takes the first hit. An unknown code yields
            // null.
            ROOM_TYPE newRoomType = _database.LoadAllObjects<ROOM_TYPE>(r => r.ROOM_TYPE_CODE == request.NewRoomType).FirstOrDefault();

            // An unknown room type is not reported as an error: the reservation is left unchanged
            // and still returned.
            if (newRoomType != null)
            {
                reservation.DBMasterDetailRecord.ROOM_TYPE = newRoomType.ROOM_TYPE_CODE;
                reservation.DBMasterDetailRecord.IsModified = true;
                reservation.Save();
            }
            // The setup is read using the contract log's connection string and hotel, not through
            // _hotelInfo.
            var setup = _database.GetHotelSetup(_informationContractLog.HotelInfo.ConnectionString, _informationContractLog.Hotel);

            // When GetHotelSetup returns null, the audit date falls back to the current local time
            // from DateTime.Now.
            result.Reservation = Common.Helpers.GenerateFendevanReservation(reservation, setup?.AuditDate ?? DateTime.Now, _database, _logManager, _informationContractLog, _hotelInfo);
            object xmlObject = result;

            // As in the other update endpoints, the response is run through the XML sanitiser with
            // "?" before JSON serialisation.
            LormeRa.XMLManager.SanitizeObject(ref xmlObject, "?");

            return JsonConvert.SerializeObject(result);
        }
    }
}
