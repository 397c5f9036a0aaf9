using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using Belsatra;
using LogManagement;
using LormeRa;
using static LormeRa.Constant;
// LogManagement's ConfigurationLog is meant, not the one of Structure.
using ConfigurationLog = LogManagement.ConfigurationLog;

namespace CommonDatabase
{
    /// <summary>
    /// The hotel database seen by the booking components. The table work is handed on to
    /// Belsatra.Model.Database; this class adds the per-hotel locks, the request context that the
    /// Set methods fill and the queries that class has no counterpart for.
    /// </summary>
    public class Database : ICommonDatabase
    {
        /// <summary>
        /// The lock of Belsatra.Model.Database itself, so that code locking either name excludes the
        /// other.
        /// </summary>
        public static readonly object databaseLock = Belsatra.Model.Database.databaseLock;

        /// <summary>
        /// One lock per key (a database name or a DSN, as the caller chooses), shared by every
        /// instance. A thread may enter its own lock again, as a request does when the service
        /// already holds the lock of its hotel.
        /// </summary>
        private static readonly ConcurrentDictionary<string, ReaderWriterLockSlim> lockList = new ConcurrentDictionary<string, ReaderWriterLockSlim>();

        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;

        private int origin;
        private DateTime? lastUpdateDate;
        private DateTime? lastUpdateTime;

        /// <summary>
        /// Kinds of OTA test. Nothing sets or reads one yet.
        /// </summary>
        public enum TypeTestOTA
        {
        }

        public Database(ICommonFile commonFile, ICommonRegistry commonRegistry, IConnectionString connectionString)
        {
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            ConnectionString = connectionString;
            BelsatraDatabase = new Belsatra.Model.Database();
            Parameter = new Structure.Parameters(ActionType.None);
        }

        #region properties

        public Belsatra.Model.Database BelsatraDatabase { get; }

        public DateTime Date { get; private set; }

        public Structure.Table Table { get; set; }

        /// <summary>
        /// The action type, dates, record and parent link of the request that the Set methods
        /// describe; RepComputeAvailability and RepComputePrice read it.
        /// </summary>
        public Structure.Parameters Parameter { get; private set; }

        public int SubHotelNo { get; private set; }

        public TypeTestOTA _TypeTestOTA { get; set; }

        public IConnectionString ConnectionString { get; set; }

        #endregion properties

        #region members handed on to Belsatra.Model.Database

        public void AutoIncMasterDetail(int? masterCode, ReservationType reservationType, short fetchFolioCode, out int? recordNo, out int? newMasterCode, out int? itemNumber, out int? folioCode)
        {
            recordNo = newMasterCode = itemNumber = folioCode = 0;
            BelsatraDatabase.AutoIncMasterDetail(masterCode, (short)reservationType, MachineInfo.GetMachineName(), fetchFolioCode, ref recordNo, ref newMasterCode, ref itemNumber, ref folioCode);
        }

        public void VerifyConnection() => BelsatraDatabase.VerifyConnection();

        public void ClearObjectChange() => BelsatraDatabase.ClearObjectChanges();

        /// <summary>
        /// A list deletes each of its objects; the deletions are committed together.
        /// </summary>
        public void DeleteObject<T>(T obj, bool isCommit = true)
        {
            foreach (var item in obj as IEnumerable ?? new object[] { obj })
                BelsatraDatabase.DeleteObject(item, false);
            if (isCommit) BelsatraDatabase.SaveChanges();
        }

        public List<CONTACT> GetContactsBinary() => BelsatraDatabase.GetContactsBinary();

        public GetCurrentVersionItem GetCurrentVersion() => BelsatraDatabase.GetCurrentVersion();

        public string GetEchoToken() => BelsatraDatabase.GetDBEchoToken();

        public int GetNextId(string idGeneratorName) => BelsatraDatabase.GetNextId(idGeneratorName);

        /// <summary>
        /// Another connection string is read through its own facade, so this one stays as it is.
        /// </summary>
        public DateTime GetDBServerDateTime(string connectionString = null)
        {
            if (connectionString == null)
                return BelsatraDatabase.GetDBServerDateTime();
            var otherDatabase = new Belsatra.Model.Database();
            otherDatabase.SetConnectionString(connectionString);
            return otherDatabase.GetDBServerDateTime();
        }

        public void LimitString<T>(T belsatraObjectClass) => BelsatraDatabase.LimitString<T>(belsatraObjectClass);

