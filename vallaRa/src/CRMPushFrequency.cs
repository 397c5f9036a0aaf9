using LormeRa;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Globalization;
using Structure;
using TimeSpan = System.TimeSpan;

namespace vallaRa
{
    /// <summary>
    /// This class checks if the given request needs to be pushed based on the frequency.
    /// </summary>
    public static class CRMPushFrequency
    {
        /// <summary>
        /// This method inserts in the database de last execution time of a given data request.
        /// </summary>
        /// <param name="connectionString">The connection string to the database.</param>
        /// <param name="requestCode">The request code of the data request.</param>
        /// <param name="lastExecuteTime">The last execution time of the data request.</param>
        public static void InsertLastExecuteTime(string connectionString, string requestCode, DateTime lastExecuteTime)
          {
            // Any failure, including connection errors, is swallowed. The next call to
            // GetLastExecuteTime then still sees the older log row or none at all.
            try
            {
                // The date and time are written in separate columns, and GetLastExecuteTime reads
                // them back in the same split form. The origin literal must match the one used in
                // that query.
                var commandSql = "insert into rep_details values(0, " +
                                 Convert.ToString(3, CultureInfo.InvariantCulture) + ", @requestCode, '" +
                                 lastExecuteTime.ToString("yyyy-MM-dd") +
                                 "', '" + lastExecuteTime.ToString("HH:mm:ss") + "', 0, 0)";

                using (var connection = new FbConnection(connectionString))
                {
                    connection.Open();

                    using (var command = new FbCommand(commandSql, connection))
                    {
                        command.Parameters.AddWithValue("@requestCode", requestCode);
                        // A new row is inserted on every call. The read-back query takes the
                        // latest row by date and time.
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// This method checks if the given data request is to be pushed based on the push frequency.
        /// </summary>
        /// <param name="connectionString">This is the connection string to the database.</param>
        /// <param name="dataRequest">The data request to check for.</param>
        /// <param name="executeTime">The time needed to execute the data request.</param>
        /// <returns></returns>
        public static bool IsExecuteTime(string connectionString, CRMDataRequest dataRequest, out DateTime executeTime)
        {
            // Default execute time
            executeTime = DateTime.MinValue;

            // We get the current date and time of the system
            var dateTimeValue = DateTime.Now;

            // We get the last time the data request was executed
            var lastExecuteTime = GetLastExecuteTime(connectionString, dataRequest.Code);

            // If the last execute time is unknown it means this is the first time the application is requesting the 
            // query.
            if (lastExecuteTime == DateTime.MinValue)
            {
                // If the push frequency is done each day we take the audit from the database.
                if (dataRequest.PushInfo.Frequency == Frequency.FrequencyTime.EachDay)
                {
                    // We get the audit
                    var auditTime = GetAuditTime(connectionString);

                    // The execute time is the audit date with the current hour & minutes.
                    executeTime = new DateTime(auditTime.Year, auditTime.Month, auditTime.Day, dateTimeValue.Hour,
                        dateTimeValue.Minute, dateTimeValue.Second);
                }
                else
                {
                    // Otherwise the execute time is now.
                    executeTime = dateTimeValue;
                }

                // With no log row, a push is always due immediately.
                return true;
            }
            else
            {
                // The daily schedule is driven by the configuration audit date, not by the wall
                // clock. The time of day comes from the current moment.
                if (dataRequest.PushInfo.Frequency == Frequency.FrequencyTime.EachDay)
                {
                    // We get the audit
                    var auditTime = GetAuditTime(connectionString);
          
                    // The initial execute time is the audit date with the current hour & minutes.
                    executeTime = new DateTime(auditTime.Year, auditTime.Month, auditTime.Day, dateTimeValue.Hour,
                        dateTimeValue.Minute, dateTimeValue.Second);
          
                    // We check if the audit time respects the condition and if it is actually audit time
                    if (auditTime > lastExecuteTime)
                        return true;
          
                    // Otherwise we increase it by one day because we should execute the data request once a day.
                    executeTime = auditTime.AddDays(1);
                }
                else
                {
                    // We compute the next execute time with our library.
                    var frequency = new Frequency((byte)0, dataRequest.PushInfo.Frequency, 0,
                        dataRequest.PushInfo.ExeDate,
                        dataRequest.PushInfo.ExeHour, dataRequest.PushInfo.ExeMinute, 0);
                    // Other frequencies derive the next run from the last run using the configured
                    // date, hour and minute. The push is due once the current time reaches that
                    // result.
                    executeTime = frequency.ComputeNextRunningTime(lastExecuteTime);

                    // If the current time is above the execute time then it means we need to execute.
                    if (dateTimeValue >= executeTime)
                        return true;
                }

                // executeTime still holds the next due time for the caller even though no push is
                // done now.
                return false;
            }
        }

        /// <summary>
        /// This method gets the audit time from the database.
        /// </summary>
        /// <param name="connectionString">The connection string to the database.</param>
        /// <returns>The audit time.</returns>
        private static DateTime GetAuditTime(string connectionString)
        {
            // MinValue is returned when the query fails or returns no row. In that case auditTime
            // > lastExecuteTime is never true.
            var dateTimeValue = DateTime.MinValue;

            // The query to execute to get the audit date from the database.
            var sql = "select c.AUDIT_DATE from configuration c";

            using (var dataTable = new DataTable("Results"))
            {
                dataTable.Locale = CultureInfo.InvariantCulture;

                try
                {
                    // We execute it
                    using (var dataAdapter = new FbDataAdapter(sql, connectionString))
                    {
                        dataAdapter.Fill(dataTable);
                    }

                    // If we could retrieve the data from the database.
                    if (dataTable != null && dataTable.Rows != null && dataTable.Rows.Count > 0 &&
                        dataTable.Columns.Contains("AUDIT_DATE"))
                        dateTimeValue = (DateTime) dataTable.Rows[0].ItemArray[0];
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            // Only the first row of the configuration table is read.
            return dateTimeValue;
        }

        /// <summary>
        /// This method gets the last execution time of the given data request.
        /// </summary>
        /// <param name="connectionString">The connection string to the database.</param>
        /// <param name="requestCode">The request code of the data request.</param>
        /// <returns>The last execution time.</returns>
        private static DateTime GetLastExecuteTime(string connectionString, string requestCode)
        {
            // MinValue means no log entry was found, or reading it failed. IsExecuteTime treats
            // both as a first run.
            var dateTimeValue = DateTime.MinValue;

            // The query to get the last execute time of the given data request.
            var sql = @"select rd.LAST_UPDATE_DATE, rd.LAST_UPDATE_TIME from rep_details rd
                                    where rd.ORIGIN = " + Convert.ToString(3, CultureInfo.InvariantCulture) +
                      " and rd.TABLE_NAME = @requestCode" +
                      " order by rd.LAST_UPDATE_DATE desc, rd.LAST_UPDATE_TIME desc";

            using (var dataTable = new DataTable("Results"))
            {
                dataTable.Locale = CultureInfo.InvariantCulture;

                try
                {
                    // We execute it
                    using (var dataAdapter = new FbDataAdapter(sql, connectionString))
                    {
                        dataAdapter.SelectCommand.Parameters.AddWithValue("@requestCode", requestCode);
                        dataAdapter.Fill(dataTable);
                    }

                    // If we could get the last execute time
                    if (dataTable != null && dataTable.Rows != null && dataTable.Rows.Count > 0 &&
                        dataTable.Columns.Contains("LAST_UPDATE_DATE") &&
                        dataTable.Columns.Contains("LAST_UPDATE_DATE"))
                    {
                        // We parse the date separately because Firebird returns it as a datetime object.
                        dateTimeValue = (DateTime) dataTable.Rows[0].ItemArray[0];

                        // We take the hours, minutes & seconds from the time value we got from the database.
                        var time = (TimeSpan) dataTable.Rows[0].ItemArray[1];
                        // Fractional seconds are dropped, so the value matches the HH:mm:ss
                        // precision it was stored with.
                        dateTimeValue = new DateTime(dateTimeValue.Year, dateTimeValue.Month, dateTimeValue.Day,
                            time.Hours, time.Minutes, time.Seconds);
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            return dateTimeValue;
        }
    }
}
