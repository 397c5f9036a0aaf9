/*
 * Declares the contracts the program codes against for database access, logging, whole-file text
 * access, registry filename lookup and per-table record helpers. ICommonDatabase is the hub:
 * IHotelInfo exposes one through its Database property, IHotelInfo.Get accepts one, and several
 * ICommonDatabase members take an ICommonLogManager together with an IHotelInfo. The record
 * helpers (contacts, interfaces, pre-auto rules, languages, room types, web config) share a shape:
 * DB-prefixed properties hold the loaded row or rows, Get overloads select them, and Save takes an
 * isCommit flag that defaults to true.
 */
using Belsatra;
using LogManagement;
using LormeRa;
using static LormeRa.Constant;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;


namespace CommonDatabase
{
    /// <summary>
    /// Combines generic persistence through SaveObject, DeleteObject and LoadAllObjects with
    /// hotel-specific queries. Several members take their own connectionString argument, so those
    /// calls can target a database other than the one held in ConnectionString.
    /// </summary>
    public interface ICommonDatabase
    {
        #region properties

        DateTime Date { get; }

        /// <summary>
        /// Table has a setter, while Parameter and SubHotelNo are read-only, so callers can replace
        /// the table but not the parameters.
        /// </summary>
        Structure.Table Table { get; set; }

        Structure.Parameters Parameter { get;  }

        int SubHotelNo { get; }

        Database.TypeTestOTA _TypeTestOTA { get; set; }

        /// <summary>
        /// The target database can change either by assigning this property or by calling
        /// SetConnectionString, whose fromDsn flag defaults to false.
        /// </summary>
        IConnectionString ConnectionString { get; set; }

        #endregion properties

        #region members

        /// <summary>
        /// Returns four values through out parameters, all nullable, so each can come back without
        /// a value independently. masterCode is nullable too, so callers can pass null.
        /// </summary>
        void AutoIncMasterDetail(int? masterCode, ReservationType reservationType, short fetchFolioCode, out int? recordNo, out int? newMasterCode, out int? itemNumber, out int? folioCode);

        void VerifyConnection();

        /// <summary>
        /// Clear all the properties for the one that had been changed to avoid updating a table without updating the other 
        /// in a transaction
        /// </summary>
        void ClearObjectChange();

        /// <summary>
        /// Takes an ICommonDatabase even though it is itself a member of one, so the computation
        /// can run against a database object other than the receiver. FendevanGetCharges has the
        /// same parameters and return type.
        /// </summary>
        ComputeTotalStayAmount CallComputeTotalStay(IHotelInfo hotelInfo, ICommonDatabase database, ICommonLogManager mylogManager, InformationContractLog informationContractLog, MASTER_DETAIL masterDetail);
        ComputeTotalStayAmount FendevanGetCharges(IHotelInfo hotelInfo, ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, MASTER_DETAIL masterDetail);
        /// <summary>
        /// Receives the DSN, user name and password as separate strings rather than a single
        /// connection string.
        /// </summary>
        void DatabaseCallback(String dsn, String username, String password, ConfigurationDatabaseLog configurationDatabase);
        /// <summary>
        /// Delete one object from the database
        /// </summary>
        /// <param name="obj">Object to delete</param>
        void DeleteObject<T>(T obj, bool isCommit = true);

        List<CONTACT> GetContactsBinary();

        GetCurrentVersionItem GetCurrentVersion();

        String GetEchoToken();

        String GetEscapeCutPaperPrinter(string computerName);

        /// <summary>
        /// Returns a ReaderWriterLockSlim chosen by lockKey. With that class's default NoRecursion
        /// policy, each Enter must be matched by the corresponding Exit on the same thread, and
        /// re-entering on that thread throws.
        /// </summary>
        ReaderWriterLockSlim GetLock(string lockKey);


        /// <summary>
        /// Returns the next integer from the generator named by idGeneratorName.
        /// </summary>
        int GetNextId(string idGeneratorName);

