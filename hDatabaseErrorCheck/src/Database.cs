/*
 * Reads the mail and hotel settings row from a Firebird database reached through a data source
 * name. The constructor resolves that name into a connection string once. FetchConfiguration then
 * opens a fresh connection per call, reads the first row of the configuration table and maps it
 * into a Configuration. If anything fails, it logs the error and returns null.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Diagnostics;

namespace hDatabaseErrorCheck
{
    public class Database
    {
        private string className = "Database.";
        private string ConnectionString = string.Empty;
        private CommonLog commonLog = new CommonLog();

        public Database(string dsn)
        {
            string methodName = className + "Database";

            try
            {
                LormeRa.IRegistryManagement reg = new LormeRa.RegistryManagement();
                LormeRa.ConnectionString conn = new LormeRa.ConnectionString(reg);

                // Resolves the DSN with a fixed user and password; if this throws, the failure is
                // logged and ConnectionString stays empty, so a later FetchConfiguration fails to
                // open and returns null.
                ConnectionString = conn.GetFromDSN(dsn, "BELSATRA", "DB_PASSWORD_PLACEHOLDER");
            }
            catch (Exception ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }
        }

        public Configuration FetchConfiguration()
        {
            string methodName = className + "FetchConfiguration";
            Configuration configuration = null;
            FbConnection cnn = null;
            FbDataReader dr = null;
            FbCommand cmd = null;

            string query = "select " +
                                        "cfg.email_server, " +
                                        "cfg.email_port, " +
                                        "cfg.email_username, " +
                                        "cfg.email_password, " +
                                        "cfg.email_ssl_mode, " +
                                        "cfg.hotel_name, " +
                                        "cfg.hotel_telephone_1, " +
                                        "cfg.hotel_email " +
                            "from " +
                                        "configuration cfg";

            try
            {
                cnn = new FbConnection(ConnectionString);
                cnn.Open();

                cmd = new FbCommand(query, cnn);
                dr = cmd.ExecuteReader();

                // Only the first row is used; an empty table leaves configuration null.
                if (dr.Read())
                {   
                    // Direct casts throw InvalidCastException on a NULL column, which the general
                    // catch logs, so any NULL field makes the whole result null. Any nonzero ssl
                    // mode, for example 1 or 2, becomes true.
                    configuration = new Configuration((string) dr["email_server"],
                                                      (string) dr["email_username"],
                                                      (string) dr["email_password"],
                                                      (int) dr["email_port"],
                                                      Convert.ToBoolean((short) dr["email_ssl_mode"]),
                                                      (string) dr["hotel_name"],
                                                      (string) dr["hotel_telephone_1"],
                                                      (string) dr["hotel_email"] );
                }
            }
            catch (FbException ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }
            catch (Exception ex)
            {
                commonLog.LogEvent(EventLogEntryType.Error, methodName, ex);
            }

            // Cleanup sits after the catches so it runs on success and failure alike; reader,
            // command and connection are released in that order.
            if (dr != null)
                dr.Close();

            if (cmd != null)
                cmd.Dispose();

            if (cnn != null)
                cnn.Close();
                
            return configuration;
        }
    }
}
