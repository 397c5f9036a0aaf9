/*
 * Reads and writes a Firebird database's maintenance and interface-status tables for one
 * interface. Each method connects through item.Database.ConnectString. GetMaintenance finds a
 * pending interface-closing request. UpdateMaintenance stamps a request as completed.
 * WriteInterfaceStatus appends a status row. The record number and interface number that
 * GetMaintenance fills in are the same values UpdateMaintenance takes.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Globalization;
using LormeRa;

namespace CommonInterface
{
    public class DatabaseInterfaceStatus : Database
    {
        /// <summary>
        /// The connection string only goes to the base class; the methods shown here open their own
        /// connections from the item's settings instead.
        /// </summary>
        public DatabaseInterfaceStatus(IConnectionString connectionString) : base(connectionString) { }

        /// <summary>
        /// Takes the newest open, non-deleted closing request for this interface or for all
        /// interfaces (0). Refs are left unchanged when no row is found or on any error.
        /// </summary>
        public void GetMaintenance(ConfigurationInterface item, ref int recordNo, ref int interfaceNumber, ref int requestStatus)
        {
            try
            {
                // Highest user_assigned first, so assigned requests win.
                string selectQuery = "select first 1 record_no, interface_number, user_assigned " +
                                     "from   maintenance " +
                                     "where  maintenance_code = " + ((int)Constant.Maintenance.InterfaceClosing).ToString() +
                                     " and    interface_number in (0, " +  item.Declaration.InterfaceNumber.ToString() + ")" +
                                     " and    is_deleted = 0" +
                                     " and    completed_date is null order by user_assigned desc";

                // Numbers are concatenated into the SQL text. The adapter is given a connection
                // string, so Fill opens and closes its own connection.
                using (FbDataAdapter fbDataAdapter = new FbDataAdapter(selectQuery, item.Database.ConnectString))
                {
                    using (DataTable dataTable = new DataTable())
                    {
                        // Invariant culture keeps the table's comparisons and formatting
                        // independent of the machine's locale.
                        dataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
                        fbDataAdapter.Fill(dataTable);

                        // "first 1" returns at most one row, so the only other case is zero rows,
                        // which leaves all three refs untouched.
                        if (dataTable.Rows.Count == 1)
                        {
                            DataRow dataRow = dataTable.Rows[0];
                            recordNo = Convert.ToInt32(dataRow["RECORD_NO"]);
                            interfaceNumber = Convert.ToInt32(dataRow["INTERFACE_NUMBER"]);
                            // A pending request with no user assigned gives requestStatus 0. For
                            // example, user_assigned null becomes 0, while 3 stays 3.
                            requestStatus = !dataRow.IsNull("USER_ASSIGNED") ? Convert.ToInt32(dataRow["USER_ASSIGNED"]) : 0;
                        }
                    }
                }
            }
            catch { }
        }

        public void UpdateMaintenance(ConfigurationInterface item, int recordNo, int interfaceNumber)
        {
            // A request stored with interface number 0 (all interfaces) is never marked completed
            // here.
            if(interfaceNumber > 0)
            { 
                try
                {
                    // Only the row with this record number is changed, and its completion date and
                    // time come from the database server's clock.
                    string sqlUpdate = "update maintenance set" +
                                        "    completed_date = current_date," +
                                        "        completed_time = current_time" +
                                        " where" +
                                        "  record_no = " + recordNo.ToString();

                    using (FbConnection databaseConnection = new FbConnection(item.Database.ConnectString))
                    {
                        databaseConnection.Open();

                        using (FbCommand databaseCommand = new FbCommand(sqlUpdate, databaseConnection))
                        {
                            databaseCommand.ExecuteNonQuery();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Unlike the two methods above, this has no try/catch, so a failed connection or insert
        /// throws to the caller.
        /// </summary>
        public void WriteInterfaceStatus(ConfigurationInterface item, int requestStatus)
        {
            // created_date and created_time are left to the database, and GetLastInterfaceStatus
            // orders by them.
            string sqlInsert = "insert into interfaces_status (interface_number, current_status) " +
                                    "    values (" + item.Declaration.InterfaceNumber.ToString() + ", " + requestStatus.ToString() + ")";

            using (FbConnection databaseConnection = new FbConnection(item.Database.ConnectString))
            {
                databaseConnection.Open();

                using (FbCommand databaseCommand = new FbCommand(sqlInsert, databaseConnection))
                {
                    databaseCommand.ExecuteNonQuery();
                }
            }
        }
    }
}
