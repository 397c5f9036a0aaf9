/*
 * Builds the hotel setup response from the hotel configuration. ReadConfiguration gets the active
 * hotels from the configuration file that the registry names. It then gives each hotel a
 * connection string made from its DSN and credentials. Next it reads each hotel's first
 * CONFIGURATION row for the name and audit date, holding that database's write lock. Last, it
 * turns the hotels that have an audit date into SetupResponse XML. The dsnList field carries the
 * DSNItem objects through these steps, and each step fills in more of each item. The steps must
 * run in this order, because the lock name and the database connection both come from the
 * connection string set in the step before.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using LormeRa;
using CommonDatabase;

namespace Configuration
{
    public class Common
    {
        //--------------------------------------------------------------------------------
        #region ATTRIBUTES

        private List<DSNItem> dsnList = null;
        /// <summary>
        /// Shared database object; GetHotelInfo points it at each hotel's connection string in turn
        /// and takes locks from it.
        /// </summary>
        private readonly ICommonDatabase database;
        private readonly ICommonLogManager logManager;
        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;
        private readonly IConnectionString connectionString;

        #endregion
        //--------------------------------------------------------------------------------
        #region CONSTRUCTOR

        public Common(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry,
                        IConnectionString connectionString)
        {
            this.logManager = logManager;
            this.database = database;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
            this.connectionString = connectionString;
            // Starts empty; ReadConfiguration replaces it with the list built from the
            // configuration file before any other step reads it.
            dsnList = new List<DSNItem>();
        }
        #endregion
        //--------------------------------------------------------------------------------
        #region PUBLIC METHODS

        public string ReadConfiguration()
        {
            Stopwatch watch = new Stopwatch();
            try
            {
                // The elapsed time covers the whole run, including the failure path, because the
                // finally block logs it.
                watch.Restart();
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.CONFIGURATION_READCONFIGURATION));
                // Each step depends on the one before: ReadXMLConfiguration creates the items,
                // GetConnectionString fills ConnectionString, and GetHotelInfo needs that string
                // to pick the lock and database.
                dsnList = ReadXMLConfiguration(commonFile, commonRegistry);
                GetConnectionString();
                GetHotelInfo();
                return ComposeXMLHotelSetup(dsnList);
            }
            catch (Exception e)
            {
                // Any exception from reading, connecting, loading or composing lands here,
                // including one thrown part way through the hotel loop. It is logged with the
                // exception text, and the caller gets an empty string instead of XML.
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.CONFIGURATION_CONFIGURATIONFAILURE) + Environment.NewLine + e);
                return string.Empty;
            }
            finally { logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + watch.Elapsed); }
        }

        /// <summary>
        /// Public wrappers so tests can run the private read and compose steps with their own file,
        /// registry or list, without touching the database.
        /// </summary>
        public List<DSNItem> ReadXMLConfigurationUnitTest(ICommonFile iCommonFile, ICommonRegistry iCommonRegistry)
        {
            return ReadXMLConfiguration(iCommonFile, iCommonRegistry);
        }

        public string ComposeXMLHotelSetupUnitTest(List<DSNItem> myDsnList)
        {
            return ComposeXMLHotelSetup(myDsnList);
        }
        #endregion
        //--------------------------------------------------------------------------------
        #region PRIVATE METHODS

        /// <summary>
        /// Get the connection to the PMS database
        /// </summary>
        private void GetConnectionString()
        {
            string connectionStringText = string.Empty;
            // Each item is updated in place, so the list keeps the same count and order. An item
            // whose DSN yields no usable string still gets whatever GetFromDSN returns.
            foreach (DSNItem item in dsnList)
            {
                connectionStringText = connectionString.GetFromDSN(item.DSN, item.UserName, item.Password);
                item.SetConnectionString(connectionStringText);
            }
        }

        private void GetHotelInfo()
        {
            System.Threading.ReaderWriterLockSlim lockManager = null;
            DateTime now = DateTime.Now;
            logManager.AddLogMessage("dsnList count:" + dsnList.Count + " Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Time:" + now);
            foreach (DSNItem item in dsnList)
            {
                try
                {
                    // The lock is chosen by the database name parsed from the item's connection
                    // string. It is held across SetConnectionString and the load, so the shared
                    // database object is not pointed elsewhere between those two calls.
                    lockManager = database.GetLock(Belsatra.Model.Database.GetDatabaseName(item.ConnectionString));
                    lockManager.EnterWriteLock();
                    database.SetConnectionString(item.ConnectionString, false);

                    List<Belsatra.CONFIGURATION> configurationList = new List<Belsatra.CONFIGURATION>();
                    // Only the first row is used. If there are two rows, the second is ignored.
                    configurationList = database.LoadAllObjects<Belsatra.CONFIGURATION>();
                    // With no configuration row, the name stays empty and the audit date stays
                    // null, so ComposeXMLHotelSetup leaves that hotel out of the response.
                    if (configurationList.Count > 0)
                    {
                        item.SetHotelName(configurationList[0].HOTEL_NAME);
                        item.SetAuditDate(configurationList[0].AUDIT_DATE.Value);
                    }
                }
                finally
                {
                    // The lock is released even when the load throws. An exception from
                    // ExitWriteLock, such as when the lock was never entered, is swallowed, but an
                    // exception from the body still leaves the method and ends the loop for the
                    // remaining hotels.
                    try { lockManager.ExitWriteLock(); }
                    catch (Exception) { }
                }
            }
        }

        private string ComposeXMLHotelSetup(List<DSNItem> myList)
        {
            // A null list gives an empty string, the same value ReadConfiguration returns on
            // failure. An empty list still produces a SetupResponse with no hotels.
            if (myList == null)
                return string.Empty;

            List<Structure.Hotel> hotelList = new List<Structure.Hotel>();
            // A missing audit date marks a hotel whose configuration was not loaded. For example,
            // with three DSN items where one had no CONFIGURATION row, the response holds two
            // hotels.
            foreach (DSNItem item in myList)
                if (item.AuditDate.HasValue)
                    hotelList.Add(new Structure.Hotel(item.HotelNumber, new Structure.HotelSetup(item.HotelName, item.AuditDate.Value), null));
            
            Structure.SetupResponse response = new Structure.SetupResponse(new List<Structure.Hotel>(hotelList));
            string xmlString = XMLManager.WriteXML(response, string.Empty, true);
            return xmlString;
        }

        private List<DSNItem> ReadXMLConfiguration(ICommonFile iCommonFile, ICommonRegistry iCommonRegistry)
        {
            string filename = string.Empty;
            List<DSNItem> myList = new List<DSNItem>();

            // this validation is because this method can be static
            if (iCommonFile == null || iCommonRegistry == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.COMMON_ERROR));
            // end validation

            filename = iCommonRegistry.GetXMLFilename();
            // The hotel list comes from ReadFile through the file and registry objects; Close is
            // called once reading has finished.
            XMLFile xmlFile = new XMLFile(filename);
            xmlFile.ReadFile(ref myList, iCommonFile, iCommonRegistry);
            xmlFile.Close();
            return myList;
        }
        #endregion
    }
    //------------------------------------------------------------------------------------
    #region DSNITEM

    public class DSNItem
    {
        /// <summary>
        /// Internal, so only this assembly creates items. The connection string, hotel name and
        /// audit date start empty or null and are filled in later by Common in that order.
        /// </summary>
        internal DSNItem(int hotelNumber, string dsn, string username, string password)
        {
            HotelNumber = hotelNumber;
            DSN = dsn;
            UserName = username;
            Password = password;
            ConnectionString = string.Empty;
            HotelName = string.Empty;
            AuditDate = null;
        }

        internal Int32 HotelNumber { get; }
        internal string DSN { get; }
        public string UserName { get; }
        internal string Password { get; }
        internal string ConnectionString { get; private set; }
        internal string HotelName { get; private set; }
        /// <summary>
        /// Null until GetHotelInfo loads a configuration row; ComposeXMLHotelSetup uses HasValue to
        /// decide whether the hotel appears in the response.
        /// </summary>
        internal Nullable<DateTime> AuditDate { get; private set; }

        public void SetAuditDate(DateTime auditDate)
        {
            AuditDate = auditDate;
        }

        public void SetConnectionString(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public void SetHotelName(string hotelName)
        {
            HotelName = hotelName;
        }

        /// <summary>
        /// Multi-line dump of the item for logs; the audit date is printed as yyyy-MM-dd, or as
        /// NULL when no configuration row was loaded.
        /// </summary>
        public override string ToString()
        {
            string info = string.Empty;
            info = "Hotel number: " + HotelNumber + Environment.NewLine
                    + "    DSN = " + DSN + Environment.NewLine
                    + "    Usager = " + UserName + Environment.NewLine
                    + "    Password = " + Password + Environment.NewLine
                    + "    ConnectionString = " + ConnectionString + Environment.NewLine
                    + "    HotelName = " + HotelName + Environment.NewLine;
            if (AuditDate.HasValue)
                info += "    AuditDate = " + AuditDate.Value.ToString("yyyy-MM-dd") + Environment.NewLine;
            else
                info += "    AuditDate = NULL" + Environment.NewLine;
            return info;
        }
    }
    #endregion

    internal class XMLFile
    {
        private string filename = string.Empty;
        internal XMLFile(string filename)
        {
            this.filename = filename;
        }
        internal void Close()
        {
        }

        /// <summary>
        /// Clears the list first, so earlier entries are dropped. It then adds one DSNItem for each
        /// hotel whose Active flag is set, keeping the order of the configuration.
        /// </summary>
        internal void ReadFile(ref List<DSNItem> dsnList, ICommonFile iCommonFile, ICommonRegistry iCommonRegistry)
        {
            Structure.HWebApiConfig webApiConfig = CommonContract.GetHWebAPIConfig(iCommonFile, iCommonRegistry);
            dsnList.Clear();
            foreach (Structure.Hotel hotel in webApiConfig.Hotels)
                if (hotel.Active)
                {
                    dsnList.Add(new DSNItem(hotel.HotelNo, hotel.Dsn, hotel.Username, hotel.Password));
                }
        }
    }
}
