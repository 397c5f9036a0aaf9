/*
 * Reads and writes an internal messaging store in a Firebird database: messages, their per-person
 * detail rows, distribution lists, users and user groups. Each public method first calls
 * OpenConnection so the one shared connection is open, builds its SQL text with the values spliced
 * in, and runs it either directly or through FetchData. On any exception it shows the error
 * through ShowError and returns a default such as false, null, an empty collection or 0. The
 * constructor resolves the connection string, opens the connection and subscribes to two posted
 * database events. Their handlers call back into MainWindow and MessageList to refresh unread
 * counts and the list, or to close the process once the user's session is gone.
 */
using FirebirdSql.Data.FirebirdClient;
using LormeRa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows;

namespace hMessagerie
{
    public class Database
    {
        /// <summary>
        /// Shared by every query and command; created on first use by OpenConnection and never
        /// replaced afterwards.
        /// </summary>
        private FbConnection connection;
        /// <summary>
        /// Listener for CONNECTION_EVENT, set by WatchConnectionTable; its handler can end the
        /// process.
        /// </summary>
        private FbRemoteEvent connectionRemoteEvent;
        /// <summary>
        /// Listener for BELSATRA_MESSAGE_EVENT, set by WatchMessageTable; its handler refreshes
        /// counts and the message list.
        /// </summary>
        private FbRemoteEvent messageRemoteEvent;
        /// <summary>
        /// Stays empty until the constructor resolves the DSN; OpenConnection and both watchers all
        /// build on it.
        /// </summary>
        private string connectionString = string.Empty;

