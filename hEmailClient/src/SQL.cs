/*
 * Reads and writes email settings, report lists and image-upload settings in a database reached
 * over ODBC, using Firebird SQL syntax such as FIRST 1 and the || operator. Each instance method
 * writes its SQL text into the shared SQLRequest field and then calls a private ExecuteReader or
 * ExecuteNonQuery, which runs whatever that field holds on the connection opened by
 * OpenODBCConnection, so that method must be called first. Readers match result columns to fields
 * by lowercased column name, not by position. A separate static part keeps its own Firebird client
 * connection and a remote-event subscription, set up by SubscribeToConnectionEvents, and calls
 * back when the watched user no longer has an open row in the connection table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using LormeRa;
using hEmailDesigner;
using hGuestProfile;

namespace hEmailClient
{
    /// <summary>
    /// Instance members share one ODBC connection and one pending SQL string, while the
    /// connection-tracking members are static and shared by every instance.
    /// </summary>
    public class SQL
	{
        /// <summary>
        /// Created by OpenODBCConnection and used by every instance query; it stays null until
        /// then, so any query or CloseODBCConnection before opening throws NullReferenceException.
        /// </summary>
        private OdbcConnection odbcConnection;
	    private static Hashtable odbcHashTable = new Hashtable();
	    public string DSNConnectionString { get; set; }

	    /// <summary>
	    /// Hand-off between public methods and the private executors: each public method overwrites
	    /// it right before calling an executor, which runs whatever text it holds at that moment.
	    /// </summary>
	    private string SQLRequest;

        private const string FIREBIRD = "Firebird/InterBase(r) driver";
        private const string EASYSOFT = "Easysoft IB6 ODBC";

        #region public methods

	    /// <summary>
	    /// Closes the connection created by OpenODBCConnection; a later query needs
	    /// OpenODBCConnection again.
	    /// </summary>
	    public void CloseODBCConnection()
	    {
	        odbcConnection.Close();
	    }

        /// <summary>
        /// Returns the contact's first and last name, each trimmed and joined by one space, or an
        /// empty string when no contact matches; for example, first "Ann " and last " Lee" give
        /// "Ann Lee". If either name is NULL, the SQL concatenation yields NULL and
        /// Convert.ToString turns it into an empty string.
        /// </summary>
        public string GetLoginName(int contactRecordNo)
        {
            string returnValue = string.Empty;

            // The contact number goes into the SQL text as an invariant-culture integer, so no
            // locale digit grouping appears in the query.
            SQLRequest = "select first 1 TRIM(CONTACTS.FIRST_NAME) || ' ' || TRIM(CONTACTS.LAST_NAME) as USER_NAME " +
                         "from CONTACTS where CONTACTS.CONTACT_CODE=" + Convert.ToInt32(contactRecordNo, CultureInfo.InvariantCulture);

            OdbcDataReader odbcDataReader = ExecuteReader();
            if (odbcDataReader.Read())
                returnValue = Convert.ToString(odbcDataReader.GetValue(0), CultureInfo.InvariantCulture);

            return returnValue;
        }

        /// <summary>
        /// Reads the first configuration row into a new SMTPInfo; with no row, the defaults of
        /// SMTPInfo are returned unchanged. NULL text columns become empty strings through
        /// Convert.ToString, while a NULL port or SSL column makes Convert.ToInt32 throw
        /// InvalidCastException.
        /// </summary>
        public SMTPInfo GetHotelSMTPInfo()
        {
            var returnValue = new SMTPInfo();

            SQLRequest = @"
SELECT hotel_email, hotel_web_site_4, email_server, email_port, email_username, email_password, email_ssl_mode
FROM   configuration
";

            OdbcDataReader odbcDataReader = ExecuteReader();
            if (odbcDataReader.Read())
            {
                // Values are read by ordinal, so the order of the SELECT list above must stay in
                // step with these six reads; email_server is stored in Client.
                returnValue.HotelEmail = Convert.ToString(odbcDataReader.GetValue(0), CultureInfo.InvariantCulture);
                returnValue.HotelWebSite4 = Convert.ToString(odbcDataReader.GetValue(1), CultureInfo.InvariantCulture);
                returnValue.Client = Convert.ToString(odbcDataReader.GetValue(2), CultureInfo.InvariantCulture);
                returnValue.Port = Convert.ToInt32(odbcDataReader.GetValue(3));
                returnValue.Username = Convert.ToString(odbcDataReader.GetValue(4), CultureInfo.InvariantCulture);
                returnValue.Password = Convert.ToString(odbcDataReader.GetValue(5), CultureInfo.InvariantCulture);

                // Any nonzero value turns SSL on: 0 gives false, while 1 or 2 give true.
                int outputByte = Convert.ToInt32(odbcDataReader.GetValue(6));
                returnValue.UseSSL = outputByte != 0 ? true : false;
            }

            return returnValue;
        }

	    /// <summary>
	    /// Turns one configuration row into two entries: report id 1 for the reminder settings and
	    /// report id 2 for the thank-you settings, both with area 0. If configuration has no row,
	    /// the list is empty.
	    /// </summary>
	    public List<DataEmailStruct> GetReportFromConfiguration()
	    {
            var inc = 0;
            var returnValue = new List<DataEmailStruct>();
            DataEmailStruct reminder = new DataEmailStruct();
            DataEmailStruct thankYou = new DataEmailStruct();

            SQLRequest = @"
SELECT reminder_email_days, reminder_email_web_only, reminder_exclude_meeting_room,
       reminder_subject_language_1, reminder_subject_language_2, reminder_subject_language_3, reminder_subject_language_4,
       reminder_body_language_1, reminder_body_language_2, reminder_body_language_3, reminder_body_language_4,
       thank_you_email_days, thank_you_email_web_only, thank_you_exclude_meeting_room,
       thank_you_subject_language_1, thank_you_subject_language_2, thank_you_subject_language_3, thank_you_subject_language_4,
       thank_you_body_language_1, thank_you_body_language_2, thank_you_body_language_3, thank_you_body_language_4
FROM   configuration
";
            var odbcDataReader = ExecuteReader();
            if (odbcDataReader.Read())
            {
                // The query has no description columns, so both entries get empty descriptions in
                // both languages.
                reminder.Description = "";
                reminder.DescriptionFrench = "";

                thankYou.Description = "";
                thankYou.DescriptionFrench = "";

                inc = 0;
                // Each column is matched by its lowercased name, and names not in the switch are
                // skipped. Convert.ToBoolean maps an integer 0 to false and any other number to
                // true. A NULL in a day or flag column throws InvalidCastException.
                while (inc < odbcDataReader.FieldCount)
                {
                    string fieldName = odbcDataReader.GetName(inc).ToLower(CultureInfo.InvariantCulture);

                    switch (fieldName)
                    {
                        case "reminder_email_days":
                            reminder.EmailDay = Convert.ToInt32(odbcDataReader.GetValue(inc));
                            break;
                        case "reminder_email_web_only":
                            reminder.EmailWebOnly = Convert.ToBoolean(odbcDataReader.GetValue(inc));
                            break;
                        case "reminder_exclude_meeting_room":
                            reminder.ExcludeMeetingRoomReservation = Convert.ToBoolean(odbcDataReader.GetValue(inc));
                            break;
                        case "reminder_subject_language_1":
                            reminder.ObjectLanguage1 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "reminder_subject_language_2":
                            reminder.ObjectLanguage2 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "reminder_subject_language_3":
                            reminder.ObjectLanguage3 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "reminder_subject_language_4":
                            reminder.ObjectLanguage4 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "reminder_body_language_1":
                            reminder.BodyLanguage1 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "reminder_body_language_2":
                            reminder.BodyLanguage2 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "reminder_body_language_3":
                            reminder.BodyLanguage3 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "reminder_body_language_4":
                            reminder.BodyLanguage4 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "thank_you_email_days":
                            thankYou.EmailDay = Convert.ToInt32(odbcDataReader.GetValue(inc));
                            break;
                        case "thank_you_email_web_only":
                            thankYou.EmailWebOnly = Convert.ToBoolean(odbcDataReader.GetValue(inc));
                            break;
                        case "thank_you_exclude_meeting_room":
                            thankYou.ExcludeMeetingRoomReservation = Convert.ToBoolean(odbcDataReader.GetValue(inc));
                            break;
                        case "thank_you_subject_language_1":
                            thankYou.ObjectLanguage1 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "thank_you_subject_language_2":
                            thankYou.ObjectLanguage2 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "thank_you_subject_language_3":
                            thankYou.ObjectLanguage3 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "thank_you_subject_language_4":
                            thankYou.ObjectLanguage4 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "thank_you_body_language_1":
                            thankYou.BodyLanguage1 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "thank_you_body_language_2":
                            thankYou.BodyLanguage2 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "thank_you_body_language_3":
                            thankYou.BodyLanguage3 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "thank_you_body_language_4":
                            thankYou.BodyLanguage4 = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                    }
                    inc++;
                }

                // The filename fields are not selected by this query, so they keep whatever the
                // parameterless DataEmailStruct constructor left in them.
                returnValue.Add(new DataEmailStruct(1,
                                                    0,
                                                    reminder.Description,
                                                    reminder.DescriptionFrench,
                                                    reminder.EmailDay,
                                                    reminder.EmailWebOnly,
                                                    reminder.ExcludeMeetingRoomReservation,
                                                    reminder.FilenameLanguage1,
                                                    reminder.FilenameLanguage2,
                                                    reminder.FilenameLanguage3,
                                                    reminder.FilenameLanguage4,
                                                    reminder.ObjectLanguage1,
                                                    reminder.ObjectLanguage2,
                                                    reminder.ObjectLanguage3,
                                                    reminder.ObjectLanguage4,
                                                    reminder.BodyLanguage1,
                                                    reminder.BodyLanguage2,
                                                    reminder.BodyLanguage3,
                                                    reminder.BodyLanguage4));

                returnValue.Add(new DataEmailStruct(2,
                                                    0,
                                                    thankYou.Description,
                                                    thankYou.DescriptionFrench,
                                                    thankYou.EmailDay,
                                                    thankYou.EmailWebOnly,
                                                    thankYou.ExcludeMeetingRoomReservation,
                                                    thankYou.FilenameLanguage1,
                                                    thankYou.FilenameLanguage2,
                                                    thankYou.FilenameLanguage3,
                                                    thankYou.FilenameLanguage4,
                                                    thankYou.ObjectLanguage1,
                                                    thankYou.ObjectLanguage2,
                                                    thankYou.ObjectLanguage3,
                                                    thankYou.ObjectLanguage4,
                                                    thankYou.BodyLanguage1,
                                                    thankYou.BodyLanguage2,
                                                    thankYou.BodyLanguage3,
                                                    thankYou.BodyLanguage4));
            }

	        return returnValue;

	    }


        /// <summary>
        /// Maps each of the five listed area refs to its name. The name comes from the reporttype
        /// column for "en" and from the french column for "fr". Any other language code leaves
        /// every value null, and a null language throws at the first Equals call.
        /// </summary>
        public Dictionary<int, string> GetAreaRefList(string language)
        {
            Dictionary<int, string> returnValue = new Dictionary<int, string>();

            SQLRequest = @"
SELECT lr.ref, lr.reporttype, lr.french 
FROM   ll_reparea lr 
where ref IN (1, 3, 37, 65, 78) 
ORDER BY lr." + (language.Equals("fr") ? "french" : "reporttype");

            OdbcDataReader odbcDataReader = ExecuteReader();
            while (odbcDataReader.Read())
            {
                // KeyValuePair is immutable, so each matching column builds a new pair that keeps
                // the half already set; the result does not depend on whether ref comes before or
                // after the name column.
                var tempKVP = new KeyValuePair<int, string>();
                for (int iloop = 0; iloop < odbcDataReader.FieldCount; iloop++)
                {
                    switch (odbcDataReader.GetName(iloop).ToLower(CultureInfo.InvariantCulture))
                    {
                        case "ref":
                            tempKVP = new KeyValuePair<int, string>(Convert.ToInt32(odbcDataReader.GetValue(iloop)), tempKVP.Value);
                            break;
                        case "reporttype":
                            if (language.Equals("en"))
                                tempKVP = new KeyValuePair<int, string>(tempKVP.Key,
                                                                        Convert.ToString(odbcDataReader.GetValue(iloop)));
                            break;
                        case "french":
                            if (language.Equals("fr"))
                                tempKVP = new KeyValuePair<int, string>(tempKVP.Key,
                                                                        Convert.ToString(odbcDataReader.GetValue(iloop)));
                            break;
                    }
                }

                // A ref value that appears twice would make Dictionary.Add throw
                // ArgumentException.
                returnValue.Add(tempKVP.Key, tempKVP.Value);
            }

            return returnValue;
        }

	    /// <summary>
	    /// Lists each ll_replay report in areas 1, 3, 65 and 78, plus area 37 reports whose
	    /// report_id is 24 or 99, leaving out ref 36. Each report is joined with its saved
	    /// configuration_email row, if it has one. Rows are sorted by area name and then report
	    /// description, in French when the static Traduction.language is "fr"; this method takes no
	    /// language argument.
	    /// </summary>
	    public List<DataEmailStruct> GetReportFromConfigurationEmail()
	    {
            var inc = 0;
            var returnValue = new List<DataEmailStruct>();
            // One working instance serves every row. Each selected column is assigned on every
            // row, so no value carries over from the previous row, while EmailDay and
            // ExcludeMeetingRoomReservation keep the 0 and false given here.
            DataEmailStruct tempDataEmailData = new DataEmailStruct(0, 0, "", "", 0, false, false, "", "", "", "", "", "", "", "", "", "", "", "");

            SQLRequest = @"
SELECT lr.ref, lr.arearef, COALESCE(ce.report_id, 0) AS report_id, lr.description, lr.description_french,
       ce.object_language_1, ce.object_language_2, ce.object_language_3, ce.object_language_4, 
       ce.filename_language_1, ce.filename_language_2, ce.filename_language_3, ce.filename_language_4, 
       ce.body_language_html_1, ce.body_language_html_2, ce.body_language_html_3, ce.body_language_html_4
FROM   ll_replay lr
       LEFT JOIN configuration_email ce ON  ce.report_id = lr.ref
       LEFT JOIN ll_reparea lrp ON lr.arearef = lrp.ref
WHERE  (lr.arearef IN (1, 3, 65, 78) or (lr.arearef = 37 and lr.report_id in (24, 99))) and
       lr.ref <> 36
ORDER BY " + (Traduction.language.Equals("fr") ? "lrp.french" : "lrp.reporttype") + "," + (Traduction.language.Equals("fr") ? "lr.description_french" : "lr.description") + @"
";
            var odbcDataReader = ExecuteReader();
            while (odbcDataReader.Read())
            {
                inc = 0;
                while (inc < odbcDataReader.FieldCount)
                {
                    switch (odbcDataReader.GetName(inc).ToLower(CultureInfo.InvariantCulture))
                    {
                        // lr.ref, selected as "ref", becomes ReportId; the COALESCE'd
                        // configuration_email.report_id, selected as "report_id", only sets the
                        // flag below.
                        case "arearef":
                            tempDataEmailData.AreaRef = Convert.ToInt32(odbcDataReader.GetValue(inc));
                        break;
                        case "ref":
                            tempDataEmailData.ReportId = Convert.ToInt32(odbcDataReader.GetValue(inc));
                            break;
                        // EmailWebOnly here records whether a configuration_email row exists,
                        // because COALESCE gives 0 when the left join finds none.
                        // SaveDataEmailToConfigurationEmail reads this flag to choose between
                        // UPDATE (true) and INSERT (false). For example, a report with no saved
                        // row gets false, so its first save inserts a row.
                        case "report_id":
                            if (Convert.ToInt32(odbcDataReader.GetValue(inc)) == 0)
                                tempDataEmailData.EmailWebOnly = false;
                            else
                                tempDataEmailData.EmailWebOnly = true;
                            break;
                        case "description":
                            // Reports without a saved email row get NULL text from the left join,
                            // which GetDBString turns into an empty string.
                            tempDataEmailData.Description = GetDBString(odbcDataReader, inc);
                            break;
                        case "description_french":
                            tempDataEmailData.DescriptionFrench = GetDBString(odbcDataReader, inc);
                            break;
                        case "object_language_1":
                            tempDataEmailData.ObjectLanguage1 = GetDBString(odbcDataReader, inc);
                            break;
                        case "object_language_2":
                            tempDataEmailData.ObjectLanguage2 = GetDBString(odbcDataReader, inc);
                            break;
                        case "object_language_3":
                            tempDataEmailData.ObjectLanguage3 = GetDBString(odbcDataReader, inc);
                            break;
                        case "object_language_4":
                            tempDataEmailData.ObjectLanguage4 = GetDBString(odbcDataReader, inc);
                            break;
                        case "filename_language_1":
                            tempDataEmailData.FilenameLanguage1 = GetDBString(odbcDataReader, inc);
                            break;
                        case "filename_language_2":
                            tempDataEmailData.FilenameLanguage2 = GetDBString(odbcDataReader, inc);
                            break;
                        case "filename_language_3":
                            tempDataEmailData.FilenameLanguage3 = GetDBString(odbcDataReader, inc);
                            break;
                        case "filename_language_4":
                            tempDataEmailData.FilenameLanguage4 = GetDBString(odbcDataReader, inc);
                            break;
                        case "body_language_html_1":
                            // Body columns arrive as byte arrays and are decoded with the process
                            // default encoding, the same encoding
                            // SaveDataEmailToConfigurationEmail uses to write them. A non-NULL
                            // value that is not a byte array becomes null through the "as" cast,
                            // and GetString then throws ArgumentNullException.
                            tempDataEmailData.BodyLanguage1 = DBNull.Value.Equals(odbcDataReader.GetValue(inc)) ? string.Empty : System.Text.Encoding.Default.GetString(odbcDataReader.GetValue(inc) as byte[]);
                            break;
                        case "body_language_html_2":
                            tempDataEmailData.BodyLanguage2 = DBNull.Value.Equals(odbcDataReader.GetValue(inc)) ? string.Empty : System.Text.Encoding.Default.GetString(odbcDataReader.GetValue(inc) as byte[]);
                            break;
                        case "body_language_html_3":
                            tempDataEmailData.BodyLanguage3 = DBNull.Value.Equals(odbcDataReader.GetValue(inc)) ? string.Empty : System.Text.Encoding.Default.GetString(odbcDataReader.GetValue(inc) as byte[]);
                            break;
                        case "body_language_html_4":
                            tempDataEmailData.BodyLanguage4 = DBNull.Value.Equals(odbcDataReader.GetValue(inc)) ? string.Empty : System.Text.Encoding.Default.GetString(odbcDataReader.GetValue(inc) as byte[]);
                        break;
                    }
                    inc++;
                }

                // A new DataEmailStruct is built from the working values for each row, so entries
                // already in the list keep their values when the working instance is overwritten
                // by the next row.
                returnValue.Add(new DataEmailStruct(tempDataEmailData.ReportId,
                                                    tempDataEmailData.AreaRef,
                                                    tempDataEmailData.Description,
                                                    tempDataEmailData.DescriptionFrench,
                                                    tempDataEmailData.EmailDay,
                                                    tempDataEmailData.EmailWebOnly,
                                                    tempDataEmailData.ExcludeMeetingRoomReservation,
                                                    tempDataEmailData.FilenameLanguage1,
                                                    tempDataEmailData.FilenameLanguage2,
                                                    tempDataEmailData.FilenameLanguage3,
                                                    tempDataEmailData.FilenameLanguage4,
                                                    tempDataEmailData.ObjectLanguage1,
                                                    tempDataEmailData.ObjectLanguage2,
                                                    tempDataEmailData.ObjectLanguage3,
                                                    tempDataEmailData.ObjectLanguage4,
                                                    tempDataEmailData.BodyLanguage1,
                                                    tempDataEmailData.BodyLanguage2,
                                                    tempDataEmailData.BodyLanguage3,
                                                    tempDataEmailData.BodyLanguage4));
            }

	        return returnValue;
	    }

        /// <summary>
        /// Returns the display names of the four configured customer languages in slots 0 to 3.
        /// "fr" reads name_2 and every other value reads name_1. With no configuration row, all
        /// four slots stay null, and a language code with no match in language_codes gives an empty
        /// string through the left join.
        /// </summary>
        public string[] GetTabLanguage(string inLanguage)
        {
            var inc = 0;
            var returnValue = new string[4];

            var tempSQL = inLanguage.Equals("fr") ? "SELECT lc1.name_2 AS LANGUAGE_1, lc2.name_2 AS LANGUAGE_2, lc3.name_2 AS LANGUAGE_3, lc4.name_2 AS LANGUAGE_4" : "SELECT lc1.name_1 AS LANGUAGE_1, lc2.name_1 AS LANGUAGE_2, lc3.name_1 AS LANGUAGE_3, lc4.name_1 AS LANGUAGE_4";
            SQLRequest = tempSQL + @"
FROM   configuration cfg
       LEFT JOIN language_codes lc1
             ON  lc1.language_code = cfg.customer_language_1
       LEFT JOIN language_codes lc2
             ON  lc2.language_code = cfg.customer_language_2
       LEFT JOIN language_codes lc3
             ON  lc3.language_code = cfg.customer_language_3
       LEFT JOIN language_codes lc4
             ON  lc4.language_code = cfg.customer_language_4
";

            var odbcDataReader = ExecuteReader();
            if (odbcDataReader.Read())
            {
                inc = 0;
                while (inc < odbcDataReader.FieldCount)
                {
                    switch (odbcDataReader.GetName(inc).ToLower(CultureInfo.InvariantCulture))
                    {
                        case "language_1":
                            returnValue[0] = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "language_2":
                            returnValue[1] = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "language_3":
                            returnValue[2] = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                        case "language_4":
                            returnValue[3] = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                            break;
                    }
                    inc++;
                }
            }
            return returnValue;

        }

        /// <summary>
        /// Must run before any instance query. The connection string is built from the DSN by the
        /// ConnectionString helper, and any failure to build or open it reaches the caller.
        /// </summary>
        public void OpenODBCConnection(string inDSN)
        {
            try
            {
                odbcConnection = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(inDSN, "BELSATRA", "MinguS"));
                odbcConnection.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

	    /// <summary>
	    /// Writes the reminder and thank-you settings into configuration. With no WHERE clause,
	    /// every row of that table is updated, while the readers above use only the first row.
	    /// Returns the number of rows updated, or 0 when any step throws; this includes a null
	    /// subject or body, whose Replace call fails.
	    /// </summary>
	    public int SaveDataEmailToConfiguration(DataEmailStruct inDataEmailReminder, DataEmailStruct inDataEmailThankYou)
	    {
	        var returnValue = 0;

	        SQLRequest = @"
UPDATE configuration
SET    reminder_email_days            = {0},
       reminder_email_web_only        = {1},
       reminder_exclude_meeting_room  = {2},
       thank_you_email_days           = {3},
       thank_you_email_web_only       = {4},
       thank_you_exclude_meeting_room = {5},
       reminder_subject_language_1    = '{6}',
       reminder_subject_language_2    = '{7}',
       reminder_subject_language_3    = '{8}',
       reminder_subject_language_4    = '{9}',
       thank_you_subject_language_1   = '{10}',
       thank_you_subject_language_2   = '{11}',
       thank_you_subject_language_3   = '{12}',
       thank_you_subject_language_4   = '{13}',
       reminder_body_language_1       = '{14}',
       reminder_body_language_2       = '{15}',
       reminder_body_language_3       = '{16}',
       reminder_body_language_4       = '{17}',
       thank_you_body_language_1      = '{18}',
       thank_you_body_language_2      = '{19}',
       thank_you_body_language_3      = '{20}',
       thank_you_body_language_4      = '{21}'
";

            try
            {
                // Placeholders 0 to 5 are unquoted numbers, with the booleans written as 0 or 1
                // through Convert.ToInt32. Placeholders 6 to 21 sit inside quotes, and each single
                // quote in the text is doubled, so "Guest's stay" is written as 'Guest''s stay'.
                SQLRequest = string.Format(SQLRequest,
                                           inDataEmailReminder.EmailDay,
                                           Convert.ToInt32(inDataEmailReminder.EmailWebOnly),
                                           Convert.ToInt32(inDataEmailReminder.ExcludeMeetingRoomReservation),
                                           inDataEmailThankYou.EmailDay,
                                           Convert.ToInt32(inDataEmailThankYou.EmailWebOnly),
                                           Convert.ToInt32(inDataEmailThankYou.ExcludeMeetingRoomReservation),
                                           inDataEmailReminder.ObjectLanguage1.Replace("'", "''"),
                                           inDataEmailReminder.ObjectLanguage2.Replace("'", "''"),
                                           inDataEmailReminder.ObjectLanguage3.Replace("'", "''"),
                                           inDataEmailReminder.ObjectLanguage4.Replace("'", "''"),
                                           inDataEmailThankYou.ObjectLanguage1.Replace("'", "''"),
                                           inDataEmailThankYou.ObjectLanguage2.Replace("'", "''"),
                                           inDataEmailThankYou.ObjectLanguage3.Replace("'", "''"),
                                           inDataEmailThankYou.ObjectLanguage4.Replace("'", "''"),
                                           inDataEmailReminder.BodyLanguage1.Replace("'", "''"),
                                           inDataEmailReminder.BodyLanguage2.Replace("'", "''"),
                                           inDataEmailReminder.BodyLanguage3.Replace("'", "''"),
                                           inDataEmailReminder.BodyLanguage4.Replace("'", "''"),
                                           inDataEmailThankYou.BodyLanguage1.Replace("'", "''"),
                                           inDataEmailThankYou.BodyLanguage2.Replace("'", "''"),
                                           inDataEmailThankYou.BodyLanguage3.Replace("'", "''"),
                                           inDataEmailThankYou.BodyLanguage4.Replace("'", "''"));
                returnValue = ExecuteNonQuery();
            }
            catch { }

	        return returnValue;
	    }

        /// <summary>
        /// Saves one report's email texts. The UPDATE branch runs when EmailWebOnly is true, which
        /// the loader sets when a configuration_email row already exists; otherwise a new row is
        /// inserted. Subjects and filenames are formatted into the SQL with single quotes doubled,
        /// while the four bodies are bound as bytes. Returns the number of rows affected; an UPDATE
        /// that matches nothing returns 0, and any exception also yields 0.
        /// </summary>
        public int SaveDataEmailToConfigurationEmail(DataEmailStruct inDataEmail)
        {
            var returnValue = 0;

            if (inDataEmail.EmailWebOnly)
                SQLRequest = @"
UPDATE configuration_email
SET    object_language_1    = '{1}',
       object_language_2    = '{2}',
       object_language_3    = '{3}',
       object_language_4    = '{4}',
       filename_language_1  = '{5}',
       filename_language_2  = '{6}',
       filename_language_3  = '{7}',
       filename_language_4  = '{8}',
       body_language_html_1 = ?,
       body_language_html_2 = ?,
       body_language_html_3 = ?,
       body_language_html_4 = ?
WHERE  report_id            = {0}
";
            else
                SQLRequest = @"
INSERT INTO configuration_email
    (report_id,
     object_language_1, object_language_2, object_language_3, object_language_4,
     filename_language_1, filename_language_2, filename_language_3, filename_language_4,
     body_language_html_1, body_language_html_2, body_language_html_3, body_language_html_4)
    VALUES ({0}, '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', ?, ?, ?, ?)
";

            try
            {
                // Both templates take the same arguments: {0} is the report id, which goes into
                // the WHERE clause for UPDATE and into the first value for INSERT.
                SQLRequest = string.Format(SQLRequest,
                              inDataEmail.ReportId,
                              inDataEmail.ObjectLanguage1.Replace("'", "''"),
                              inDataEmail.ObjectLanguage2.Replace("'", "''"),
                              inDataEmail.ObjectLanguage3.Replace("'", "''"),
                              inDataEmail.ObjectLanguage4.Replace("'", "''"),
                              inDataEmail.FilenameLanguage1.Replace("'", "''"),
                              inDataEmail.FilenameLanguage2.Replace("'", "''"),
                              inDataEmail.FilenameLanguage3.Replace("'", "''"),
                              inDataEmail.FilenameLanguage4.Replace("'", "''"));

                // ODBC binds "?" markers by position, not by name, so the list order body1 to
                // body4 must match body_language_html_1 to 4 in both templates. Each body is
                // encoded with the default encoding, the same encoding the loader uses to decode
                // it.
                returnValue = ExecuteNonQuery(new List<KeyValuePair<string, byte[]>>
                                {
                                    new KeyValuePair<string, byte[]>("@body1", System.Text.Encoding.Default.GetBytes(inDataEmail.BodyLanguage1)),
                                    new KeyValuePair<string, byte[]>("@body2", System.Text.Encoding.Default.GetBytes(inDataEmail.BodyLanguage2)),
                                    new KeyValuePair<string, byte[]>("@body3", System.Text.Encoding.Default.GetBytes(inDataEmail.BodyLanguage3)),
                                    new KeyValuePair<string, byte[]>("@body4", System.Text.Encoding.Default.GetBytes(inDataEmail.BodyLanguage4)),
                                });
            }
            catch (Exception)
            {
            }
            return returnValue;
        }
        #endregion public methods

        #region private methods

        /// <summary>
        /// Runs SQLRequest as a command and returns the affected row count; exceptions reach the
        /// caller unchanged.
        /// </summary>
        private int ExecuteNonQuery()
        {
            var odbcCommand = odbcConnection.CreateCommand();
            odbcCommand.CommandText = SQLRequest;

            int numberOfRows = 0;

            try
            {
                numberOfRows = odbcCommand.ExecuteNonQuery();
            }
            catch { throw; }

            return numberOfRows;
        }

        /// <summary>
        /// Same as the overload above, but adds each byte array as a parameter in list order and
        /// prepares the command before running it.
        /// </summary>
        private int ExecuteNonQuery(List<KeyValuePair<string, byte[]>> param)
	    {
            var odbcCommand = odbcConnection.CreateCommand();
            odbcCommand.CommandText = SQLRequest;

            for (int iloop = 0; iloop < param.Count; iloop++)
                odbcCommand.Parameters.AddWithValue(param[iloop].Key, param[iloop].Value);
            odbcCommand.Prepare();

            int numberOfRows = 0;

            try
            {
                numberOfRows = odbcCommand.ExecuteNonQuery();
            }
            catch { throw; }

	        return numberOfRows;
	    }

        /// <summary>
        /// Returns the reader positioned before the first row, so callers must call Read before
        /// getting any value.
        /// </summary>
        private OdbcDataReader ExecuteReader()
        {
            var odbcCommand = odbcConnection.CreateCommand();
            odbcCommand.CommandText = SQLRequest;
            var dataReaderObject = odbcCommand.ExecuteReader();

            return dataReaderObject;
        }

        /// <summary>
        /// Maps each character to one byte, so "é" (code 233) gives byte 233; a character above 255
        /// makes Convert.ToByte throw OverflowException.
        /// </summary>
        private byte[] GetBytes(string str)
        {
            var bytes = new byte[str.Length];

            for (int loop = 0; loop < str.Length; loop++)
                bytes[loop] = Convert.ToByte(str[loop]);

            return bytes;
        }

        /// <summary>
        /// Returns an empty string for a database NULL, and the column's string otherwise.
        /// </summary>
        private string GetDBString(OdbcDataReader odbcDataReader, int column)
        {
            string returnValue = String.Empty;

            if (!DBNull.Value.Equals(odbcDataReader.GetValue(column)))
                returnValue = odbcDataReader.GetString(column);

            return returnValue;
        }
        #endregion //  private methods

        #region connection table tracking
        /// <summary>
        /// Static state shared by all instances and set by SubscribeToConnectionEvents; calling it
        /// again replaces the callback and the watched workstation and user.
        /// </summary>
        private static EventHandler connectionEventCallback;
        private static string workstationName;
        private static int loginContactCode;
        private static string connectionStringFromDsn;

        /// <summary>
        /// The order matters: the handler reads the workstation and login code, and
        /// OpenFirebirdConnection reads the connection string, so all of them are stored before the
        /// connection opens and the event is registered.
        /// </summary>
        public static void SubscribeToConnectionEvents(EventHandler callback, string inWorkstationName, int inLoginContactCode, string inDsn)
        {
            connectionEventCallback = callback;
            workstationName = inWorkstationName;
            loginContactCode = inLoginContactCode;
            connectionStringFromDsn = new ConnectionString(new RegistryManagement()).GetFromDSN(inDsn, "BELSATRA", "MinguS");
            OpenFirebirdConnection();
            WatchConnectionTable();
        }

        /// <summary>
        /// Creates the shared connection on first use and reopens it whenever its state is not
        /// Open. It depends on connectionStringFromDsn having been set by
        /// SubscribeToConnectionEvents.
        /// </summary>
        private static void OpenFirebirdConnection()
        {
            if (connection == null)
            {
                connection = new FbConnection(connectionStringFromDsn);
            }

            if (connection.State != ConnectionState.Open)
            {
                connection.Open();	
            }
        }

        /// <summary>
        /// The Firebird connection used by IsUserConnected through FetchData; it is separate from
        /// the instance's ODBC connection.
        /// </summary>
        private static FbConnection connection;
        private static FbRemoteEvent connectionRemoteEvent;

        /// <summary>
        /// The event object opens its own connection and is kept in a field: FirebirdClient 10 ends
        /// the subscription when the object is collected. Firebird posts events through the server
        /// only, so that connection reaches the DSN's database through the local server even where
        /// the DSN opens the file embedded.
        /// </summary>
        private static void WatchConnectionTable()
        {
            // The builder copies every DSN setting and overrides only the server type and the data
            // source.
            connectionRemoteEvent = new FbRemoteEvent(new FbConnectionStringBuilder(connectionStringFromDsn) { ServerType = FbServerType.Default, DataSource = "localhost" }.ToString());
            connectionRemoteEvent.Open();
            connectionRemoteEvent.RemoteEventCounts += connectionRemoteEvent_RemoteEventCounts;
            // Only CONNECTION_EVENT is queued, and the handler is attached before queuing, so that
            // notifications raised after queuing reach it.
            connectionRemoteEvent.QueueEvents(new[] { "CONNECTION_EVENT" });
        }

        /// <summary>
        /// Every count notification triggers a fresh check, and the callback runs with null sender
        /// and arguments only when the user no longer has an open connection row.
        /// </summary>
        private static void connectionRemoteEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            if (!IsUserConnected(workstationName, loginContactCode))
            {
                connectionEventCallback(null,null);
            }
        }

        /// <summary>
        /// Counts connection rows with no logout date and no logout time for this login user on the
        /// workstation named here. The workstation name is passed as a parameter, with null sent as
        /// an empty string, while the login code is written into the SQL as text. A failed query
        /// makes FetchData return null, which this method reports as not connected, so the callback
        /// fires.
        /// </summary>
        private static bool IsUserConnected(string workstation, int loginCode)
        {
            bool returnValue = false;

            OpenFirebirdConnection();

            var query = "select count(*) from CONNECTION c, WORKSTATIONS w where c.LOGOUT_DATE is null and " +
                        "c.LOGOUT_TIME is null and w.RECORD_NO=c.W_RECORD_NO and w.COMPUTER_NAME=@workstation and c.LOGIN_USER=" + loginCode.ToString();

            DataTable dataTableLoginWorkstation = FetchData(query, new FbParameter("@workstation", workstation ?? string.Empty));
            // A count of 1 or more gives true, and 0 gives false, as do a null table or an empty
            // table.
            returnValue = dataTableLoginWorkstation != null && dataTableLoginWorkstation.Rows.Count > 0 && Convert.ToInt32(dataTableLoginWorkstation.Rows[0].ItemArray[0], CultureInfo.InvariantCulture) > 0;

            return returnValue;
        }

        /// <summary>
        /// Reads the first row of the combination of configuration, the given contact and
        /// CONFIGURATION_FTP_IMAGE, with no join condition between them. With no row, the defaults
        /// below are returned. If an exception occurs, the fields set before it keep their new
        /// values and the rest stay at their defaults.
        /// </summary>
        public ImageLinkConfig GetImageLinkConfig(int contactCode)
        {
            // Defaults returned when no row is read: zero and empty strings, SSL off, and a
            // maximum file size of 102400.
            var imageLinkConfig = new ImageLinkConfig(0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, 102400, string.Empty);

            try
            {
                var inc = 0;
                SQLRequest = "select FIRST 1 c.serial_number, cfi.ftp_upload_url, cfi.ftp_username, cfi.ftp_password, cfi.ftp_ssl, cfi.download_url, cfi.max_image_size, co.first_name || ' ' || co.last_name as contact_name " +
                                    "from CONFIGURATION c, Contacts co, CONFIGURATION_FTP_IMAGE cfi where co.contact_code=" + Convert.ToString(contactCode, CultureInfo.InvariantCulture);
                var odbcDataReader = ExecuteReader();
                if (odbcDataReader.Read())
                {
                    // Used only to pass the stored FTP user name and password through BFDecrypt.
                    var cr = new MingusRef();
                    inc = 0;
                    while (inc < odbcDataReader.FieldCount)
                    {
                        switch (odbcDataReader.GetName(inc).ToLower(CultureInfo.InvariantCulture))
                        {
                            case "serial_number":
                                imageLinkConfig.serialNumber = Convert.ToInt32(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                                break;
                            case "ftp_upload_url":
                                // The upload URL is split into its host and its path. For a URL
                                // whose path is /images, uploadDirectory becomes "/images/". An
                                // empty or relative value makes the Uri constructor throw
                                // UriFormatException, which is caught below.
                                var uploadUrl = new Uri(Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture));
                                imageLinkConfig.uploadDomain = uploadUrl.DnsSafeHost;
                                imageLinkConfig.uploadDirectory = uploadUrl.AbsolutePath;
                                AddTrailingSlash(ref imageLinkConfig.uploadDirectory);
                                break;
                            case "ftp_username":
                                imageLinkConfig.userName = cr.BFDecrypt(Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture));
                                break;
                            case "ftp_password":
                                imageLinkConfig.password = cr.BFDecrypt(Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture));
                                break;
                            case "ftp_ssl":
                                // Only the value 1 turns SSL on, so 2 gives false here, unlike
                                // UseSSL in GetHotelSMTPInfo.
                                imageLinkConfig.isSSL = Convert.ToInt32(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture).Equals(1);
                                break;
                            case "download_url":
                                imageLinkConfig.downloadUrl = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                                AddTrailingSlash(ref imageLinkConfig.downloadUrl);
                                break;
                            case "max_image_size":
                                imageLinkConfig.maxFileSize = Convert.ToInt32(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                                break;
                            case "contact_name":
                                imageLinkConfig.contactName = Convert.ToString(odbcDataReader.GetValue(inc), CultureInfo.InvariantCulture);
                                break;
                        }
                        inc++;
                    }
                }
            }
            catch (Exception) // exception CONFIGURATION_FTP_IMAGE doesn't exist yet
            {
            }
            return imageLinkConfig;
        }

        /// <summary>
        /// Appends "/" only to a non-empty string that doesn't already end with one: "a/b" becomes
        /// "a/b/", while "a/b/" and "" stay the same. A null string throws NullReferenceException.
        /// </summary>
        private static void AddTrailingSlash(ref string url)
        {
            if ((url.Length > 0) && (url[url.Length - 1] != '/'))
                url = url + "/";
        }
    
        /// <summary>
        /// Fills a DataTable from the shared static connection, which the caller must open first.
        /// Returns an empty table when no rows match, and null when any step throws.
        /// </summary>
        private static DataTable FetchData(string inQuery, params FbParameter[] inParameters)
        {
            DataTable dataTable = null;
            try
            {
                using (FbDataAdapter dataAdapter = new FbDataAdapter(inQuery, connection))
                {
                    dataAdapter.SelectCommand.Parameters.AddRange(inParameters);
                    dataTable = new DataTable();
                    // The invariant locale keeps sorting and comparisons on the table independent
                    // of the machine's culture.
                    dataTable.Locale = CultureInfo.InvariantCulture;
                    dataAdapter.Fill(dataTable);
                }
            }
            catch (Exception)
            {
            }
            return dataTable;
        }
	    #endregion // connection table tracking
    }
}
