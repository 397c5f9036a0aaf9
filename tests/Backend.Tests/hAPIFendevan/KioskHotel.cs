using System;
using System.Collections.Generic;
using System.IO;
using global::CommonDatabase;
using global::LormeRa;
using global::Structure;
using Backend.Tests.CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using static global::LormeRa.Constant;
using CommonDb = global::CommonDatabase.Database;

namespace Backend.Tests.Fendevan
{
    /// <summary>
    /// The kiosk's hotel: a database from db/schema.sql under its own DSN, an hWebAPIConfig.xml naming it (user kiosk,
    /// password secret) with the kiosk interface (41), the registry pointing at both, and the shared objects built as
    /// the web API (014) builds them. Business date today; room type DBL (rooms 101 and 102, clean; 102 also on a
    /// telephone line; non-smoking; rate RACK the next three nights at 100.00 for one adult, 120.00 for two, 10.00 a child); the kiosk's interface 41 (desk folio 5; closed Sundays for check-in from midnight to six), the key lock interface (protocol 32, key code in
    /// USER_FIELD_2) and the Paysafe one (46); reservation 100-1 of guest 1 (Marie Tremblay) arriving today for two
    /// nights in DBL at 100.00, with no room yet; product BRKF at 10.00 with a 5% tax; payment type VI; titles M. and
    /// Mme; kiosk KIOSK1's pin pad (its TLS peer's port is set by the payment tests).
    /// </summary>
    sealed class KioskHotel : IDisposable
    {
        public const int HotelNo = 7009;
        public readonly HotelDatabase Hotel;
        public readonly string Dsn = "HOTEL009" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly ICommonFile CommonFile = new CommonFile();
        public readonly ICommonRegistry CommonRegistry = new CommonRegistry();
        public readonly IConnectionString ConnectionString = new global::LormeRa.ConnectionString(new RegistryManagement());
        public readonly ICommonLogManager LogManager;
        public readonly string Config;
        readonly IDisposable registry;

