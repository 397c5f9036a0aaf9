using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using global::CommonDatabase;
using global::LormeRa;
using global::Structure;
using Backend.Tests.CommonDatabase;
using static global::LormeRa.Constant;
using CommonDb = global::CommonDatabase.Database;

namespace Backend.Tests.Reservation
{
    /// <summary>
    /// A hotel for the channel handlers: a database from db/schema.sql registered under its own DSN, an hWebAPIConfig.xml
    /// naming it (user hapi, password secret) with the channels' and Roomchecking's interfaces, the registry pointing at both, and the
    /// shared objects built as the web API (014) builds them. The hotel has room type DBL (rooms 101 and 102, category
    /// "Standard" for each channel), rate RACK (channel code "RACK", 100.00 for one adult and 120.00 for two on each of the
    /// next 60 nights) and hold type GTD.
    /// </summary>
    sealed class ReservationHotel : IDisposable
    {
        static int lastHotelNo = 7129;
        /// <summary>Each hotel its own number: the log manager keeps a hotel's logs by number for the whole run.</summary>
        public readonly int HotelNo = System.Threading.Interlocked.Increment(ref lastHotelNo);
        public readonly HotelDatabase Hotel;
        public readonly string Dsn = "HOTEL013" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly ICommonFile CommonFile = new CommonFile();
        public readonly ICommonRegistry CommonRegistry = new CommonRegistry();
        public readonly IConnectionString ConnectionString = new global::LormeRa.ConnectionString(new RegistryManagement());
        public readonly ICommonLogManager LogManager;
        public readonly string Config;
        readonly IDisposable registry;

        public const string Rows =
            "UPDATE CONFIGURATION SET HOTEL_NAME = 'Hotel Resa', DEFAULT_RATE_CODE = 'RACK', DEFAULT_HOLD_CODE = 'GTD', CHECK_IN_TIME = '15:00', CHECK_OUT_TIME = '11:00';" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (19, 19, 'Talmevan', 5);" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (37, 37, 'Brisavel', 5);" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (50, 128, 'Roomchecking', 5);" +
            "INSERT INTO INVENTORY (INVENTORY_CODE, HOTEL_DESCRIPTION_1, PRINT_COUPON, PREPARATION_TIME, REMOVAL_TIME) VALUES ('BRKF', 'Breakfast', 0, 0, 0);" +
            "INSERT INTO REP_OPTIONS (RECORD_NO, ORIGIN, BELSATRA_CODE, EXTERNAL_ID, PARENT_TYPE, INSERT_TRANSACTION, HOTEL_NO) VALUES (1, 3, 'BRKF', 'Breakfast', 1, 0, 0);" +
            "INSERT INTO HOLD_TYPES (HOLD_TYPE_CODE, HOTEL_DESCRIPTION_1) VALUES ('GTD', 'Guaranteed');" +
            "INSERT INTO ROOM_TYPES (RECORD_NO, ROOM_TYPE_CODE, RG_RECORD_NO, ROOM_COUNT, MAXIMUM_PERSONS, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL) VALUES (1, 'DBL', 1, 2, 2, 0, 0, 0, 0);" +
            "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_NUMBER_SORT_ORDER, ROOM_STATUS, ROOM_TYPE, VIRTUAL_ROOM_COUNT) VALUES (1, '101', 1, 1, 'DBL', 0);" +
            "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_NUMBER_SORT_ORDER, ROOM_STATUS, ROOM_TYPE, VIRTUAL_ROOM_COUNT) VALUES (2, '102', 2, 1, 'DBL', 0);" +
            "INSERT INTO REP_ROOM_CATEGORIES (RECORD_NO, ORIGIN, BELSATRA_ROOM_TYPE, EXTERNAL_ID, IS_ACTIVE, IS_DELETED, HOTEL_NO) VALUES (1, 1, 'DBL', 'Standard', 1, 0, 0);" +
            "INSERT INTO REP_ROOM_CATEGORIES (RECORD_NO, ORIGIN, BELSATRA_ROOM_TYPE, EXTERNAL_ID, IS_ACTIVE, IS_DELETED, HOTEL_NO) VALUES (2, 3, 'DBL', 'Standard', 1, 0, 0);" +
            "INSERT INTO ROOM_RATES (RECORD_NO, RATE_CODE, DAYS_OF_WEEK_ARRIVAL_BITMAP, DAYS_OF_WEEK_REQUIRED_BITMAP, NUMBER_OF_NIGHTS_REQUIRED, CHARGE_TYPE, CHARGE_TOTAL_STAY_AT_CHECK_IN, IS_ACTIVE, RATE_TYPE) VALUES (1, 'RACK', 127, 0, 0, 1, 0, 1, 0);" +
            "INSERT INTO EXTERNAL_ROOM_RATES (RECORD_NO, RATE_CODE, RR_RECORD_NO, ORIGIN, HOTEL_NO) VALUES (1, 'RACK', 1, 1, 0);" +
            "INSERT INTO EXTERNAL_ROOM_RATES (RECORD_NO, RATE_CODE, RR_RECORD_NO, ORIGIN, HOTEL_NO) VALUES (2, 'RACK', 1, 3, 0);" +
            "SET TERM ^ ;" +
            "EXECUTE BLOCK AS DECLARE N INTEGER = 0; BEGIN WHILE (N < 60) DO BEGIN " +
            "INSERT INTO ROOM_RATES_DETAIL (RR_RECORD_NO, RG_RECORD_NO, GH_RECORD_NO, CNR_RECORD_NO, MRD_RECORD_NO, THIS_DATE, ADULTS_1_BASE, ADULTS_2_BASE, IS_MAX_RECORD_NO) " +
            "VALUES (1, 1, 0, 0, 0, CURRENT_DATE + :N, 100, 120, '1'); N = N + 1; END END^" +
            "SET TERM ; ^";

