/*
 * Changes the adult and child counts on a reservation and returns the outcome as a JSON string.
 * The public wrapper passes its fields by reference to CommonContract.InitContract to set up the
 * hotel context. It then hands the resulting contract log and hotel info to a new logic object.
 * That object loads the reservation, checks its type and the room's person limit, saves the counts
 * and rebuilds the reservation for the reply. On any exception the wrapper returns a logged error
 * text instead of JSON, and it logs elapsed time on every exit.
 */
using CommonDatabase;
using Belsatra;
using priviLia;
using Newtonsoft.Json;
using Structure;
using System;
using System.Linq;
using System.Threading;

namespace hAPIFendevan.FendevanUpdateNumberOfPersons
{
    public class FendevanUpdateNumberOfPersons
    {
        readonly ICommonDatabase _database;

        ICommonFile _commonFile;

        ICommonRegistry _commonRegistry;

        /// <summary>
        /// Either injected through the constructor or left null; it is passed by ref to
        /// InitContract, which may assign it.
        /// </summary>
        IHotelInfo _hotelInfo;

        /// <summary>
        /// Starts null and can only be assigned through InitContract; the catch block checks it to
        /// choose between LogProblem and a plain log message.
        /// </summary>
        InformationContractLog _informationContractLog;

        IInterfaceItem _interfaceItem;

        ICommonLogManager _logManager;

        /// <summary>
        /// A null logManager throws at once. Without hotelInfo, a new InterfaceItem is built from
        /// the log manager and database and any passed iinterfaceItem is ignored. Otherwise both
        /// passed values are stored as given, even a null iinterfaceItem.
        /// </summary>
        public FendevanUpdateNumberOfPersons(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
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
        /// <summary>
        /// Returns either the serialized UpdateNumberOfPersonsResponse or, after any exception, the
        /// error text followed by the exception details, so callers must tell the two apart by
        /// content.
        /// </summary>
        public string UpdateNumberOfPersons(string xmlHotelString, string reservationNumber, int adults, int children)
        {
            DateTime dateIn = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RunUpdateNumberOfPersons));

                // Because the fields go in by ref, whatever InitContract assigns stays in this
                // instance's fields after the call returns.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                // Unlike the other operations, this one sanitizes and serializes in the outer
                // class, because the logic returns the response object.
                var result = new FendevanUpdateNumberOfPersonsLogic(_database, _logManager, _informationContractLog, _hotelInfo).UpdateNumberOfPersons(reservationNumber, adults, children);
                // SanitizeObject takes its argument by ref as object, so the typed response needs
                // an object variable to pass.
                object xmlObject = result;

                LormeRa.XMLManager.SanitizeObject(ref xmlObject, "?");

                string jsonString = JsonConvert.SerializeObject(result);
                return jsonString;
            }
            catch (Exception ex)
            {
                string info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UpdateAllowWake) + Environment.NewLine + ex;
                // When InitContract failed before the contract log was set, the error can only go
                // to the plain log.
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, info), true);
                else
                    _logManager.AddLogMessage(info);
                return info;
            }
            finally
            {
                // Runs after both the success and the error path, logging the thread id and the
                // time since dateIn.
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - dateIn));
            }
        }
    }

    /// <summary>
    /// Holds the update rules; the wrapper creates one per call with the contract log and hotel
    /// info that InitContract produced.
    /// </summary>
    public class FendevanUpdateNumberOfPersonsLogic
    {
        readonly ICommonDatabase _database;

        readonly IHotelInfo _hotelInfo;

        readonly InformationContractLog _informationContractLog;

        readonly ICommonLogManager _logManager;

        internal FendevanUpdateNumberOfPersonsLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        internal UpdateNumberOfPersonsResponse UpdateNumberOfPersons(string reservationNumber, int adults, int children)
        {
            var result = new UpdateNumberOfPersonsResponse();

            // The result may be null, which the check below turns into a reply with ErrorId 1 and
            // no reservation.
            ReservationItem reservation = Common.Helpers.GetReservation(reservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);

            // Loaded before any check, but used only for UPDATE_BY on a successful save.
            var interfaceBelsatra = _database.LoadAllObjects<INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            // ErrorId starts at 1 and only becomes 0 after a successful save, so a missing
            // reservation, an unlisted reservation type or a room type change all report 1.
            result.ErrorId = 1;
            if (reservation != null)
            {
                // Only these four reservation types can have their guest count changed here.
                if (reservation.DBMasterDetailRecord.RESERVATION_TYPE == 9 ||
                    reservation.DBMasterDetailRecord.RESERVATION_TYPE == 16||
                    reservation.DBMasterDetailRecord.RESERVATION_TYPE == 1009 ||
                    reservation.DBMasterDetailRecord.RESERVATION_TYPE == 4)
                {
                    // Room type rows are matched on the reservation's room type code; the first
                    // match supplies MAXIMUM_PERSONS.
                    var roomType = _database.LoadAllObjects<ROOM_TYPE>(r => r.ROOM_TYPE_CODE == reservation.DBMasterDetailRecord.ROOM_TYPE)
                        .FirstOrDefault();
                    var totalPersons = adults + children;
                    // When the room type is unknown, the limit falls back to 4 persons; for
                    // example, 3 adults and 2 children make 5, which needs a room type change and
                    // leaves the reservation unsaved.
                    if (totalPersons > (roomType?.MAXIMUM_PERSONS ?? 4))
                    {
                        // ErrorId stays 1 here, so a caller sees both the flag and a non-zero
                        // error.
                        result.UpdateRequiresRoomTypeChange = true;
                        result.UpdatedReservation = null;
                    }
                    else
                    {
                        result.UpdateRequiresRoomTypeChange = false;
                        // The counts are cast to short without a range check.
                        reservation.DBMasterDetailRecord.NUMBER_ADULTS = (short) adults;
                        reservation.DBMasterDetailRecord.NUMBER_CHILDREN = (short) children;
                        // If no protocol 41 interface row exists, the update is recorded under
                        // user 0.
                        reservation.DBMasterDetailRecord.UPDATE_BY = interfaceBelsatra?.DESK_FOLIO_CODE ?? 0;
                        reservation.DBMasterDetailRecord.IsModified = true;
                        // An exception from the save or from the later steps reaches the wrapper's
                        // catch, leaving ErrorId unset to 0.
                        reservation.Save();
                        // A missing hotel setup makes the reply use the current time as the audit
                        // date.
                        var hotelSetup = _database.GetHotelSetup(_informationContractLog.HotelInfo.ConnectionString, _informationContractLog.Hotel);

                        result.UpdatedReservation = Common.Helpers.GenerateFendevanReservation(reservation, hotelSetup?.AuditDate ?? DateTime.Now, _database, _logManager, _informationContractLog, _hotelInfo);
                        result.ErrorId = 0;
                    }
                }
            }

            return result;
        }

    }
}
