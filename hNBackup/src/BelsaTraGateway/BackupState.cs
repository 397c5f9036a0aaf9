/*
 * Decides, before a backup, whether the database named by the DSN is still held by nbackup, by
 * reading MON$BACKUP_STATE through the BELSATRA login. A nonzero state, or any failure to connect
 * or query, makes IsBackupState return true and logs the reason under the hotel number. The caller
 * then skips the backup rather than run on a locked or unreachable database.
 */
using FirebirdSql.Data.FirebirdClient;
using LormeRa;
using System;

namespace hNBackup.BelsaTraGateway
{
    /// <summary>
    /// Tells whether the database is still locked by nbackup (MON$BACKUP_STATE: 0 normal,
    /// 1 stalled, 2 merge); a database that can't be read counts as locked.
    /// </summary>
    public class BackupState
    {
        private IhNBackupLog hLog;
        private int hotelNo;
        private string dsn;
        private IConnectionString connectionString;

        public BackupState(IhNBackupLog hLog, int hotelNo, string dsn, IConnectionString connectionString)
        {
            this.hLog = hLog;
            this.hotelNo = hotelNo;
            this.dsn = dsn;
            this.connectionString = connectionString;
        }

        public bool IsBackupState()
        {
            try
            {
                using (FbConnection fbConnection = new FbConnection(connectionString.GetFromDSN(dsn, "BELSATRA", "<database-password>")))
                {
                    fbConnection.Open();
                    using (FbCommand fbCommand = new FbCommand("select mon$backup_state from mon$database", fbConnection))
                    {
                        // ExecuteScalar returns the single column of the single row. For example,
                        // state 1 (stalled) logs "backup state 1" and makes the method return
                        // true.
                        int state = Convert.ToInt32(fbCommand.ExecuteScalar());
                        if (state != 0)
                            hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "The database " + dsn + " is in backup state " + state.ToString() + ", the backup is skipped", hotelNo);
                        return state != 0;
                    }
                }
            }
            catch (Exception exception)
            {
                // A failed Open, query or conversion all end here, so an unreachable database is
                // reported the same way as a locked one.
                hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "IsBackupState: " + exception.ToString(), hotelNo);
                return true;
            }
        }
    }
}