        /// <summary>
        /// connectionString defaults to null, so callers can omit it.
        /// </summary>
        DateTime GetDBServerDateTime(string connectionString = null);

       
        /// <summary>
        /// Every value to record is passed in explicitly, including the connection string and the
        /// sub-hotel number, instead of being read from this instance's properties.
        /// </summary>
        void InsertIntoRepDetail(string connectionString, int origin, string actionTable, DateTime date, int subHotelNo);

        /// <summary>
        /// Make sure that all Properties are the right size
        /// </summary>
        /// <param name="belsatraObjectClass">The object to validate</param>
        void LimitString<T>(T belsatraObjectClass);

        /// <summary>
        /// Return all objects of a type
        /// </summary>
        /// <typeparam name="T">The type of the object</typeparam>
        /// <param name="where">Filter (optional)</param>
        /// <param name="orderBy">Order by (optional)</param>
        /// <returns>List of object</returns>
        List<T> LoadAllObjects<T>(Expression<Func<T, bool>> where = null, Expression<Func<T, object>> orderBy = null) ;

  
        /// <summary>
        /// Load all the Guest with a folio that are afected to a room
        /// </summary>
        /// <returns>List of guest wich contains reservation and rooming list</returns>
        List<LoadGuestFolioReservationItem> LoadGuestFolioReservation();


         List<LoadMailingMemberItem> GetMembers();

        List<Belsatra.RepComputeAvailabilityItem> RepComputeAvailability();

        List<RepComputePriceItem> RepComputePrice();

        /// <summary>
        /// Occupancy is given as separate adult, teen and child counts over a check-in to check-out
        /// range, with reservationMode and a master-detail record number.
        /// </summary>
        List<RepUpdatePackageItem> RepUpdatePackage(RequestEnum reservationMode, int mdRecordNo, DateTime checkInDate, DateTime checkOutDate, int adult, int teen, int child, string packageCode);

        /// <summary>
        /// Save the object in the database
        /// </summary>
        /// <param name="obj">Object to save</param>
        void SaveObject<T>(T obj, bool isCommit = true);  

        /// <summary>
        /// Change the connection string
        /// </summary>
        /// <param name="connectionString">Connection string</param>
        void SetConnectionString(string connectionString, bool fromDsn=false);

        /// <summary>
        /// Add record to the table [rep_booking_rule_setup]
        /// </summary>
        void UpdateRepBookingRuleSetup(string connectionString, int origin);

        /// <summary>
        /// Add record to the table Rep_setup
        /// </summary>
        void UpdateRepSetup(String connectionString, Structure.Parameters parameter, int subHotelNo);


        #endregion members

        void Close();

        /// <summary>
        /// Takes a rate notification and returns the same type. The server date and time arrive as
        /// a string, not a DateTime.
        /// </summary>
        Structure.OTAHotelRateAmountNotifRQ PriceWarning(Structure.OTAHotelRateAmountNotifRQ hotelInventory, String myDBServerDateTime);

        /// <summary>
        /// Returns nothing, so any result can only reach the caller through side effects.
        /// GetLastAvailability has the same signature.
        /// </summary>
        void GetLastPrice(Structure.Interface _interface);

        string GetCurrency(int currencyId);
        /// <summary>
        /// These setters take one value each and return nothing.
        /// </summary>
        void SetActionType(ActionType actionType);
        void SetEndDate(DateTime endDate);
        void SetGHRecordNo(int ghRecordNo);
        void SetOrigin(Structure.Interface hotelInterface);
        void SetParentLink(int parentLink);
        void SetStartDate(DateTime startDate);
        void GetLastAvailability(Structure.Interface _interface);
        Structure.HotelSetup GetHotelSetup(string connectionString, Structure.Hotel hotel);
        Structure.Interface GetInterfaceItem(string connectionString, Structure.Interface askedInterface);
        List<Structure.MailingGroup> GetAllRecord();
        /// <summary>
        /// The mailing-status update and delete calls return an int rather than void.
        /// </summary>
        int GetUserIdToModifyRecord(int interfaceNumber);
        int UpdateRepMailingStatus(int recordNo);
        int DeleteRepMailingStatus(int recordNo);
        List<LoadGuestFolioReservationItem> GetReservations();
        /// <summary>
        /// Delivers four results through out parameters: revenue, revenue tax, the rate list and a
        /// suppression flag.
        /// </summary>
        void GetRates(IHotelInfo hotelInfo, ICommonLogManager mylogManager, InformationContractLog informationContractLog, int MdRecordNo, string roomNumber, out decimal roomRevenue, out decimal roomRevenueTax, out List<Structure.GuestFolioRate> rates, out bool suppressRate);
        /// <summary>
        /// Both lock lookups take an XML string instead of a key, one from a log request and one
        /// from a data request, plus the log manager.
        /// </summary>
        ReaderWriterLockSlim GetObjectLockByLogRequest(string logRequestXml, ICommonLogManager logManager);
        ReaderWriterLockSlim GetObjectLockByDataRequest(string xmlDataRequest, ICommonLogManager logManager);
        void ClearInfo();

