using FirebirdSql.Data.FirebirdClient;
using ralroNor.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace ralroNor
{
    public class ralroNor
    {
        private List<DSNStruct> _databases;
        private UPDFileList updFileList;

        #region Public Events
        /// <summary>
        /// This event is occurred when a command is to be executed.
        /// </summary>
        public event EventHandler NotifyCmdNumber;

        /// <summary>
        /// This event is occurred when a new database update has been started.
        /// </summary>
        public event EventHandler NotifyDatabase;

        /// <summary>
        /// This event is occurred when the database version is acquired.
        /// </summary>
        public event EventHandler NotifyDatabaseVersion;

        /// <summary>
        /// This event is occurred when a database is updated.
        /// </summary>
        public event EventHandler NotifyEndOfSessionDatabase;

        /// <summary>
        /// This event is occurred when all databases are updated.
        /// </summary>
        public event EventHandler NotifyEndOfUpdateSQL;  
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the current UPD file.
        /// </summary>
        public string CurrentChangementSQL { get; private set; }

        /// <summary>
        /// Gets the current command number.
        /// </summary>
        public int CurrentCmdNumber { get; private set; }

        /// <summary>
        /// Gets the current database name and DSN.
        /// </summary>
        public DSNStruct CurrentDatabase { get; private set; }

        /// <summary>
        /// Gets the error of current database.
        /// </summary>
        public string CurrentDatabaseError { get; private set; }

        /// <summary>
        /// Gets the current database version.
        /// </summary>
        public string CurrentDatabaseVersion { get; private set; }

        /// <summary>
        /// Gets the error of current database version.
        /// </summary>
        public string CurrentDatabaseVersionError { get; private set; }

        /// <summary>
        /// Gets the line number of current UPD file.
        /// </summary>
        public int CurrentLineNumber { get; private set; }

        /// <summary>
        /// Gets the number of line  of current UPD file.
        /// </summary>
        public int CurrentNumberOfLine { get; private set; }

        /// <summary>
        /// Gets the current SQL string.
        /// </summary>
        public string CurrentSQLString { get; private set; }

        /// <summary>
        /// Gets bool to check if last request field exist in the database
        /// </summary>
        public bool lastRequestfiledExist { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="databases">The databases to update.</param>
        public ralroNor(List<DSNStruct> databases)
        {
            _databases = databases;
            ResetProperties();
            updFileList = new UPDFileList(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
        } 
        #endregion

        #region PUBLIC Function
        /// <summary>
        /// Exit code 2 means no ChangementSQL_*.upd file was found, or there were no databases so
        /// the folder was never scanned.
        /// </summary>
        public void Start()
        {
            if (_databases.Count>0)
            {
                updFileList.Load();   
            }

            if (updFileList.UPDSortedFileList.Count>0)
            {
                foreach (DSNStruct database in _databases)
                {
                    Console.WriteLine("Update Started");
                    UpdateDatabase(database);
                }

                NotifyEndOfUpdateSQL?.Invoke(this, new EventArgs());
            }
            else
            {
                Environment.ExitCode = 2;
            }            
        }
        #endregion

        #region PRIVATE Functions

        private void CountCommentSentinel(ref int commentSentinelCounter, string line)
        {
            //
            // Counted in order to ignore the commented lines in the UPD file.
            // If the line contains '/*', the comment sentinel increases, if it contains '*/', the comment sentinel decreases.
            //

            if (commentSentinelCounter == 0 && line.IndexOf("/*") >= 0)
            {
                commentSentinelCounter += 1;
            }
            if (commentSentinelCounter > 0 && line.IndexOf("*/") >= 0)
            {
                commentSentinelCounter -= 1;
            }
        }

        /// <summary>
        /// Write the number of the executed line, number of the executed command on the Log File.
        /// </summary>
        /// <param name="tw">The Log File Generator.</param>
        private void GenerateMessage(TextWriter tw)
        {
            tw.WriteLine("=== Line number: " + CurrentLineNumber + "  Command number: " + CurrentCmdNumber);
            tw.WriteLine("=== Finished.");
        }

        /// <summary>
        /// Write the number of the executed line, number of the executed command and the Firebird index error on the Log File.
        /// </summary>
        /// <param name="tw">The Log File Generator.</param>
        /// <param name="ex">Exception columns output</param>
        private void GenerateMessage(TextWriter tw, Exception ex)
        {
            CurrentDatabaseError = CurrentDatabaseError + "Line number: " + CurrentLineNumber + "  Command number: " + CurrentCmdNumber + Environment.NewLine + 
                                   ex.Message + Environment.NewLine;
            if (tw != null)
            {
                tw.WriteLine("=== Line number: " + CurrentLineNumber + "  Command number: " + CurrentCmdNumber);
                tw.WriteLine("=== ERR: " + ex.Message);
            }
        }

        /// <summary>
        /// Get version of the current database from table CURRENT_VERSION.
        /// For example, if we are querying the database whose version is 0.5.11, fbCmd.ExecuteReader().GetInt16(0) returns 0, 
        /// fbCmd.ExecuteReader().GetInt16(1) returns 5 and fbCmd.ExecuteReader().GetInt16(2) returns 11
        /// </summary>
        /// <param name="fbCmd">The command that interrogate the database.</param>
        /// <returns></returns>
        private string[] GetCurrentVersion(FbCommand fbCmd)
        {
            FbDataReader read = null;
            string[] Version = new string[3];
            try
            {
                read = fbCmd.ExecuteReader();

                if (read.Read())
                {
                    Version[0] = read.GetInt16(0).ToString("0");
                    // These widths match the UPD file names, e.g. 0.5.11 gives "0", "05", "011".
                    // They are later put into SQL numeric comparisons.
                    Version[1] = read.GetInt16(1).ToString("00");
                    Version[2] = read.GetInt16(2).ToString("000");
                }
            }
            catch (FbException ex)
            {
                CurrentDatabaseVersionError = ex.Message + Environment.NewLine;
            }
            if (read != null)
            {
                read.Close();
            }
            
            return Version;
        }

        /// <summary>
        /// Get version of the current database from table CURRENT_VERSION.
        /// For example, if we are querying the database whose version is 0.5.11, the DatabaseCurrentVersion 
        /// property will contains the string "0_05_011".
        /// </summary>
        /// <param name="fbCmd">The command that interrogate the database.</param>
        private void GetDatabaseCurrentVersion(FbCommand fbCmd, bool LastRequestFieldExist)
        {
            string resultQuery = "";

            if (LastRequestFieldExist)
            {
                resultQuery = @"
                select first 1 major_version, minor_version, build_number, last_request_ok
                from   current_version
                order by major_version desc, minor_version desc, build_number desc";
            }
            else
            {
                resultQuery = @"
                select first 1 major_version, minor_version, build_number
                from   current_version
                order by major_version desc, minor_version desc, build_number desc";
            }
            
            fbCmd.CommandText = resultQuery;
             
            FbDataReader read = null;
            try
            {
                read = fbCmd.ExecuteReader();

                if (read.Read())
                {
                    // Padding makes an ordinal string comparison with the file names follow
                    // version order, e.g. "ChangementSQL_0_05_011.upd" sorts before
                    // "ChangementSQL_0_10_000.upd". It only holds while the minor version stays
                    // below 100 and the build below 1000.
                    CurrentDatabaseVersion = read.GetInt16(0).ToString("0") + "_" + read.GetInt16(1).ToString("00") + "_" + read.GetInt16(2).ToString("000");
                }
            }
            catch (FbException ex)
            {
                CurrentDatabaseVersionError = ex.Message + Environment.NewLine;
            }
            if (read != null)
            {
                read.Close();
            }
            if (NotifyDatabaseVersion != null)
            {
                NotifyDatabaseVersion(this, new EventArgs());
            }
        }

        /// <summary>
        /// Check if the  last_request_ok is an existing field  of CURRENT_VERSION table.
        /// </summary>
        /// <param name="fbCmd">The command that interrogate the database.</param>
        private bool isLastRequestOkField(FbCommand fbCmd)
        {
            bool exist = false;
            string resultQuery = @"select rdb$field_name
                from   rdb$relation_fields
                where  upper(rdb$field_name) = 'LAST_REQUEST_OK'
                and rdb$relation_name = 'CURRENT_VERSION'";
            fbCmd.CommandText = resultQuery;

            FbDataReader read = null;
            try
            {
                read = fbCmd.ExecuteReader();

                if (read.Read())
                {
                    // Firebird stores system field names in upper case and space-padded, so the
                    // value is trimmed before comparing.
                    exist = string.Equals(read.GetString(0).Trim(), "last_request_ok", StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (FbException ex)
            {
                CurrentDatabaseVersionError = ex.Message + Environment.NewLine;
            }
            if (read != null)
            {
                read.Close();
            }
            
            return exist;
        }

        // <summary>
        // Get last_request_ok from current version of database table. 
        // To find out where the cmd file must stop
        // </summary>
        // <param name="fbCmd">The command that interrogate the database.</param>
        // <returns></returns>
        private string GetLastRequest(FbCommand fbCmd)
        {
            FbDataReader read = null;
            string lastRequestOk = "";
            try
            {
                read = fbCmd.ExecuteReader();
                if (read.Read())
                {
                    lastRequestOk = read.IsDBNull(3) ? "" : read.GetString(3); // Set "" if Null
                }
            }
            catch (FbException ex)
            {
                CurrentDatabaseVersionError = ex.Message + Environment.NewLine;
            }
            if (read != null)
            {
                read.Close();
            }
            if (NotifyDatabaseVersion != null)
            {
                NotifyDatabaseVersion(this, new EventArgs());
            }
            return lastRequestOk;
        }

        /// <summary>
        /// Get the Log File path + name.
        /// </summary>
        /// <param name="databaseFilename">database files</param>
        /// <param name="changementSQLFilename">The UPD File.</param>
        /// <param name="extension">Extension of the result file</param>
        /// <returns>
        /// Returns the fullpath of the Log file path + name.
        /// </returns>
        private string GetLogFilename(string databaseFilename, string changementSQLFilename, string extension)
        {
            string logFilename = string.Empty;
            string shortDatabaseFilename = string.Empty;
            int index = 0;

            index = databaseFilename.LastIndexOf('\\') + 1;

            if (index > 0)
            {
                shortDatabaseFilename = databaseFilename.Substring(index);
            }
            else
            {
                index = databaseFilename.LastIndexOf('/') + 1;
                if (index > 0)
                {
                    shortDatabaseFilename = databaseFilename.Substring(index);
                }
                else
                {
                    shortDatabaseFilename = databaseFilename;
                }
            }

            if (shortDatabaseFilename.ToLower().EndsWith(".fdb"))
            {
                shortDatabaseFilename = shortDatabaseFilename.Remove(shortDatabaseFilename.Length - 4, 4);
            }

            // Expects names shaped like "ChangementSQL_0_05_011.upd". The 8 characters ending 4
            // before the end give "0_05_011". Shorter names throw.
            logFilename = updFileList.Folder + "\\" + shortDatabaseFilename + " v" + changementSQLFilename.Substring(changementSQLFilename.Length - 12, 8) + extension;

            return logFilename;
        }

        /// <summary>
        /// Reset all class properties.
        /// </summary>
        private void ResetProperties()
        {
            CurrentChangementSQL = string.Empty;
            CurrentCmdNumber = 0;
            CurrentDatabase = new DSNStruct("", "");
            CurrentDatabaseError = string.Empty;
            CurrentDatabaseVersion = string.Empty;
            CurrentDatabaseVersionError = string.Empty;
            CurrentLineNumber = 0;
            CurrentNumberOfLine = 0;
            CurrentSQLString = string.Empty;
        }

        /// <summary>
        /// Update structure and data to actual version (if needed).
        /// </summary>
        /// <param name="database">The database to update</param>
        private void UpdateDatabase(DSNStruct database)
        {
            ResetProperties();
            CurrentDatabase = database;
            if (NotifyDatabase != null)
            {
                NotifyDatabase(this, new EventArgs());
            }

            ConnectString con = new ConnectString(database.Database);
            FbConnection fbCon = new FbConnection(con.ConnectionString);
            FbCommand fbCmd = new FbCommand();
            fbCmd.Connection = fbCon;

            try
            {
                fbCon.Open();
                lastRequestfiledExist = isLastRequestOkField(fbCmd);
                GetDatabaseCurrentVersion(fbCmd, lastRequestfiledExist);
                // With no version row or a failed query, the database is skipped and no scripts
                // run.
                if (!string.IsNullOrEmpty(CurrentDatabaseVersion))
                {
                    string currentUPD = "ChangementSQL_" + CurrentDatabaseVersion + ".upd";
                    CurrentDatabase.Database = con.DatabaseFilename;
                    foreach (KeyValuePair<string, string> updFile in updFileList.UPDSortedFileList)
                    {
                        // Every UPD file newer than the current version runs in sorted order. A
                        // failure stops the later files so versions are not skipped.
                        if (currentUPD.CompareTo(updFile.Key) < 0)
                        {
                            CurrentChangementSQL = updFile.Key;
                            string logFilename = GetLogFilename(con.DatabaseFilename, updFile.Key, ".log");
                            string changementSQLFilename = updFileList.Folder + "\\" + updFile.Key;

                            if (!UpdateToNewVersion(fbCmd, changementSQLFilename, logFilename))
                            {
                                break;
                            }
                        }
                        else if (currentUPD.CompareTo(updFile.Key) == 0)
                        {
                            // The file that matches the current version is only resumed when the
                            // database can record the last BALISE reached. Otherwise it is treated
                            // as done.
                            if (lastRequestfiledExist)
                            {
                                string updFilename = updFileList.Folder + "\\" + updFile.Key;
                                string logFilename = GetLogFilename(con.DatabaseFilename, updFile.Key, ".log");
                                // The partial script is written into the program folder with a
                                // ".upd" extension beside the log. It has the same name pattern as
                                // the scripts, but it does not begin with "ChangementSQL_", so
                                // Load does not pick it up.
                                string changementSQLFilename = GetLogFilename(con.DatabaseFilename, updFile.Key, ".upd");

                                getPartialRequest(fbCmd, updFilename, changementSQLFilename); // Get last request form upd file and create new upd file to continue update script
                                // apply a upd with only the not executed part of the file
                                if (!UpdateToNewVersion(fbCmd,
                                                        changementSQLFilename,
                                                        logFilename))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (FbException ex)
            {
                CurrentDatabaseError = CurrentDatabaseError + ex.Message + Environment.NewLine;
            }

            fbCmd.Dispose();
            fbCon.Close();
            NotifyEndOfSessionDatabase?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Get last_request_ok from current version of database table. 
        /// To find out where the cmd file must stop
        /// </summary>
        /// <param name="fbCmd">Firebird command</param>
        /// <param name="changementSQLfilename">Source upd file</param>
        /// <param name="newChangement">Result partial upd file</param>
        /// <returns></returns>
        private string getPartialRequest(FbCommand fbCmd, string changementSQLfilename, string newChangement)
        {
            string sqlCmd = "";

            TextWriter tw = null;
            Encoding encoding = Encoding.GetEncoding("iso-8859-1");
            string[] changementSQLstringList = File.ReadAllLines(changementSQLfilename, encoding);
            string lastRequest = GetLastRequest(fbCmd);
            bool startToCopy = false;

            try
            {
                File.WriteAllText(newChangement, string.Empty);
                tw = new StreamWriter(newChangement, true, encoding);

                foreach (string line in changementSQLstringList)
                {
                    if (line.IndexOf("BALISE") >= 0)
                    {
                        var splitLine = line.Split(' ');
                        foreach (var baliseid in splitLine)
                        {
                            // Copying starts at the BALISE line whose token equals the stored
                            // value, and that block is included. If no token matches, the new file
                            // stays empty.
                            if (baliseid.Equals(lastRequest))
                            {
                                startToCopy = true;
                            }
                        }
                    }
                    // The version row insert is dropped because that version row is already there.
                    if (startToCopy && line.IndexOf("insert into current_version") < 0 )
                    {
                        sqlCmd = sqlCmd + line + Environment.NewLine;
                        tw.WriteLine(line);
                    }
                }
                if (tw != null)
                {
                    tw.Close();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return sqlCmd;
        }

        /// <summary>
        /// Update the database to the new version.
        /// </summary>
        /// <param name="fbCmd">The command that interrogate the database.</param>
        /// <param name="changementSQLfilename">The UPD File.</param>
        /// <param name="logFilename">The Log File</param>
        private bool UpdateToNewVersion(FbCommand fbCmd, string changementSQLfilename, string logFilename)
        {
            bool isSuccess = true;                                  // If an error were found, isSuccess is set to false
            TextWriter tw = null;
            int commentSentinelCounter = 0;
            CurrentLineNumber = 0;
            CurrentCmdNumber = 0;
            string lastRequestFileds = "";

            try
            {
                Encoding encoding = Encoding.GetEncoding("iso-8859-1");
                // This must run before the log is opened for appending, because it rewrites the
                // log.
                FindOutLastGoodRequest findOutLastGoodRequest = new FindOutLastGoodRequest(logFilename, encoding);
                string[] changementSQLstringList = File.ReadAllLines(changementSQLfilename, encoding);
                CurrentNumberOfLine = changementSQLstringList.Length;

                tw = new StreamWriter(logFilename, true, encoding);

                foreach (string line in changementSQLstringList)
                {
                    CountCommentSentinel(ref commentSentinelCounter, line);
                    if (line.IndexOf("BALISE") >= 0)
                    {
                       lastRequestFileds = line; 
                    }
                    CurrentLineNumber += 1;

                    // On a resumed run, the lines of commands already logged as successful are not
                    // written again.
                    if (!findOutLastGoodRequest.IsPartialUpdate || CurrentCmdNumber >= findOutLastGoodRequest.CmdNumber)
                    {
                        tw.WriteLine(line);
                    }

                    string chkLn = line.TrimEnd(' ');

                    //
                    // If the string ends with '^' the command is Ready to be executed
                    // Execute SQL and Write String on Log File
                    //
                    const string commitString = "commit";
                    if (chkLn.EndsWith("^") && commentSentinelCounter == 0)
                    {
                        // Commit lines are not sent or counted, but they still clear the collected
                        // text.
                        if (!chkLn.ToLower().StartsWith(commitString))
                        {
                            chkLn = chkLn.TrimEnd('^');

                            CurrentSQLString = CurrentSQLString + chkLn + Environment.NewLine;
                            CurrentCmdNumber += 1;
                            if (NotifyCmdNumber != null)
                            {
                                NotifyCmdNumber(this, new EventArgs());
                            }

                            // Commands up to the count of success markers in the old log are
                            // skipped and only counted again.
                            if (!findOutLastGoodRequest.IsPartialUpdate || CurrentCmdNumber > findOutLastGoodRequest.CmdNumber)
                            {
                                fbCmd.CommandText = CurrentSQLString;
                                // FirebirdClient 10 refuses a second parameter of the same name.
                                fbCmd.Parameters.Clear();
                                fbCmd.Parameters.Add("@", "@");
                                fbCmd.ExecuteNonQuery();
                                tw.WriteLine("=== Success " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                tw.WriteLine("================================================================================");
                            }
                        }
                        CurrentSQLString = string.Empty;
                        commentSentinelCounter = 0;
                    }
                    else
                    {
                        CurrentSQLString = CurrentSQLString + chkLn + Environment.NewLine;
                    }
                }
            }

            catch (FbException ex)
            {
                isSuccess = false;
                GenerateMessage(tw, ex);
            }

            catch (Exception ex)
            {
                isSuccess = false;
                GenerateMessage(tw, ex);
            }

            if (isSuccess && tw != null)
            {
                // Only the last BALISE line seen is recorded, and only its first token holding
                // "BALISE".
                var lastRequestFieldsArray = lastRequestFileds.Split(' ');
                foreach (var item in lastRequestFieldsArray)
                {
                    if (item.IndexOf("BALISE") >= 0)
                    {
                        if (lastRequestfiledExist)
                        {
                            fbCmd.CommandText = " select first 1 major_version, minor_version, build_number, last_request_ok from current_version order by major_version desc, minor_version desc, build_number desc ";
                            string[] databaseCurrentVersions = GetCurrentVersion(fbCmd);
                            // The marker is stored on the highest version row, which the script
                            // may just have inserted.
                            fbCmd.CommandText = " UPDATE CURRENT_VERSION SET LAST_REQUEST_OK = '" + item.Replace("'", "''") + "' WHERE MAJOR_VERSION = " + databaseCurrentVersions[0] + " AND MINOR_VERSION = " + databaseCurrentVersions[1] +" AND BUILD_NUMBER = "+ databaseCurrentVersions[2];
                            fbCmd.Parameters.Clear();
                            fbCmd.Parameters.Add("@", "@");
                            fbCmd.ExecuteNonQuery();
                        }
                        break;
                    }
                }
                GenerateMessage(tw);
            }

            if (tw != null)
            {
                tw.Close();
            }
            return isSuccess;
        }
        #endregion
    }
}