        public List<T> LoadAllObjects<T>(Expression<Func<T, bool>> where = null, Expression<Func<T, object>> orderBy = null) => BelsatraDatabase.LoadAllObjects(where, orderBy);

        public List<LoadGuestFolioReservationItem> LoadGuestFolioReservation() => BelsatraDatabase.LoadGuestFolioReservation();

        public List<LoadGuestFolioReservationItem> GetReservations() => BelsatraDatabase.LoadGuestFolioReservation();

        public List<LoadMailingMemberItem> GetMembers() => BelsatraDatabase.LoadMailingMember();

        public List<RepComputeAvailabilityItem> RepComputeAvailability()
        {
            return BelsatraDatabase.RepComputeAvailability(StartDate(), EndDate(), lastUpdateDate, lastUpdateTime, Parameter.ParentLink.ToString(), Parameter.GhRecordNo, (short)Parameter.ActionType, (short)Parameter.ComputeBlockFlag, origin);
        }

        public List<RepComputePriceItem> RepComputePrice()
        {
            return BelsatraDatabase.RepComputePrice(StartDate(), EndDate(), lastUpdateDate, lastUpdateTime, Parameter.ParentLink.ToString(), Parameter.GhRecordNo, (short)Parameter.ActionType, origin);
        }

        public List<RepUpdatePackageItem> RepUpdatePackage(RequestEnum reservationMode, int mdRecordNo, DateTime checkInDate, DateTime checkOutDate, int adult, int teen, int child, string packageCode)
        {
            return BelsatraDatabase.RepUpdatePackage((short)reservationMode, mdRecordNo, checkInDate, checkOutDate, adult, teen, child, packageCode);
        }

        public void SaveObject<T>(T obj, bool isCommit = true) => BelsatraDatabase.SaveObject<T>(obj, isCommit);

        /// <summary>
        /// With fromDsn, connectionString names a DSN, whose database the connection string opens.
        /// </summary>
        public void SetConnectionString(string connectionString, bool fromDsn = false)
        {
            BelsatraDatabase.SetConnectionString(fromDsn ? ConnectionString.GetFromDSN(connectionString) : connectionString);
        }

        public void UpdateRepBookingRuleSetup(string connectionString, int origin)
        {
            SetConnectionString(connectionString);
            BelsatraDatabase.UpdateRepBookingRuleSetup(origin);
        }

        /// <summary>
        /// The parameter's record number names the rep_setup row whose status is set for the
        /// sub-hotel.
        /// </summary>
        public void UpdateRepSetup(string connectionString, Structure.Parameters parameter, int subHotelNo)
        {
            SetConnectionString(connectionString);
            BelsatraDatabase.UpdateRepSetupStatus(parameter.RecordNo, subHotelNo);
        }

        public void Close() => BelsatraDatabase.CloseConnection();

        /// <summary>
        /// Forgets the connection and the request context, so the next hotel starts without them.
        /// </summary>
        public void ClearInfo()
        {
            BelsatraDatabase.ClearInfo();
            Parameter = new Structure.Parameters(ActionType.None);
            origin = SubHotelNo = 0;
            lastUpdateDate = lastUpdateTime = null;
        }

        #endregion

        #region request context

        public void SetActionType(ActionType actionType) => Parameter.ActionType = actionType;
        public void SetEndDate(DateTime endDate) => Parameter.EndDate = endDate;
        public void SetGHRecordNo(int ghRecordNo) => Parameter.GhRecordNo = ghRecordNo;
        public void SetParentLink(int parentLink) => Parameter.ParentLink = parentLink;
        public void SetStartDate(DateTime startDate) => Parameter.StartDate = startDate;

        /// <summary>
        /// The interface gives the replication origin and the sub-hotel of the request.
        /// </summary>
        public void SetOrigin(Structure.Interface hotelInterface)
        {
            origin = CommonContract.GetOrigin(hotelInterface);
            SubHotelNo = hotelInterface.SubHotel != null ? hotelInterface.SubHotel.HotelNo : 0;
        }

        /// <summary>
        /// The last availability sent to the interface's origin and sub-hotel (rep_details, table
        /// "availability") bounds the next computation.
        /// </summary>
        public void GetLastAvailability(Structure.Interface _interface) => GetLastUpdate(_interface, TableName.availability.ToString());

        public void GetLastPrice(Structure.Interface _interface) => GetLastUpdate(_interface, "price");

