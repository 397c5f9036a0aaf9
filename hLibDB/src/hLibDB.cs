/*
 * Builds a Firebird connection string from a short data source name, then uses it for two
 * read-only queries: the database's current version and the list of other attachments. The
 * connection string is composed once, when DataBase is constructed, and reused by every query.
 * Each query opens its own connection and swallows FbException, so a failure shows up as an empty
 * string or a partial list rather than an exception. Each query then clears all connection pools.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using hLibDB.Struct;


namespace hLibDB{
    public class ConnectString {
        private const string CharacterSet = "ISO8859_1";
        private readonly string _dsn;

        public ConnectString(string dsn) {
            // Null or empty input is rejected before parsing, because the parser indexes the first
            // characters directly.
            if(string.IsNullOrEmpty(dsn)) {
                throw new ArgumentNullException("dsn");
            }
            _dsn = dsn;
            ConnectionString = ComposeConnectStringFromDsn();
        }

        public string ConnectionString { get; private set; }

        private string ComposeConnectStringFromDsn() {
            string Server, DB;
            string uStr = Convert.ToBase64String(Encoding.UTF8.GetBytes("YOUR_DB_USER"));
            string uStr2 = Convert.ToBase64String(Encoding.UTF8.GetBytes("YOUR_DB_PASSWORD"));
            // A drive-letter path such as C:\data\app.fdb is treated as a local file, so its colon
            // is not read as a server separator. A dsn of one or two characters makes Substring
            // throw here.
            if(Char.IsLetter(_dsn[0]) && (_dsn.Substring(1, 2) == ":\\")) {
                Server = "LOCALHOST";
                DB = _dsn;
            } else {
                // Otherwise the first colon splits server from database, so srv1:C:\data\app.fdb
                // gives server srv1 and database C:\data\app.fdb. With no colon, the whole dsn is
                // a database on LOCALHOST.
                int pos = _dsn.IndexOf(':');
                if(pos == -1) {
                    Server = "LOCALHOST";
                    DB = _dsn;
                } else {
                    Server = _dsn.Substring(0, pos);
                    DB = _dsn.Substring(pos + 1);
                }
            }
            // The credentials are base64-encoded and decoded straight back, so their plain text
            // goes into the string. The character set and dialect 3 are fixed for every
            // connection.
            return "data source=" + Server + ";initial catalog=" + DB + ";user id=" + Encoding.UTF8.GetString(Convert.FromBase64String(uStr)) + ";password=" + Encoding.UTF8.GetString(Convert.FromBase64String(uStr2)) + ";character set=" + CharacterSet + ";dialect=3";
        }
    }

    public class DataBase {
        ConnectString _connectString;

        public DataBase(string dsn) {
            // Because the connection string is composed here, a malformed dsn throws at
            // construction rather than at the first query.
            _connectString = new ConnectString(dsn);
        }

        public string GetDatabaseCurrentVersion() {
            string version = "";
            string sqlString = "select outmajorversion, outminorversion, outbuildnumber from   get_current_version";
            using (FbConnection con = new FbConnection(_connectString.ConnectionString)) {
                using (FbCommand cmd = new FbCommand(sqlString, con)) {
                    // An FbException from opening or reading is caught and ignored, which leaves
                    // the version as an empty string.
                    try {
                        con.Open();
                        using (FbDataReader reader = cmd.ExecuteReader()) {
                            if(reader.Read())
                            {
                                // Major, minor and build are padded to one, two and three digits,
                                // so 2, 5, 7 gives "2.05.007". Only the first row is used, and no
                                // row leaves the version empty.
                                version = reader.GetInt16(0).ToString("0") + "." + reader.GetInt16(1).ToString("00") + "." + reader.GetInt16(2).ToString("000");
                            }
                            reader.Close();
                        }
                    } catch (FirebirdSql.Data.FirebirdClient.FbException ) {
                    }
                }
                con.Close();
            }
            // This clears every pool in the process, not just this connection's, so pooled
            // connections opened elsewhere are dropped too.
            FbConnection.ClearAllPools();
            return version;
        }

        public List<OpenConnection> GetOpenedConnection() {
            List<OpenConnection> list = new List<OpenConnection>();

            // The column order here must match the ordinals read below, with index 8 being the
            // remote PID.
            string sqlString = "SELECT MON$ATTACHMENT_ID, MON$SERVER_PID, MON$STATE, MON$ATTACHMENT_NAME, MON$USER, MON$ROLE, MON$REMOTE_PROTOCOL, MON$REMOTE_ADDRESS, MON$REMOTE_PID, MON$CHARACTER_SET_ID, MON$TIMESTAMP, MON$GARBAGE_COLLECTION, MON$REMOTE_PROCESS, MON$STAT_ID FROM MON$ATTACHMENTS";
            using (FbConnection con = new FbConnection(_connectString.ConnectionString)) {
                using (FbCommand cmd = new FbCommand(sqlString, con)) {
                    // If an FbException occurs mid-read, the returned list keeps the rows added
                    // before it.
                    try {
                        con.Open();
                        using (FbDataReader reader = cmd.ExecuteReader()) {
                            if (reader.HasRows) {
                                while (reader.Read()) {
                                    // A null remote PID becomes 0, which never equals the current
                                    // process id, so such rows are still listed.
                                    int remotePID = reader.IsDBNull(8) ? 0 : reader.GetInt32(8);
                                    // Rows whose remote PID equals this process's id are skipped,
                                    // which hides this query's own attachment along with any other
                                    // from the same process.
                                    if (remotePID != Process.GetCurrentProcess().Id)
                                    {
                                        // Columns 0 to 5, 9, 10, 11 and 13 are read without null
                                        // checks, and the timestamp is taken through GetString.
                                        list.Add(new OpenConnection
                                        {
                                            AttachmentID = reader.GetInt32(0),
                                            ServerPID = reader.GetInt32(1),
                                            State = reader.GetInt32(2),
                                            AttachmentName = reader.GetString(3),
                                            User = reader.GetString(4),
                                            Role = reader.GetString(5),
                                            RemoteProtocol = reader.IsDBNull(6) ? string.Empty : reader.GetString(6),
                                            RemoteAddress = reader.IsDBNull(7) ? string.Empty : reader.GetString(7),
                                            RemotePID = remotePID,
                                            CharacterSetID = reader.GetInt32(9),
                                            TimeStamp = reader.GetString(10),
                                            GarbageCollection = reader.GetInt32(11),
                                            RemoteProcess = reader.IsDBNull(12) ? string.Empty : reader.GetString(12),
                                            StatID = reader.GetInt32(13)
                                        });
                                    }
                                }
                            }
                            reader.Close();
                        }
                    } catch (FirebirdSql.Data.FirebirdClient.FbException ) {
                    }
                }
                con.Close();
            }
            FbConnection.ClearAllPools();

            return list;
        }


    }
}
