using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using global::CommonDatabase;
using global::LormeRa;
using global::Structure;
using Backend.Tests.CommonDatabase;
using static global::LormeRa.Constant;

namespace Backend.Tests.HAPIGuestFolio
{
    /// <summary>
    /// A hotel of the web API with one channel interface, for the jobs of 011, 012 and 015: its database (db/schema.sql,
    /// its interface row and the rows given), hWebAPIConfig.xml in the database's folder, its DSN and the config file's
    /// place in the registry, and the objects that 014 hands to the handlers, built as 014 builds them.
    /// </summary>
    sealed class ChannelHotel : IDisposable
    {
        public const int HotelNo = 7011;
        public readonly TestDatabase Db = new TestDatabase();
        public readonly string Dsn = "HOTEL011" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly Protocol Protocol;
        public readonly ICommonFile CommonFile = new CommonFile();
        public readonly ICommonRegistry CommonRegistry = new CommonRegistry();
        public readonly global::CommonDatabase.Database Database;
        public readonly CommonLogManager LogManager;
        readonly IDisposable settings;

        /// <param name="interfaceColumns">Columns and values of the channel's INTERFACES row (number 50), e.g. ", DESK_FOLIO_CODE" and ", 9".</param>
        public ChannelHotel(Protocol protocol, string interfaceColumns = "", string interfaceValues = "", string sql = "")
        {
            Protocol = protocol;
            Db.Execute("UPDATE CONFIGURATION SET SERIAL_NUMBER = " + HotelNo + ", HOTEL_NAME = 'Hotel Channel', AUDIT_DATE = '2024-01-31';" +
                       "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION" + interfaceColumns + ") VALUES (50, " + (int)protocol + ", 'Channel'" + interfaceValues + ");" + sql);
            string config = Path.Combine(Db.Folder, "hWebAPIConfig.xml");
            File.WriteAllText(config, XMLManager.WriteXML(new HWebApiConfig("hapi", "secret", new List<Hotel>
                { new Hotel(HotelNo, true, Dsn, new List<Interface> { new Interface(50, protocol, "Channel", true, null) }) })));
            settings = new Disposables(new RegistryValue(@"ODBC\ODBC.INI\" + Dsn, "Dbname", Db.File), new RegistryValue(@"Allerel Software\HWebAPI", "XMLFilename", config));
            // As 014's Init and constructor build them.
            Database = new global::CommonDatabase.Database(CommonFile, CommonRegistry, new ConnectionString(new RegistryManagement()));
            LogManager = new CommonLogManager(CommonFile, CommonRegistry);
        }

        public string DataRequest(string password = "secret") => XMLManager.WriteXML(new DataRequest("hapi", password, new Hotel(HotelNo, new Interface(Protocol))));

        /// <summary>A log request whose first table's action carries a record number, as the partners answer, with the
        /// errors given (Error elements).</summary>
        public static string LogRequest(string table, string recordNo, string errors = "") =>
            "<LogRequest><UserName>hapi</UserName><Password>secret</Password><Log><Errors>" + errors + "</Errors></Log><UpdateDB><Tables><Table><Name>" + table +
            "</Name><Action>" + recordNo + "</Action></Table></Tables></UpdateDB></LogRequest>";

        public string Logs => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software", "Belsatra", HotelNo.ToString(), Dsn);

        public void Dispose()
        {
            LogManager.Close();
            // The log writer's last lines land within its 100 ms step; then its folder can go.
            Thread.Sleep(300);
            Database.Close();
            settings.Dispose();
            Db.Dispose();
            try { if (Directory.Exists(Logs)) Directory.Delete(Logs, true); } catch (IOException) { } // the log writer may still be writing
        }
    }
}
