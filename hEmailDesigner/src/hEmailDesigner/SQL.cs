/*
 * Reads and writes the email designer's settings: SMTP details, template subjects, filenames and
 * HTML bodies per language, customer language names, area labels and image FTP settings, all
 * through an instance ODBC connection, while a static part watches user sessions over a shared
 * Firebird connection. Each public ODBC method stores its statement in SQLRequest and then calls a
 * private Execute helper that runs it on odbcConnection, so OpenODBCConnection must be called
 * first. Reading methods match columns by lower-cased name and copy them into DataEmailStruct,
 * SMTPInfo or ImageLinkConfig objects, and the save methods choose UPDATE or INSERT from
 * ReportExists. SubscribeToConnectionEvents stores the user's workstation, login code and
 * callback, opens the shared Firebird connection and queues a server event whose handler calls the
 * callback once the user's session is found closed. Several methods swallow exceptions and return
 * defaults or partial results.
 */
namespace hEmailDesigner
{
    #region Using directives

    #region Using directives
    using FirebirdSql.Data.FirebirdClient;
    using hMailDesigner.Structure;
    using LormeRa;
    using LormeRa.HTML;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Globalization;
    using System.Text;
    using System.Windows.Forms;

    #endregion

    #endregion

    /// <summary />
    public class SQL
    {
        #region Define

        /// <summary>
        /// The instance's ODBC connection, created and opened by OpenODBCConnection and closed by
        /// CloseODBCConnection; every Execute helper builds its command on it, so it must be open
        /// before any query or save method runs.
        /// </summary>
        private OdbcConnection odbcConnection;

        /// <summary>
        /// Hand-off between the public methods and the private Execute helpers: each method writes
        /// its statement here and the helper reads it back, so a statement must be stored
        /// immediately before the call that runs it, and each new statement overwrites the previous
        /// one.
        /// </summary>
        private string SQLRequest;

        #region FirebirdConnection
#pragma warning disable CS0414
        /// <summary>
        /// One Firebird connection shared by every SQL instance because it is static;
        /// OpenFirebirdConnection creates it on first use and reopens it when it is not open, and
        /// FetchData runs its queries on it.
        /// </summary>
        private static FbConnection connection;
        /// <summary>
        /// Callback stored by SubscribeToConnectionEvents and invoked with a null sender and null
        /// arguments when a remote event finds that the user's session is no longer open.
        /// </summary>
        private static EventHandler connectionEventCallback;
        /// <summary>
        /// Workstation name and, on the next line, login contact code, both saved by
        /// SubscribeToConnectionEvents so the static event handler can pass them to IsUserConnected
        /// without an instance.
        /// </summary>
        private static string workstationName;
        private static int loginContactCode;
        private static Hashtable odbcHashTable = new Hashtable();
        /// <summary>
        /// Firebird connection string built from the DSN in SubscribeToConnectionEvents;
        /// OpenFirebirdConnection and WatchConnectionTable both read it, so it has to be set before
        /// either of them runs.
        /// </summary>
        private static string connectionStringFromDsn;
        private static FbRemoteEvent remoteEvent;
#pragma warning restore CS0414

        #endregion

        #endregion

        #region Const

        private const string FIREBIRD = "Firebird/InterBase(r) driver";
        private const string EASYSOFT = "Easysoft IB6 ODBC";

        #endregion

        #region Public Properties

