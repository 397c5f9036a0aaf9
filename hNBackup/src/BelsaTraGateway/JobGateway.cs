/*
 * Builds the hotel's list of backup jobs by reading every NBACKUP_JOB row over one connection and
 * turning each row into a Job, whose constructor computes its first next running time from now.
 * The database file of each job is looked up from the row's BACKUP_DSN, not from the DSN this
 * gateway connects to. A row that fails to convert is logged and skipped, so the list can be
 * shorter than the table. Connection and query errors are not caught and reach the caller.
 */
using FirebirdSql.Data.FirebirdClient;
using LormeRa;
using System;
using System.Collections.Generic;

namespace hNBackup.BelsaTraGateway
{
    /// <summary>
    /// Reads the hotel's backup jobs (table NBACKUP_JOB) from its database. The database to back
    /// up is named by its DSN; its file is the DSN's database file.
    /// </summary>
    public class JobGateway
    {
        private IhNBackupLog hLog;
        private int hotelNo;
        private string dsn;
        private IConnectionString connectionString;

        public JobGateway(IhNBackupLog hLog, int hotelNo, string dsn, IConnectionString connectionString)
        {
            this.hLog = hLog;
            this.hotelNo = hotelNo;
            this.dsn = dsn;
            this.connectionString = connectionString;
        }

        public List<Job> GetJobs()
        {
            List<Job> jobs = new List<Job>();
            using (FbConnection fbConnection = new FbConnection(connectionString.GetFromDSN(dsn, "BELSATRA", "<database-password>")))
            {
                fbConnection.Open();
                // The reader below looks columns up by name, so each name it reads must appear in
                // this select list.
                using (FbCommand fbCommand = new FbCommand("select level_no, frequency, exe_month, exe_date, exe_hour, exe_minute, exe_second, backup_dsn, backup_path, computer_name, share_username, share_password from nbackup_job", fbConnection))
                using (FbDataReader reader = fbCommand.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        try
                        {
                            string backupDsn = Convert.ToString(reader["BACKUP_DSN"]).Trim();
                            // This one file name is passed as both the dbName and the fdbFilename
                            // of the Job.
                            string fdbFilename = connectionString.GetDatabaseFDBFilename(backupDsn);
                            Job job = new Job(hotelNo, backupDsn, fdbFilename, fdbFilename, Convert.ToString(reader["BACKUP_PATH"]).Trim(), Convert.ToString(reader["COMPUTER_NAME"]).Trim(),
                                new Credential { User = Convert.ToString(reader["SHARE_USERNAME"]).Trim(), Password = Convert.ToString(reader["SHARE_PASSWORD"]).Trim() },
                                Convert.ToByte(reader["LEVEL_NO"]), Frequency.StringToFrequencyTime[Convert.ToString(reader["FREQUENCY"]).Trim()],
                                Convert.ToInt32(reader["EXE_MONTH"]), Convert.ToInt32(reader["EXE_DATE"]), Convert.ToInt32(reader["EXE_HOUR"]), Convert.ToInt32(reader["EXE_MINUTE"]), Convert.ToInt32(reader["EXE_SECOND"]));
                            hLog.AddLogLines(LormeRa.Constant.ErrorType.Information, "Job: " + job.ToShortString(), hotelNo);
                            jobs.Add(job);
                        }
                        catch (Exception exception)
                        {
                            hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "GetJobs: " + exception.ToString(), hotelNo);
                        }
                    }
                }
            }
            // Empty when the table has no rows or every row failed to convert.
            return jobs;
        }
    }
}
