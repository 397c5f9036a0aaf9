/*
 * Adds guest preferences, stored as amenity links, to a reservation from a JSON request and
 * returns the updated reservation as JSON. The public wrapper passes its fields by reference to
 * CommonContract.InitContract to set up the hotel context. It then creates the logic object, which
 * deserializes the request, resolves the reservation and links each amenity code not yet attached.
 * Finally it rebuilds the reservation for the reply. Sanitizing and serialization happen inside
 * the logic object, so the wrapper returns its string unchanged. On any exception the wrapper
 * returns a logged error text instead of JSON, and it logs elapsed time on every exit.
 */
using CommonDatabase;
using Belsatra;
using priviLia;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading;
using Structure;

namespace hAPIFendevan.FendevanUpdateRoomPreferences
{
    public class FendevanUpdateRoomPreferences
    {
        readonly ICommonDatabase _database;

        ICommonFile _commonFile;

        ICommonRegistry _commonRegistry;

        /// <summary>
        /// Either injected or left null; passed by ref to InitContract, which may assign it.
        /// </summary>
        IHotelInfo _hotelInfo;

        /// <summary>
        /// Stays null until InitContract sets it; the catch block relies on that to pick the
        /// logging call.
        /// </summary>
        InformationContractLog _informationContractLog;

        IInterfaceItem _interfaceItem;

        ICommonLogManager _logManager;

        /// <summary>
        /// A null logManager throws immediately. Without hotelInfo a fresh InterfaceItem is built
        /// and any passed iinterfaceItem is ignored; with hotelInfo both passed values are kept as
        /// given.
        /// </summary>
        public FendevanUpdateRoomPreferences(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null)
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
        /// The request string is JSON for UpdateRoomPreferencesRequest. The return value is either
        /// the serialized response or, after an exception, the error text with exception details.
        /// </summary>
        public string UpdateRoomPreferences(string xmlHotelString, string updateRoomPreferencesRequestString)
        {
            DateTime dateIn = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RunUpdateRoomPreferences));

                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager, ref _commonFile, ref _commonRegistry, ref _informationContractLog);
                // The logic object already returns the finished JSON, so no sanitizing or
                // serializing happens here.
                return new FendevanUpdateRoomPreferencesLogic(_database, _logManager, _informationContractLog, _hotelInfo).UpdateRoomPreferences(updateRoomPreferencesRequestString);
            }
            catch (Exception ex)
            {
                string info = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.UpdateAllowPerson) + Environment.NewLine + ex;
                // If InitContract threw before the contract log was assigned, the message goes to
                // the plain log only.
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, info), true);
                else
                    _logManager.AddLogMessage(info);
                return info;
            }
            finally
            {
                // Logged on both the success and the error path, with the time measured from
                // dateIn.
                _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - dateIn));
            }
        }
    }

    /// <summary>
    /// Built per call with the context from InitContract; its one method does the whole update and
    /// the JSON output.
    /// </summary>
    internal class FendevanUpdateRoomPreferencesLogic
    {
        readonly ICommonDatabase _database;

        readonly IHotelInfo _hotelInfo;

        readonly InformationContractLog _informationContractLog;

        readonly ICommonLogManager _logManager;

        internal FendevanUpdateRoomPreferencesLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        internal string UpdateRoomPreferences(string updateRoomPreferencesRequestString)
        {
            // Only ReservationNumber and SelectedPreferences.Preferences are read from the
            // request.
            var request = JsonConvert.DeserializeObject<UpdateRoomPreferencesRequest>(updateRoomPreferencesRequestString);
            // The interface row with protocol 41 supplies the desk folio code recorded as creator;
            // if no such row exists, CREATED_BY stays null.
            var interfaceBelsatra = _database.LoadAllObjects<INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            // ErrorId is set to 0 here and never changed, so every JSON reply reports success;
            // failures come back only as the wrapper's error text.
            var result = new UpdateRoomPreferencesResponse {ErrorId = 0};
            // Read once before the loop; a missing hotel setup falls back to the current time.
            DateTime auditDate = _database.GetHotelSetup(_informationContractLog.HotelInfo.ConnectionString, _informationContractLog.Hotel)?.AuditDate ?? DateTime.Now;
            ReservationItem reservation = Common.Helpers.GetReservation(request.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);

            // Preferences are only added, never removed; codes already linked to the reservation
            // are skipped, so repeating a request creates no duplicates.
            foreach (int amenityRecordNo in request.SelectedPreferences.Preferences.Select(selectedPreferencesPreference =>
                                                                                           {
                                                                                               // A code that is not an integer parses to 0, and it
                                                                                               // is then skipped below together with a literal 0.
                                                                                               int.TryParse(selectedPreferencesPreference.PreferenceCode, out int recordNo) ;
                                                                                               return recordNo;
                                                                                           }))
            {
                // For example, codes "7", "0" and "x" yield 7, 0 and 0, and only 7 goes on to the
                // lookups.
                if (amenityRecordNo == 0) continue;
                // An existing link is found by matching both the reservation's record number and
                // the amenity record number.
                var mdAmenity = _database.LoadAllObjects<MASTER_DETAIL_AMENITy>(a => a.MD_RECORD_NO == reservation.DBMasterDetailRecord.RECORD_NO && a.AMENITY_RECORD_NO == amenityRecordNo).FirstOrDefault();

                // An amenity record number that does not exist in AMENITy is skipped without
                // error.
                if (mdAmenity == null)
                {
                    // The amenity row is loaded so the new link can carry both the object
                    // reference and its record number.
                    var amenity = _database.LoadAllObjects<AMENITy>(a => a.RECORD_NO == amenityRecordNo).FirstOrDefault();
                    if (amenity != null)
                    {
                        // Each link is saved as soon as it is built, so a failure partway through
                        // keeps the links saved before it.
                        var newMdAmenity = new MASTER_DETAIL_AMENITy
                        {
                            MD_RECORD_NO = reservation.DBMasterDetailRecord.RECORD_NO,
                            AMENITY_RECORD_NO = amenityRecordNo,
                            CREATED_DATE = DateTime.Now,
                            CREATED_TIME = DateTime.Now,
                            CREATED_BY = interfaceBelsatra?.DESK_FOLIO_CODE,
                            AMENITy = amenity,
                            MASTER_DETAIL = reservation.DBMasterDetailRecord
                        };
                        // Each save is separate, with no transaction around the loop.
                        _database.SaveObject<MASTER_DETAIL_AMENITy>(newMdAmenity);
                    }
                }
            }

            // The reply is built only after the loop, so it reflects every link saved in this
            // call.
            result.UpdatedReservation = Common.Helpers.GenerateFendevanReservation(reservation, auditDate, _database, _logManager, _informationContractLog, _hotelInfo);
            // SanitizeObject takes its argument by ref as object, hence this object-typed
            // variable.
            object xmlObject = result;

            LormeRa.XMLManager.SanitizeObject(ref xmlObject, "?");

            string jsonString = JsonConvert.SerializeObject(result);
            return jsonString;
        }
    }

}
