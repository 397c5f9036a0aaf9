/*
 * Loads a hotel's connection details and configuration row, then answers email and currency
 * questions from that row. Get with hotel objects does the following in order: it stores the found
 * hotel's DSN and credentials, copies a matching interface number into the asked hotel, builds and
 * verifies a connection string, and keeps the first CONFIGURATION row. Get with a hotel number
 * builds a bare record without reading the database. GetEmail and GetPreferredCurrency read
 * DBConfigurationRecord, so a Get or SetDBConfigurationRecordUnitTest call must come first.
 */
#region Using

using System;
using Belsatra;
using Structure;

#endregion

namespace CommonDatabase
{
    public class HotelInfo : IHotelInfo
    {
        #region IHotelInfo Implementation

        public CONFIGURATION DBConfigurationRecord { get; private set; }

        public string ConnectionString { get; private set; }
        public string DSN { get; private set; }
        public string Password { get; private set; }
        public string Username { get; private set; }

        public ICommonDatabase Database { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the record directly, with no credentials or connection, so the email and currency
        /// lookups can run on a hand-built record.
        /// </summary>
        public void SetDBConfigurationRecordUnitTest(CONFIGURATION configurationRecord)
        {
            this.DBConfigurationRecord = configurationRecord;
        }

        public void Get(Hotel hotelAsked, Hotel hotelFound, ICommonLogManager logManager, ICommonDatabase database)
        {
            // With no database given, a new Database is built from file, registry and
            // connection-string helpers; the finally block then clears changes on whichever
            // instance is used.
            if(database == null) database = new Database(new CommonFile(), new CommonRegistry(), new LormeRa.ConnectionString(new LormeRa.RegistryManagement()));
            try
            {
                this.DSN = hotelFound.Dsn;
                this.Username = hotelFound.Username;
                this.Password = hotelFound.Password;

                // Stored before connecting, so Database is set even when verification or loading
                // throws.
                this.Database = database;

                if(hotelAsked.Interface != null)
                {
                    // Takes the first found interface with the same protocol; with no match, the
                    // asked interface number stays as it was.
                    Interface iface = hotelFound.Interfaces.Find(item => item.Protocol == hotelAsked.Interface.Protocol);
                    if(iface != null) hotelAsked.Interface.InterfaceNumber = iface.InterfaceNumber;
                }

                //Get the connectionString from the DSN (TCP/IP) and open the connection
                this.ConnectionString = database.ConnectionString.GetFromDSN(DSN, Username, Password);
                database.SetConnectionString(ConnectionString, false);
                database.VerifyConnection();

                var allRecord = database.LoadAllObjects<CONFIGURATION>();
                // Only the first CONFIGURATION row is kept; an empty table throws
                // ConfigurationNotFound.
                if(allRecord.Count > 0)
                {
                    //Save the found configuration record
                    this.DBConfigurationRecord = allRecord[0];
                    // A serial that differs from the asked hotel number only logs a warning, and
                    // only when a log manager is given; loading still succeeds.
                    if(!this.DBConfigurationRecord.SERIAL_NUMBER.Equals(hotelAsked.HotelNo))
                        if(logManager != null) logManager.LogProblem(new InformationContractLog(CommonContract.OperationContractName.DatabaseLink), new Warning(string.Empty, true, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.HotelInfoDifferentSerial, hotelAsked.HotelNo)));
                }
                else
                {
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ConfigurationNotFound));
                }
            }
            finally
            {
                // Runs on success and on every exception above, so tracked object changes are
                // cleared however the call ends.
                database.ClearObjectChange();
            }
        }

        /// <summary>
        /// Builds an offline record holding only the serial number and blanks all credentials; the
        /// database is not queried, and the Database property keeps its earlier value.
        /// </summary>
        public void Get(int hotelNo, ICommonDatabase database)
        {
            this.DBConfigurationRecord = new CONFIGURATION();
            this.DBConfigurationRecord.SERIAL_NUMBER = hotelNo;
            database.ClearObjectChange();
            this.ConnectionString = string.Empty;
            this.DSN = string.Empty;
            this.Password = string.Empty;
            this.Username = string.Empty;
        }

        public string GetEmail()
        {
            // HOTEL_WEB_SITE_4 wins when not blank; otherwise HOTEL_EMAIL is returned, with a
            // blank value turned into an empty string.
            if(string.IsNullOrWhiteSpace(this.DBConfigurationRecord.HOTEL_WEB_SITE_4))
                return string.IsNullOrWhiteSpace(this.DBConfigurationRecord.HOTEL_EMAIL) ? string.Empty : this.DBConfigurationRecord.HOTEL_EMAIL;
            return this.DBConfigurationRecord.HOTEL_WEB_SITE_4;
        }

        public string GetPreferredCurrency()
        {
            // Returns the first non-blank of CURRENCY_1 to CURRENCY_4 in order; for example,
            // CURRENCY_1 blank and CURRENCY_2 "EUR" returns "EUR" even if CURRENCY_3 is set, and
            // all blank gives an empty string.
            if(!string.IsNullOrWhiteSpace(this.DBConfigurationRecord.CURRENCY_1))
                return this.DBConfigurationRecord.CURRENCY_1;
            else if(!string.IsNullOrWhiteSpace(this.DBConfigurationRecord.CURRENCY_2))
                return this.DBConfigurationRecord.CURRENCY_2;
            else if(!string.IsNullOrWhiteSpace(this.DBConfigurationRecord.CURRENCY_3))
                return this.DBConfigurationRecord.CURRENCY_3;
            else if(!string.IsNullOrWhiteSpace(this.DBConfigurationRecord.CURRENCY_4))
                return this.DBConfigurationRecord.CURRENCY_4;
            else return string.Empty;
        }

        #endregion
    }
}