        private void GetLastUpdate(Structure.Interface _interface, string tableName)
        {
            SetOrigin(_interface);
            var repDetail = LoadAllObjects<REP_DETAIL>(item => item.ORIGIN == origin && item.TABLE_NAME == tableName && (item.HOTEL_NO ?? 0) == SubHotelNo)
                .OrderBy(item => item.LAST_UPDATE_DATE).ThenBy(item => item.LAST_UPDATE_TIME.HasValue ? item.LAST_UPDATE_TIME.Value.TimeOfDay : TimeSpan.Zero).LastOrDefault();
            lastUpdateDate = repDetail?.LAST_UPDATE_DATE;
            lastUpdateTime = repDetail?.LAST_UPDATE_TIME;
        }

        public void InsertIntoRepDetail(string connectionString, int origin, string actionTable, DateTime date, int subHotelNo)
        {
            SetConnectionString(connectionString);
            SaveObject(new REP_DETAIL { ORIGIN = origin, TABLE_NAME = actionTable, LAST_UPDATE_DATE = date.Date, LAST_UPDATE_TIME = date, HOTEL_NO = subHotelNo, IsModified = true });
        }

        private DateTime? StartDate() => Parameter._OnlyForXmlStartDate != null ? Parameter.StartDate : (DateTime?)null;

        private DateTime? EndDate() => Parameter._OnlyForXmlEndDate != null ? Parameter.EndDate : (DateTime?)null;

        #endregion

        #region locks

        public ReaderWriterLockSlim GetLock(string lockKey)
        {
            return lockList.GetOrAdd(lockKey, key => new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion));
        }

        /// <summary>
        /// The lock of the database that the request's hotel names in hWebAPIConfig.xml.
        /// </summary>
        public ReaderWriterLockSlim GetObjectLockByDataRequest(string xmlDataRequest, ICommonLogManager logManager)
        {
            Structure.DataRequest dataRequest;
            CommonContract.BuildDataRequest(xmlDataRequest, out dataRequest);
            return GetObjectLock(dataRequest.Hotel, logManager);
        }

        public ReaderWriterLockSlim GetObjectLockByLogRequest(string logRequestXml, ICommonLogManager logManager)
        {
            Structure.LogRequest logRequest;
            CommonContract.InitLogRequest(logRequestXml, out logRequest);
            return GetObjectLock(logRequest.Hotel, logManager);
        }

        private ReaderWriterLockSlim GetObjectLock(Structure.Hotel hotel, ICommonLogManager logManager)
        {
            try
            {
                var hotelFound = CommonContract.GetHotel(CommonContract.GetHWebAPIConfig(commonFile, commonRegistry), hotel);
                return GetLock(Belsatra.Model.Database.GetDatabaseName(ConnectionString.GetFromDSN(hotelFound.Dsn, hotelFound.Username, hotelFound.Password)));
            }
            catch (Exception exception)
            {
                logManager.LogProblem(null, string.Empty, exception.ToString());
                throw;
            }
        }

        #endregion

        #region logging

        /// <summary>
        /// Writes the error row in the database of the DSN (TALMEVAN_ERROR), as the interfaces do.
        /// </summary>
        public void DatabaseCallback(string dsn, string username, string password, ConfigurationDatabaseLog configurationDatabase)
        {
            new CommonInterface.Database(ConnectionString).DatabaseCallback(dsn, username, password, configurationDatabase);
        }

        /// <summary>
        /// The error strategy stored for the log's protocol and the error's code or description.
        /// </summary>
        public Strategy GetStrategy(ConfigurationLog configurationLog, Strategy strategy)
        {
            return new ErrorStrategyItem(this).Get(configurationLog.Protocol ?? Protocol.None, strategy.ErrorType, strategy.ErrorOrigin, strategy.ErrorCode, strategy.Description, strategy.ConfigurationDatabase);
        }

        #endregion

        #region stay

        /// <summary>
        /// Every charge and payment line of the stay's folio, grouped and totalled.
        /// </summary>
        public ComputeTotalStayAmount CallComputeTotalStay(IHotelInfo hotelInfo, ICommonDatabase database, ICommonLogManager mylogManager, InformationContractLog informationContractLog, MASTER_DETAIL masterDetail)
        {
            var computeTotalStayAmount = new ComputeTotalStayAmount(database, mylogManager, informationContractLog) { MasterDetail = masterDetail };
            computeTotalStayAmount.GetAllMasterLines();
            return computeTotalStayAmount;
        }