        /// <summary>
        /// Takes a Strategy and returns a Strategy.
        /// </summary>
        Strategy GetStrategy(ConfigurationLog configurationLog, Strategy strategy);
        List<string> GetSubFolios(int folioCode);
        List<ReservationItem> SearchFendevanReservation(ICommonLogManager mylogManager, InformationContractLog informationContractLog, priviLia.ReservationFilter filter);
        /// <summary>
        /// Looks up reservations by a lastUpdate time and an integer protocol.
        /// </summary>
        List<ReservationItem> GetRepUpdateReservation(DateTime lastUpdate, ICommonLogManager mylogManager, InformationContractLog informationContractLog, int protocol);
        int RoomStatus(string roomNumber);
    }

    /// <summary>
    /// Reads and writes whole files as single strings. The parameters are named for XML, but the
    /// signatures accept any text.
    /// </summary>
    public interface ICommonFile
    {
        string ReadAllText(string myXMLFilename);
        void WriteAllText(string myXMLFilename, string xmlContent);
    }

    /// <summary>
    /// GetLogLine has four overloads, each adding one more context argument to the previous one.
    /// LogProblem accepts a warning, an error, or a raw code and description.
    /// </summary>
    public interface ICommonLogManager
    {
        void AddLogFile(IHotelInfo hotelInfo, Structure.Hotel hotel, XmlLog xmlLog);
        void AddLogMessage(String message);
        void Close();

        System.Net.Mail.MailAddress GetHotelEmail();

        Structure.InterfaceLogResponse GetLogLine(String startLine);
        Structure.InterfaceLogResponse GetLogLine(String startLine, HotelInfo hotelInfo);
        Structure.InterfaceLogResponse GetLogLine(String startLine, HotelInfo hotelInfo, Structure.Interface _interface);
        Structure.InterfaceLogResponse GetLogLine(String startLine, HotelInfo hotelInfo, Structure.Interface _interface, int subHotelNo);

        /// <summary>
        /// addWarning and addError default to true, and origin defaults to ErrorOrigin.Programmed.
        /// </summary>
        void LogProblem(InformationContractLog informationContractLog, Structure.Warning warning, bool addWarning = true);
        void LogProblem(InformationContractLog informationContractLog, Structure.Error error, bool addError = true);
        void LogProblem(InformationContractLog informationContractLog, String code, String description, ErrorOrigin origin = ErrorOrigin.Programmed);

        /// <summary>
        /// Lets callers check the outgoing email queue before or after SendMail.
        /// </summary>
        bool IsEmailQueueEmpty();
        void SendMail(ConfigurationEmail configurationEmail);
        /// <summary>
        /// Every object already has ToString, so this member puts no extra requirement on
        /// implementers.
        /// </summary>
        string ToString();
    }

    /// <summary>
    /// Both members return filenames as strings.
    /// </summary>
    public interface ICommonRegistry
    {
        string GetXMLFilename();
        string GetCRMVariablesMappingFilename();
    }

    public interface IContactItem
    {
        /// <summary>
        /// DBContactRecord holds a single contact, filled by Get, and DBContactList holds many,
        /// filled by GetList.
        /// </summary>
        CONTACT DBContactRecord { get; set; }
        List<CONTACT> DBContactList { get; set; }

