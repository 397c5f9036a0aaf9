using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace solraTix
{
    /// <summary>
    /// Data layer of solraTix: the hotel database (FirebirdClient, through the DSN's connection string) read for the
    /// settings, the lookups and the reports. Every value a query needs is passed as a parameter.
    /// </summary>
    public static partial class Sql
    {
        #region Properties

        /// <summary>
        /// DSN given on the command line. The report folders and the e-mail arguments are named after it.
        /// </summary>
        public static string Dsn { get; set; }

        /// <summary>
        /// Connection string built from the DSN; every query opens its own connection with it.
        /// </summary>
        public static string DsnConnectionString { get; set; }

        private static readonly List<string> groupingCodes = new List<string>();

        /// <summary>
        /// The room types' grouping codes, read once by GetGroupingCodes.
        /// </summary>
        public static IEnumerable<string> GroupingCodes
        {
            get { return groupingCodes; }
        }

        /// <summary>
        /// The active room rates, read once by GetRoomRates.
        /// </summary>
        private static DataTable roomRates = new DataTable();

        /// <summary>
        /// Column order of PostalCodeData, which the chart of RevenueByPostalCodes includes by index.
        /// </summary>
        public enum PostalCodeColumn
        {
            POSTAL_CODE,
            NUMBER_RESERVATIONS,
            NIGHTS,
            ROOM_REVENUE,
            PERSON_COUNT
        }

        #endregion Properties

        #region Connection

        /// <summary>
        /// Runs a query and returns its rows. A null parameter value is sent as NULL.
        /// </summary>
        private static DataTable FetchData(string query, params FbParameter[] parameters)
        {
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            using (FbConnection connection = new FbConnection(DsnConnectionString))
            using (FbCommand command = new FbCommand(query, connection))
            {
                foreach (FbParameter parameter in parameters)
                    command.Parameters.Add(parameter);
                connection.Open();
                using (FbDataAdapter adapter = new FbDataAdapter(command))
                    adapter.Fill(table);
            }
            return table;
        }

        private static object FetchScalar(string query, params FbParameter[] parameters)
        {
            DataTable table = FetchData(query, parameters);
            return table.Rows.Count > 0 ? table.Rows[0][0] : null;
        }

        private static FbConnection eventConnection;
        private static FbRemoteEvent connectionRemoteEvent;
        private static EventHandler connectionEventCallback;
        private static string workstationName;
        private static int loginUser;

        /// <summary>
        /// Calls callback once the user has no open session left on this workstation: every change of the sessions
        /// posts CONNECTION_EVENT, on which the CONNECTION rows are read again. The event object keeps its own
        /// connection through the local server (events are posted through the server only) and is kept in a field:
        /// FirebirdClient ends the subscription when the object is collected. When the server refuses the DSN's user,
        /// the program goes on without the subscription (the error is written to the standard error).
        /// </summary>
        public static void SubscribeToConnectionEvents(EventHandler callback, string hostName, int virtualTerminalNumber)
        {
            connectionEventCallback = callback;
            workstationName = hostName;
            loginUser = virtualTerminalNumber;
            eventConnection = new FbConnection(DsnConnectionString);
            eventConnection.Open();
            try
            {
                connectionRemoteEvent = new FbRemoteEvent(new FbConnectionStringBuilder(DsnConnectionString) { ServerType = FbServerType.Default, DataSource = "localhost" }.ToString());
                connectionRemoteEvent.Open();
                connectionRemoteEvent.RemoteEventCounts += ConnectionRemoteEvent_RemoteEventCounts;
                connectionRemoteEvent.QueueEvents(new[] { "CONNECTION_EVENT" });
            }
            catch (FbException ex)
            {
                Console.Error.WriteLine("CONNECTION_EVENT is not watched: " + ex.Message);
            }
        }

        private static void ConnectionRemoteEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            if (!IsUserConnected(workstationName, loginUser))
                connectionEventCallback(null, null);
        }

        /// <summary>
        /// A session is open while both logout columns are null on a row of this computer name and login user.
        /// </summary>
        internal static bool IsUserConnected(string workstation, int user)
        {
            object count = FetchScalar("select count(*) from CONNECTION c, WORKSTATIONS w where c.LOGOUT_DATE is null and c.LOGOUT_TIME is null " +
                                       "and w.RECORD_NO = c.W_RECORD_NO and w.COMPUTER_NAME = @workstation and c.LOGIN_USER = @user",
                                       new FbParameter("@workstation", workstation ?? string.Empty), new FbParameter("@user", user));
            return Convert.ToInt32(count, CultureInfo.InvariantCulture) > 0;
        }

        #endregion Connection

        #region Settings

        public static bool GetMsOfficeInstalled()
        {
            object value = FetchScalar("select first 1 MS_OFFICE_INSTALLED from CONFIGURATION order by INDEX_NUMBER");
            return value != null && value != DBNull.Value && Convert.ToInt32(value, CultureInfo.InvariantCulture) != 0;
        }

        /// <summary>
        /// The hotel's first telephone number.
        /// </summary>
        public static string GetHotelPhoneRef()
        {
            return Convert.ToString(FetchScalar("select first 1 HOTEL_TELEPHONE_1 from CONFIGURATION order by INDEX_NUMBER"), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the room types' grouping codes into GroupingCodes.
        /// </summary>
        public static void GetGroupingCodes()
        {
            groupingCodes.Clear();
            foreach (DataRow row in fetchGroupingCodes().Rows)
                groupingCodes.Add(Convert.ToString(row[0], CultureInfo.InvariantCulture));
        }

        public static void GetRoomRates()
        {
            roomRates = FetchData("select RECORD_NO, RATE_CODE, HOTEL_DESCRIPTION_1 from ROOM_RATES where IS_ACTIVE <> 0 order by RATE_CODE");
        }

        public static int GetSerialNumber()
        {
            object value = FetchScalar("select first 1 SERIAL_NUMBER from CONFIGURATION order by INDEX_NUMBER");
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public static DateTime GetAuditDate()
        {
            object value = FetchScalar("select first 1 AUDIT_DATE from CONFIGURATION order by INDEX_NUMBER");
            return value == null || value == DBNull.Value ? DateTime.Today : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The sender and SMTP settings of the e-mail program, never null: hotel_email, hotel_name, email_server,
        /// email_port, email_username, email_password, email_ssl_mode, email_tls_mode.
        /// </summary>
        public static DataRow getEmailConfiguration()
        {
            DataTable table = FetchData("select first 1 coalesce(HOTEL_EMAIL, '') as hotel_email, coalesce(HOTEL_NAME, '') as hotel_name, " +
                                        "coalesce(EMAIL_SERVER, '') as email_server, coalesce(EMAIL_PORT, 0) as email_port, " +
                                        "coalesce(EMAIL_USERNAME, '') as email_username, coalesce(EMAIL_PASSWORD, '') as email_password, " +
                                        "cast(coalesce(EMAIL_SSL_MODE, 0) as smallint) as email_ssl_mode, cast(coalesce(EMAIL_TLS_MODE, 0) as smallint) as email_tls_mode " +
                                        "from CONFIGURATION order by INDEX_NUMBER");
            return table.Rows[0];
        }

        /// <summary>
        /// The hotel's name, address and numbers as report variables ("HOTEL.name" ...). Each caller adds its own
        /// "OTHER." values to the dictionary it gets.
        /// </summary>
        public static Dictionary<string, object> GetHotelInformation()
        {
            DataTable table = FetchData("select first 1 HOTEL_NAME as name, HOTEL_ADDRESS_1 as address1, HOTEL_ADDRESS_2 as address2, HOTEL_CITY as city, " +
                                        "HOTEL_PROVINCE as province, HOTEL_POSTAL_CODE as postalCode, HOTEL_COUNTRY as country, " +
                                        "HOTEL_TELEPHONE_1 as telephone1, HOTEL_TELEPHONE_2 as telephone2, HOTEL_FAX_1 as fax, HOTEL_EMAIL as email, " +
                                        "HOTEL_WEB_SITE_1 as webSite, AUDIT_DATE as auditDate from CONFIGURATION order by INDEX_NUMBER");
            Dictionary<string, object> information = new Dictionary<string, object>();
            foreach (DataColumn column in table.Columns)
                information.Add("HOTEL." + column.ColumnName.ToLowerInvariant(), table.Rows.Count > 0 ? table.Rows[0][column] : DBNull.Value);
            return information;
        }

        /// <summary>
        /// Rooms available over the period: the rooms of the room rental types times the days from start to end.
        /// </summary>
        public static int GetAvailableRoomCount(DateTime start, DateTime end)
        {
            object rooms = FetchScalar("select count(*) from ROOMS r join ROOM_TYPES rt on rt.ROOM_TYPE_CODE = r.ROOM_TYPE " +
                                       "where rt.RENTAL_TYPE = 0 and rt.IS_VIRTUAL = 0");
            int days = (end.Date - start.Date).Days + 1;
            return days > 0 ? Convert.ToInt32(rooms, CultureInfo.InvariantCulture) * days : 0;
        }

        /// <summary>
        /// The title of a report (its CONFIGURATION_EMAIL subject): column 0 English, column 1 French; no row when
        /// none is set.
        /// </summary>
        public static DataTable getReportTitle(int reportId)
        {
            return FetchData("select OBJECT_LANGUAGE_1, OBJECT_LANGUAGE_2 from CONFIGURATION_EMAIL where REPORT_ID = @id " +
                             "and coalesce(OBJECT_LANGUAGE_1, '') <> ''", new FbParameter("@id", reportId));
        }

        /// <summary>
        /// The eight user fields of the settings row: 1 to 4 are the reservation's (section 0), 5 to 8 the contact's
        /// (section 1). A list field holds its items separated by '|' or line breaks.
        /// </summary>
        public static bool ReadUserFields(out string[,] titles, out short[,] types, out short[,] dataTypes, out short[,] sizes, out short[,] decimals, out List<UserFieldsList> lists)
        {
            titles = new string[UserFields.MAXIMUM_SECTION_SIZE, UserFields.MAXIMUM_ARRAY_SIZE];
            types = new short[UserFields.MAXIMUM_SECTION_SIZE, UserFields.MAXIMUM_ARRAY_SIZE];
            dataTypes = new short[UserFields.MAXIMUM_SECTION_SIZE, UserFields.MAXIMUM_ARRAY_SIZE];
            sizes = new short[UserFields.MAXIMUM_SECTION_SIZE, UserFields.MAXIMUM_ARRAY_SIZE];
            decimals = new short[UserFields.MAXIMUM_SECTION_SIZE, UserFields.MAXIMUM_ARRAY_SIZE];
            lists = new List<UserFieldsList>();
            try
            {
                List<string> columns = new List<string>();
                for (int i = 1; i <= UserFields.MAXIMUM_DATABASE_INDEX_SIZE; i++)
                    columns.Add(string.Format(CultureInfo.InvariantCulture, "USER_FIELD_TITLE_{0}, USER_FIELD_TYPE_{0}, USER_FIELD_DATA_TYPE_{0}, " +
                                              "USER_FIELD_SIZE_{0}, USER_FIELD_DECIMAL_{0}, USER_FIELD_LIST_{0}", i));
                DataTable table = FetchData("select first 1 " + string.Join(", ", columns) + " from CONFIGURATION order by INDEX_NUMBER");
                if (table.Rows.Count == 0)
                    return false;
                DataRow row = table.Rows[0];
                for (int i = 0; i < UserFields.MAXIMUM_DATABASE_INDEX_SIZE; i++)
                {
                    int section = i / UserFields.MAXIMUM_ARRAY_SIZE;
                    int index = i % UserFields.MAXIMUM_ARRAY_SIZE;
                    titles[section, index] = Convert.ToString(row[i * 6], CultureInfo.InvariantCulture).Trim();
                    types[section, index] = ToShort(row[i * 6 + 1]);
                    dataTypes[section, index] = ToShort(row[i * 6 + 2]);
                    sizes[section, index] = ToShort(row[i * 6 + 3]);
                    decimals[section, index] = ToShort(row[i * 6 + 4]);
                    string[] items = Convert.ToString(row[i * 6 + 5], CultureInfo.InvariantCulture).Split(new[] { '|', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int item = 0; item < items.Length; item++)
                        lists.Add(new UserFieldsList(section + 1, index + 1, item + 1, items[item].Trim()));
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Traduction.Get("Could not read user field configuration from the database!") + Environment.NewLine + ex.Message, Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private static short ToShort(object value)
        {
            return value == null || value == DBNull.Value ? (short)0 : Convert.ToInt16(value, CultureInfo.InvariantCulture);
        }

        #endregion Settings

        #region Lookups

        /// <summary>
        /// The member classes: record number, name.
        /// </summary>
        public static DataTable FetchMemberClasses()
        {
            return FetchData("select RECORD_NO, DESCRIPTION from MEMBERSHIP_RULES order by DESCRIPTION");
        }

        /// <summary>
        /// The members: number, last name, first name.
        /// </summary>
        public static DataTable fetchMembers()
        {
            return FetchData("select cast(m.MEMBER_NUMBER as varchar(20)), c.LAST_NAME, c.FIRST_NAME from MEMBERS m " +
                             "left join CONTACTS c on c.CONTACT_CODE = m.CONTACT_CODE order by c.LAST_NAME, c.FIRST_NAME");
        }

        public static DataTable fetchGroupingCodes()
        {
            return FetchData("select distinct GROUPING_CODE from ROOM_TYPES where coalesce(GROUPING_CODE, '') <> '' order by GROUPING_CODE");
        }

        /// <summary>
        /// The users who booked reservations: contact code, first name, last name.
        /// </summary>
        public static DataTable fetchContacts()
        {
            return FetchData("select c.CONTACT_CODE, c.FIRST_NAME, c.LAST_NAME from CONTACTS c where exists " +
                             "(select 1 from MASTER_DETAIL md where md.RESERVATION_BY = c.CONTACT_CODE) order by c.LAST_NAME, c.FIRST_NAME");
        }

        public static DataTable GetRateTypes()
        {
            return FetchData("select RATE_CODE from ROOM_RATES where IS_ACTIVE <> 0 order by RATE_CODE");
        }

        #endregion Lookups
    }
}
