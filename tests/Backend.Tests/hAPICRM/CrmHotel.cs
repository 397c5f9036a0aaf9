/*
 * Builds a hotel for the web API tests. It runs the given SQL on a fresh test database and writes
 * the API config and CRM variables files beside it. Registry values point a unique DSN at that
 * database and the API at that config. It then builds the Database and log manager objects the API
 * classes take. Dispose closes those two objects before removing the registry values and the
 * database, then deletes the log folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using global::CommonDatabase;
using global::LormeRa;
using global::Structure;
using Backend.Tests.CommonDatabase;
using static global::LormeRa.Constant;

namespace Backend.Tests.HAPICRM
{
    /// <summary>
    /// A hotel of the web API for 010's jobs: its database (db/schema.sql and the rows given), hWebAPIConfig.xml and
    /// CRMVariables.xml in the database's folder, its DSN and the config file's place in the registry, and the objects
    /// that 014 hands to hAPICRM, built as 014 builds them.
    /// </summary>
    sealed class CrmHotel : IDisposable
    {
        /// <summary>
        /// Written as the serial number in CONFIGURATION, listed as the hotel in the config file
        /// and used in the log folder path, so these three agree.
        /// </summary>
        public const int HotelNo = 7010;
        public readonly TestDatabase Db = new TestDatabase();
        /// <summary>
        /// The random suffix keeps each instance's DSN key apart from those of other instances.
        /// </summary>
        public readonly string Dsn = "HOTEL010" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly ICommonFile CommonFile = new CommonFile();
        public readonly ICommonRegistry CommonRegistry = new CommonRegistry();
        public readonly global::CommonDatabase.Database Database;
        public readonly CommonLogManager LogManager;
        readonly IDisposable settings;

        public CrmHotel(string sql, IDisposable smtp = null)
        {
            // Interface 38 with protocol 38 matches the CRM interface declared in the config file.
            // The caller's SQL runs after these statements, so it can add rows or change these
            // values.
            Db.Execute("UPDATE CONFIGURATION SET SERIAL_NUMBER = 7010, HOTEL_NAME = 'Hotel CRM', HOTEL_EMAIL = 'desk@hotel.example', AUDIT_DATE = '2024-01-31';" +
                       "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION) VALUES (38, 38, 'CRM');" + sql);
            string config = Path.Combine(Db.Folder, "hWebAPIConfig.xml");
            // One hotel with this DSN, reached with the user hapi and password secret that
            // DataRequest sends, declaring CRM as interface 38 and the guest profile as interface
            // 0.
            File.WriteAllText(config, XMLManager.WriteXML(new HWebApiConfig("hapi", "secret", new List<Hotel>
                { new Hotel(HotelNo, true, Dsn, new List<Interface> { new Interface(38, Protocol.CRM, "CRM", true, null), new Interface(0, Protocol.GuestProfile, "Guest profile", true, null) }) })));
            File.WriteAllText(Path.Combine(Db.Folder, "CRMVariables.xml"),
                "<VariablesMapping><CRMVariables><CRMVariable Name=\"@MINNIGHTS\">2</CRMVariable></CRMVariables></VariablesMapping>");
            // Each RegistryValue is undone when settings is disposed; a missing smtp becomes an
            // empty Disposables so Dispose has one shape in both cases.
            settings = new Disposables(new RegistryValue(@"ODBC\ODBC.INI\" + Dsn, "Dbname", Db.File), new RegistryValue(@"Allerel Software\HWebAPI", "XMLFilename", config), smtp ?? new Disposables());
            // As 014's Init and constructor build them.
            Database = new global::CommonDatabase.Database(CommonFile, CommonRegistry, new ConnectionString(new RegistryManagement()));
            LogManager = new CommonLogManager(CommonFile, CommonRegistry);
        }

        /// <summary>
        /// Any password other than secret gives credentials the config file does not hold.
        /// </summary>
        public string DataRequest(Protocol protocol, string password = "secret") => XMLManager.WriteXML(new DataRequest("hapi", password, new Hotel(HotelNo, new Interface(protocol))));

        /// <summary>
        /// Keyed by hotel number and DSN, so each instance has its own folder and Dispose can
        /// delete it whole.
        /// </summary>
        public string Logs => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software", "Belsatra", HotelNo.ToString(), Dsn);

        /// <summary>The interfaces' shared settings (002's key 0:0:0:0), whose SMTP server the log manager mails through: the peer.</summary>
        public static IDisposable SharedSmtpSettings(int port)
        {
            var registry = new global::CommonInterface.Registry();
            var key = new global::CommonInterface.RegistryUniqueKey(0, 0, 0, 0);
            // If the shared key already exists, only its mail server and port are replaced, and
            // they are undone on dispose. Otherwise a whole configuration is created with the
            // loopback server and the given port, and it is deleted on dispose.
            if (registry.IsInterfaceDeclared(key))
                return new Disposables(new RegistryValue(@"Allerel Software\Interface\" + key, "EmailServer", "127.0.0.1"), new RegistryValue(@"Allerel Software\Interface\" + key, "EmailPort", port));
            registry.CreateInterfaceConfiguration(key, string.Empty, 0, new List<int> { 0 }, 0, string.Empty, 0, new List<bool> { false }, new List<int>(), new List<string>(), new List<string>(), new List<string>(),
                new System.Net.Mail.MailAddress("hotel@example.com", "Hotel"), new System.Net.Mail.MailAddress("support@example.com", "Support"), "127.0.0.1", port, false, string.Empty, string.Empty);
            return new Disposable(() => registry.DeleteInterfaceConfiguration(key));
        }

        public void Dispose()
        {
            LogManager.Close();
            Database.Close();
            settings.Dispose();
            Db.Dispose();
            try { if (Directory.Exists(Logs)) Directory.Delete(Logs, true); } catch (IOException) { } // the log writer may still be writing
        }
    }
}