        public const string Rows =
            "UPDATE CONFIGURATION SET SERIAL_NUMBER = 7009, HOTEL_NAME = 'Hotel Kiosk', AUDIT_DATE = CURRENT_DATE, HOTEL_LANGUAGE_1 = 'fr', HOTEL_LANGUAGE_2 = 'en', CHECK_IN_TIME = '15:00', CHECK_OUT_TIME = '11:00', DEFAULT_RATE_CODE = 'RACK', DEFAULT_HOLD_CODE = 'GTD';" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE, TAX1, TAX2, TAX3, CHARGE_TYPE_1, CHARGE_TYPE_2, CHARGE_TYPE_3, START_CHECK_IN_TIME, END_CHECK_IN_TIME, START_CHECK_OUT_TIME, END_CHECK_OUT_TIME, START_WALKIN_TIME, END_WALKIN_TIME) VALUES (41, 41, 'Kiosk', 5, 72, 136, 128, 1, 0, 0, '00:00', '06:00', '00:00', '06:00', '00:00', '06:00');" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE, TAX3) VALUES (32, 32, 'Key locks', 5, 2);" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (46, 46, 'Paysafe', 5);" +
            "INSERT INTO HOLD_TYPES (HOLD_TYPE_CODE, HOTEL_DESCRIPTION_1) VALUES ('GTD', 'Guaranteed');" +
            "INSERT INTO ROOM_TYPES (RECORD_NO, ROOM_TYPE_CODE, RG_RECORD_NO, MAXIMUM_PERSONS, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL, ROOM_COUNT, CUSTOMER_DESCRIPTION_1) VALUES (1, 'DBL', 1, 2, 0, 1, 1, 0, 2, 'Chambre double');UPDATE ROOM_TYPES SET HOTEL_DESCRIPTION_1 = 'Double', CUSTOMER_DESCRIPTION_2 = 'Double room', CUSTOMER_DESCRIPTION_3 = 'Habitacion doble', CUSTOMER_DESCRIPTION_4 = '' WHERE RECORD_NO = 1;" +
            "INSERT INTO AMENITIES (RECORD_NO, CODE, DESCRIPTION) VALUES (1, 'NS', 'Non-smoking');" +
            "INSERT INTO AMENITIES (RECORD_NO, CODE, DESCRIPTION) VALUES (2, 'HF', 'High floor');" +
            "INSERT INTO ROOMS_TYPES_AMENITIES (RECORD_NO, RT_RECORD_NO, AMENITY_RECORD_NO) VALUES (1, 1, 1);" +
            "INSERT INTO ROOM_RATES (RECORD_NO, RATE_CODE, HOTEL_DESCRIPTION_1, DAYS_OF_WEEK_ARRIVAL_BITMAP, DAYS_OF_WEEK_REQUIRED_BITMAP, NUMBER_OF_NIGHTS_REQUIRED, CHARGE_TYPE, CHARGE_TOTAL_STAY_AT_CHECK_IN, IS_ACTIVE, RATE_TYPE) VALUES (1, 'RACK', 'Rack', 127, 0, 0, 1, 0, 1, 0);" +
            "INSERT INTO ROOM_RATES_DETAIL (RECORD_NO, RR_RECORD_NO, RG_RECORD_NO, GH_RECORD_NO, CNR_RECORD_NO, MRD_RECORD_NO, THIS_DATE, ADULTS_1_BASE, ADULTS_2_BASE, EXTRA_CHILD_BASE, IS_MAX_RECORD_NO) SELECT 10 + n, 1, 1, 0, 0, 0, CURRENT_DATE + n, 100, 120, 10, '1' FROM (SELECT 0 AS n FROM RDB$DATABASE UNION ALL SELECT 1 FROM RDB$DATABASE UNION ALL SELECT 2 FROM RDB$DATABASE);" +
            "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_NUMBER_SORT_ORDER, ROOM_STATUS, ROOM_TYPE, VIRTUAL_ROOM_COUNT, PRIORITY_RANKING, FLOOR_NUMBER) VALUES (1, '101', 1, 1, 'DBL', 0, 1, '1');" +
            "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_NUMBER_SORT_ORDER, ROOM_STATUS, ROOM_TYPE, VIRTUAL_ROOM_COUNT, PRIORITY_RANKING, FLOOR_NUMBER, TELEPHONE_NUMBER) VALUES (2, '102', 2, 1, 'DBL', 0, 2, '1', '2102');" +
            "INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, SALUTATION, EMAIL_ADDRESS, GENDER, PREFERRED_LANGUAGE, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (1, 'Marie', 'Tremblay', 'Mme', 'marie@example.com', 2, 'fr', 0, 0, 0);" +
            "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, FOLIO_CODE, RESERVATION_TYPE, CONTACT_CODE, ROOM_TYPE, RATE_TYPE, CHECK_IN_DATE, CHECK_OUT_DATE, NUMBER_NIGHTS, NUMBER_ADULTS, NUMBER_TEENS, NUMBER_CHILDREN, HOLD_TYPE_CODE_A, MC_RECORD_NO, CONTACT_FIRST_NAME, CONTACT_LAST_NAME) " +
            "VALUES (1, 100, 1, 500, 6, 1, 'DBL', 'RACK', CURRENT_DATE, CURRENT_DATE + 2, 2, 1, 0, 0, 'GTD', 0, 'Marie', 'Tremblay');" +
            "INSERT INTO MASTER_DETAIL_EXTRA (RECORD_NO, MD_RECORD_NO) VALUES (1, 1);" +
            "ALTER SEQUENCE LAST_MASTER_DETAIL RESTART WITH 10;ALTER SEQUENCE LAST_MASTER_CODE RESTART WITH 200;ALTER SEQUENCE LAST_FOLIO_CODE RESTART WITH 600;ALTER SEQUENCE LAST_MASTER_DETAIL_EXTRA RESTART WITH 10;ALTER SEQUENCE LAST_CONTACTS RESTART WITH 10;ALTER SEQUENCE LAST_MASTER_LINES RESTART WITH 10;" +
            "INSERT INTO MASTER_DETAIL_RATES (MASTER_CODE, ITEM_NUMBER, THIS_DATE, CHARGE) VALUES (100, 1, CURRENT_DATE, 100);" +
            "INSERT INTO MASTER_DETAIL_RATES (MASTER_CODE, ITEM_NUMBER, THIS_DATE, CHARGE) VALUES (100, 1, CURRENT_DATE + 1, 100);" +
            "INSERT INTO TAX_CLASSES (RECORD_NO, CODE, DESCRIPTION) VALUES (1, 'T', 'Taxable');" +
            "INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE, DESCRIPTION, GL_ACCOUNT_CODE) VALUES (1, 1, 'TPS', 'TPS', 2100);" +
            "INSERT INTO TAX_CLASS_CFG VALUES (1, 1);" +
            "INSERT INTO TAX_RULES VALUES (1, 1, '2020-01-01', 127, 2, 2, 3, 5);" +
            "INSERT INTO INVENTORY (INVENTORY_CODE, CUSTOMER_DESCRIPTION_1, CUSTOMER_DESCRIPTION_2, SELL_PRICE, GL_ACCOUNT_CODE, TAX_CLASS_RECORD_NO, INCLUDE_TAXES, PRINT_COUPON, PREPARATION_TIME, REMOVAL_TIME) VALUES ('BRKF', 'Petit déjeuner', 'Breakfast', 10, 4100, 1, 0, 0, 0, 0);" +
            "INSERT INTO INTERFACES_INVENTORY (RECORD_NO, ORIGIN, INVENTORY_CODE) VALUES (1, 41, 'BRKF');" +
            "INSERT INTO PAYMENT_TYPES (PAYMENT_CODE, HOTEL_DESCRIPTION_1, GL_ACCOUNT_CODE) VALUES (1, 'Visa', 1100);" +
            "INSERT INTO INTERFACES_PAYMENT_TYPES (RECORD_NO, ORIGIN, PAYMENT_CODE) VALUES (1, 41, 1);" +
            "INSERT INTO LOOKUPS (RECORD_NO, LOOKUP_CODE, HOTEL_DESCRIPTION_1) VALUES (1, 'M.', 'Monsieur');" +
            "INSERT INTO LOOKUPS (RECORD_NO, LOOKUP_CODE, HOTEL_DESCRIPTION_1) VALUES (2, 'Mme', 'Madame');" +
            "INSERT INTO CFG_CREDIT_CARD (CFGCC_RECORD_NO, INTERFACE_USED) VALUES (1, 3);" +
            "INSERT INTO CFG_CREDIT_CARD (CFGCC_RECORD_NO, INTERFACE_USED, CREDIT_CARD_MERCHANT_ID, SERVER_LIST, CREDIT_CARD_TERMINAL_ID) VALUES (2, 4, 'key', 'secret', '1001');" +
            "INSERT INTO WORKSTATIONS (RECORD_NO, COMPUTER_NAME, IS_ACTIVE, IS_CONNECTED_TO_INTERNET, MUST_PRINT_TIP, SCAN_CREDIT_CARD_USING_PINPAD, ATLAS_ENCODER_RECORD_NO) VALUES (1, 'KIOSK1', 1, 0, 0, 0, 0);";