        /// <summary>
        /// The folio's charges, as CallComputeTotalStay computes them, and the room charge (RoomCharge, entry type 'P')
        /// of each night of the stay from the audit date on: the stay's rate for its room type's group on that night
        /// (room_rates_detail) for its adults (1 to 4, then each extra adult), teens and children. A night without a
        /// rate gets no charge.
        /// </summary>
        public ComputeTotalStayAmount FendevanGetCharges(IHotelInfo hotelInfo, ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, MASTER_DETAIL masterDetail)
        {
            var charges = CallComputeTotalStay(hotelInfo, database, logManager, informationContractLog, masterDetail);
            var roomRate = LoadAllObjects<ROOM_RATE>(item => item.RATE_CODE == masterDetail.RATE_TYPE).FirstOrDefault();
            var roomType = LoadAllObjects<ROOM_TYPE>(item => item.ROOM_TYPE_CODE == masterDetail.ROOM_TYPE).FirstOrDefault();
            var auditDate = LoadAllObjects<CONFIGURATION>().First().AUDIT_DATE ?? DateTime.Today;
            if (roomRate == null || roomType == null || !masterDetail.CHECK_IN_DATE.HasValue || !masterDetail.CHECK_OUT_DATE.HasValue)
                return charges;
            int adults = Math.Max(1, (int)(masterDetail.NUMBER_ADULTS ?? 1)), teens = masterDetail.NUMBER_TEENS ?? 0, children = masterDetail.NUMBER_CHILDREN ?? 0;
            for (var night = masterDetail.CHECK_IN_DATE.Value.Date < auditDate.Date ? auditDate.Date : masterDetail.CHECK_IN_DATE.Value.Date; night < masterDetail.CHECK_OUT_DATE.Value.Date; night = night.AddDays(1))
            {
                var rate = LoadAllObjects<ROOM_RATES_DETAIL>(item => item.RR_RECORD_NO == roomRate.RECORD_NO && item.RG_RECORD_NO == roomType.RG_RECORD_NO && item.THIS_DATE == night
                                                                     && item.GH_RECORD_NO == 0 && item.CNR_RECORD_NO == 0 && item.MRD_RECORD_NO == 0 && item.IS_MAX_RECORD_NO == '1').FirstOrDefault();
                if (rate == null) continue;
                var amount = (new[] { rate.ADULTS_1_BASE, rate.ADULTS_2_BASE, rate.ADULTS_3_BASE, rate.ADULTS_4_BASE }[Math.Min(adults, 4) - 1] ?? 0M)
                             + Math.Max(0, adults - 4) * (rate.EXTRA_ADULT_BASE ?? 0M) + teens * (rate.EXTRA_TEEN_BASE ?? 0M) + children * (rate.EXTRA_CHILD_BASE ?? 0M);
                charges.RoomCharge.AddChargeAmount(amount);
                // The charge type travels as one character, its code the rate's CHARGE_TYPE.
                charges.RoomCharge.ChargeItem.Add(new CTSAChargeItem(rate.RECORD_NO, night, "A", roomRate.INVENTORY_CODE, 1, 0, roomRate.HOTEL_DESCRIPTION_1, false, 0, false, 0, 0,
                    "P", false, ((char)roomRate.CHARGE_TYPE).ToString(), true, amount, 0M, 0M, 0M, new List<CTSATax>()));
            }
            return charges;
        }