        public ReservationHotel(string sql = null)
        {
            Hotel = new HotelDatabase("UPDATE CONFIGURATION SET SERIAL_NUMBER = " + HotelNo + ";" + Rows + (sql ?? string.Empty));
            Config = Path.Combine(Hotel.Db.Folder, "hWebAPIConfig.xml");
            File.WriteAllText(Config, XMLManager.WriteXML(new HWebApiConfig("hapi", "secret", new List<global::Structure.Hotel>
            {
                new global::Structure.Hotel(HotelNo, true, Dsn, new List<Interface>
                {
                    new Interface(19, Protocol.TalmeVan, "Talmevan", true, null),
                    new Interface(37, Protocol.BrisaVel, "Brisavel", true, null),
                    new Interface(50, Protocol.Roomchecking, "Roomchecking", true, null)
                })
            })));
            registry = new Disposables(new RegistryValue(@"ODBC\ODBC.INI\" + Dsn, "Dbname", Hotel.Db.File),
                                       new RegistryValue(@"Allerel Software\HWebAPI", "XMLFilename", Config));
            LogManager = new CommonLogManager(CommonFile, CommonRegistry);
        }

        /// <summary>A new database object, as the web API makes one for each call.</summary>
        public CommonDb Database() => new CommonDb(CommonFile, CommonRegistry, ConnectionString);

        /// <summary>The data request that names this hotel and a channel.</summary>
        public string DataRequest(Protocol protocol, string password = "secret") =>
            XMLManager.WriteXML(new DataRequest("hapi", password, new global::Structure.Hotel(HotelNo, new Interface(protocol))));

        /// <summary>The folder where the log manager writes this hotel's logs.</summary>
        public string Logs => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software", "Belsatra", HotelNo.ToString(), Dsn);

        public void Dispose()
        {
            LogManager.Close();
            registry.Dispose();
            Hotel.Dispose();
            try { if (Directory.Exists(Logs)) Directory.Delete(Logs, true); } catch (IOException) { } // the log writer may still be writing
            if (Directory.Exists(Path.GetDirectoryName(Logs)) && !Directory.EnumerateFileSystemEntries(Path.GetDirectoryName(Logs)).Any()) Directory.Delete(Path.GetDirectoryName(Logs));
        }
    }
}