        /// <summary>
        /// OpenConnection and both Watch methods catch their own exceptions, so only a failure
        /// while reading the registry or resolving the DSN reaches the catch here, and in that case
        /// nothing is opened or watched.
        /// </summary>
        public Database(string dsn)
        {
            try
            {
                RegistryManagement rm = new RegistryManagement();
                ConnectionString cs = new ConnectionString(rm);
                connectionString = cs.GetFromDSN(dsn, "BELSATRA", "<password>");

                // The connection is opened first; each event listener opens its own, through the
                // server, to the same database.
                OpenConnection();

                WatchMessageTable();
                WatchConnectionTable();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Inserts the list row, then takes the highest RECORD_NO in the list table as the new
        /// list's number and writes one detail row per entry of users, linking that number to the
        /// entry's key; the names in users are not written. Returns true only if that number was
        /// read, so an empty users dictionary still gives true. No transaction is used here, so
        /// rows written before a failure stay in place.
        /// </summary>
        public bool CreateDistributionList(string listName, Dictionary<int, string> users)
        {
            bool ret = false;

            try
            {
                OpenConnection();
                // The name is trimmed and each quote is doubled for the SQL literal; a typographic
                // apostrophe is turned into a doubled plain quote too, so O’Neil is stored as
                // O'Neil.
                string query = "insert into BELSATRA_MESSAGE_LIST_MASTER values(0,'" + listName.Trim().Replace("'", "''").Replace("’", "''") + "')";
                using (FbCommand command = new FbCommand(query, connection))
                {
                    command.ExecuteNonQuery();
                }

                DataTable recordNoTable = FetchData("select first 1 RECORD_NO from BELSATRA_MESSAGE_LIST_MASTER order by RECORD_NO desc");
                if (recordNoTable.Rows.Count > 0)
                {
                    int recordNo = Convert.ToInt32(recordNoTable.Rows[0].ItemArray[0], CultureInfo.InvariantCulture);
                    foreach (KeyValuePair<int, string> user in users)
                    {
                        query = "insert into BELSATRA_MESSAGE_LIST_DETAIL values(0," + recordNo.ToString() + "," + user.Key.ToString() + ")";
                        using (FbCommand command = new FbCommand(query, connection))
                        {
                            command.ExecuteNonQuery();
                        }
                    }

                    ret = true;
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        public bool IsDistributionList(string listName)
        {
            bool ret = false;

            try
            {
                OpenConnection();
                // Both sides are trimmed and lowercased, so "  Team " matches a stored "team". A
                // failed query also returns false, so an error reads the same as "no such list".
                string query = "select count(*) from BELSATRA_MESSAGE_LIST_MASTER where LOWER(TRIM(LIST_NAME))=LOWER(TRIM('" + listName.Replace("'", "''").Replace("’", "''") + "')) ";
                DataTable dTable = FetchData(query);
                ret = (dTable.Rows.Count > 0 && Convert.ToInt32(dTable.Rows[0].ItemArray[0], CultureInfo.InvariantCulture) > 0);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Detail rows are removed before the list row, so no detail row is left pointing at a
        /// deleted list. Returns true even when no row matched the number.
        /// </summary>
        public bool DeleteDistributionList(int listRecordNo)
        {
            bool ret = false;

            try
            {
                OpenConnection();
                string query = "delete from BELSATRA_MESSAGE_LIST_DETAIL where LIST_MASTER_RECORD_NO=" + listRecordNo.ToString();
                using (FbCommand command = new FbCommand(query, connection))
                {
                    command.ExecuteNonQuery();
                }

                query = "delete from BELSATRA_MESSAGE_LIST_MASTER where RECORD_NO=" + listRecordNo.ToString();
                using (FbCommand command = new FbCommand(query, connection))
                {
                    command.ExecuteNonQuery();
                }

                ret = true;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Returns one row per matching detail row, or null when nothing matches or an error occurs
        /// before the array is built. Received view: detail rows addressed to the user whose own
        /// archive flag equals isArchive, with the sender's name. Sent view: the user's messages,
        /// with one row per recipient and that recipient's name and read flag, kept when the
        /// sender's own detail row has the requested archive flag. A message sent to three people
        /// therefore yields three rows with the same record number.
        /// </summary>
        public object[,] GetMessageList(MessageList.MessageListType messageListType, int loginContactCode, bool isArchive)
        {
            object[,] retData = null;

            try
            {
                OpenConnection();
                bool isReceived = (messageListType == MessageList.MessageListType.MessageReceived);
                // Column 2 of the result is SEND_FROM for received mail and SEND_TO for sent mail.
                // FROM_NAME is always the contact joined through that column, so it names the
                // other party in both views.
                string query = "select hmm.RECORD_NO,hmm.PRIORITY," + (isReceived ? "hmm.SEND_FROM" : "hmd.SEND_TO") + ",hmm.SEND_DATE,hmm.SEND_TIME,hmm.MESSAGE_SUBJECT,hmm.MESSAGE_BODY,\r\n                                        TRIM(CONTACTS.FIRST_NAME) || ' ' || TRIM(CONTACTS.LAST_NAME) as FROM_NAME, \r\n                                        hmd.IS_MESSAGE_READ, hmd.IS_ARCHIVE\r\n                                from BELSATRA_MESSAGE_MASTER hmm, BELSATRA_MESSAGE_DETAIL hmd, CONTACTS\r\n                                where hmm.RECORD_NO=hmd.MASTER_RECORD_NO and " + (isReceived ? "hmd.SEND_TO is not null and hmd.IS_ARCHIVE=" + (isArchive ? "1" : "0") + " and hmm.SEND_FROM=CONTACTS.CONTACT_CODE and hmd.SEND_TO=" + loginContactCode.ToString(CultureInfo.InvariantCulture) + " " : "(hmd.SEND_TO=CONTACTS.CONTACT_CODE and (select count(*) from BELSATRA_MESSAGE_DETAIL hmd2 where hmd2.MASTER_RECORD_NO=hmm.RECORD_NO and hmd2.send_from=" + loginContactCode.ToString(CultureInfo.InvariantCulture) + " and hmd2.is_archive=" + (isArchive ? "1" : "0") + ") <> 0) and hmm.SEND_FROM=" + loginContactCode.ToString(CultureInfo.InvariantCulture) + " ") + "order by hmm.RECORD_NO";
                DataTable dTable = FetchData(query);
                if (dTable.Rows.Count > 0)
                {
                    // Result layout per row: 0 record number, 1 sender code, 2 recipient code, 3
                    // priority, 4 other party's name, 5 send date and time, 6 subject, 7 body, 8
                    // read flag, 9 the isArchive argument.
                    retData = new object[dTable.Rows.Count, 10];
                    int i = 0;
                    foreach (DataRow row in dTable.Rows)
                    {
                        // The date and time are stored in two columns and joined here. A day with
                        // a time of 14:07:09 becomes that day at 14:07:09, and any fraction of a
                        // second is dropped. The cast requires SEND_TIME to arrive as a TimeSpan.
                        DateTime dt = Convert.ToDateTime(row.ItemArray[3], CultureInfo.InvariantCulture);
                        TimeSpan ts = (TimeSpan)row.ItemArray[4];

                        retData[i, 0] = row.ItemArray[0];
                        retData[i, 1] = (isReceived ? row.ItemArray[2] : loginContactCode);
                        retData[i, 2] = (isReceived ? loginContactCode : row.ItemArray[2]);
                        retData[i, 3] = row.ItemArray[1];
                        retData[i, 4] = row.ItemArray[7];
                        retData[i, 5] = new DateTime(dt.Year, dt.Month, dt.Day, ts.Hours, ts.Minutes, ts.Seconds);
                        retData[i, 6] = row.ItemArray[5];
                        retData[i, 7] = row.ItemArray[6];
                        retData[i, 8] = row.ItemArray[8];
                        retData[i, 9] = isArchive;
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return retData;
        }

        /// <summary>
        /// Returns the message's sender as contact code and full name, or the default pair (0,
        /// null) when the message or contact is not found.
        /// </summary>
        public KeyValuePair<int, string> GetSendFrom(int messageRecordNo)
        {
            KeyValuePair<int, string> ret = new KeyValuePair<int, string>();

            try
            {
                OpenConnection();
                string query = "select CONTACTS.CONTACT_CODE, TRIM(CONTACTS.FIRST_NAME) || ' ' || TRIM(CONTACTS.LAST_NAME) as USER_NAME from BELSATRA_MESSAGE_MASTER, CONTACTS where BELSATRA_MESSAGE_MASTER.RECORD_NO=" + messageRecordNo.ToString(CultureInfo.InvariantCulture) + " and BELSATRA_MESSAGE_MASTER.SEND_FROM=CONTACTS.CONTACT_CODE order by CONTACTS.FIRST_NAME";
                DataTable dTable = FetchData(query);
                if (dTable.Rows.Count > 0)
                    ret = new KeyValuePair<int, string>(Convert.ToInt32(dTable.Rows[0].ItemArray[0], CultureInfo.InvariantCulture), Convert.ToString(dTable.Rows[0].ItemArray[1], CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Only recipient detail rows (SEND_TO set) are read, so the sender's own row never
        /// appears. A contact code seen twice makes Dictionary.Add throw, and the entries added up
        /// to that point are returned.
        /// </summary>
        public Dictionary<int, string> GetSendTo(int messageRecordNo)
        {
            Dictionary<int, string> ret = new Dictionary<int, string>();

            try
            {
                OpenConnection();
                string query = "select CONTACTS.CONTACT_CODE, TRIM(CONTACTS.FIRST_NAME) || ' ' || TRIM(CONTACTS.LAST_NAME) as USER_NAME from BELSATRA_MESSAGE_DETAIL, CONTACTS where BELSATRA_MESSAGE_DETAIL.MASTER_RECORD_NO=" + messageRecordNo.ToString(CultureInfo.InvariantCulture) + " and BELSATRA_MESSAGE_DETAIL.SEND_TO is not null and BELSATRA_MESSAGE_DETAIL.SEND_TO=CONTACTS.CONTACT_CODE order by CONTACTS.FIRST_NAME";
                DataTable dTable = FetchData(query);
                foreach (DataRow row in dTable.Rows)
                    ret.Add(Convert.ToInt32(row.ItemArray[0], CultureInfo.InvariantCulture), Convert.ToString(row.ItemArray[1], CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// The result is grouped by message number, so the count is of messages, not rows: a sent
        /// message with two unread recipients counts once. Received: unread rows addressed to the
        /// user whose archive flag matches. Sent: the user's messages with at least one unread
        /// recipient row, filtered on the sender row's archive flag.
        /// </summary>
        public int GetUnreadMessageCount(MessageList.MessageListType messageListType, int loginContactCode, bool isArchive)
        {
            int ret = 0;

            try
            {
                OpenConnection();
                bool isReceived = (messageListType == MessageList.MessageListType.MessageReceived);
                string query = "select hmm.record_no\r\n                                 from BELSATRA_MESSAGE_MASTER hmm, \r\n                                      BELSATRA_MESSAGE_DETAIL hmd\r\n                                 where " + (isReceived ? "hmd.SEND_TO=" : "hmm.SEND_FROM=") + Convert.ToString(loginContactCode, CultureInfo.InvariantCulture) + " and hmm.RECORD_NO=hmd.MASTER_RECORD_NO and hmd.SEND_TO is not null and " + (isReceived ? "hmd.SEND_TO is not null and hmd.IS_ARCHIVE=" + (isArchive ? "1" : "0") + " and " : "(select count(*) from BELSATRA_MESSAGE_DETAIL hmd2 where hmd2.MASTER_RECORD_NO=hmm.record_no and hmd2.send_from=" + Convert.ToString(loginContactCode, CultureInfo.InvariantCulture) + " and hmd2.is_archive=" + (isArchive ? "1" : "0") + ") <> 0 and ") + "hmd.IS_MESSAGE_READ=0 group by 1";
                ret = FetchData(query).Rows.Count;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Returns every distribution list, keyed by RECORD_NO and ordered by name; no per-user
        /// filter is applied.
        /// </summary>
        public Dictionary<int, string> GetUserDistributionList()
        {
            Dictionary<int, string> ret = new Dictionary<int, string>();

            try
            {
                OpenConnection();
                string query = "select RECORD_NO, LIST_NAME from BELSATRA_MESSAGE_LIST_MASTER order by LIST_NAME";
                DataTable dTable = FetchData(query);
                foreach (DataRow row in dTable.Rows)
                    ret.Add(Convert.ToInt32(row.ItemArray[0], CultureInfo.InvariantCulture), Convert.ToString(row.ItemArray[1], CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Operator rows with OPE5_USERGROUP = -1 are the groups. Their OPE5_NUMBER is the key that
        /// GetUserList(int) matches against OUG_USERGROUP.
        /// </summary>
        public Dictionary<int, string> GetUserGroupList()
        {
            Dictionary<int, string> ret = new Dictionary<int, string>();

            try
            {
                OpenConnection();
                string query = "select OPE5_NUMBER, TRIM(OPE5_FIRSTNAME) from SECWIN_OPERATORS5 where OPE5_USERGROUP=-1 order by OPE5_FIRSTNAME";
                DataTable dTable = FetchData(query);
                foreach (DataRow row in dTable.Rows)
                    ret.Add(Convert.ToInt32(row.ItemArray[0], CultureInfo.InvariantCulture), Convert.ToString(row.ItemArray[1], CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Walks from the contact to its operator numbers (CONTACTS_USER), to their memberships
        /// (SECWIN_OPERATORSUSERGROUPS), to the group rows, and returns the group names. The
        /// distinct keyword lists a group once even when the contact reaches it through more than
        /// one operator number.
        /// </summary>
        public List<string> GetUserGroupList(int containsUserContactCode)
        {
            List<string> ret = new List<string>();

            try
            {
                OpenConnection();
                string query = "select distinct TRIM(SECWIN_OPERATORS5.OPE5_FIRSTNAME) from SECWIN_OPERATORS5, SECWIN_OPERATORSUSERGROUPS, CONTACTS_USER where SECWIN_OPERATORS5.OPE5_USERGROUP=-1 and SECWIN_OPERATORSUSERGROUPS.OUG_USERGROUP=SECWIN_OPERATORS5.OPE5_NUMBER and CONTACTS_USER.OPE_NUMBER=SECWIN_OPERATORSUSERGROUPS.OUG_OPERATORNUMBER and CONTACTS_USER.CONTACT_CODE=" + Convert.ToString(containsUserContactCode, CultureInfo.InvariantCulture) + " order by SECWIN_OPERATORS5.OPE5_FIRSTNAME";
                DataTable dTable = FetchData(query);
                foreach (DataRow row in dTable.Rows)
                    ret.Add(Convert.ToString(row.ItemArray[0], CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Returns the list's members as contact code and full name, ordered by first name.
        /// </summary>
        public Dictionary<int, string> GetUserInDistributionList(int listRecordNo)
        {
            Dictionary<int, string> ret = new Dictionary<int, string>();

            try
            {
                OpenConnection();
                string query = "select CONTACTS.CONTACT_CODE, TRIM(CONTACTS.FIRST_NAME) || ' ' || TRIM(CONTACTS.LAST_NAME) as USER_NAME from BELSATRA_MESSAGE_LIST_DETAIL, CONTACTS where LIST_MASTER_RECORD_NO=" + Convert.ToString(listRecordNo, CultureInfo.InvariantCulture) + " and BELSATRA_MESSAGE_LIST_DETAIL.CONTACT_CODE=CONTACTS.CONTACT_CODE order by CONTACTS.FIRST_NAME";
                DataTable dTable = FetchData(query);
                foreach (DataRow row in dTable.Rows)
                    ret.Add(Convert.ToInt32(row.ItemArray[0], CultureInfo.InvariantCulture), Convert.ToString(row.ItemArray[1], CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Returns active contacts (STATUS = 1) that are linked to an operator. A contact linked to
        /// two operators would repeat its key and stop the filling at Dictionary.Add.
        /// </summary>
        public Dictionary<int, string> GetUserList()
        {
            Dictionary<int, string> ret = new Dictionary<int, string>();

            try
            {
                OpenConnection();
                string query = "select CONTACTS.CONTACT_CODE, TRIM(CONTACTS.FIRST_NAME) || ' ' || TRIM(CONTACTS.LAST_NAME) as OPE_NAME from SECWIN_OPERATORS5 , CONTACTS, CONTACTS_USER where SECWIN_OPERATORS5.OPE5_NUMBER=CONTACTS_USER.OPE_NUMBER and CONTACTS.CONTACT_CODE=CONTACTS_USER.CONTACT_CODE and CONTACTS.STATUS=1 order by CONTACTS.FIRST_NAME";
                DataTable dTable = FetchData(query);
                foreach (DataRow row in dTable.Rows)
                    ret.Add(Convert.ToInt32(row.ItemArray[0], CultureInfo.InvariantCulture), Convert.ToString(row.ItemArray[1], CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Same as GetUserList() but restricted to the operators belonging to the group whose
        /// number is groupRecordNo.
        /// </summary>
        public Dictionary<int, string> GetUserList(int groupRecordNo)
        {
            Dictionary<int, string> ret = new Dictionary<int, string>();

            try
            {
                OpenConnection();
                string query = "select CONTACTS.CONTACT_CODE, TRIM(CONTACTS.FIRST_NAME) || ' ' || TRIM(CONTACTS.LAST_NAME) as OPE_NAME from SECWIN_OPERATORS5, SECWIN_OPERATORSUSERGROUPS, CONTACTS, CONTACTS_USER where OUG_USERGROUP=" + Convert.ToString(groupRecordNo, CultureInfo.InvariantCulture) + " and SECWIN_OPERATORS5.OPE5_NUMBER=SECWIN_OPERATORSUSERGROUPS.OUG_OPERATORNUMBER and SECWIN_OPERATORS5.OPE5_NUMBER=CONTACTS_USER.OPE_NUMBER and CONTACTS.CONTACT_CODE=CONTACTS_USER.CONTACT_CODE and CONTACTS.STATUS=1 order by OPE_FIRSTNAME";
                DataTable dTable = FetchData(query);
                foreach (DataRow row in dTable.Rows)
                    ret.Add(Convert.ToInt32(row.ItemArray[0], CultureInfo.InvariantCulture), Convert.ToString(row.ItemArray[1], CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Returns "first last" for the contact, or an empty string when no contact has that code
        /// or the query fails.
        /// </summary>
        public string GetUserName(int contactRecordNo)
        {
            string name = string.Empty;

            try
            {
                OpenConnection();
                string query = "select first 1 TRIM(CONTACTS.FIRST_NAME) || ' ' || TRIM(CONTACTS.LAST_NAME) as USER_NAME from CONTACTS where CONTACTS.CONTACT_CODE=" + contactRecordNo.ToString();
                DataTable dTable = FetchData(query);
                if (dTable.Rows.Count > 0)
                    name = Convert.ToString(dTable.Rows[0].ItemArray[0], CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return name;
        }

        /// <summary>
        /// The data array is positional. data[0] and data[5] are written as integers, data[1] must
        /// be the recipients dictionary, data[2] is split into a date and a time literal, and
        /// data[3] and data[4] are written as quoted text. Returns true only after the sender row
        /// is written. If data[1] is not a Dictionary&lt;int, string&gt;, the loop throws after the
        /// message row exists, and false is returned.
        /// </summary>
        public bool InsertMessage(object[] data, int loginContactCode)
        {
            bool ret = false;

            try
            {
                OpenConnection();

                DateTime dt = Convert.ToDateTime(data[2], CultureInfo.InvariantCulture);
                Dictionary<int, string> recipients = data[1] as Dictionary<int, string>;

                // The date literal is written without padding and the time literal with it. Month
                // 3, day 5 gives "-3-5", and 9:05:07 gives '09:05:07'.
                string query = "insert into BELSATRA_MESSAGE_MASTER values(0," + Convert.ToInt32(data[0], CultureInfo.InvariantCulture).ToString()
                    + ",'" + dt.Year.ToString(CultureInfo.InvariantCulture) + "-" + dt.Month.ToString() + "-" + dt.Day.ToString() + "'"
                    + ",'" + dt.Hour.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + ":" + dt.Minute.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + ":" + dt.Second.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'"
                    + ",'" + Convert.ToString(data[3], CultureInfo.InvariantCulture).Replace("'", "''").Replace("’", "''") + "'"
                    + ",'" + Convert.ToString(data[4], CultureInfo.InvariantCulture).Replace("'", "''").Replace("’", "''") + "'"
                    + "," + Convert.ToInt32(data[5], CultureInfo.InvariantCulture).ToString() + ") returning RECORD_NO";
                object newRecordNo;
                using (FbCommand command = new FbCommand(query, connection))
                {
                    newRecordNo = command.ExecuteScalar();
                }

                // The RECORD_NO returned by the insert is the new message's number, and every detail row
                // below is attached to it. If nothing comes back, no detail rows are written and
                // false is returned.
                if (newRecordNo != null && newRecordNo != DBNull.Value)
                {
                    int recordNo = Convert.ToInt32(newRecordNo, CultureInfo.InvariantCulture);
                    foreach (KeyValuePair<int, string> recipient in recipients)
                    {
                        // A recipient row leaves the third value null and puts the recipient's
                        // code in the fourth, followed by zero read and archive flags. The queries
                        // pick these rows out with SEND_TO not null.
                        query = "insert into BELSATRA_MESSAGE_DETAIL values(0," + recordNo.ToString() + ",null," + recipient.Key.ToString() + ",0,0)";
                        using (FbCommand command = new FbCommand(query, connection))
                        {
                            command.ExecuteNonQuery();
                        }
                    }

                    // The sender's own row swaps those two positions. It is the row that the sent
                    // view and MarkMessageArchive(isReceivedArchive: false) use for the sender's
                    // archive flag.
                    query = "insert into BELSATRA_MESSAGE_DETAIL values(0," + recordNo.ToString() + "," + loginContactCode.ToString() + ",null,0,0)";
                    using (FbCommand command = new FbCommand(query, connection))
                    {
                        command.ExecuteNonQuery();
                    }

                    ret = true;
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// isReceivedArchive chooses which detail row of the message changes: the user's recipient
        /// row (SEND_TO) or the user's sender row (SEND_FROM). Archiving a sent message therefore
        /// leaves every recipient's row untouched.
        /// </summary>
        public void MarkMessageArchive(int recordNo, int user, bool isReceivedArchive, bool isArchive)
        {
            try
            {
                OpenConnection();
                string query = "update BELSATRA_MESSAGE_DETAIL set IS_ARCHIVE=" + (isArchive ? "1" : "0") + " where MASTER_RECORD_NO=" + recordNo.ToString() + " and " + (isReceivedArchive ? "SEND_TO=" : "SEND_FROM=") + user.ToString();
                using (FbCommand command = new FbCommand(query, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Only the user's recipient row is marked read; the sender row is never changed here.
        /// </summary>
        public void MarkMessageRead(int recordNo, int user)
        {
            try
            {
                OpenConnection();
                string query = "update BELSATRA_MESSAGE_DETAIL set IS_MESSAGE_READ=1 where MASTER_RECORD_NO=" + recordNo.ToString() + " and SEND_TO is not null and SEND_TO=" + user.ToString();
                using (FbCommand command = new FbCommand(query, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Fills a new table with an invariant locale on the shared connection and does not open it
        /// itself, so callers call OpenConnection first. On failure it shows the error and returns
        /// null. Each caller reads .Rows on the result inside its own try, so a failed query also
        /// ends in the caller's catch, and the caller returns its default.
        /// </summary>
        private DataTable FetchData(string inQuery)
        {
            DataTable ret = null;

            try
            {
                using (FbDataAdapter adapter = new FbDataAdapter(inQuery, connection))
                {
                    ret = new DataTable();
                    ret.Locale = CultureInfo.InvariantCulture;
                    adapter.Fill(ret);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Shows a database error to the user. The one WPF call of this class stands here alone, so
        /// that the queries also run where WPF is not at hand (the tests, under Mono).
        /// </summary>
        private static void ShowError(Exception ex)
        {
            MessageBox.Show(ex.ToString(), Traduction.get("Error"), MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// True when the workstation with that computer name has an open session for the login
        /// user, meaning both its logout date and logout time are null. A null workstation is
        /// compared as an empty string.
        /// </summary>
        private bool IsUserConnected(string workstation, int loginCode)
        {
            bool ret = false;

            try
            {
                OpenConnection();
                string query = "select count(*) from CONNECTION c, WORKSTATIONS w where c.LOGOUT_DATE is null and c.LOGOUT_TIME is null and w.RECORD_NO=c.W_RECORD_NO and w.COMPUTER_NAME='" + (workstation ?? string.Empty).Replace("'", "''") + "' and c.LOGIN_USER=" + loginCode.ToString();
                DataTable dTable = FetchData(query);
                ret = dTable.Rows.Count > 0 && Convert.ToInt32(dTable.Rows[0].ItemArray[0], CultureInfo.InvariantCulture) > 0;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }

            return ret;
        }

        /// <summary>
        /// One connection is created lazily and reused for every query. It is reopened whenever it
        /// is not in the Open state.
        /// </summary>
        private void OpenConnection()
        {
            // If the FbConnection constructor or Open throws, the error is shown and the caller
            // continues. Its next query then fails on its own and is reported again.
            try
            {
                if (connection == null)
                    connection = new FbConnection(connectionString);

                if (connection.State != ConnectionState.Open)
                    connection.Open();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void WatchConnectionTable()
        {
            try
            {
                // The event object opens its own connection and is kept in a field: FirebirdClient 10
                // ends the subscription when the object is collected. Firebird posts events through the
                // server only, so that connection reaches the DSN's database through the local server
                // even where the DSN opens the file embedded. Its handler runs whenever the database
                // posts CONNECTION_EVENT.
                connectionRemoteEvent = new FbRemoteEvent(new FbConnectionStringBuilder(connectionString) { ServerType = FbServerType.Default, DataSource = "localhost" }.ToString());
                connectionRemoteEvent.Open();
                connectionRemoteEvent.RemoteEventCounts += connectionRemoteEvent_RemoteEventCounts;
                connectionRemoteEvent.QueueEvents(new[] { "CONNECTION_EVENT" });
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Set up the same way as WatchConnectionTable but for BELSATRA_MESSAGE_EVENT. The handler
        /// is attached before QueueEvents starts the subscription, so a count that arrives at once
        /// already has a receiver.
        /// </summary>
        private void WatchMessageTable()
        {
            try
            {
                messageRemoteEvent = new FbRemoteEvent(new FbConnectionStringBuilder(connectionString) { ServerType = FbServerType.Default, DataSource = "localhost" }.ToString());
                messageRemoteEvent.Open();
                messageRemoteEvent.RemoteEventCounts += messageRemoteEvent_RemoteEventCounts;
                messageRemoteEvent.QueueEvents(new[] { "BELSATRA_MESSAGE_EVENT" });
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Any CONNECTION_EVENT triggers a fresh check of this workstation's session for the
        /// logged-in user. Because IsUserConnected also returns false when its query fails, a
        /// failed check closes the process as well.
        /// </summary>
        private void connectionRemoteEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            try
            {
                if (!IsUserConnected(MainWindow.workstationName, MainWindow.loginContactCode))
                    MainWindow.obj.CloseProcess();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Both counts use the current state of the archive button. The sent count is always pushed
        /// to the window, and the message list is always reloaded.
        /// </summary>
        private void messageRemoteEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            try
            {
                MainWindow.obj.SetUnreadSentMessageCount(GetUnreadMessageCount(MessageList.MessageListType.MessageSent, MainWindow.loginContactCode, MainWindow.obj.GetButtonArchiveCheckState()));
                int unreadMessageCount = GetUnreadMessageCount(MessageList.MessageListType.MessageReceived, MainWindow.loginContactCode, MainWindow.obj.GetButtonArchiveCheckState());
                // The received count is compared with the one the window holds. With 2 stored, a
                // new value of 3 updates the count and shows the notification; 1 updates it
                // quietly; 2 leaves it alone.
                bool showBalloon = unreadMessageCount > MainWindow.unreadMessageCount;

                MessageList.LoadData();

                if (unreadMessageCount != MainWindow.unreadMessageCount)
                {
                    MainWindow.obj.SetUnreadMessageCount(unreadMessageCount);
                    if (showBalloon)
                        MainWindow.obj.ShowNewMessageNotification();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }
    }
}