        public KioskHotel(string sql = null)
        {
            Hotel = new HotelDatabase(Rows + (sql ?? string.Empty));
            Config = Path.Combine(Hotel.Db.Folder, "hWebAPIConfig.xml");
            File.WriteAllText(Config, XMLManager.WriteXML(new HWebApiConfig("kiosk", "secret", new List<global::Structure.Hotel>
            {
                new global::Structure.Hotel(HotelNo, true, Dsn, new List<Interface> { new Interface(41, Protocol.Fendevan, "Kiosk", true, null) })
            })));
            registry = new Disposables(new RegistryValue(@"ODBC\ODBC.INI\" + Dsn, "Dbname", Hotel.Db.File),
                                       new RegistryValue(@"Allerel Software\HWebAPI", "XMLFilename", Config));
            LogManager = new CommonLogManager(CommonFile, CommonRegistry);
        }

        /// <summary>A new database object, as the web API makes one for each call.</summary>
        public CommonDb Database() => new CommonDb(CommonFile, CommonRegistry, ConnectionString);

        /// <summary>The data request that names this hotel and the kiosk's interface.</summary>
        public static string DataRequest => XMLManager.WriteXML(new DataRequest("kiosk", "secret", new global::Structure.Hotel(HotelNo, new Interface(Protocol.Fendevan))));

        /// <summary>A facade built as 014 builds it: (database, log manager, file, registry).</summary>
        public T Facade<T>() => (T)Activator.CreateInstance(typeof(T), Database(), LogManager, CommonFile, CommonRegistry, null, null);

        public void Execute(string sql) => Hotel.Db.Execute(sql);

        /// <summary>The first column of the first row, or null.</summary>
        public object Scalar(string sql)
        {
            using (var connection = new FbConnection(Hotel.Db.ConnectionString))
            {
                connection.Open();
                using (var command = new FbCommand(sql, connection))
                {
                    var value = command.ExecuteScalar();
                    return value == DBNull.Value ? null : value;
                }
            }
        }

        public string Logs => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software", "Belsatra", HotelNo.ToString(), Dsn);

        public void Dispose()
        {
            LogManager.Close();
            registry.Dispose();
            Hotel.Dispose();
            try { if (Directory.Exists(Logs)) Directory.Delete(Logs, true); } catch (IOException) { } // the log writer may still be writing
        }
    }
}