        void Get(int record_noCONTACT);
        void GetList();
        void Clear();
    }

    public interface IHotelInfo
    {
        #region properties
        /// <summary>
        /// All properties here are read-only. The connection details are exposed both as a combined
        /// string and as separate DSN, user name and password values.
        /// </summary>
        CONFIGURATION DBConfigurationRecord { get;}

        String ConnectionString { get; }
        String DSN { get; }
        String Password { get; }
        String Username { get; }

        ICommonDatabase Database { get; }
        #endregion properties

        #region members

        /// <summary>
        /// logManager and database default to null, so callers can omit them. The overload below,
        /// which takes a hotel number, requires the database.
        /// </summary>
        void Get(Structure.Hotel hotelAsked, Structure.Hotel hotelFound, ICommonLogManager logManager = null, ICommonDatabase database = null);

        void Get(int hotelNo, ICommonDatabase database);

        String GetEmail();
        String GetPreferredCurrency();  
        #endregion members    

        
    }

    public interface IInterfaceItem
    {
        INTERFACE DBInterfaceRecord { get; set; }
        List<INTERFACE> DBInterfaces { get; }

        void Get(int interfaceNumber);
        /// <summary>
        /// An interface record can be selected by its number or by a protocol value.
        /// </summary>
        void Get(Constant.Protocol protocol);
        void LoadAllObjects();
        void Save(bool isCommit = true);
        void ChangeErrorReceived(DateTime errorReceivedDate);
    }


    public interface IInterfacePreAutoRuleItem
    {
        INTERFACES_PRE_AUTO_RULE DBInterfacePreAutoRuleRecord { get; set; }
        List<INTERFACES_PRE_AUTO_RULE> DBInterfacesPreAutoRule { get; }

        void Get(int interfaceNumber);
        /// <summary>
        /// Narrows the lookup by a hold type code in addition to the interface number.
        /// </summary>
        void Get(int interfaceNumber, string holdTypeCode);
        void LoadAllObjects();
        void Save(bool isCommit = true);
    }


    public interface ILanguageCodeItem
    {
        List<LANGUAGE_CODE> DBLanguageCodeList { get; set; }

        void LoadLanguages();
        /// <summary>
        /// A separate load from LoadLanguages, named for supported languages.
        /// </summary>
        void LoadLanguagessupported();
        void Clear();
    }

    public interface IRoomTypeItem
    {

        #region properties
        ROOM_TYPE DBRoomTypeRecord { get; set; }
        List<ROOM_TYPE> DBRoomTypeCodeList { get; set; }
        /// <summary>
        /// Keys are a pair of strings and values are a pair of WEB_CUSTOMER_DESCRIPTION entries, so
        /// each key holds two descriptions.
        /// </summary>
        Dictionary<KeyValuePair<String, String>, KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>> DBRoomTypeDesc { get; set; }
        #endregion properties

        #region members
        void Change(String imageName);
        void ChangeDescription(String languageCode, String shortDescription, String longDescription);
        /// <summary>
        /// Takes an ILanguageCodeItem, so room type loading depends on a language helper supplied
        /// by the caller.
        /// </summary>
        void LoadRoomTypes(ILanguageCodeItem languageCodeItem);
        void Get(int record_noRoomType);
        void Get(string tableLink, string languageCode);
        void Save(bool isCommit = true);
        void Clear();
        /// <summary>
        /// A parameterless Get alongside the overloads that take a record number or a table link
        /// with a language code.
        /// </summary>
        void Get();
        
        #endregion members
    }


    public interface IWebConfigItem
    {
        WEB_CONFIG DBWebConfigItemRecord { get; set; }

        void Change(String fieldValue);
        void Get(int record_noWEB_SETUP);

        /// <summary>
        /// Returns nothing, so its result can only be observed afterward, for example through
        /// DBWebConfigItemRecord.
        /// </summary>
        void getField(string fieldName, int hotelNo);

        /// <summary>
        /// createdBy is nullable, so an insert can omit the creating user.
        /// </summary>
        void Insert(int? createdBy, string fieldName, string fieldValue, int HotelNo);

        void Save(bool isCommit = true);
    }
}