        /// <summary>
        /// The nightly rates stored for the stay (master_detail_rates), their total, and their taxes: each night's charge
        /// taxed by ComputeTax on that date with the tax class of the stay's rate (room_rates, by the stay's rate code) and
        /// its guests.
        /// </summary>
        public void GetRates(IHotelInfo hotelInfo, ICommonLogManager mylogManager, InformationContractLog informationContractLog, int MdRecordNo, string roomNumber, out decimal roomRevenue, out decimal roomRevenueTax, out List<Structure.GuestFolioRate> rates, out bool suppressRate)
        {
            var masterDetail = LoadAllObjects<MASTER_DETAIL>(item => item.RECORD_NO == MdRecordNo).Single();
            var masterDetailRates = LoadAllObjects<MASTER_DETAIL_RATE>(item => item.MASTER_CODE == masterDetail.MASTER_CODE && item.ITEM_NUMBER == masterDetail.ITEM_NUMBER, item => item.THIS_DATE);
            var roomRate = LoadAllObjects<ROOM_RATE>(item => item.RATE_CODE == masterDetail.RATE_TYPE).FirstOrDefault();
            var inventory = LoadAllObjects<INVENTORY>(item => roomRate != null && item.INVENTORY_CODE == roomRate.INVENTORY_CODE).FirstOrDefault() ?? new INVENTORY();
            var tax = new ComputeTax.Tax(hotelInfo.ConnectionString);
            tax.ReLoadTaxConfig(hotelInfo.DSN);
            rates = masterDetailRates.Select(item =>
            {
                var taxResponse = tax.ComputeTax(new ComputeTax.Contract.ComputeTaxRequest
                {
                    dsn = hotelInfo.DSN,
                    Amount = item.CHARGE,
                    NumberNights = 1,
                    NumberNightsChargeable = 1,
                    NumberAdults = masterDetail.NUMBER_ADULTS ?? 0,
                    NumberTeens = masterDetail.NUMBER_TEENS ?? 0,
                    NumberChildren = masterDetail.NUMBER_CHILDREN ?? 0,
                    ProductTCRecordNo = inventory.TAX_CLASS_RECORD_NO ?? 0,
                    ContactTCRecordNo = inventory.TAX_CLASS_RECORD_NO ?? 0,
                    IncludeTaxes = inventory.INCLUDE_TAXES == 1,
                    BillingDate = item.THIS_DATE
                });
                if (taxResponse.ErrorId != 0)
                    throw new Exception(taxResponse.Message);
                return new Structure.GuestFolioRate(item.THIS_DATE, item.CHARGE, taxResponse.Taxes.Sum(t => t.TaxAmount), masterDetail.ROOM_TYPE, roomNumber);
            }).ToList();
            roomRevenue = masterDetailRates.Sum(item => item.CHARGE);
            roomRevenueTax = rates.Sum(item => item.Tax);
            suppressRate = false;
        }

        public List<string> GetSubFolios(int folioCode)
        {
            return LoadAllObjects<MASTER_LINE>(item => item.FOLIO_CODE == folioCode && item.SUB_FOLIO.HasValue).Select(item => item.SUB_FOLIO.Value.ToString()).Distinct().OrderBy(item => item).ToList();
        }

        /// <summary>
        /// The reservations changed since lastUpdate, each with its child records.
        /// </summary>
        public List<ReservationItem> GetRepUpdateReservation(DateTime lastUpdate, ICommonLogManager mylogManager, InformationContractLog informationContractLog, int protocol)
        {
            return LoadAllObjects<MASTER_DETAIL>(item => item.UPDATE_DATE.HasValue && item.UPDATE_DATE.Value.Date.Add(item.UPDATE_TIME.HasValue ? item.UPDATE_TIME.Value.TimeOfDay : TimeSpan.Zero) >= lastUpdate)
                .Select(item => LoadReservation(item, mylogManager, informationContractLog)).ToList();
        }

        /// <summary>
        /// The reservations of the contacts whose name, e-mail or code match the filter's non-blank
        /// criteria.
        /// </summary>
        public List<ReservationItem> SearchFendevanReservation(ICommonLogManager mylogManager, InformationContractLog informationContractLog, priviLia.ReservationFilter filter)
        {
            var contactCodes = LoadAllObjects<CONTACT>(item => (string.IsNullOrWhiteSpace(filter.LastName) || item.LAST_NAME == filter.LastName)
                && (string.IsNullOrWhiteSpace(filter.FirstName) || item.FIRST_NAME == filter.FirstName)
                && (string.IsNullOrWhiteSpace(filter.Email) || item.EMAIL_ADDRESS == filter.Email)
                && (string.IsNullOrWhiteSpace(filter.CustomerID) || item.CONTACT_CODE.ToString() == filter.CustomerID)).Select(item => item.CONTACT_CODE).ToList();
            return LoadAllObjects<MASTER_DETAIL>(item => item.CONTACT_CODE.HasValue && contactCodes.Contains(item.CONTACT_CODE.Value))
                .Select(item => LoadReservation(item, mylogManager, informationContractLog)).ToList();
        }

        private ReservationItem LoadReservation(MASTER_DETAIL masterDetail, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            var reservationItem = new ReservationItem(this, logManager, informationContractLog);
            reservationItem.Get(masterDetail, true, null);
            return reservationItem;
        }

        public int RoomStatus(string roomNumber)
        {
            return LoadAllObjects<ROOM>(item => item.ROOM_NUMBER == roomNumber).Select(item => (int)(item.ROOM_STATUS ?? 0)).FirstOrDefault();
        }

