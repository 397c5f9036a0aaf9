/*
 * Stores and reads the push run time in rep_details, keyed by push origin and the reservation
 * table name; InsertLastExecuteTime writes it and GetLastExecuteTime reads it back for the
 * notifications logic.
 */
using System;
using System.Data;
using System.Linq;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using CommonDatabase;
using static LormeRa.Constant;

namespace hAPIFendevan.FendevanNotifications
{
    public static class FendevanPushHelpers
    {
        /// <summary>
        /// The table name written with each run time; GetLastExecuteTime filters on the same
        /// literal.
        /// </summary>
        private const string RepDetailsTableName = "reservation";
        public static void InsertLastExecuteTime(string connectionString, DateTime lastExecuteTime)
        {
            // Values go in table column order, with the date as yyyy-MM-dd and the time as
            // HH:mm:ss, so 14:05:09.750 is stored as 14:05:09.
            var strSql = "insert into rep_details values(0, " + Convert.ToString((int)Origin.PUSH, CultureInfo.InvariantCulture)
                + ", '" + RepDetailsTableName + "', " + 
                "'" + lastExecuteTime.ToString("yyyy-MM-dd") + "', " + "'" + lastExecuteTime.ToString("HH:mm:ss") + "'," +
                0 + ", 0)";

            // Each call opens its own connection and disposes it after the single insert.
            using (var cx = new FbConnection(connectionString))
            {
                cx.Open();
                using (var cmd = new FbCommand(strSql, cx))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static DateTime GetLastExecuteTime(string connectionString)
        {
            // Comes back unchanged when no row matches.
            DateTime notificationLastUpdate = DateTime.MinValue;
            using (var dtUpdate = new DataTable("Results") { Locale = CultureInfo.InvariantCulture })
            {
                var strSql = @"select rd.LAST_UPDATE_DATE, rd.LAST_UPDATE_TIME from rep_details rd
                                    where rd.ORIGIN = " + Convert.ToString((int)Origin.PUSH, CultureInfo.InvariantCulture) + " and rd.TABLE_NAME = 'reservation'";
                using (var daUpdate = new FbDataAdapter(strSql, connectionString))
                {
                    daUpdate.Fill(dtUpdate);
                }

                // scan rows
                if ((dtUpdate.Rows != null) && dtUpdate.Rows.Count > 0 && dtUpdate.Columns.Contains("LAST_UPDATE_DATE") && dtUpdate.Columns.Contains("LAST_UPDATE_DATE"))
                {
                    // Only the first returned row is used; its date and time columns are merged
                    // into one value in whole seconds.
                    notificationLastUpdate = (DateTime)dtUpdate.Rows[0].ItemArray[0];
                    var time = (TimeSpan)dtUpdate.Rows[0].ItemArray[1];
                    notificationLastUpdate = new DateTime(notificationLastUpdate.Year, notificationLastUpdate.Month, notificationLastUpdate.Day, time.Hours, time.Minutes, time.Seconds);
                }
            }
            return notificationLastUpdate;
        }
    }
}
