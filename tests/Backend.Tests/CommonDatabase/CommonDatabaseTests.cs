/*
 * Tests the data and contract layer against hotel databases, each test starting a HotelDatabase
 * from its own SQL rows, registering its data source and settings in RegistryValue scopes that end
 * with their using blocks, then calling the layer and checking what it reads back or writes. The
 * item families share one theory: Families maps a name to starting SQL and a job, FamilyNames
 * hands the names to MemberData, and the theory builds the database and runs the job.
 * DictionaryMessages.CommonDatabase is static, so every test that sets it puts null back in
 * finally to keep later tests on the built-in texts. Work done by background writers (log files,
 * queued mail) is waited for with WaitFor, which polls rather than sleeping a fixed time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using global::Belsatra;
using global::CommonDatabase;
using global::LormeRa;
using global::Structure;
using Backend.Tests.LormeRa;
using Xunit;
using static global::CommonDatabase.DictionaryMessages;
using static global::LormeRa.Constant;
using CommonDb = global::CommonDatabase.Database;

namespace Backend.Tests.CommonDatabase
{
    /// <summary>
    /// The jobs of the data and contract layer on hotel databases made from db/schema.sql. In the Belsatra collection:
    /// the hotel model keeps its contexts in static caches, and Close closes every one of them.
    /// </summary>
    [Collection("Belsatra")]
    public class CommonDatabaseTests
    {
        [Fact]
        public void InitContractAuthenticatesTheRequestAndOpensTheHotelDatabase()
        {
            // The same number goes in three places: the configuration's SERIAL_NUMBER, the hotel
            // in the config file, and the hotel of each request.
            const int HotelNo = 7001;
            // A fresh data source name per run: eight hex characters of a new GUID after the
            // prefix, so no two runs share one ODBC registry key.
            string dsn = "HOTEL001" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var hotel = new HotelDatabase("UPDATE CONFIGURATION SET SERIAL_NUMBER = 7001, HOTEL_NAME = 'Hotel One';" +
                                                 "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION) VALUES (12, 41, 'Kiosk');"))
            {
                // The config file sits beside the database file, and its path is registered under
                // XMLFilename below; it holds the user hapi with password secret, and this hotel
                // with its data source name and interface 12.
                string config = Path.Combine(hotel.Db.Folder, "hWebAPIConfig.xml");
                File.WriteAllText(config, XMLManager.WriteXML(new HWebApiConfig("hapi", "secret", new List<Hotel>
                    { new Hotel(HotelNo, true, dsn, new List<Interface> { new Interface(12, Protocol.Fendevan, "Kiosk", true, null) }) })));
                // Dbname under the data source's ODBC key names this test's database file, so a
                // lookup by data source name lands on it.
                using (new RegistryValue(@"ODBC\ODBC.INI\" + dsn, "Dbname", hotel.Db.File))
                using (new RegistryValue(@"Allerel Software\HWebAPI", "XMLFilename", config))
                {
                    // hotelInfo and log start as null and are filled through ref by InitContract;
                    // the asserts after the call read them.
                    IHotelInfo hotelInfo = null;
                    IInterfaceItem interfaceItem = new InterfaceItem(hotel.LogManager, hotel.Database);
                    ICommonLogManager logManager = hotel.LogManager;
                    ICommonFile file = new CommonFile();
                    ICommonRegistry registry = new CommonRegistry();
                    InformationContractLog log = null;
                    // Builds the request XML for the hotel and the Fendevan interface; "secret"
                    // matches the config file's password and "wrong" does not.
                    Func<string, string> request = password => XMLManager.WriteXML(new DataRequest("hapi", password, new Hotel(HotelNo, new Interface(Protocol.Fendevan))));

                    CommonContract.InitContract(hotel.Database, request("secret"), ref hotelInfo, ref interfaceItem, ref logManager, ref file, ref registry, ref log);
                    Assert.Equal("Hotel One", hotelInfo.DBConfigurationRecord.HOTEL_NAME);
                    Assert.Equal(dsn, hotelInfo.DSN);
                    Assert.Equal(12, interfaceItem.DBInterfaceRecord.INTERFACE_NUMBER);
                    Assert.Equal(12, log.Hotel.Interface.InterfaceNumber);
                    // The contract log keeps the very database instance passed in, not a new
                    // connection.
                    Assert.Same(hotel.Database, log.Database);
                    // The service serialises the calls for one hotel on the lock of its database.
                    Assert.Same(hotel.Database.GetLock(global::Belsatra.Model.Database.GetDatabaseName(hotelInfo.ConnectionString)), hotel.Database.GetObjectLockByDataRequest(request("secret"), logManager));

                    // Assert.Throws matches the exact type, so a refusal thrown as a subclass of
                    // Exception would fail this test.
                    var refused = Assert.Throws<Exception>(() => CommonContract.InitContract(hotel.Database, request("wrong"), ref hotelInfo, ref interfaceItem, ref logManager, ref file, ref registry, ref log));
                    Assert.Contains(GetMessage(ErrorMessageId.InvalidAuthentication), refused.Message);
                }
            }
        }

        /// <summary>The rows each family starts from, and what it does with them through its item.</summary>
        static readonly Dictionary<string, KeyValuePair<string, Action<HotelDatabase>>> Families = new Dictionary<string, KeyValuePair<string, Action<HotelDatabase>>>
        {
            ["contacts"] = Family("INSERT INTO CONTACTS (CONTACT_CODE, CONTACT_TYPE, STATUS, FIRST_NAME, LAST_NAME, MC_RECORD_NO, EMAIL_INVOICE_AUTOMATICALLY, RECEIVE_MARKETING_EMAIL) VALUES (5, 33, 1, 'Ann', 'Lee', 0, 0, 0);", h =>
            {
                // ContactItem and SaveObject work on the same database instance, so the second
                // contact saved here is in the table GetList reads.
                var contacts = new ContactItem(h.Database);
                // This contact differs from contact 5 in CONTACT_TYPE (1 against 33), yet GetList
                // is expected to return only code 5, so it does not list every row.
                h.Database.SaveObject(new CONTACT { FIRST_NAME = "Cy", LAST_NAME = "Roy", CONTACT_TYPE = 1, STATUS = 1 });
                contacts.GetList();
                Assert.Equal(new[] { 5 }, contacts.DBContactList.Select(c => c.CONTACT_CODE));
                contacts.Get(5);
                contacts.DBContactRecord.LAST_NAME = "Li";
                // The edit is marked with IsModified before SaveObject, the way the other families
                // mark their changed records.
                contacts.DBContactRecord.IsModified = true;
                h.Database.SaveObject(contacts.DBContactRecord);
                // Sorted by LAST_NAME: "Li" shows the update kept row 5, and "Roy" shows the
                // earlier insert added a second row.
                Assert.Equal(new[] { "Li", "Roy" }, h.Database.LoadAllObjects<CONTACT>(null, c => c.LAST_NAME).Select(c => c.LAST_NAME));
                h.Database.DeleteObject(contacts.DBContactRecord);
                // After the delete, Get(5) is expected not to throw; it leaves a record whose
                // CONTACT_CODE is 0.
                contacts.Get(5);
                Assert.Equal(0, contacts.DBContactRecord.CONTACT_CODE);
            }),
            ["reservations"] = Family(null, h =>
            {
                var group = new ReservationGroupItem(h.Database, h.LogManager, h.Log);
                // Insert hands back the new record, master, item and folio numbers through its out
                // parameters; recordNo is read next to load the hold.
                group.Insert(null, ReservationType.AllotmentHold, 1, out int? recordNo, out int? masterCode, out int? itemNumber, out int? folioCode);
                var reservation = new ReservationItem(h.Database, h.LogManager, h.Log);
                reservation.Get(recordNo.Value, "CRS-1");
                Assert.Equal(masterCode, reservation.DBMasterDetailRecord.MASTER_CODE);
                // The hold is marked as the web API's and dated yesterday at 10:00, well past the
                // five-minute limit.
                reservation.DBMasterDetailRecord.WORKSTATION = "HWEBAPI";
                reservation.DBMasterDetailRecord.RESERVATION_DATE = reservation.DBMasterDetailRecord.RESERVATION_TIME = DateTime.Today.AddDays(-1).AddHours(10);
                reservation.DBMasterDetailRecord.IsModified = true;
                reservation.Save();
                // Temporary holds older than five minutes go, all in one delete.
                reservation.DeleteTemporaryReservationsExpired();
                Assert.Empty(h.Database.LoadAllObjects<MASTER_DETAIL>());
            }),
            ["reservations held at minute 55"] = Family("INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, WORKSTATION, RESERVATION_TYPE, RESERVATION_DATE, RESERVATION_TIME) VALUES (1, 10, 1, 'HWEBAPI', " + (int)ReservationType.AllotmentHold + ", CURRENT_DATE - 1, '10:55:00');", h =>
            {
                // A hold at 10:55 puts the five-minute mark at 11:00, over the hour; it is still
                // expected to go.
                new ReservationItem(h.Database, h.LogManager, h.Log).DeleteTemporaryReservationsExpired();
                Assert.Empty(h.Database.LoadAllObjects<MASTER_DETAIL>());
            }),
            ["interfaces"] = Family("INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION) VALUES (3, 41, 'Kiosk');", h =>
            {
                var item = new InterfaceItem(h.LogManager, h.Database);
                // Get looks the interface up by protocol; the only row is interface 3.
                item.Get(Protocol.Fendevan);
                // The stored value keeps the date alone: 2024-05-06 07:08:09 is read back as
                // 2024-05-06.
                item.ChangeErrorReceived(new DateTime(2024, 5, 6, 7, 8, 9));
                item.Save();
                item.LoadAllObjects();
                Assert.Equal(new DateTime(2024, 5, 6), item.DBInterfaces.Single().ERROR_LAST_RECEIVE_DATE);
                // No row has this protocol, and Get is expected to throw a plain Exception rather
                // than return an empty record.
                Assert.Throws<Exception>(() => item.Get(Protocol.Hobic));
            }),
            ["rooms and room types"] = Family("INSERT INTO ROOM_TYPES (RECORD_NO, ROOM_TYPE_CODE, RG_RECORD_NO, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL) VALUES (4, 'DBL', 0, 0, 0, 0, 0);" +
                                             "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_NUMBER_SORT_ORDER, ROOM_STATUS, ROOM_TYPE, VIRTUAL_ROOM_COUNT) VALUES (1, '101', 1, 1, 'DBL', 0);", h =>
            {
                var room = new RoomItem(h.Database, h.LogManager, h.Log);
                room.Get("101");
                // The new room status is written by Save and read back through RoomStatus as 3.
                room.Change(3);
                room.Save();
                Assert.Equal(3, h.Database.RoomStatus("101"));
                var roomType = new RoomTypeItem(h.Database);
                roomType.Get(4);
                roomType.Change("dbl.jpg");
                // Descriptions are kept per language; Get by code and language then returns the
                // single "en" entry.
                roomType.ChangeDescription("en", "Double", "A double room");
                roomType.Save();
                roomType.Get("DBL", "en");
                Assert.Equal("A double room", roomType.DBRoomTypeDesc.Values.Single().Value.DESCRIPTION);
                Assert.Equal("dbl.jpg", h.Database.LoadAllObjects<ROOM_TYPE>().Single().IMAGE_PATH);
            }),
            ["taxes"] = Family(null, h =>
            {
                var taxClass = new TaxClassItem(h.Database, h.LogManager, h.Log);
                taxClass.Insert("GST", "Goods and services", "GST", "TPS", null, null, 1);
                // The class is saved once as new; the later description change goes through the
                // same item and record.
                taxClass.Save();
                taxClass.GetTaxClassRecord("GST");
                taxClass.DBTaxClassRecord.DESCRIPTION = "Federal";
                taxClass.Save();
                var taxCfg = new TaxCfgItem(h.Database, h.LogManager, h.Log);
                // 2100 is checked below as the GL account code read back by code "TPS".
                taxCfg.Insert(1, "TPS", "TPS 5%", "TPS", null, null, null, 2100, 2200, 1);
                taxCfg.Save();
                taxCfg.GetTaxCfgRecord("TPS");
                Assert.Equal(2100, taxCfg.DBTaxCfgRecord.GL_ACCOUNT_CODE);
                Assert.Equal("Federal", h.Database.LoadAllObjects<TAX_CLAss>().Single().DESCRIPTION);
                h.Database.DeleteObject(taxClass.DBTaxClassRecord);
                // Once the row is deleted, a lookup by code is expected to throw instead of
                // returning an empty record.
                Assert.Throws<Exception>(() => taxClass.GetTaxClassRecord("GST"));
            }),
            ["payment types"] = Family(null, h =>
            {
                var paymentType = new PaymentTypeItem(h.Database, h.LogManager, h.Log);
                // Only a payment code still 0 counts as new.
                paymentType.Insert(1, "Visa Inc.", "Visa", "Visa", null, null, 1120, "Visa", null, null, true, 0, 0, 0, 0, true);
                paymentType.Save();
                // This insert passes 4 where the first passed 0, so Save does not add it: code 4
                // is expected to be missing and code 0 still to be "Visa Inc.".
                paymentType.Insert(1, "Amex", "Amex", "Amex", null, null, 1130, "Amex", null, null, true, 0, 4, 0, 0, true);
                paymentType.Save();
                paymentType.GetPaymentTypeRecord(0);
                Assert.Equal("Visa Inc.", paymentType.DBPaymentTypeRecord.COMPANY_NAME);
                Assert.Throws<Exception>(() => paymentType.GetPaymentTypeRecord(4));
            }),
            ["error messages and strategies"] = Family("INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE) VALUES ('en');", h =>
            {
                var message = new ErrorMessageItem(h.Database);
                message.LoadLanguages();
                message.Insert("E1", 1, "ext-1");
                // Translations go by language code, which is why the languages are loaded before
                // it; "en" is the one row the setup inserts.
                message.AddTranslation("en", "Card refused");
                message.Save();
                // GetByExternalId returns the translated text for the external id given at insert.
                Assert.Equal("Card refused", message.GetByExternalId("ext-1"));
                message.Change("E2");
                message.Save();
                message.LoadLastRecord();
                Assert.Equal(3, message.MaxErrorCode);
                message.Delete(message.DBErrorMessageList.Single().RECORD_NO);
                // After the delete, the lookup returns an empty string rather than throwing.
                Assert.Equal(string.Empty, message.GetByExternalId("ext-1"));

                var strategy = new ErrorStrategyItem(h.Database);
                // Saved strategies are found by code with Exist, and after Delete by record number
                // Exist is false again.
                strategy.Insert("S1", false, true, false, false, true, false, true, "100", "199", null, true, false, 5, true, false, false, true, 1);
                strategy.Save();
                Assert.True(strategy.Exist("S1"));
                strategy.Delete(strategy.DBErrorStrategyList.Single().RECORD_NO);
                Assert.False(strategy.Exist("S1"));

                // A strategy without codes, sorted first, does not hide the one whose range holds the code.
                h.Db.Execute("INSERT INTO ERROR_STRATEGIES (RECORD_NO, CODE, IS_DEFAULT, APPLY_ALL_INTERFACES, LOG_ERROR, SEND_EMAIL_SUPPORT) VALUES (10, 'A', 0, 1, 1, 0);" +
                             "INSERT INTO ERROR_STRATEGIES (RECORD_NO, CODE, IS_DEFAULT, APPLY_ALL_INTERFACES, START_CODE, END_CODE, LOG_ERROR, SEND_EMAIL_SUPPORT) VALUES (11, 'B', 0, 1, '100', '199', 1, 1);" +
                             "INSERT INTO ERROR_STRATEGIES (RECORD_NO, CODE, IS_DEFAULT, APPLY_ALL_INTERFACES, LOG_ERROR, SEND_EMAIL_SUPPORT) VALUES (12, 'DEFAULT', 1, 1, 1, 0);");
                // Code "150" lies in B's range 100 to 199; only B has SEND_EMAIL_SUPPORT set, so
                // true means B was chosen over A and DEFAULT.
                Assert.True(strategy.Get(Protocol.Fendevan, ErrorType.Error, ErrorOrigin.Interface, "150", "Card refused", null).SendEmailSupport);
            }),
            ["interface inventory"] = Family(null, h =>
            {
                // A new record has no INVENTORY link loaded; it is saved all the same.
                var item = new InterfaceInventoryItem(h.Database, h.LogManager, h.Log);
                item.Insert(1, "ROOM", 1, 1);
                item.Save();
                Assert.Equal("ROOM", h.Database.LoadAllObjects<INTERFACES_INVENTORY>().Single().INVENTORY_CODE);
            }),
            ["web config"] = Family(null, h =>
            {
                var webConfig = new WebConfigItem(h.Database);
                // The field is found again by name together with the 2 given here, through
                // getField.
                webConfig.Insert(1, "Banner", "banner.jpg", 2);
                webConfig.Save();
                webConfig.getField("Banner", 2);
                webConfig.Change("top.jpg");
                webConfig.Save();
                // Reloading by RECORD_NO shows the changed value was saved to the same row, not to
                // a new one.
                webConfig.Get(webConfig.DBWebConfigItemRecord.RECORD_NO);
                Assert.Equal("top.jpg", webConfig.DBWebConfigItemRecord.FIELD_VALUE);
            }),
            ["gift certificates"] = Family(null, h =>
            {
                var giftCertificate = new GiftCertificateItem(h.Database, h.LogManager, h.Log);
                // The card number goes in as a 12-digit long; VALUE is read back as 50.
                giftCertificate.Insert(123456789012, 5, 6, 1, DateTime.Today, DateTime.Today.AddYears(1), false, "note", "GC-1", "GIFT", 0, 0, "for you", 1, DateTime.Today, 50m);
                giftCertificate.Save();
                Assert.Equal(50m, h.Database.LoadAllObjects<GIFT_CERTIFICATE>().Single().VALUE);
            }),
            ["cards"] = Family(null, h =>
            {
                var transaction = new MCardTrxItem(h.Database, h.LogManager, h.Log);
                transaction.Insert(9, 1, "SEQ", 0, 1, 1, 0, "AUTH1", 0, "Y", "M", "REF", "INV", 80m, 10m, 90m, 0m, 0m, 0m, "", "en", "00", "00", DateTime.Today, DateTime.Now, 1, 0, "");
                transaction.Save();
                // MCT_RECORD_NO is assigned on save, so it is read from the single row and used to
                // link the print line.
                int recordNo = h.Database.LoadAllObjects<M_CARD_TRX>().Single().MCT_RECORD_NO;
                transaction.GetTransactionRecord(recordNo);
                var print = new MCardPrintItem(h.Database, h.LogManager, h.Log);
                print.Insert(recordNo, 1, "VISA ****1111");
                print.Save();
                Assert.Equal("VISA ****1111", h.Database.LoadAllObjects<M_CARD_PRINT>().Single().LINE);
            }),
        };

        /// <summary>
        /// Key is the starting SQL (null in the families that start from the bare schema), Value is
        /// the job run on that database.
        /// </summary>
        static KeyValuePair<string, Action<HotelDatabase>> Family(string sql, Action<HotelDatabase> job) => new KeyValuePair<string, Action<HotelDatabase>>(sql, job);

        /// <summary>
        /// Each name becomes one theory case with the name as its only argument; the theory looks
        /// the pair up again in Families.
        /// </summary>
        public static IEnumerable<object[]> FamilyNames => Families.Keys.Select(name => new object[] { name });

        [Theory]
        [MemberData(nameof(FamilyNames))]
        public void ItemsLoadInsertUpdateAndDeleteTheirTables(string family)
        {
            // Each case builds its own database from the family's SQL and disposes it when the job
            // ends.
            using (var hotel = new HotelDatabase(Families[family].Key))
                Families[family].Value(hotel);
        }

        [Fact]
        public void ComputeTotalStayTotalsTheStaysChargesByGroup()
        {
            // ROOM sets only a customer description and SPA only a hotel one; both are expected to
            // come back as HotelDescription.
            using (var hotel = new HotelDatabase(
                "UPDATE CONFIGURATION SET HOTEL_LANGUAGE_1 = 'en';" +
                "INSERT INTO CONTACTS (CONTACT_CODE, PREFERRED_LANGUAGE, MC_RECORD_NO, EMAIL_INVOICE_AUTOMATICALLY, RECEIVE_MARKETING_EMAIL) VALUES (5, 'en', 0, 0, 0);" +
                "INSERT INTO INVENTORY (INVENTORY_CODE, CUSTOMER_DESCRIPTION_1, PRINT_COUPON, PREPARATION_TIME, REMOVAL_TIME) VALUES ('ROOM', 'Room', 0, 0, 0);" +
                "INSERT INTO INVENTORY (INVENTORY_CODE, HOTEL_DESCRIPTION_1, PRINT_COUPON, PREPARATION_TIME, REMOVAL_TIME) VALUES ('SPA', 'Spa package', 0, 0, 0);" +
                "INSERT INTO PAYMENT_TYPES (PAYMENT_CODE, CUSTOMER_DESCRIPTION_1) VALUES (4, 'Visa');" +
                "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, FOLIO_CODE, CONTACT_CODE) VALUES (1, 10, 1, 77, 5);" +
                // Per line: record, parent type, parent link, inventory code, amount, voided; all on sub-folio A the same day.
                string.Concat(new[] { "1,1,'','ROOM',100,0", "2,4,'','SPA',40,0", "3,9,'','SPA',15,0", "4,6,'4','',-50,0", "5,1,'','ROOM',999,1", "6,7,'','ROOM',999,0" }
                    .Select(line => "INSERT INTO MASTER_LINES (RECORD_NO, PARENT_TYPE, PARENT_LINK, INVENTORY_CODE, AMOUNT, IS_VOIDED, PARENT_VOIDED, FOLIO_CODE, SUB_FOLIO, CHARGED_DATE) VALUES (" + line + ", 0, 77, 'A', '2024-05-06');"))))
            {
                var masterDetail = hotel.Database.LoadAllObjects<MASTER_DETAIL>().Single();
                // The stay is computed for the one MASTER_DETAIL row, whose FOLIO_CODE 77 is the
                // folio of every line.
                var stay = hotel.Database.CallComputeTotalStay(null, hotel.Database, hotel.LogManager, hotel.Log, masterDetail);

                // Voided lines and parent type 7 are left out; the package detail joins its header.
                Assert.Equal(new[] { "Room 100.00", "Spa package 55.00", "Visa -50.00" }, stay.ManuallyCharge.ChargeItem.Select(item => item.HotelDescription + " " + item.AmountBeforeTax.ToString("0.00")));
                // Room 100 plus the spa package 40 + 15 = 55 plus the Visa line −50 gives 105; the
                // voided 999 and the parent type 7 line add nothing.
                Assert.Equal(105m, stay.Total.ChargeAmount);
                // The total and the manual charges carry the same all-amount.
                Assert.Equal(stay.Total.AllAmount, stay.ManuallyCharge.TotalAllAmount);
            }
        }

        [Fact]
        public void TheLogManagerWritesTheHotelAndInterfaceLogsAndMailsWhatTheStrategySays()
        {
            // Matches the SERIAL_NUMBER the setup writes, and names the hotel folder of the log
            // path.
            const int HotelNo = 7002;
            string dsn = "HOTEL001" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Logs are expected under the common application data folder, by hotel number and then
            // data source name; the folder is removed in finally.
            string logs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software", "Belsatra", HotelNo.ToString(), dsn);
            using (var smtp = new SmtpPeer())
            using (var hotel = new HotelDatabase("UPDATE CONFIGURATION SET SERIAL_NUMBER = 7002, HOTEL_NAME = 'Hotel Two', HOTEL_EMAIL = 'desk@hotel.example';" +
                "INSERT INTO ERROR_STRATEGIES (RECORD_NO, CODE, IS_DEFAULT, APPLY_ALL_INTERFACES, FREQUENCY, SEND_EMAIL_HOTEL, SEND_EMAIL_SUPPORT, SEND_ALERT_BELSATRA, LOG_ERROR) VALUES (1, 'DEFAULT', 1, 1, 0, 1, 0, 0, 1);"))
            using (new RegistryValue(@"ODBC\ODBC.INI\" + dsn, "Dbname", hotel.Db.File))
            using (SharedSmtpSettings(smtp.Port))
            {
                // The log manager is closed in finally whatever the asserts do, so its writers end
                // before the log folder is deleted.
                var logManager = new CommonLogManager(new CommonFile(), new CommonRegistry());
                try
                {
                    var kiosk = new Interface(12, Protocol.Fendevan, "Kiosk", true, null);
                    var hotelInfo = new HotelInfo();
                    // The request names the hotel with no interface; the configured hotel lists
                    // the kiosk as interface 12.
                    hotelInfo.Get(new Hotel(HotelNo, (Interface)null), new Hotel(HotelNo, true, dsn, new List<Interface> { kiosk }), logManager, hotel.Database);
                    var log = new InformationContractLog(hotel.Database, hotelInfo, new Hotel(HotelNo, (Interface)null));

                    // With no interface on the log, the entry is expected in the Common log.
                    logManager.LogProblem(log, string.Empty, "At the front desk");
                    log.Hotel.Interface = kiosk;
                    // With the kiosk set on the log, entries are expected in the log of protocol
                    // Fendevan, interface 12.
                    logManager.LogProblem(log, string.Empty, "At the kiosk");
                    // An error takes the hotel's strategy: log it and mail the hotel.
                    logManager.LogProblem(log, new Error(string.Empty, "Card refused"));

                    // Mail goes out from a queue, so the test waits up to 30 seconds before
                    // reading what the peer received.
                    Assert.True(smtp.Session.Wait(System.TimeSpan.FromSeconds(30)));
                    Assert.Contains("RCPT TO:<desk@hotel.example>", smtp.Commands);
                    Assert.Contains("Card refused", smtp.Data);
                    // The queue is expected to empty once the message is sent; WaitFor gives it up
                    // to 20 seconds.
                    Assert.True(WaitFor(logManager.IsEmailQueueEmpty));
                    // One log file per day, named for today's date.
                    string day = DateTime.Now.ToString("yyyy-MM-dd") + ".log";
                    Assert.True(WaitFor(() => Read(Path.Combine(logs, "Log", "Interface", "Common", day)).Contains("At the front desk")));
                    Assert.True(WaitFor(() => Read(Path.Combine(logs, "Log", "Interface", "Fendevan", "12", day)).Contains("Card refused")));
                    // Read without waiting: the kiosk entry was logged before the error that
                    // WaitFor already found in this same file.
                    Assert.Contains("At the kiosk", Read(Path.Combine(logs, "Log", "Interface", "Fendevan", "12", day)));
                }
                finally
                {
                    logManager.Close();
                    try { if (Directory.Exists(logs)) Directory.Delete(logs, true); } catch (IOException) { } // the log writer may still be writing
                }
            }
        }

        /// <summary>
        /// A missing file reads as empty, so WaitFor keeps polling until the writer creates it
        /// instead of throwing.
        /// </summary>
        static string Read(string file) => File.Exists(file) ? File.ReadAllText(file) : string.Empty;

        static bool WaitFor(Func<bool> done)
        {
            // The check runs before the first 100 ms sleep, so a condition already met returns at
            // once; after 20 seconds it gives false and the Assert.True around it fails.
            for (var watch = System.Diagnostics.Stopwatch.StartNew(); watch.Elapsed < System.TimeSpan.FromSeconds(20); System.Threading.Thread.Sleep(100))
                if (done()) return true;
            return false;
        }

        /// <summary>The interfaces' shared settings (002's key 0:0:0:0), with their SMTP server the peer.</summary>
        static IDisposable SharedSmtpSettings(int port)
        {
            // The shared interface settings sit under key 0:0:0:0.
            var registry = new global::CommonInterface.Registry();
            var key = new global::CommonInterface.RegistryUniqueKey(0, 0, 0, 0);
            // Shared settings already there are only overridden in EmailServer and EmailPort for
            // the test's scope, then put back as the RegistryValue scopes end.
            if (registry.IsInterfaceDeclared(key))
                return new Disposables(new RegistryValue(@"Allerel Software\Interface\" + key, "EmailServer", "127.0.0.1"), new RegistryValue(@"Allerel Software\Interface\" + key, "EmailPort", port));
            registry.CreateInterfaceConfiguration(key, string.Empty, 0, new List<int> { 0 }, 0, string.Empty, 0, new List<bool> { false }, new List<int>(), new List<string>(), new List<string>(), new List<string>(),
                new System.Net.Mail.MailAddress("hotel@example.com", "Hotel"), new System.Net.Mail.MailAddress("support@example.com", "Support"), "127.0.0.1", port, false, string.Empty, string.Empty);
            // The configuration made here is deleted by the returned disposable, leaving the
            // registry as the test found it.
            return new Disposable(() => registry.DeleteInterfaceConfiguration(key));
        }

        [Fact]
        public void GetMessageFormatsItsArgumentsAndTakesTheTextOfErrorMessages()
        {
            // A built-in text is returned as is.
            Assert.Equal("Invalid value.", GetMessage(ErrorMessageId.unvalid_value));
            // An id with no text comes back as its own name; the test of the configuration tabs
            // uses that as its sign of a missing text.
            Assert.Equal("InternalError", GetMessage(ErrorMessageId.InternalError));
            // The message E7 carries the external id of WarningMessageId.NoPrice, and its English
            // text, with a {0} placeholder, sits in WEB_CUSTOMER_DESCRIPTIONS linked by code.
            using (var hotel = new HotelDatabase("INSERT INTO ERROR_MESSAGES (RECORD_NO, CODE, EXTERNAL_ID) VALUES (1, 'E7', 'WarningMessageId.NoPrice');" +
                                                 "INSERT INTO WEB_CUSTOMER_DESCRIPTIONS (REP_RECORD_NO, TABLE_LINK, TABLE_NAME, LANGUAGE_CODE, DESCRIPTION) VALUES (1, 'E7', 'error_messages', 'en', 'No rate for {0}');"))
            {
                // Read before the database is set, so it is the built-in text; "DBL" has no
                // placeholder to fill there.
                string builtIn = GetMessage(WarningMessageId.NoPrice, "DBL");
                DictionaryMessages.CommonDatabase = hotel.Database;
                try
                {
                    // With the database set, the hotel's text wins and {0} becomes "DBL".
                    Assert.Equal("No rate for DBL", GetMessage(WarningMessageId.NoPrice, "DBL"));
                    Assert.Equal("No price", builtIn);
                    // Arguments fill the placeholders in order: "H2X" then "Montreal".
                    Assert.Equal("Zip code H2X found (Montreal).", GetMessage(ProcessMessageId.ZipCodeFound, "H2X", "Montreal"));
                }
                finally { DictionaryMessages.CommonDatabase = null; }
            }
        }

        /// <summary>The ids that the configuration tabs (007, 043, 045, 050) show in their boxes and labels have texts, not their names.</summary>
        [Fact]
        public void TheMessagesOfTheConfigurationTabsHaveTexts()
        {
            var errors = new[] { ErrorMessageId.ClassParamIsNull, ErrorMessageId.ER00022, ErrorMessageId.ER00109, ErrorMessageId.ER00110, ErrorMessageId.ErrorMessage109, ErrorMessageId.Error_03,
                ErrorMessageId.Error_16, ErrorMessageId.FieldNotNull, ErrorMessageId.InvalidErrorCode, ErrorMessageId.InvalidParameter, ErrorMessageId.NotInitialized, ErrorMessageId.Somethings_wrong_title,
                ErrorMessageId.cannotBeNull, ErrorMessageId.caption_Info, ErrorMessageId.errMsgFormatException, ErrorMessageId.errMsgHoldForGRFCCCanxCR, ErrorMessageId.errMsgInvalidImage,
                ErrorMessageId.errMsgInvalidMail, ErrorMessageId.errMsgInvalidUrl, ErrorMessageId.errMsgNbBillingContactSup, ErrorMessageId.rdlmss_ChangeError_text, ErrorMessageId.rdlmss_msgbox_001,
                ErrorMessageId.rdlmss_msgbox_038, ErrorMessageId.rdlmss_string_005, ErrorMessageId.titleMsgError, ErrorMessageId.unvalid_value };
            var processes = new[] { ProcessMessageId.All_Translations_appear_to_be_defined, ProcessMessageId.ProcessMessage141, ProcessMessageId.Reset_all_variables,
                ProcessMessageId.Reset_to_default_values, ProcessMessageId.Some_translations_are_missing };
            // Any id whose message equals its name has no text and is listed in the failure.
            Assert.Empty(errors.Where(id => GetMessage(id) == id.ToString()));
            Assert.Empty(processes.Where(id => GetMessage(id) == id.ToString()));
        }

        /// <summary>
        /// A text saved through ErrorMessageItem under the key GetMessage looks an error up by (its type and id: 70
        /// characters here) is what a job of the hotel reports, once the program gives DictionaryMessages its database.
        /// </summary>
        [Fact]
        public void AnErrorRewordedInTheHotelsErrorMessagesIsTheTextItsJobsReport()
        {
            string dsn = "HOTEL001" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var hotel = new HotelDatabase("INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE) VALUES ('en');"))
            using (new RegistryValue(@"ODBC\ODBC.INI\" + dsn, "Dbname", hotel.Db.File))
            {
                var message = new ErrorMessageItem(hotel.Database);
                message.LoadLanguages();
                // The external id is the enum's full type name, a dot and the id name.
                message.Insert("E1", 1, typeof(ErrorMessageId).FullName + "." + ErrorMessageId.ConfigurationNotFound);
                message.AddTranslation("en", "This hotel is not set up yet.");
                message.Save();
                // The configuration is removed after the message is saved, so the hotel lookup
                // below fails with ConfigurationNotFound.
                hotel.Db.Execute("DELETE FROM CONFIGURATION;");
                DictionaryMessages.CommonDatabase = hotel.Database;
                try
                {
                    // The log manager may be null here; the expected message is the hotel's own
                    // translation, not the built-in text.
                    var error = Assert.Throws<Exception>(() => new HotelInfo().Get(new Hotel(1, (Interface)null), new Hotel(1, true, dsn, new List<Interface>()), null, hotel.Database));
                    Assert.Equal("This hotel is not set up yet.", error.Message);
                }
                finally { DictionaryMessages.CommonDatabase = null; }
            }
        }

        /// <summary>Without a database, HotelInfo.Get opens the hotel on one of its own, as IHotelInfo allows.</summary>
        [Fact]
        public void HotelInfoOpensTheHotelOnItsOwnDatabaseWhenNoneIsGiven()
        {
            string dsn = "HOTEL001" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var hotel = new HotelDatabase("UPDATE CONFIGURATION SET HOTEL_NAME = 'Hotel Own';"))
            using (new RegistryValue(@"ODBC\ODBC.INI\" + dsn, "Dbname", hotel.Db.File))
            {
                IHotelInfo hotelInfo = new HotelInfo();
                // The overload without a database is called through the interface; afterwards
                // hotelInfo.Database is expected to be set.
                hotelInfo.Get(new Hotel(1, (Interface)null), new Hotel(1, true, dsn, new List<Interface>()));
                Assert.Equal("Hotel Own", hotelInfo.DBConfigurationRecord.HOTEL_NAME);
                Assert.NotNull(hotelInfo.Database);
            }
        }

        /// <summary>Each night of the stay is taxed on its date by the tax class of the stay's rate (GST 5%, QST 10% on top of it).</summary>
        [Fact]
        public void TheRatesOfAStayCarryTheTaxesOfTheirNights()
        {
            string dsn = "HOTEL001" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var hotel = new HotelDatabase(
                "INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE) VALUES (1, 1, 'GST'); INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE) VALUES (2, 2, 'QST');" +
                "INSERT INTO TAX_CLASS_CFG VALUES (1, 1); INSERT INTO TAX_CLASS_CFG VALUES (1, 2);" +
                "INSERT INTO TAX_RULES VALUES (10, 1, '2020-01-01', 127, 2, 2, 3, 5); INSERT INTO TAX_RULES VALUES (20, 2, '2020-01-01', 127, 2, 1, 3, 10);" +
                "INSERT INTO TAX_RULES_CUMULATIVE VALUES (1, 20, 1);" +
                "INSERT INTO INVENTORY (INVENTORY_CODE, TAX_CLASS_RECORD_NO, INCLUDE_TAXES, PRINT_COUPON, PREPARATION_TIME, REMOVAL_TIME) VALUES ('ROOM', 1, 0, 0, 0, 0);" +
                "INSERT INTO ROOM_RATES (RECORD_NO, RATE_CODE, INVENTORY_CODE, DAYS_OF_WEEK_ARRIVAL_BITMAP, DAYS_OF_WEEK_REQUIRED_BITMAP, NUMBER_OF_NIGHTS_REQUIRED, CHARGE_TYPE," +
                " CHARGE_TOTAL_STAY_AT_CHECK_IN, IS_ACTIVE, RATE_TYPE) VALUES (1, 'RACK', 'ROOM', 127, 0, 0, 0, 0, 1, 0);" +
                "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RATE_TYPE, ROOM_TYPE, NUMBER_ADULTS) VALUES (1, 10, 1, 'RACK', 'DBL', 2);" +
                "INSERT INTO MASTER_DETAIL_RATES (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CHARGE, THIS_DATE) VALUES (1, 10, 1, 100, '2024-05-06');" +
                "INSERT INTO MASTER_DETAIL_RATES (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CHARGE, THIS_DATE) VALUES (2, 10, 1, 120, '2024-05-07');"))
            using (new RegistryValue(@"ODBC\ODBC.INI\" + dsn, "Dbname", hotel.Db.File))
            {
                var hotelInfo = new HotelInfo();
                // The hotel's tax rules are reached through hotelInfo, which GetRates receives
                // next.
                hotelInfo.Get(new Hotel(1, (Interface)null), new Hotel(1, true, dsn, new List<Interface>()), null, hotel.Database);

                // The last out value is not checked here.
                hotel.Database.GetRates(hotelInfo, hotel.LogManager, hotel.Log, 1, "101", out decimal roomRevenue, out decimal roomRevenueTax, out List<GuestFolioRate> rates, out _);

                // Night one: GST 5% of 100 is 5, QST 10% of 105 is 10.5, so 15.5 in all; night
                // two: 6 + 12.6 = 18.6. DBL comes from the stay and 101 from the room number
                // passed in.
                Assert.Equal(new[] { "2024-05-06 100 15.5 DBL 101", "2024-05-07 120 18.6 DBL 101" },
                    rates.Select(rate => rate.Date.ToString("yyyy-MM-dd") + " " + rate.Amount.ToString("0.##") + " " + rate.Tax.ToString("0.##") + " " + rate.RoomCode + " " + rate.RoomNumber));
                // 100 + 120 = 220 of room revenue, and 15.5 + 18.6 = 34.1 of tax.
                Assert.Equal(220m, roomRevenue);
                Assert.Equal(34.1m, roomRevenueTax);
            }
        }

        [Fact]
        public void TheLocksAreSharedByKeyAndWithTheHotelModel()
        {
            // Built with null arguments: the lock lookups are expected to work without them.
            var database = new CommonDb(null, null, null);
            // The database lock is one object shared with the hotel model, so both lock on the
            // same object.
            Assert.Same(global::Belsatra.Model.Database.databaseLock, CommonDb.databaseLock);
            // Locks are kept by name across instances: two databases asking for "HOTEL" get the
            // same object, and another name gets another.
            Assert.Same(database.GetLock("HOTEL"), new CommonDb(null, null, null).GetLock("HOTEL"));
            Assert.NotSame(database.GetLock("HOTEL"), database.GetLock("OTHER"));
        }
    }
}
