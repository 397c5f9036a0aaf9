/*
 * Wraps one reservation row (MASTER_DETAIL) and its child rows so they can be loaded, changed,
 * cancelled and written back through ICommonDatabase. A caller first fills the item with a Get
 * overload, or relies on the empty records made by the full constructor. Change,
 * ChangeTemporaryReservation or Cancel then edit the master row in memory and set the private
 * request mode. Save passes that mode and the row's IsModified flag to
 * CommonContract.ValidateRequestDatabase before writing the master row and then its children.
 * Progress and failures go to the contract log manager together with the shared
 * InformationContractLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static LormeRa.Constant;
using Structure;
using Belsatra;

namespace CommonDatabase
{
    public class ReservationItem
    {
        /// <summary>
        /// Data access used for every load, save and delete; it is null only when the parameterless
        /// constructor was used.
        /// </summary>
        private readonly ICommonDatabase database;
        /// <summary>
        /// Context object passed with every log call and to every child item that this class
        /// creates.
        /// </summary>
        private readonly InformationContractLog informationContractLog;

        public Belsatra.MASTER_DETAIL DBMasterDetailRecord { get; set; }
        /// <summary>
        /// Child wrapper for the extra data of this reservation; it is filled by
        /// LoadMasterDetailExtra using the master RECORD_NO.
        /// </summary>
        public MasterDetailExtraItem DBMasterDetailExtraItem { get; }
        public List<MASTER_DETAIL_INTERFACE> DBMasterDetailInterfaceRecords { get; private set; }
        public Belsatra.CONTACT DBContactRecord { get; set; }
        public List<MasterDetailRateItem> DBMasterDetailRateItemList { get; }
        public List<OtherNameItem> DBOtherNameItemList { get; }
        public ROOM_TYPE DBRoomTypeRecord { get; set; }
        public List<Belsatra.DAILY_CHARGE> DBDailyChargeRecords { get; set; }
        public List<Belsatra.DAILY_CHARGES_EXTRA> DBDailyChargesExtraRecords { get; set; }
        public Belsatra.M_CARD_PRE_AUTO DbMCardPreAutoPaysafeRecord { get; set; }
        /// <summary>
        /// Only the Get overloads set this; Cancel and Change use it in log messages, and Change
        /// copies it into NEWTRADE_TRANSACTION.
        /// </summary>
        public string CRSNumber { get; private set; }
        public IInterfaceItem Interface { get; set; }
        /// <summary>
        /// A new item starts as Insert so that Save treats a fresh record as new; the Get overloads
        /// and Cancel switch it to none, and Change switches it to Update or none.
        /// </summary>
        private LormeRa.Constant.RequestEnum request = LormeRa.Constant.RequestEnum.Insert;
        private ICommonLogManager ContractLogManager { get; set; }

        /// <summary>
        /// Leaves the database, log manager and every record and list unset, so most methods here
        /// need an item built with the other constructor.
        /// </summary>
        public ReservationItem() { }

        public ReservationItem(ICommonDatabase database,
            ICommonLogManager contractLogManager,
            InformationContractLog informationContractLog)
        {
            // All three dependencies are required; the message names the three that were checked.
            if (database == null ||
                contractLogManager == null ||
                informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");

            this.database = database;
            this.ContractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;

            // Every record and list starts empty so that the load methods can leave these defaults
            // in place when no matching row is found.
            DBMasterDetailRecord = new Belsatra.MASTER_DETAIL();
            DBMasterDetailExtraItem = new MasterDetailExtraItem(database, contractLogManager, informationContractLog);
            DBMasterDetailInterfaceRecords = new List<MASTER_DETAIL_INTERFACE>();
            DBContactRecord = new Belsatra.CONTACT();
            DBOtherNameItemList = new List<OtherNameItem>();
            DBRoomTypeRecord = new ROOM_TYPE();
            DBMasterDetailRateItemList = new List<MasterDetailRateItem>();
            DBDailyChargeRecords = new List<Belsatra.DAILY_CHARGE>();
            DBDailyChargesExtraRecords = new List<Belsatra.DAILY_CHARGES_EXTRA>();
            DbMCardPreAutoPaysafeRecord = new Belsatra.M_CARD_PRE_AUTO();
        }

        /// <summary>
        /// Marks a future-arrival reservation as cancelled in memory; Save must be called
        /// afterwards to write the change.
        /// </summary>
        public void Cancel(IInterfaceItem _interface)
        {
            // Validation failures are caught below, so Cancel itself does not throw for a
            // reservation that cannot be cancelled.
            try
            {
                if (_interface == null || DBMasterDetailRecord == null)
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InterfaceDBMasterDetailRecord));

                Interface = _interface;

                //validate
                ValidateToCancel();

                //update mastert_details
                DBMasterDetailRecord.RESERVATION_TYPE = (Int16)ReservationType.Cancelled;
                // The desk folio code of the interface passed in is recorded as the canceller.
                DBMasterDetailRecord.CANCEL_BY = Interface.DBInterfaceRecord.DESK_FOLIO_CODE;
                DBMasterDetailRecord.CANCEL_NUMBER = GetCancelNumber();
                DBMasterDetailRecord.WORKSTATION = string.Empty;
                DBMasterDetailRecord.IsModified = true;
                // none keeps Save from treating the cancelled row as a new record.
                request = RequestEnum.none;

                //log
                LogProblem(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ReservationCancelled_Ok_LOG,
                    CommonContract.GetConfirmationNumber(DBMasterDetailRecord.MASTER_CODE.ToString(), DBMasterDetailRecord.ITEM_NUMBER.ToString()),
                    CRSNumber));
            }
            catch (Exception ex)
            {
                // Logs a warning that names the current reservation type, the CRS number and the
                // confirmation number, and then logs the full exception text.
                ContractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ReservationError_Cancel,
                    ((ReservationType)DBMasterDetailRecord.RESERVATION_TYPE.Value).ToString(), CRSNumber, CommonContract.GetConfirmationNumber(DBMasterDetailRecord.MASTER_CODE.ToString(), DBMasterDetailRecord.ITEM_NUMBER.ToString()))), true);
                LogProblem(ex.ToString());
                // Clearing the flag means the IsModified value that Save passes to
                // ValidateRequestDatabase no longer reports a change after a failed cancel.
                DBMasterDetailRecord.IsModified = false;
            }
        }

        /// <summary>
        /// Applies incoming reservation data to the loaded row and turns it into a future arrival.
        /// An allotment hold becomes an Update request and takes the hold type values. Any other
        /// row must already be a future arrival (ValidateReservationType throws otherwise) and
        /// keeps its request mode as none.
        /// </summary>
        public void Change(Int16 crsRPHNumber, DateTime crsCheckInDate, DateTime? crsCheckInTime, DateTime crsCheckOutDate, DateTime? checkOutTime, HOLD_TYPE crsHoldType,
                            string crsRateType, string crsRoomType, Int16 crsNumberAdult, Int16 crsNumberTeen, Int16 crsNumberChild,
                            int crsContactCode, string crsSubFolioA, int mcRecordNo, List<string> crsNoteList, string packageCode, int updateBy)
        {
            var isValidateToChangeRoomType = true;
            // Nullable cast: a null RESERVATION_TYPE does not match here and falls through to
            // ValidateReservationType.
            if ((int?)DBMasterDetailRecord.RESERVATION_TYPE == (Int16)ReservationType.AllotmentHold)
            {
                request = RequestEnum.Update;
                DBMasterDetailRecord.RESERVATION_BY = updateBy;
                // With no hold type code, the other hold fields are left as they are and
                // TELEPHONE_LEVEL gets the fixed value 36.
                if (string.IsNullOrWhiteSpace(crsHoldType.HOLD_TYPE_CODE))
                {
                    DBMasterDetailRecord.TELEPHONE_LEVEL = 36;
                }
                else
                {
                    DBMasterDetailRecord.HOLD_TYPE_CODE_A = crsHoldType.HOLD_TYPE_CODE;
                    DBMasterDetailRecord.ACCEPT_INTERFACE_CHARGES = crsHoldType.ACCEPT_INTERFACE_CHARGES;
                    DBMasterDetailRecord.TELEPHONE_LEVEL = crsHoldType.TELEPHONE_LEVEL;
                }
                // For a hold, the package code is always replaced, even by an empty value.
                DBMasterDetailRecord.PACKAGE_CODE_1 = packageCode;
            }
            else
            {
                request = RequestEnum.none;
                ValidateReservationType();
                // Returns false when the room type would change under an already assigned room; in
                // that case ROOM_TYPE is left as it is below.
                isValidateToChangeRoomType = ValidateRoomTypeAndNumber(crsRoomType,
                    DBMasterDetailRecord.ROOM_TYPE, DBMasterDetailRecord.ROOM_NUMBER);

                //if empty, update
                if (string.IsNullOrWhiteSpace(DBMasterDetailRecord.PACKAGE_CODE_1))
                    DBMasterDetailRecord.PACKAGE_CODE_1 = packageCode;
            }

            // Both branches end here, so a hold that is changed stops being an allotment hold.
            DBMasterDetailRecord.RESERVATION_TYPE = (Int16)ReservationType.FutureArrival;
            DBMasterDetailRecord.NEWTRADE_TRANSACTION = CRSNumber;
            // Only RPH number 1 marks the master folio; 2 or 0 give 0.
            DBMasterDetailRecord.IS_MASTER_FOLIO = (Int16)(crsRPHNumber == 1 ? 1 : 0);
            DBMasterDetailRecord.CHECK_IN_DATE = crsCheckInDate;
            DBMasterDetailRecord.CHECK_IN_TIME = crsCheckInTime;
            DBMasterDetailRecord.CHECK_IN_TIME_EXPECTED = crsCheckInTime;
            DBMasterDetailRecord.CHECK_IN_DATE_ORIGINAL = crsCheckInDate;
            DBMasterDetailRecord.CHECK_OUT_DATE = crsCheckOutDate;
            DBMasterDetailRecord.CHECK_OUT_TIME = checkOutTime;
            DBMasterDetailRecord.CHECK_OUT_DATE_EXPECTED = crsCheckOutDate;
            DBMasterDetailRecord.CHECK_OUT_TIME_EXPECTED = checkOutTime;
            DBMasterDetailRecord.RATE_TYPE = crsRateType;
            if (isValidateToChangeRoomType)
                DBMasterDetailRecord.ROOM_TYPE = crsRoomType;
            DBMasterDetailRecord.NUMBER_ADULTS = crsNumberAdult;
            DBMasterDetailRecord.NUMBER_TEENS = crsNumberTeen;
            DBMasterDetailRecord.NUMBER_CHILDREN = crsNumberChild;
            DBMasterDetailRecord.MC_RECORD_NO = mcRecordNo;
            DBMasterDetailRecord.CONTACT_CODE = crsContactCode;
            DBMasterDetailRecord.SUB_FOLIO_LABEL_A = crsSubFolioA;
            DBMasterDetailRecord.TELEPHONE_RATE = 1;
            DBMasterDetailRecord.WORKSTATION = string.Empty;
            DBMasterDetailRecord.UPDATE_BY = updateBy;

            // Runs after the other fields are set and merges the incoming notes into NOTES, also
            // setting IS_NOTE_POPUP.
            UpdateNote(crsNoteList);

            // Set last so that Save writes the row; an exception thrown earlier leaves the flag
            // untouched.
            DBMasterDetailRecord.IsModified = true;
        }

        /// <summary>
        /// Refreshes the stay details of a reservation that is still an allotment hold and does
        /// nothing for any other type. Unlike Change, it keeps RESERVATION_TYPE, ROOM_TYPE, NOTES
        /// and NEWTRADE_TRANSACTION unchanged.
        /// </summary>
        public void ChangeTemporaryReservation(Int16 crsRPHNumber, DateTime crsCheckInDate, DateTime? crsCheckInTime, DateTime crsCheckOutDate, DateTime? checkOutTime, HOLD_TYPE crsHoldType,
                            string crsRateType, string crsRoomType, Int16 crsNumberAdult, Int16 crsNumberTeen, Int16 crsNumberChild,
                            int crsContactCode, string crsSubFolioA, int mcRecordNo, List<string> crsNoteList, string packageCode, int updateBy)
        {

            if ((int?)DBMasterDetailRecord.RESERVATION_TYPE == (Int16)ReservationType.AllotmentHold)
            {
                request = RequestEnum.Update;
                DBMasterDetailRecord.RESERVATION_BY = updateBy;
                if (string.IsNullOrWhiteSpace(crsHoldType.HOLD_TYPE_CODE))
                {
                    DBMasterDetailRecord.TELEPHONE_LEVEL = 36;
                }
                else
                {
                    DBMasterDetailRecord.HOLD_TYPE_CODE_A = crsHoldType.HOLD_TYPE_CODE;
                    DBMasterDetailRecord.ACCEPT_INTERFACE_CHARGES = crsHoldType.ACCEPT_INTERFACE_CHARGES;
                    DBMasterDetailRecord.TELEPHONE_LEVEL = crsHoldType.TELEPHONE_LEVEL;
                }
                DBMasterDetailRecord.PACKAGE_CODE_1 = packageCode;
                DBMasterDetailRecord.IS_MASTER_FOLIO = (Int16)(crsRPHNumber == 1 ? 1 : 0);
                DBMasterDetailRecord.CHECK_IN_DATE = crsCheckInDate;
                DBMasterDetailRecord.CHECK_IN_TIME = crsCheckInTime;
                DBMasterDetailRecord.CHECK_IN_TIME_EXPECTED = crsCheckInTime;
                DBMasterDetailRecord.CHECK_IN_DATE_ORIGINAL = crsCheckInDate;
                DBMasterDetailRecord.CHECK_OUT_DATE = crsCheckOutDate;
                DBMasterDetailRecord.CHECK_OUT_TIME = checkOutTime;
                DBMasterDetailRecord.CHECK_OUT_DATE_EXPECTED = crsCheckOutDate;
                DBMasterDetailRecord.CHECK_OUT_TIME_EXPECTED = checkOutTime;
                DBMasterDetailRecord.RATE_TYPE = crsRateType;
                DBMasterDetailRecord.NUMBER_ADULTS = crsNumberAdult;
                DBMasterDetailRecord.NUMBER_TEENS = crsNumberTeen;
                DBMasterDetailRecord.NUMBER_CHILDREN = crsNumberChild;
                DBMasterDetailRecord.MC_RECORD_NO = mcRecordNo;
                DBMasterDetailRecord.CONTACT_CODE = crsContactCode;
                DBMasterDetailRecord.SUB_FOLIO_LABEL_A = crsSubFolioA;
                DBMasterDetailRecord.TELEPHONE_RATE = 1;
                DBMasterDetailRecord.WORKSTATION = string.Empty;
                DBMasterDetailRecord.UPDATE_BY = updateBy;
            }
        }

        /// <summary>
        /// Loads the master row by RECORD_NO without its children and throws when no row matches;
        /// with several matches the first one is used.
        /// </summary>
        public void Get(int recordNo, string crsNumber)
        {
            CRSNumber = crsNumber;

            var list = database.LoadAllObjects<Belsatra.MASTER_DETAIL>(item => item.RECORD_NO == recordNo);
            if (list.Count > 0)
            {
                DBMasterDetailRecord = list[0];
                request = RequestEnum.none; //prevent having generated a new record
            }
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MasterDetail_ReservationNotFoundForRecordNo, recordNo.ToString(), crsNumber));
        }

        /// <summary>
        /// Adopts a row the caller already holds, instead of querying for it, and can also load all
        /// child records.
        /// </summary>
        public void Get(Belsatra.MASTER_DETAIL dbMasterDetailRecord, bool loadChildRecord, string crsNumber)
        {
            if (dbMasterDetailRecord == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.DbMasterDetailRecord));

            DBMasterDetailRecord = dbMasterDetailRecord;
            request = RequestEnum.none; //prevent having generated a new record

            ContractLogManager = ContractLogManager;
            CRSNumber = crsNumber;

            // Without child loading, the child lists keep whatever they held before, which is the
            // empty defaults for a new item.
            if (loadChildRecord)
                LoadChildRecord();
        }

        /// <summary>
        /// Writes the master row and then its children, or nothing at all when
        /// ValidateRequestDatabase rejects the current IsModified and request combination.
        /// </summary>
        public void Save(bool isCommit = true)
        {
            var objectTypeName = CommonContract.ComposeUpdatingMessage(DBMasterDetailRecord.RECORD_NO,
                CommonContract.GetConfirmationNumber(DBMasterDetailRecord.MASTER_CODE.ToString(), DBMasterDetailRecord.ITEM_NUMBER.ToString()),
                DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TheReservation));

            // Returning here also skips SaveChildRecord, so child changes are written only
            // together with an accepted master save.
            if (!CommonContract.ValidateRequestDatabase(DBMasterDetailRecord.IsModified, request, objectTypeName,
                ContractLogManager, informationContractLog))
                return;

            database.SaveObject(DBMasterDetailRecord, isCommit);
            ContractLogManager.LogProblem(informationContractLog, string.Empty,
                DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, objectTypeName),
                ErrorOrigin.Interface);            

            // Runs after the master save, so child records are written after the master row.
            SaveChildRecord();
        }

        /// <summary>
        /// Deletes, in one call, the allotment holds created with workstation "HWEBAPI" that are
        /// more than five minutes old on the database server clock.
        /// </summary>
        public void DeleteTemporaryReservationsExpired()
        {
            var myServerDateTime = database.GetDBServerDateTime(null);
            // The reservation moment is rebuilt from the date part of RESERVATION_DATE and the
            // hour and minute of RESERVATION_TIME, with seconds set to 0. For example, a hold made
            // at 10:00 is kept at a server time of exactly 10:05 (the comparison is strict) and
            // deleted at 10:05:01. Rows without a date or a time never match.
            var list = database.LoadAllObjects<Belsatra.MASTER_DETAIL>(item => item.WORKSTATION == "HWEBAPI" && 
            item.RESERVATION_DATE != (DateTime?)null && item.RESERVATION_TIME != (DateTime?)null &&
            (int?)item.RESERVATION_TYPE == (Int16)ReservationType.AllotmentHold &&
            new DateTime(item.RESERVATION_DATE.Value.Year, item.RESERVATION_DATE.Value.Month, item.RESERVATION_DATE.Value.Day, item.RESERVATION_TIME.Value.Hour, item.RESERVATION_TIME.Value.Minute,
                0).AddMinutes(5) < myServerDateTime);

            // The delete and both log lines run only when at least one expired hold was found.
            if (list != null && list.Count > 0){
                LogProblem(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TryingToDeleteReservationsExpired, list.Count));
                database.DeleteObject(list, true);
                LogProblem(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabaseDelete, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.TheReservation)));
            }
        }

        /// <summary>
        /// Two letters from CommonContract.GetLetter followed by the record number; for example,
        /// letters A and B with RECORD_NO 1234 give "AB1234".
        /// </summary>
        private string GetCancelNumber()
        {
            return CommonContract.GetLetter() + CommonContract.GetLetter() + DBMasterDetailRecord.RECORD_NO.ToString();
        }
        
        /// <summary>
        /// Each loader reads child rows linked to the current master row, by RECORD_NO or by
        /// MASTER_CODE plus ITEM_NUMBER, so DBMasterDetailRecord must be set first.
        /// </summary>
        private void LoadChildRecord()
        {
            LoadContact();
            LoadMasterDetailRate();
            LoadMasterDetailExtra();
            LoadMasterDetailInterface();
            LoadOtherName();
            LoadPreAuthPaysafe();
        }

        private void LoadPreAuthPaysafe()
        {
            // Picks Paysafe online card records for this reservation whose MCT_RECORD_NO is 0 and
            // whose two capture fields are empty strings; the first match is kept.
            var list =
                database.LoadAllObjects<M_CARD_PRE_AUTO>(
                    item =>
                        item.MD_RECORD_NO.Value.Equals(DBMasterDetailRecord.RECORD_NO) &&
                        item.INTERFACE_USED.Value.Equals((Int16)InterfaceNumber.PAYSAFE_ONLINE) &&
                        item.MCT_RECORD_NO.Value.Equals(0) &&
                        item.CAPTURE_ACQ_REF_DATA.Equals("") &&
                        item.CAPTURE_PROCESS_DATA.Equals(""));

            // With no match, the empty record made in the constructor stays in place.
            if (list.Count > 0)
                DbMCardPreAutoPaysafeRecord = list[0];
        }

        private void LoadContact()
        {
            // Only the first contact with the reservation's CONTACT_CODE is kept; if none matches,
            // the current contact record stays.
            var list = database.LoadAllObjects<CONTACT>(item => item.CONTACT_CODE.Equals(DBMasterDetailRecord.CONTACT_CODE));
            if (list.Count > 0)
                DBContactRecord = list[0];
        }

        private void LoadMasterDetailExtra()
        {
            DBMasterDetailExtraItem.Get(DBMasterDetailRecord.RECORD_NO);            
        }

        private void LoadMasterDetailInterface()
        {
            // Replaces the list entirely; an empty result leaves an empty list rather than the
            // previous entries.
            DBMasterDetailInterfaceRecords = database.LoadAllObjects<MASTER_DETAIL_INTERFACE>(item => item.MD_RECORD_NO.Equals(DBMasterDetailRecord.RECORD_NO));
        }

        private void LoadMasterDetailRate()
        {
            // Rates are linked by MASTER_CODE and ITEM_NUMBER, not by RECORD_NO.
            var list = database.LoadAllObjects<MASTER_DETAIL_RATE>(item => item.MASTER_CODE.Equals(DBMasterDetailRecord.MASTER_CODE) && item.ITEM_NUMBER.Equals(DBMasterDetailRecord.ITEM_NUMBER));
            if (list == null)
                return;

            // Items are appended without clearing the list first, so each call adds the loaded
            // rates again.
            foreach (var record in list)
            {
                var item = new MasterDetailRateItem(database, ContractLogManager, informationContractLog);
                item.Get(record);
                DBMasterDetailRateItemList.Add(item);
            }
        }

        private void LoadOtherName()
        {
            var list =
                database.LoadAllObjects<OTHER_NAME>(
                    item =>
                        item.MASTER_CODE.Equals(DBMasterDetailRecord.MASTER_CODE) &&
                        item.ITEM_NUMBER.Equals(DBMasterDetailRecord.ITEM_NUMBER));
            foreach (var record in list)
            {
                // Other-name records are wrapped by assigning the record directly rather than
                // through a Get call.
                var item = new OtherNameItem(database, ContractLogManager, informationContractLog);
                item.DBOtherNameRecord = record;
                DBOtherNameItemList.Add(item);
            }
        }

        /// <summary>
        /// Shorthand for an interface-origin log entry with an empty code.
        /// </summary>
        private void LogProblem(string message)
        {
            ContractLogManager.LogProblem(informationContractLog, string.Empty, message, ErrorOrigin.Interface);
        }
        
        /// <summary>
        /// Saves the children of the master row: new rate items, interface records, daily charges
        /// with their extras, and then the extras list.
        /// </summary>
        private void SaveChildRecord(bool isCommit = true)
        {
            // Only rate items whose record number is still 0 are saved; rates loaded from the
            // database keep a nonzero number and are skipped.
            foreach (var item in DBMasterDetailRateItemList)
                if (item.DBMasterDetailRateRecord.RECORD_NO == 0)
                    item.Save();

            if (DBMasterDetailInterfaceRecords != null)
            {
                foreach (var item in DBMasterDetailInterfaceRecords)
                    database.SaveObject(item, isCommit);
            }

            if (DBDailyChargeRecords != null)
            {
                // Daily charges and extras are paired by index: each charge is saved first so that
                // its RECORD_NO exists before it is copied into the extra at the same position.
                // The extras list must therefore hold at least as many entries as the charges
                // list.
                for (var index = 0; index < DBDailyChargeRecords.Count; index++)
                {
                    database.SaveObject(DBDailyChargeRecords[index], isCommit);
                    DBDailyChargesExtraRecords[index].DC_RECORD_NO = DBDailyChargeRecords[index].RECORD_NO;
                    database.SaveObject<Belsatra.DAILY_CHARGES_EXTRA>(DBDailyChargesExtraRecords[index], isCommit);
                }              
            }

            if (DBDailyChargesExtraRecords != null && DBDailyChargesExtraRecords.Count > 0)
            {
                foreach (var item in DBDailyChargesExtraRecords)
                    database.SaveObject(item, isCommit);
            }
        }

        /// <summary>
        /// Merges incoming notes into NOTES and keeps IS_NOTE_POPUP at 1 whenever NOTES ends up
        /// non-blank and at 0 otherwise.
        /// </summary>
        private void UpdateNote(List<string> noteList)
        {
            // No existing notes and nothing incoming: turn off the popup and stop.
            if (string.IsNullOrWhiteSpace(DBMasterDetailRecord.NOTES) && noteList.Count == 0)
            {
                DBMasterDetailRecord.IS_NOTE_POPUP = 0;
                return;
            }

            // With blank existing notes, every incoming entry, blank ones included, is appended
            // with a newline and the popup is turned on.
            if (string.IsNullOrWhiteSpace(DBMasterDetailRecord.NOTES) && noteList.Count != 0)
            {
                DBMasterDetailRecord.IS_NOTE_POPUP = 1;
                foreach (var item in noteList)                
                    DBMasterDetailRecord.NOTES += item + Environment.NewLine;
                return;
            }

            // Existing notes gain only entries that are non-blank and not already present.
            // Contains is a substring test, so "VIP" is skipped when NOTES already holds "VIP
            // guest", while with NOTES "Late arrival" and incoming ["Late arrival", "VIP"] only
            // "VIP" is added.
            foreach (var item in noteList)
            {
                if (string.IsNullOrWhiteSpace(item) || DBMasterDetailRecord.NOTES.Contains(item))
                    continue;

                DBMasterDetailRecord.NOTES += item + Environment.NewLine;
            }


            if (string.IsNullOrWhiteSpace(DBMasterDetailRecord.NOTES))
                DBMasterDetailRecord.IS_NOTE_POPUP = 0;
            else
                DBMasterDetailRecord.IS_NOTE_POPUP = 1;
        }
        
        /// <summary>
        /// Allows only a future arrival to go on; every other type throws, and a value outside the
        /// enum is first logged as a warning and then rejected through Unknown.
        /// </summary>
        private void ValidateReservationType()
        {
            var reservationType = ReservationType.Unknown;
            if (Enum.IsDefined(typeof(ReservationType), (int)DBMasterDetailRecord.RESERVATION_TYPE))
            {
                reservationType = (ReservationType)DBMasterDetailRecord.RESERVATION_TYPE;
            }
            else
            {
                ContractLogManager.LogProblem(informationContractLog,
                    new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.MasterDetail_IncompatibleReservationType,
                    CommonContract.GetConfirmationNumber(DBMasterDetailRecord.MASTER_CODE.ToString(), DBMasterDetailRecord.ITEM_NUMBER.ToString())
                    , DBMasterDetailRecord.RESERVATION_TYPE)), true);
            }
            
            // Cancelled and no-show share one error; every other type, allotment hold included,
            // falls to the generic error that names the raw value.
            switch (reservationType)
            {
                case ReservationType.Cancelled:
                case ReservationType.NoShow:
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ReservationCancelled));
                case ReservationType.InHouse:
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ReservationInHouse));
                case ReservationType.FutureArrival:
                    break;
                default:
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ReservationError, DBMasterDetailRecord.RESERVATION_TYPE.ToString()));
            }
        }

        /// <summary>
        /// For example, an incoming type "DBL" against a stored type "SGL" with room "101" assigned
        /// logs a warning and returns false, so Change keeps "SGL". With no room number assigned,
        /// or with equal types, it returns true. The comparison is case-sensitive.
        /// </summary>
        private bool ValidateRoomTypeAndNumber(string crsRoomType, string pmsRoomType, string dbRoomNumber)
        {
            if (!crsRoomType.Equals(pmsRoomType) &&
               !string.IsNullOrWhiteSpace(dbRoomNumber))                   
            {
                ContractLogManager.LogProblem(informationContractLog,
                    new Warning("", DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.RoomTypeAssigned, crsRoomType)), true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same acceptance rule as ValidateReservationType, but every error names the confirmation
        /// number; Cancel catches whatever this throws.
        /// </summary>
        private void ValidateToCancel()
        {
            switch ((ReservationType)DBMasterDetailRecord.RESERVATION_TYPE)
            {
                case ReservationType.Cancelled:
                case ReservationType.NoShow:
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ReservationCancelled,
                        CommonContract.GetConfirmationNumber(DBMasterDetailRecord.MASTER_CODE.ToString(), DBMasterDetailRecord.ITEM_NUMBER.ToString())));
                case ReservationType.InHouse:
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ReservationInHouse,
                        CommonContract.GetConfirmationNumber(DBMasterDetailRecord.MASTER_CODE.ToString(), DBMasterDetailRecord.ITEM_NUMBER.ToString())));
                case ReservationType.FutureArrival:
                    break;
                default:
                    // Any type other than the three above, allotment hold included, is refused
                    // with the cancel error message.
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ReservationError_Cancel,
                        ((ReservationType)DBMasterDetailRecord.RESERVATION_TYPE.Value).ToString(),
                        CommonContract.GetConfirmationNumber(DBMasterDetailRecord.MASTER_CODE.ToString(), DBMasterDetailRecord.ITEM_NUMBER.ToString())));
            }
        }
    }
}