        #endregion

        #region hotel

        /// <summary>
        /// The hotel's name and audit date from its configuration row.
        /// </summary>
        public Structure.HotelSetup GetHotelSetup(string connectionString, Structure.Hotel hotel)
        {
            SetConnectionString(connectionString);
            var configuration = LoadAllObjects<CONFIGURATION>().First();
            return new Structure.HotelSetup(configuration.HOTEL_NAME, configuration.AUDIT_DATE ?? DateTime.MinValue);
        }

        /// <summary>
        /// The asked interface as the hotel's interfaces table declares it, or null when the hotel
        /// has no interface of that protocol (and number, when one is asked).
        /// </summary>
        public Structure.Interface GetInterfaceItem(string connectionString, Structure.Interface askedInterface)
        {
            SetConnectionString(connectionString);
            var found = LoadAllObjects<INTERFACE>(item => item.PROTOCOL == (int)askedInterface.Protocol && (askedInterface.InterfaceNumber == 0 || item.INTERFACE_NUMBER == askedInterface.InterfaceNumber)).FirstOrDefault();
            return found == null ? null : new Structure.Interface(found.INTERFACE_NUMBER, askedInterface.Protocol, found.DESCRIPTION, askedInterface.Active, askedInterface.SubHotels);
        }

        /// <summary>
        /// The configuration's currency of that rank (1 to 4).
        /// </summary>
        public string GetCurrency(int currencyId)
        {
            return (string)typeof(CONFIGURATION).GetProperty("CURRENCY_" + currencyId).GetValue(LoadAllObjects<CONFIGURATION>().First(), null);
        }

        /// <summary>
        /// The full-cut sequence of the receipt printer of the workstation.
        /// </summary>
        public string GetEscapeCutPaperPrinter(string computerName)
        {
            var workstation = LoadAllObjects<WORKSTATION>(item => item.COMPUTER_NAME == computerName).FirstOrDefault();
            var printer = workstation == null ? null : LoadAllObjects<PRINTER>(item => item.RECORD_NO == workstation.RECEIPT_PRINTER_RECORD_NO).FirstOrDefault();
            return printer?.FULL_CUT_PAPER ?? string.Empty;
        }

        /// <summary>
        /// A reply that only warns that there is no price.
        /// </summary>
        public Structure.OTAHotelRateAmountNotifRQ PriceWarning(Structure.OTAHotelRateAmountNotifRQ hotelInventory, string myDBServerDateTime)
        {
            return new Structure.OTAHotelRateAmountNotifRQ(myDBServerDateTime, new List<Structure.Warning> { new Structure.Warning(string.Empty, true, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.NoPrice)) });
        }

        #endregion

        #region mailing

        public List<Structure.MailingGroup> GetAllRecord()
        {
            return LoadAllObjects<MAILING_GROUP>().Select(item => new Structure.MailingGroup(item.ID, item.TITLE, !string.IsNullOrWhiteSpace(item.LANGUAGE_CODE) ? ConstantMailing.StringToLanguage[item.LANGUAGE_CODE] : ConstantMailing.Language.EN,
                item.IS_PUBLIC == 1, item.MEMBERS_COUNT ?? 0, item.MAILINGS_COUNT ?? 0)).ToList();
        }

        /// <summary>
        /// The user that the interface's records are written by: its desk folio code.
        /// </summary>
        public int GetUserIdToModifyRecord(int interfaceNumber)
        {
            return LoadAllObjects<INTERFACE>(item => item.INTERFACE_NUMBER == interfaceNumber).Select(item => item.DESK_FOLIO_CODE).FirstOrDefault();
        }

        /// <summary>
        /// Marks the replication row as sent (status 2), as the other replication tables are.
        /// </summary>
        public int UpdateRepMailingStatus(int recordNo)
        {
            var mailingReplications = LoadAllObjects<MAILING_REPLICATION>(item => item.RECORD_NO == recordNo);
            foreach (var mailingReplication in mailingReplications)
            {
                mailingReplication.REP_STATUS = 2;
                mailingReplication.IsModified = true;
                SaveObject(mailingReplication);
            }
            return mailingReplications.Count;
        }

        public int DeleteRepMailingStatus(int recordNo)
        {
            var mailingReplications = LoadAllObjects<MAILING_REPLICATION>(item => item.RECORD_NO == recordNo);
            DeleteObject(mailingReplications);
            return mailingReplications.Count;
        }

        #endregion
    }
}