        public string DSNConnectionString { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        ///   Fermeture de la connection ODBC
        /// </summary>
        public void CloseODBCConnection()
        {
            // Throws NullReferenceException if OpenODBCConnection was never called, because the
            // field is still null at that point.
            this.odbcConnection.Close();
        }

        /// <summary>
        ///   This function get the SMTP info from hotel table
        /// </summary>
        public SMTPInfo GetHotelSMTPInfo()
        {
            // Returned as is when the configuration table yields no row, so callers then get an
            // SMTPInfo holding only its default values.
            var returnSMTPInfo = new SMTPInfo();
            this.SQLRequest = @"
SELECT hotel_email, hotel_web_site_4, email_server, email_port, email_username, email_password, email_ssl_mode
FROM   configuration
";

            // Only the first row is read; any further rows in configuration are ignored.
            var odbcDataReader = this.ExecuteReader();
            if (odbcDataReader.Read())
            {
                // Convert.ToString turns a DBNull column into an empty string, so null text
                // settings come back as "" rather than null.
                returnSMTPInfo.HotelEmail   = Convert.ToString(odbcDataReader.GetValue(0), CultureInfo.InvariantCulture);
                returnSMTPInfo.HotelWebSite4 = Convert.ToString(odbcDataReader.GetValue(1), CultureInfo.InvariantCulture);
                // The email_server column fills the Client property.
                returnSMTPInfo.Client       = Convert.ToString(odbcDataReader.GetValue(2), CultureInfo.InvariantCulture);
                // Unlike the text columns, Convert.ToInt32 throws on DBNull, so a null port makes
                // the whole call fail rather than returning a default.
                returnSMTPInfo.Port         = Convert.ToInt32(odbcDataReader.GetValue(3));
                returnSMTPInfo.Username     = Convert.ToString(odbcDataReader.GetValue(4), CultureInfo.InvariantCulture);
                returnSMTPInfo.Password     = Convert.ToString(odbcDataReader.GetValue(5), CultureInfo.InvariantCulture);
                // Any nonzero email_ssl_mode counts as SSL: 0 gives false, while 1 or 2 both give
                // true.
                returnSMTPInfo.UseSSL       = Convert.ToInt32(odbcDataReader.GetValue(6)) != 0;
            }

            return returnSMTPInfo;
        }

        /// <summary>
        ///   This function get the MaxLengthString from configuration table
        /// </summary>
        public int[] GetMaxLengthString()
        {
            // Slots are fixed: index 0 holds filename_language_1, index 1 object_language_1 and
            // index 2 body_language_html_1; a field the query does not return keeps 0.
            var myMaxLengthString = new int[3];
            // Reads the declared lengths of three configuration_email columns from the Firebird
            // system tables, joining each column to its domain in rdb$fields; LOWER on both names
            // lets the lower-case literals match however the names are stored.
            this.SQLRequest = @"
SELECT rrf.rdb$field_name, rf.rdb$field_length
FROM   rdb$fields rf
       LEFT JOIN rdb$relation_fields rrf
             ON  rrf.rdb$field_source = rf.rdb$field_name
WHERE  LOWER(rrf.rdb$field_name) IN ('filename_language_1','object_language_1','body_language_html_1')
AND    LOWER(rrf.rdb$relation_name) = 'configuration_email'
";
            string fieldName;
            var odbcDataReader = this.ExecuteReader();
            while (odbcDataReader.Read())
            {
                // Debug.WriteLine is compiled only into DEBUG builds, so this trace and the others
                // in the loop do nothing in release builds; the second argument is only a category
                // label.
                System.Diagnostics.Debug.WriteLine("1 = " + Convert.ToString(odbcDataReader.GetName(0), CultureInfo.InvariantCulture).ToLowerInvariant()
                                + Environment.NewLine
                                + "2 = " + Convert.ToString(odbcDataReader.GetName(1), CultureInfo.InvariantCulture).ToLowerInvariant()
                                + Environment.NewLine
                                + "3 = " + Convert.ToString(odbcDataReader.GetValue(0))
                                + Environment.NewLine
                                + "3 = " + odbcDataReader.GetValue(0).ToString().ToLower()
                                + Environment.NewLine
                                + "4 = " + Convert.ToInt32(odbcDataReader.GetValue(1)).ToString() +
                                Environment.NewLine,"JDOE");
                // Trim removes trailing blanks that a fixed-width system name column can carry,
                // and the ToLower calls below let an upper-case name match the lower-case
                // literals; without both, no slot would ever be filled.
                fieldName = Convert.ToString(odbcDataReader.GetValue(0), CultureInfo.InvariantCulture).Trim();
                if (fieldName.ToLower().Equals("filename_language_1"))
                {
                    System.Diagnostics.Debug.WriteLine("1","JDOE");
                    // rdb$field_length is the length declared for the column's domain; for example
                    // a row reporting 255 puts 255 into slot 0.
                    myMaxLengthString[0] = Convert.ToInt32(odbcDataReader.GetValue(1));
                }

                if (fieldName.ToLower().Equals("object_language_1"))
                {
                    System.Diagnostics.Debug.WriteLine("2", "JDOE");
                    myMaxLengthString[1] = Convert.ToInt32(odbcDataReader.GetValue(1));
                }

                if (fieldName.ToLower().Equals("body_language_html_1"))
                {
                    System.Diagnostics.Debug.WriteLine("3", "JDOE");
                    myMaxLengthString[2] = Convert.ToInt32(odbcDataReader.GetValue(1));
                }
            }
            System.Diagnostics.Debug.WriteLine(	"myMaxLengthString[0] = " + myMaxLengthString[0].ToString() + Environment.NewLine +
                                "myMaxLengthString[1] = " + myMaxLengthString[1].ToString() + Environment.NewLine +
                                "myMaxLengthString[2] = " + myMaxLengthString[2].ToString() + Environment.NewLine, "JDOE");
            return myMaxLengthString;
        }
        
        /// <summary>
        ///   This function get the report 1 and 2 from configuration table
        /// </summary>
        public List<DataEmailStruct> GetReportFromConfiguration()
        {
            // Maps the single configuration row onto two records: the reminder columns go into
            // dataEmail1Struct and the thank_you columns into dataEmail2Struct.
            var fieldIndex            = 0;
            var myDataEmailStructList = new List<DataEmailStruct>();
            var dataEmail1Struct      = new DataEmailStruct();
            var dataEmail2Struct      = new DataEmailStruct();
            this.SQLRequest = @"
SELECT reminder_email_days, reminder_email_web_only, reminder_exclude_meeting_room,
       reminder_subject_language_1, reminder_subject_language_2, reminder_subject_language_3, reminder_subject_language_4,
       reminder_body_language_1, reminder_body_language_2, reminder_body_language_3, reminder_body_language_4,
       thank_you_email_days, thank_you_email_web_only, thank_you_exclude_meeting_room,
       thank_you_subject_language_1, thank_you_subject_language_2, thank_you_subject_language_3, thank_you_subject_language_4,
       thank_you_body_language_1, thank_you_body_language_2, thank_you_body_language_3, thank_you_body_language_4
FROM   configuration
";

            // With no configuration row the returned list stays empty, so callers cannot assume
            // two entries.
            var odbcDataReader = this.ExecuteReader();
            if (odbcDataReader.Read())
            {
                // Only the descriptions are set explicitly; the filename fields and ReportExists
                // later copied come from the parameterless constructor, since the query selects
                // none of them.
                dataEmail1Struct.Description                  = "";
                dataEmail1Struct.DescriptionFrench            = "";
                dataEmail2Struct.Description                  = "";
                dataEmail2Struct.DescriptionFrench            = "";
                fieldIndex = 0;
                // Columns are matched by lower-cased name, not by position, so the SELECT order
                // can change without touching the switch; a column with no matching case is
                // skipped.
                while (fieldIndex < odbcDataReader.FieldCount)
                {
                    switch (odbcDataReader.GetName(fieldIndex).ToLower(CultureInfo.InvariantCulture))
                    {
                        #region reminder_
                        case "reminder_email_days":
                            dataEmail1Struct.EmailDay                     = Convert.ToInt32(odbcDataReader
                                                                                               .GetValue(fieldIndex));
                            break;

                        case "reminder_email_web_only":
                            // Convert.ToBoolean treats a numeric column as true when nonzero, so 1
                            // gives true and 0 gives false; a DBNull value throws.
                            dataEmail1Struct.EmailWebOnly                 = Convert.ToBoolean(odbcDataReader
                                                                                              .GetValue(fieldIndex));
                            break;
                        
                        case "reminder_exclude_meeting_room":
                            dataEmail1Struct.ExcludeMeetingRoomReservation= Convert.ToBoolean(odbcDataReader.GetValue(fieldIndex));
                            break;
                        
                        case "reminder_subject_language_1":
                            dataEmail1Struct.ObjectLanguage1              = Convert.ToString(odbcDataReader
                                                                                                 .GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "reminder_subject_language_2":
                            dataEmail1Struct.ObjectLanguage2              = Convert.ToString(odbcDataReader
                                                                                                 .GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "reminder_subject_language_3":
                            dataEmail1Struct.ObjectLanguage3              = Convert.ToString(odbcDataReader
                                                                                                 .GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "reminder_subject_language_4":
                            dataEmail1Struct.ObjectLanguage4              = Convert.ToString(odbcDataReader
                                                                                                 .GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;
                        
                        case "reminder_body_language_1":
                            dataEmail1Struct.BodyLanguage1                = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "reminder_body_language_2":
                            dataEmail1Struct.BodyLanguage2                = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "reminder_body_language_3":
                            dataEmail1Struct.BodyLanguage3                = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "reminder_body_language_4":
                            dataEmail1Struct.BodyLanguage4                = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;
                        #endregion

                        #region thank_you_
                        case "thank_you_email_days":
                            dataEmail2Struct.EmailDay                     = Convert.ToInt32(odbcDataReader.GetValue(fieldIndex));
                            break;

                        case "thank_you_email_web_only":
                            dataEmail2Struct.EmailWebOnly                 = Convert.ToBoolean(odbcDataReader.GetValue(fieldIndex));
                            break;
                        
                        case "thank_you_exclude_meeting_room":
                            dataEmail2Struct.ExcludeMeetingRoomReservation= Convert.ToBoolean(odbcDataReader.GetValue(fieldIndex));
                            break;
                        
                        case "thank_you_subject_language_1":
                            dataEmail2Struct.ObjectLanguage1              = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "thank_you_subject_language_2":
                            dataEmail2Struct.ObjectLanguage2              = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "thank_you_subject_language_3":
                            dataEmail2Struct.ObjectLanguage3              = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "thank_you_subject_language_4":
                            dataEmail2Struct.ObjectLanguage4              = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;
                        
                        case "thank_you_body_language_1":
                            dataEmail2Struct.BodyLanguage1                = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "thank_you_body_language_2":
                            dataEmail2Struct.BodyLanguage2                = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "thank_you_body_language_3":
                            dataEmail2Struct.BodyLanguage3                = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "thank_you_body_language_4":
                            dataEmail2Struct.BodyLanguage4                = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;
                        #endregion
                    }

                    fieldIndex++;
                }

                // Each record is copied into a new DataEmailStruct whose report id is 1 for the
                // reminder and 2 for the thank-you, with area ref 0 for both.
                myDataEmailStructList.Add(new DataEmailStruct(1, 0, dataEmail1Struct.Description, dataEmail1Struct.DescriptionFrench, dataEmail1Struct.EmailDay,
                                                              dataEmail1Struct.EmailWebOnly, dataEmail1Struct.ExcludeMeetingRoomReservation,
                                                              dataEmail1Struct.ReportExists, dataEmail1Struct.FilenameLanguage1,
                                                              dataEmail1Struct.FilenameLanguage2, dataEmail1Struct.FilenameLanguage3,
                                                              dataEmail1Struct.FilenameLanguage4, dataEmail1Struct.ObjectLanguage1,
                                                              dataEmail1Struct.ObjectLanguage2, dataEmail1Struct.ObjectLanguage3,
                                                              dataEmail1Struct.ObjectLanguage4, dataEmail1Struct.BodyLanguage1,
                                                              dataEmail1Struct.BodyLanguage2, dataEmail1Struct.BodyLanguage3,
                                                              dataEmail1Struct.BodyLanguage4));

                myDataEmailStructList.Add(new DataEmailStruct(2, 0, dataEmail2Struct.Description, dataEmail2Struct.DescriptionFrench, dataEmail2Struct.EmailDay,
                                                              dataEmail2Struct.EmailWebOnly, dataEmail2Struct.ExcludeMeetingRoomReservation,
                                                              dataEmail2Struct.ReportExists, dataEmail2Struct.FilenameLanguage1,
                                                              dataEmail2Struct.FilenameLanguage2, dataEmail2Struct.FilenameLanguage3,
                                                              dataEmail2Struct.FilenameLanguage4, dataEmail2Struct.ObjectLanguage1,
                                                              dataEmail2Struct.ObjectLanguage2, dataEmail2Struct.ObjectLanguage3,
                                                              dataEmail2Struct.ObjectLanguage4, dataEmail2Struct.BodyLanguage1,
                                                              dataEmail2Struct.BodyLanguage2, dataEmail2Struct.BodyLanguage3,
                                                              dataEmail2Struct.BodyLanguage4));
            }

            return myDataEmailStructList;
        }

        /// <summary>
        ///   This function get the area ref from reparea
        /// </summary>
        public Dictionary<int, string> GetAreaRefList(string language)
        {
            // Maps each area ref to its label in the requested language; only "en" and "fr" fill
            // the value, and any other code leaves every value null.
            var areaRefDico = new Dictionary<int, string>();

            // We are going to focus only on staying, deposit, card status and payment (1,3, 37, 65,75,78)
            this.SQLRequest = @"select lr.ref, lr.reporttype, lr.french 
                           from   ll_reparea lr 
                           where ref in (1, 3, 37, 65, 75, 78) 
                           order by lr." + (language.Equals("fr") ? "french" : "reporttype");
            // The ORDER BY column is french for "fr" and reporttype for every other code, so an
            // unknown code still sorts the rows but gets no labels.
            var reader = this.ExecuteReader();

            while (reader.Read())
            {
                // Each row starts from an empty pair, and every case rebuilds the pair keeping the
                // half it does not set, so the ref and the label combine correctly whatever order
                // the columns arrive in; for "fr", ref 3 followed by its french text gives key 3
                // with that text.
                var areaRef = new KeyValuePair<int, string>();
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    switch (reader.GetName(i).ToLower(CultureInfo.InvariantCulture))
                    {
                        case "ref":
                            areaRef = new KeyValuePair<int, string>(Convert.ToInt32(reader.GetValue(i)),
                                                                     areaRef.Value);
                            break;
                        case "reporttype":
                            if (language.Equals("en"))
                                areaRef = new KeyValuePair<int, string>(areaRef.Key,
                                                                         Convert.ToString(reader.GetValue(i)));
                            break;
                        case "french":
                            if (language.Equals("fr"))
                                areaRef = new KeyValuePair<int, string>(areaRef.Key,
                                                                         Convert.ToString(reader.GetValue(i)));
                            break;
                    }
                }

                // Add throws ArgumentException if two rows carry the same ref, so a repeated ref
                // aborts the whole call.
                areaRefDico.Add(areaRef.Key, areaRef.Value);
            }

            return areaRefDico;
        }

        /// <summary>
        /// Builds the template records shown in the configuration screen: cfgType 2 lists every
        /// selectable report together with its saved configuration_email row if any, while cfgType
        /// 1 reads the two rows with report ids -10000 and -10001 and then overlays reminder and
        /// thank-you settings from configuration.
        /// </summary>
        public List<DataEmailStruct> GetReportFromConfigurationEmail(int cfgType)
        {
            var fieldIndex            = 0;
            var myDataEmailStructList = new List<DataEmailStruct>();
            // One working record reused for every row; it starts from empty strings, zeros and
            // false, and any field a row does not set keeps the previous row's value, which is why
            // each row is copied into a new instance before being added.
            var dataEmailStruct       = new DataEmailStruct(0, 0, "", "", 0, false, false, false, "", "", "", "", "", "", "", "", "", "", "", "");

            #region Configuration_email

            if (cfgType.Equals(2)) // CONFIGURATION_EMAIL
            {
                // The LEFT JOIN keeps reports that have no configuration_email row, and COALESCE
                // turns their missing report_id into 0, which later marks them as not yet saved;
                // reports come from the listed areas plus area 37 only for report ids 24 and 99,
                // excluding ref 36, sorted by area label then description in Traduction.Language.
                this.SQLRequest = @"select lr.ref, lr.arearef, COALESCE(ce.report_id, 0) AS report_id, lr.description, lr.description_french,
                                      ce.object_language_1, ce.object_language_2, ce.object_language_3, ce.object_language_4, 
                                      ce.filename_language_1, ce.filename_language_2, ce.filename_language_3, ce.filename_language_4, 
                                      ce.body_language_html_1, ce.body_language_html_2, ce.body_language_html_3, ce.body_language_html_4
                               from   ll_replay lr
                                      left join configuration_email ce on ce.report_id = lr.ref
                                      left join ll_reparea lrp         on lr.arearef   = lrp.ref
                               where  (lr.arearef in (1, 3, 65, 75, 78)
                               or         (lr.arearef = 37 
                               and         lr.report_id in (24, 99))) 
                               and    lr.ref <> 36 
                               order by " + (Traduction.Language.Equals("fr") ? "lrp.french" : "lrp.reporttype") + "," +
                                               (Traduction.Language.Equals("fr")
                                                    ? "lr.description_french"
                                                    : "lr.description") + @"
                               ";
			}
            else if (cfgType.Equals(1)) // CONFIGURATION
            {
                // Ascending order returns -10001 before -10000, so index 0 of the result is -10001
                // and index 1 is -10000; the overlay below then gives index 0 the reminder
                // settings and index 1 the thank-you settings.
                this.SQLRequest = @"
SELECT ce.report_id, 
       ce.object_language_1, ce.object_language_2, ce.object_language_3, ce.object_language_4, 
       ce.filename_language_1, ce.filename_language_2, ce.filename_language_3, ce.filename_language_4, 
       ce.body_language_html_1, ce.body_language_html_2, ce.body_language_html_3, ce.body_language_html_4
FROM   configuration_email ce
WHERE  ce.report_id in (-10000,-10001)
ORDER BY ce.report_id";
            }

            var dataReader = this.ExecuteReader();
            while (dataReader.Read())
            {
                // Columns are matched by lower-cased name again; for cfgType 1 the query has no
                // ref, arearef or description columns, so those keep their initial values of 0 and
                // empty string.
                fieldIndex = 0;
                while (fieldIndex < dataReader.FieldCount)
                {
                    switch (dataReader.GetName(fieldIndex).ToLower(CultureInfo.InvariantCulture))
                    {
                        case "arearef":
                            dataEmailStruct.AreaRef = Convert.ToInt32(dataReader.GetValue(fieldIndex));
                            break;

                        case "ref":
                            // For cfgType 2 the report id comes from lr.ref, so a report keeps its
                            // real id even when it has no configuration_email row.
                            dataEmailStruct.ReportId = Convert.ToInt32(dataReader.GetValue(fieldIndex));
                            break;

                        case "report_id":
                            // report_id decides ReportExists for both types but sets ReportId only
                            // for cfgType 1, where no ref column exists; for example report 12
                            // with no saved row reads 0 here, so ReportExists becomes false and a
                            // later save inserts instead of updating.
                            var reportId = Convert.ToInt32(dataReader.GetValue(fieldIndex));
                            if (cfgType.Equals(1))
                            {
                                dataEmailStruct.ReportId = reportId;
                            }

                            if (reportId.Equals(0))
                                dataEmailStruct.ReportExists = false;
                            else
                                dataEmailStruct.ReportExists = true;
                            break;

                        case "description":
                            // GetDBString maps DBNull to an empty string, so reports without a
                            // saved row get "" descriptions, subjects and filenames rather than
                            // null, which keeps the Replace calls in the save path from failing.
                            dataEmailStruct.Description = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "description_french":
                            dataEmailStruct.DescriptionFrench = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "object_language_1":
                            dataEmailStruct.ObjectLanguage1   = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "object_language_2":
                            dataEmailStruct.ObjectLanguage2   = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "object_language_3":
                            dataEmailStruct.ObjectLanguage3   = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "object_language_4":
                            dataEmailStruct.ObjectLanguage4   = this.GetDBString(dataReader, fieldIndex);
                            break;
                        
                        case "filename_language_1":
                            dataEmailStruct.FilenameLanguage1 = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "filename_language_2":
                            dataEmailStruct.FilenameLanguage2 = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "filename_language_3":
                            dataEmailStruct.FilenameLanguage3 = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "filename_language_4":
                            dataEmailStruct.FilenameLanguage4 = this.GetDBString(dataReader, fieldIndex);
                            break;

                        case "body_language_html_1":
                            try
                            {
                                // The HTML body is read as binary and decoded with
                                // Encoding.Default, the same encoding the save path uses; DBNull
                                // gives an empty string, and any failure, such as a non-binary
                                // value making the as cast yield null, falls back to "".
                                dataEmailStruct.BodyLanguage1 = DBNull.Value.Equals(dataReader.GetValue(fieldIndex)) ? string.Empty : Encoding.Default.GetString(dataReader.GetValue(fieldIndex) as byte[]);
                            }
                            catch
                            {
                                dataEmailStruct.BodyLanguage1 = "";
                            }

                            break;

                        case "body_language_html_2":
                            try
                            {
                                dataEmailStruct.BodyLanguage2 = DBNull.Value.Equals(dataReader.GetValue(fieldIndex)) ? string.Empty : Encoding.Default.GetString(dataReader.GetValue(fieldIndex) as byte[]);
                            }
                            catch
                            {
                                dataEmailStruct.BodyLanguage2 = "";
                            }

                            break;

                        case "body_language_html_3":
                            try
                            {
                                dataEmailStruct.BodyLanguage3 = DBNull.Value.Equals(dataReader.GetValue(fieldIndex)) ? string.Empty : Encoding.Default.GetString(dataReader.GetValue(fieldIndex) as byte[]);
                            }
                            catch
                            {
                                dataEmailStruct.BodyLanguage3 = "";
                            }

                            break;

                        case "body_language_html_4":
                            try
                            {
                                dataEmailStruct.BodyLanguage4 = DBNull.Value.Equals(dataReader.GetValue(fieldIndex)) ? string.Empty : Encoding.Default.GetString(dataReader.GetValue(fieldIndex) as byte[]);
                            }
                            catch
                            {
                                dataEmailStruct.BodyLanguage4 = "";
                            }

                            break;
                    }

                    fieldIndex++;
                }

                // The working record is copied field by field into a fresh instance so that later
                // rows cannot overwrite entries already added to the list.
                myDataEmailStructList.Add(new DataEmailStruct(dataEmailStruct.ReportId, dataEmailStruct.AreaRef, dataEmailStruct.Description, dataEmailStruct.DescriptionFrench,
                                                              dataEmailStruct.EmailDay, dataEmailStruct.EmailWebOnly, dataEmailStruct.ExcludeMeetingRoomReservation,
                                                              dataEmailStruct.ReportExists, dataEmailStruct.FilenameLanguage1,
                                                              dataEmailStruct.FilenameLanguage2, dataEmailStruct.FilenameLanguage3,
                                                              dataEmailStruct.FilenameLanguage4, dataEmailStruct.ObjectLanguage1,
                                                              dataEmailStruct.ObjectLanguage2, dataEmailStruct.ObjectLanguage3,
                                                              dataEmailStruct.ObjectLanguage4, dataEmailStruct.BodyLanguage1,
                                                              dataEmailStruct.BodyLanguage2, dataEmailStruct.BodyLanguage3,
                                                              dataEmailStruct.BodyLanguage4));
            }
            #endregion

            // The overlay writes to indexes 0 and 1, so it needs both special rows; with fewer
            // than two it is skipped and the entries keep EmailDay 0 and both flags false.
            if (cfgType.Equals(1) && myDataEmailStructList.Count >= 2)
            {
                #region Configuration
                this.SQLRequest = @"
SELECT reminder_email_days, reminder_email_web_only, reminder_exclude_meeting_room,
       reminder_subject_language_1, reminder_subject_language_2, reminder_subject_language_3, reminder_subject_language_4,
       reminder_body_language_1, reminder_body_language_2, reminder_body_language_3, reminder_body_language_4,
       thank_you_email_days, thank_you_email_web_only, thank_you_exclude_meeting_room,
       thank_you_subject_language_1, thank_you_subject_language_2, thank_you_subject_language_3, thank_you_subject_language_4,
       thank_you_body_language_1, thank_you_body_language_2, thank_you_body_language_3, thank_you_body_language_4
FROM   configuration
";
                // Only the first configuration row is read for the overlay.
                dataReader = this.ExecuteReader();
                if (dataReader.Read())
                {

                    fieldIndex = 0;
                    while (fieldIndex < dataReader.FieldCount)
                    {
                        switch (dataReader.GetName(fieldIndex).ToLower(CultureInfo.InvariantCulture))
                        {
                            #region reminder_
                            case "reminder_email_days":
                                // The entries are changed in place through the list indexer, so
                                // the records built above keep their subjects, filenames and
                                // bodies and gain only the day count and the two flags.
                                myDataEmailStructList[0].EmailDay = Convert.ToInt32(dataReader.GetValue(fieldIndex));
                                break;
                            
                            case "reminder_email_web_only":
                                myDataEmailStructList[0].EmailWebOnly = Convert.ToBoolean(dataReader.GetValue(fieldIndex));
                                break;
                            
                            case "reminder_exclude_meeting_room":
                                myDataEmailStructList[0].ExcludeMeetingRoomReservation = Convert.ToBoolean(dataReader.GetValue(fieldIndex));
                                break;
                            #endregion

                            #region thank_you_
                            case "thank_you_email_days":
                                myDataEmailStructList[1].EmailDay = Convert.ToInt32(dataReader.GetValue(fieldIndex));
                                break;

                            case "thank_you_email_web_only":
                                myDataEmailStructList[1].EmailWebOnly = Convert.ToBoolean(dataReader.GetValue(fieldIndex));
                                break;
                            
                            case "thank_you_exclude_meeting_room":
                                myDataEmailStructList[1].ExcludeMeetingRoomReservation = Convert.ToBoolean(dataReader.GetValue(fieldIndex));
                                break;
                            #endregion
                        }

                        fieldIndex++;
                    }
                }
                #endregion
            }


            return myDataEmailStructList;
        }

        /// <summary>
        /// Returns the display names of the four customer languages, using name_2 for "fr" and
        /// name_1 for any other code; every entry stays null when configuration has no row.
        /// </summary>
        public string[] GetTabLanguage(string inLanguage)
        {
            var fieldIndex = 0;
            var myLanguageString = new string[4];

            string languageRequest;

            if (inLanguage.Equals("fr"))
                languageRequest = @"SELECT lc1.name_2 AS LANGUAGE_1, lc2.name_2 AS LANGUAGE_2, lc3.name_2 AS LANGUAGE_3, lc4.name_2 AS LANGUAGE_4";
            else
                languageRequest = @"SELECT lc1.name_1 AS LANGUAGE_1, lc2.name_1 AS LANGUAGE_2, lc3.name_1 AS LANGUAGE_3, lc4.name_1 AS LANGUAGE_4";

            // The LEFT JOINs keep the row even when a language code has no match, and
            // Convert.ToString turns that DBNull into "", so an unset language shows as an empty
            // name rather than null.
            this.SQLRequest = languageRequest + @"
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
            var dataReader = this.ExecuteReader();

            if (dataReader.Read())
            {
                fieldIndex = 0;
                while (fieldIndex < dataReader.FieldCount)
                {
                    switch (dataReader.GetName(fieldIndex).ToLower(CultureInfo.InvariantCulture))
                    {
                        case "language_1":
                            myLanguageString[0] = Convert.ToString(dataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "language_2":
                            myLanguageString[1] = Convert.ToString(dataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "language_3":
                            myLanguageString[2] = Convert.ToString(dataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;

                        case "language_4":
                            myLanguageString[3] = Convert.ToString(dataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;
                    }

                    fieldIndex++;
                }
            }

            return myLanguageString;
        }

        /// <summary>
        ///   Ouverture de la connection ODBC
        /// </summary>
        /// <param name="inDSN">
        ///   DSN à ouvrir 
        /// </param>
        public void OpenODBCConnection(string inDSN)
        {
            try
            {
                // The connection string is built from the named DSN through ConnectionString; any
                // failure to build or open reaches the caller, because the catch only rethrows.
                this.odbcConnection = new OdbcConnection(new ConnectionString(new RegistryManagement()).GetFromDSNforODBC(inDSN, "BELSATRA", "<db-password>"));
                this.odbcConnection.Open();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///   This function save from Actions Tab the Report Email to Configuration table
        /// </summary>
        public int SaveDataEmailToConfiguration(DataEmailStruct inDataEmailReminder, DataEmailStruct inDataEmailThankYou)
        {
            // Saves both records in sequence: first the day counts and flags into configuration,
            // then each record's texts into configuration_email, with each later step run only
            // when the previous one reported changed rows.
            var returnResult = 0;

            // The UPDATE has no WHERE clause, so it sets these columns on every configuration row;
            // placeholders 0 to 5 are filled in below.
            this.SQLRequest = @"
UPDATE configuration
SET    reminder_email_days            = {0},
       reminder_email_web_only        = {1},
       reminder_exclude_meeting_room  = {2},
       thank_you_email_days           = {3},
       thank_you_email_web_only       = {4},
       thank_you_exclude_meeting_room = {5}
";
            try
            {
                // Only integers go into the statement text: the day counts as they are and each
                // flag as 0 or 1 through Convert.ToInt32, so a reminder of 3 days with
                // EmailWebOnly true gives reminder_email_days = 3 and reminder_email_web_only = 1.
                this.SQLRequest=string.Format(this.SQLRequest, inDataEmailReminder.EmailDay, Convert.ToInt32(inDataEmailReminder.EmailWebOnly), 
                                                               Convert.ToInt32(inDataEmailReminder.ExcludeMeetingRoomReservation),
                                               inDataEmailThankYou.EmailDay, Convert.ToInt32(inDataEmailThankYou.EmailWebOnly), Convert.ToInt32(inDataEmailThankYou.ExcludeMeetingRoomReservation));
                returnResult      = this.ExecuteNonQuery();

                // If the UPDATE changes no row, neither template is saved, and if the reminder
                // save returns 0 the thank-you save is skipped; the value returned is that of the
                // last step that ran.
                if (returnResult > 0)
                {
                    returnResult = this.SaveDataEmailToConfigurationEmail(inDataEmailReminder);
                    if (returnResult > 0)
                        returnResult = this.SaveDataEmailToConfigurationEmail(inDataEmailThankYou);
                }
            }
            catch
            {
            }

            // Every exception is swallowed above, so the result is whatever returnResult held when
            // it was thrown, for instance 0 if the UPDATE itself failed.
            return returnResult;
        }
        /// <summary>
        ///   This function save from Configuration Email GUI to Configuration Email table
        /// </summary>
        public int SaveDataEmailToConfigurationEmail(DataEmailStruct inDataEmail)
        {
            // ReportExists selects between updating the existing row and inserting a new one;
            // placeholder 0 is the report id, 1 to 8 are the subjects and filenames, and the four
            // ? markers take the bodies as bound parameters.
            var returnResult = 0;
            if (inDataEmail.ReportExists)
                this.SQLRequest = @"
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
                this.SQLRequest = @"
INSERT INTO configuration_email
    (report_id,
     object_language_1, object_language_2, object_language_3, object_language_4,
     filename_language_1, filename_language_2, filename_language_3, filename_language_4,
     body_language_html_1, body_language_html_2, body_language_html_3, body_language_html_4)
    VALUES ({0}, '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', ?, ?, ?, ?)
";

            try
            {
                // Only the template is parsed for placeholders, so braces inside the texts are
                // inserted literally; each single quote is doubled so the text stays one SQL
                // literal, turning Guest's into Guest''s. A null text makes Replace throw, which
                // the catch turns into a result of 0.
                this.SQLRequest=string.Format(this.SQLRequest, inDataEmail.ReportId, inDataEmail.ObjectLanguage1.Replace("'", "''"),
                                               inDataEmail.ObjectLanguage2.Replace("'", "''"),
                                               inDataEmail.ObjectLanguage3.Replace("'", "''"),
                                               inDataEmail.ObjectLanguage4.Replace("'", "''"),
                                               inDataEmail.FilenameLanguage1.Replace("'", "''"),
                                               inDataEmail.FilenameLanguage2.Replace("'", "''"),
                                               inDataEmail.FilenameLanguage3.Replace("'", "''"),
                                               inDataEmail.FilenameLanguage4.Replace("'", "''"));

                // ODBC fills ? markers by position, not by name, so the list order body1 to body4
                // must match the order of the markers; each body goes through Lib.FormatHtml and
                // is encoded with Encoding.Default, matching how the read path decodes it.
                returnResult      = this.ExecuteNonQuery(new List<KeyValuePair<string, byte[]>>
                                                {
                                                    new KeyValuePair<string, byte[]>("@body1",System.Text.Encoding.Default.GetBytes(LormeRa.HTML.Lib.FormatHtml(inDataEmail.BodyLanguage1))),
                                                    new KeyValuePair<string, byte[]>("@body2",System.Text.Encoding.Default.GetBytes(LormeRa.HTML.Lib.FormatHtml(inDataEmail.BodyLanguage2))),
                                                    new KeyValuePair<string, byte[]>("@body3",System.Text.Encoding.Default.GetBytes(LormeRa.HTML.Lib.FormatHtml(inDataEmail.BodyLanguage3))),
                                                    new KeyValuePair<string, byte[]>("@body4",System.Text.Encoding.Default.GetBytes(LormeRa.HTML.Lib.FormatHtml(inDataEmail.BodyLanguage4)))
                                                });
            }
            catch (Exception)
            {
            }

            // Returns the affected row count reported by the driver, or 0 when an exception was
            // swallowed.
            return returnResult;
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///   Execution d'une SQL type insert/update
        /// </summary>
        private int ExecuteNonQuery()
        {
            // Runs whatever statement SQLRequest holds at the moment of the call; the catch only
            // rethrows, so errors still reach the caller.
            var cmd = this.odbcConnection.CreateCommand();
            cmd.CommandText = this.SQLRequest;

            var returnValue = 0;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }

            return returnValue;
        }

        /// <summary>
        ///   Execution d'une SQL type insert/update
        /// </summary>
        private int ExecuteNonQuery(List<KeyValuePair<string, byte[]>> param)
        {
            // Parameters are added in list order because the ? markers are filled by position; the
            // Key names travel with them but do not decide placement.
            var cmd = this.odbcConnection.CreateCommand();
            cmd.CommandText = this.SQLRequest;

            for (var i = 0; i < param.Count; i++)
                cmd.Parameters.AddWithValue(param[i].Key, param[i].Value);

            cmd.Prepare();

            var returnValue = 0;

            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }

            return returnValue;
        }

        /// <summary>
        ///   box selecte dans la table
        /// </summary>
        private OdbcDataReader ExecuteReader()
        {
            // Returns an open reader for the statement currently in SQLRequest; each reading
            // method consumes it right after the call, before storing another statement.
            var cmd = this.odbcConnection.CreateCommand();
            cmd.CommandText = this.SQLRequest;

            var dr = cmd.ExecuteReader();

            return dr;
        }

        /// <summary>
        /// Maps each character to one byte by its code, so "AB" gives 65 and 66; a character above
        /// U+00FF makes Convert.ToByte throw OverflowException, and an empty string gives an empty
        /// array.
        /// </summary>
        private byte[] GetBytes(string str) {
            byte[] bytes = new byte[str.Length];
            for (int i = 0; i < str.Length; i++) {
                bytes[i] = Convert.ToByte(str[i]);
            }
            return bytes;


        }

        /// <summary>
        /// Returns "" for a DBNull column and the column's string otherwise, so callers never
        /// receive null for a database null.
        /// </summary>
        private string GetDBString(OdbcDataReader odbcDataReader, int column)
        {

            var myDbString = string.Empty;
            if (!DBNull.Value.Equals(odbcDataReader.GetValue(column)))
                myDbString = odbcDataReader.GetString(column);

            return myDbString;
        }

        #region FirebirdConnection

        /// <summary>
        ///     Opening connection to firebird database
        ///     Execute callback when our connection get deleted
        /// </summary>
        /// <param name="callback">function to execute when connection is deleted</param>
        /// <param name="inWorkstationName">The workstation name</param>
        /// <param name="inLoginContactCode">Code contact of current user login</param>
        /// <param name="inDsn">to get changes on the correct database</param>
        public static void SubscribeToConnectionEvents(EventHandler callback, string inWorkstationName, int inLoginContactCode, string inDsn)
        {
            // These fields are set before the connection is opened because OpenFirebirdConnection
            // and WatchConnectionTable read connectionStringFromDsn, and the event handler later
            // reads the callback, workstation name and login code.
            connectionEventCallback = callback;
            workstationName         = inWorkstationName;
            loginContactCode        = inLoginContactCode;
            // GetFromDSN is used here rather than the ODBC variant because this string feeds
            // FbConnection and FbConnectionStringBuilder.
            connectionStringFromDsn = new ConnectionString(new RegistryManagement()).GetFromDSN(inDsn, "BELSATRA", "<db-password>");
            OpenFirebirdConnection();

            WatchConnectionTable();
        }

        #endregion

        #region FirebirdConnection
        /// <summary>
        ///     Opener connection firebird if needed
        ///     make sure to open connection befor calling fetchdata function
        /// </summary>
        private static void OpenFirebirdConnection()
        {
            // Creates the shared connection on first use and opens it whenever it is not open, so
            // it can be called before every static query; the string is read only at creation, so
            // a later change to connectionStringFromDsn does not affect an existing connection.
            if (null == connection)
                connection = new FbConnection(connectionStringFromDsn);
            if (connection.State != ConnectionState.Open)
                connection.Open();
        }
        /// <summary>
        ///     watch for change in connection table
        /// </summary>
        private static void WatchConnectionTable()
        {
            // The event object opens its own connection and is kept in a field: FirebirdClient 10 ends
            // the subscription when the object is collected. Firebird posts events through the server
            // only, so that connection reaches the DSN's database through the local server even where
            // the DSN opens the file embedded.
            remoteEvent = new FbRemoteEvent(new FbConnectionStringBuilder(connectionStringFromDsn) { ServerType = FbServerType.Default, DataSource = "localhost" }.ToString());
            remoteEvent.Open();

            // The handler is attached before CONNECTION_EVENT is queued, so each batch of that
            // event posted by the server raises connectionRemoteEvent_RemoteEventCounts.
            remoteEvent.RemoteEventCounts += connectionRemoteEvent_RemoteEventCounts;
            remoteEvent.QueueEvents(new[] { "CONNECTION_EVENT" });

        }

        /// <summary>
        ///     Fetch event when "connection" table is edited, refetch the current user status
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arg</param>
        private static void connectionRemoteEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            // Each posted event triggers a fresh query instead of trusting the event itself, so
            // the callback fires only when the session is found closed; it fires again on every
            // later event while the session stays closed.
            if (!IsUserConnected(workstationName, loginContactCode))
                connectionEventCallback(null, null);
        }

        /// <summary>
        ///     check if the user is still connected
        /// </summary>
        /// <returns></returns>
        private static bool IsUserConnected(string workstation, int loginCode)
        {
            bool boolres = false;
            OpenFirebirdConnection();
            // Counts sessions whose logout date and time are both null for this login on the
            // workstation with this computer name; the workstation is bound as a parameter, while
            // the login code is an int and is appended as digits.
            string queryForUser = "select count(*) from CONNECTION c, WORKSTATIONS w where c.LOGOUT_DATE is null and c.LOGOUT_TIME is null and w.RECORD_NO=c.W_RECORD_NO and w.COMPUTER_NAME=@workstation and c.LOGIN_USER=" + loginCode;
            // A null workstation is sent as an empty string so the parameter always has a value.
            DataTable dataTableConnected = FetchData(queryForUser, new FbParameter("@workstation", workstation ?? string.Empty));
            // A null table from a failed FetchData, an empty table or a count of 0 all give false,
            // so a query error is treated like a closed session and triggers the callback; a count
            // of 2 gives true.
            boolres = dataTableConnected != null && dataTableConnected.Rows.Count > 0 && Convert.ToInt32(dataTableConnected.Rows[0].ItemArray[0], CultureInfo.InvariantCulture) > 0;
            return boolres;
        }
        #endregion

        #region FirebirdConnection
        public ImageLinkConfig GetImageLinkConfig(int contactCode)
        {
            // Starts from constructor defaults, among them 1024*100 = 102400, which are returned
            // untouched when no row is read or the first step fails.
            ImageLinkConfig config = new ImageLinkConfig(0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, 1024*100, string.Empty);

            try
            {
                var fieldIndex = 0;
                // FIRST 1 takes one row from the cross product of CONFIGURATION, the contact with
                // this code and CONFIGURATION_FTP_IMAGE; this runs on the ODBC connection rather
                // than the shared Firebird one, so OpenODBCConnection must have been called, and
                // the contact name joins first and last name with a space.
                this.SQLRequest = @"select FIRST 1 c.serial_number, cfi.ftp_upload_url, cfi.ftp_username, cfi.ftp_password, cfi.ftp_ssl, cfi.download_url, cfi.max_image_size, co.first_name || ' ' || co.last_name as contact_name from CONFIGURATION c, Contacts co, CONFIGURATION_FTP_IMAGE cfi where co.contact_code="+ Convert.ToString(contactCode, CultureInfo.InvariantCulture);
                var odbcDataReader = this.ExecuteReader();
                if(odbcDataReader.Read())
                {
                    var mingusEncryption = new LormeRa.MingusRef();
                    fieldIndex=0;
                    while(fieldIndex<odbcDataReader.FieldCount)
                    {
                        switch(odbcDataReader.GetName(fieldIndex).ToLower(CultureInfo.InvariantCulture))
                        {
                        case "serial_number":
                            config.serialNumber = Convert.ToInt32(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;
                        case "ftp_upload_url":
                            // The upload URL is split so that DnsSafeHost gives the host and
                            // AbsolutePath the directory, which then gets a trailing slash,
                            // turning a path of /images into /images/; an invalid URL throws
                            // UriFormatException, which the catch below absorbs.
                            var uploadUri = new Uri(Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture));
                            config.uploadDomain = uploadUri.DnsSafeHost;
                            config.uploadDirectory = uploadUri.AbsolutePath;
                            AddTrailingSlash(ref config.uploadDirectory);
                            break;
                        case "ftp_username":
                            // The username and password values pass through
                            // mingusEncryption.BFDecrypt before being stored in config.
                            config.userName = mingusEncryption.BFDecrypt(Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture));
                            break;
                        case "ftp_password":
                            config.password = mingusEncryption.BFDecrypt(Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture));
                            break;
                        case "ftp_ssl":
                            // Only a value of exactly 1 enables SSL; 0, 2 or any other number
                            // gives false.
                            config.isSSL = Convert.ToInt32(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture).Equals(1);
                            break;
                        case "download_url":
                            config.downloadUrl = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            AddTrailingSlash(ref config.downloadUrl);
                            break;
                        case "max_image_size":
                            config.maxFileSize = Convert.ToInt32(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;
                        case "contact_name":
                            config.contactName = Convert.ToString(odbcDataReader.GetValue(fieldIndex), CultureInfo.InvariantCulture);
                            break;
                        }
                        fieldIndex++;
                    }
                }
            }
            catch(Exception){}
            // Any exception ends the loop early and config is returned with the fields set so far,
            // the rest keeping their defaults.
            return config;
        }

        /// <summary>
        /// Chekc to see if interface id enabled
        /// </summary>
        /// <returns></returns>
        public bool CheckInterface()
        {
            try
            {
                bool boolres = false;
                // Runs on the shared Firebird connection, so connectionStringFromDsn must already
                // have been set by SubscribeToConnectionEvents; any exception, including one from
                // opening, makes the method return false.
                OpenFirebirdConnection();
                string queryForInterface = @"SELECT * FROM INTERFACES WHERE protocol = 46";
                DataTable dataTableInterfaces = FetchData(queryForInterface);
                // True when at least one INTERFACES row has protocol 46 and the first column of
                // the first row is above 0; a null table from FetchData throws on Rows and the
                // catch returns false.
                boolres = dataTableInterfaces.Rows.Count > 0 && Convert.ToInt32(dataTableInterfaces.Rows[0].ItemArray[0], CultureInfo.InvariantCulture) > 0;
                return boolres;
            }
            catch
            {
                return(false);
            }
        }

        #endregion

        #region FirebirdConnection

        /// <summary>
        ///     helper funciton to add trailing slash if there it's not here
        /// </summary>
        /// <param name="url">to fix</param>
        private static void AddTrailingSlash(ref string url)
        {
            // Empty strings stay empty, "abc" becomes "abc/" and "abc/" is left unchanged; the ref
            // parameter lets the method replace the caller's field, since a string cannot be
            // changed in place.
            if (url.Length > 0 && url[url.Length - 1] != '/')
                url += "/";
        }

        /// <summary>
        ///     Firebird access
        ///     open connection before !!!!!
        /// </summary>
        private static DataTable FetchData(string inQuery, params FbParameter[] parameters)
        {
            DataTable dataTable = null;
            try
            {
                // Uses the shared static connection, so OpenFirebirdConnection must run first; the
                // parameters are attached to the adapter's SelectCommand before Fill runs it.
                using (var dataAdapter = new FbDataAdapter(inQuery, connection))
                {
                    dataAdapter.SelectCommand.Parameters.AddRange(parameters);
                    // An invariant Locale keeps the table's string comparison and sorting
                    // independent of the user's culture.
                    dataTable = new DataTable
                    {
                        Locale = CultureInfo.InvariantCulture
                    };
                    dataAdapter.Fill(dataTable);
                }
            }
            catch (Exception) { }
            // Returns null when any exception occurs, so callers must check for null before
            // reading Rows.
            return dataTable;
        }
        #endregion
        #endregion
    }
}
