using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using hMessagerie;
using Xunit;
using ListType = hMessagerie.MessageList.MessageListType;
using MessageDatabase = hMessagerie.Database;

namespace Backend.Tests.Messagerie
{
    /// <summary>
    /// Users 1 Alice Adams, 2 Bob Brown, 3 Carl Cole (operators 11, 12, 13) and 4 Dora Dunn (inactive, operator 14);
    /// user group 90 "Reception" holds Alice and Bob, group 91 "Kitchen" Carl. Each test makes its own database.
    /// </summary>
    public sealed class MessageHotel : IDisposable
    {
        public readonly TestDatabase Db = new TestDatabase();
        public readonly MessageDatabase Data;

        public MessageHotel()
        {
            Db.Execute(@"
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, STATUS, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (1, 'Alice', 'Adams', 1, 0, 0, 0);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, STATUS, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (2, 'Bob', 'Brown', 1, 0, 0, 0);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, STATUS, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (3, 'Carl', 'Cole', 1, 0, 0, 0);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, STATUS, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (4, 'Dora', 'Dunn', 0, 0, 0, 0);
INSERT INTO SECWIN_OPERATORS5 VALUES (11, 'Alice', 0);
INSERT INTO SECWIN_OPERATORS5 VALUES (12, 'Bob', 0);
INSERT INTO SECWIN_OPERATORS5 VALUES (13, 'Carl', 0);
INSERT INTO SECWIN_OPERATORS5 VALUES (14, 'Dora', 0);
INSERT INTO SECWIN_OPERATORS5 VALUES (90, 'Reception', -1);
INSERT INTO SECWIN_OPERATORS5 VALUES (91, 'Kitchen', -1);
INSERT INTO SECWIN_OPERATORSUSERGROUPS VALUES (90, 11);
INSERT INTO SECWIN_OPERATORSUSERGROUPS VALUES (90, 12);
INSERT INTO SECWIN_OPERATORSUSERGROUPS VALUES (91, 13);
INSERT INTO CONTACTS_USER VALUES (1, 11, 'Alice');
INSERT INTO CONTACTS_USER VALUES (2, 12, 'Bob');
INSERT INTO CONTACTS_USER VALUES (3, 13, 'Carl');
INSERT INTO CONTACTS_USER VALUES (4, 14, 'Dora');
");
            // The program's Database opens the DSN's file embedded; its constructor also starts the listeners, which log
            // in through the server with the code's own password (refused here): the queries are used without them.
            Data = (MessageDatabase)FormatterServices.GetUninitializedObject(typeof(MessageDatabase));
            typeof(MessageDatabase).GetField("connectionString", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Data, Db.ConnectionString);
        }

        /// <summary>A message as the new-message panel sends it: sender, recipients, now, subject, body, priority index.</summary>
        public void Send(int from, string subject, string body, int priority, params int[] to)
        {
            var recipients = to.ToDictionary(code => code, code => Data.GetUserName(code));
            Assert.True(Data.InsertMessage(new object[] { from.ToString(), recipients, DateTime.Now, subject, body, priority }, from));
        }

        public List<object[]> Rows(string sql)
        {
            var rows = new List<object[]>();
            using (var connection = new FbConnection(Db.ConnectionString))
            using (var command = new FbCommand(sql, connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        public void Dispose()
        {
            ((FbConnection)typeof(MessageDatabase).GetField("connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Data))?.Dispose();
            Db.Dispose();
        }
    }

    public class MessagerieTests
    {
        /// <summary>
        /// Mono resolves MessageList.MessageListType through its enclosing class, a WPF control, the first time it is met
        /// (here, when a test method that names it is compiled): that fails once (no PresentationFramework here), and
        /// the enum resolves from then on.
        /// </summary>
        public MessagerieTests()
        {
            try { ResolveListType(); } catch (FileNotFoundException) { }
        }

        static void ResolveListType() => GC.KeepAlive(typeof(ListType));

        static int[] RecordNos(object[,] list) => list == null ? new int[0] : Enumerable.Range(0, list.GetLength(0)).Select(i => Convert.ToInt32(list[i, 0])).ToArray();

        /// <summary>
        /// A message (new, reply, reply-all or transfer alike) is one master row and a row for each recipient, unread and
        /// not archived, plus the sender's own row; quotes of either kind in the texts are kept as straight quotes.
        /// </summary>
        [Fact]
        public void AMessageIsStoredForEachRecipientAndTheSender()
        {
            using (var hotel = new MessageHotel())
            {
                var before = DateTime.Now.AddSeconds(-1);
                hotel.Send(1, "RE: l'arrivée", "Chambre ’12’ prête", 2, 2, 3);

                var master = hotel.Rows("select RECORD_NO, SEND_FROM, SEND_DATE, SEND_TIME, MESSAGE_SUBJECT, MESSAGE_BODY, PRIORITY from BELSATRA_MESSAGE_MASTER").Single();
                Assert.Equal((1, "RE: l'arrivée", "Chambre '12' prête", (short)2), (master[1], master[4], master[5], master[6]));
                var sent = ((DateTime)master[2]).Date + (TimeSpan)master[3];
                Assert.InRange(sent, before, DateTime.Now);
                var details = hotel.Rows("select MASTER_RECORD_NO, SEND_FROM, SEND_TO, IS_MESSAGE_READ, IS_ARCHIVE from BELSATRA_MESSAGE_DETAIL order by RECORD_NO");
                Assert.Equal(new[] { "1:-:2:0:0", "1:-:3:0:0", "1:1:-:0:0" }, details.Select(d => string.Join(":", d.Select(v => v is DBNull ? "-" : v.ToString()))));

                Assert.Equal(new KeyValuePair<int, string>(1, "Alice Adams"), hotel.Data.GetSendFrom(1));
                Assert.Equal(new Dictionary<int, string> { { 2, "Bob Brown" }, { 3, "Carl Cole" } }, hotel.Data.GetSendTo(1));
            }
        }

        /// <summary>
        /// The inbox lists the messages to the user with their sender, the sent list one row per recipient; the unread
        /// counts count messages (a message counts once while any recipient has not read it).
        /// </summary>
        [Fact]
        public void InboxAndSentListsWithTheirUnreadCounts()
        {
            using (var hotel = new MessageHotel())
            {
                hotel.Send(1, "Linen", "Room 12", 1, 2, 3);
                hotel.Send(3, "Lunch", "Noon", 0, 2);

                var inbox = hotel.Data.GetMessageList(ListType.MessageReceived, 2, false);
                Assert.Equal(new[] { 1, 2 }, RecordNos(inbox));
                Assert.Equal(new object[] { 1, 1, 2, (short)1, "Alice Adams", "Linen", "Room 12", (short)0, false },
                    new[] { 0, 1, 2, 3, 4, 6, 7, 8, 9 }.Select(c => inbox[0, c]));
                Assert.Equal((3, "Carl Cole"), ((int)Convert.ToInt32(inbox[1, 1]), (string)inbox[1, 4]));
                Assert.IsType<DateTime>(inbox[0, 5]);

                var sent = hotel.Data.GetMessageList(ListType.MessageSent, 1, false);
                Assert.Equal(new[] { 1, 1 }, RecordNos(sent));
                Assert.Equal(new[] { "Bob Brown", "Carl Cole" }, new[] { (string)sent[0, 4], (string)sent[1, 4] }.OrderBy(n => n));
                Assert.Null(hotel.Data.GetMessageList(ListType.MessageReceived, 1, false));

                Assert.Equal(2, hotel.Data.GetUnreadMessageCount(ListType.MessageReceived, 2, false));
                Assert.Equal(1, hotel.Data.GetUnreadMessageCount(ListType.MessageReceived, 3, false));
                Assert.Equal(1, hotel.Data.GetUnreadMessageCount(ListType.MessageSent, 1, false));
            }
        }

        /// <summary>
        /// Reading and archiving change only that user's view: read by one recipient, the message stays unread for the
        /// other and in the sender's count; archived, it leaves that user's list for the archive list.
        /// </summary>
        [Fact]
        public void ReadAndArchiveMarksAreEachUsers()
        {
            using (var hotel = new MessageHotel())
            {
                hotel.Send(1, "Linen", "Room 12", 1, 2, 3);

                hotel.Data.MarkMessageRead(1, 2);
                Assert.Equal(0, hotel.Data.GetUnreadMessageCount(ListType.MessageReceived, 2, false));
                Assert.Equal(1, hotel.Data.GetUnreadMessageCount(ListType.MessageReceived, 3, false));
                Assert.Equal(1, hotel.Data.GetUnreadMessageCount(ListType.MessageSent, 1, false));
                Assert.Equal((short)1, hotel.Data.GetMessageList(ListType.MessageReceived, 2, false)[0, 8]);
                hotel.Data.MarkMessageRead(1, 3);
                Assert.Equal(0, hotel.Data.GetUnreadMessageCount(ListType.MessageSent, 1, false));

                hotel.Data.MarkMessageArchive(1, 2, true, true);
                Assert.Null(hotel.Data.GetMessageList(ListType.MessageReceived, 2, false));
                Assert.Equal(new[] { 1 }, RecordNos(hotel.Data.GetMessageList(ListType.MessageReceived, 2, true)));
                Assert.True((bool)hotel.Data.GetMessageList(ListType.MessageReceived, 2, true)[0, 9]);
                Assert.Equal(new[] { 1 }, RecordNos(hotel.Data.GetMessageList(ListType.MessageReceived, 3, false)));
                Assert.Equal(new[] { 1, 1 }, RecordNos(hotel.Data.GetMessageList(ListType.MessageSent, 1, false)));

                hotel.Data.MarkMessageArchive(1, 1, false, true);
                Assert.Null(hotel.Data.GetMessageList(ListType.MessageSent, 1, false));
                Assert.Equal(new[] { 1, 1 }, RecordNos(hotel.Data.GetMessageList(ListType.MessageSent, 1, true)));
                hotel.Data.MarkMessageArchive(1, 2, true, false);
                Assert.Equal(new[] { 1 }, RecordNos(hotel.Data.GetMessageList(ListType.MessageReceived, 2, false)));
            }
        }

        /// <summary>
        /// The recipient picker's users (active contacts linked to an operator), user groups and a group's members, and
        /// a user's groups; a distribution list is made with its members, found by name whatever its case and spaces,
        /// and deleted with them.
        /// </summary>
        [Fact]
        public void RecipientsByUserGroupAndDistributionList()
        {
            using (var hotel = new MessageHotel())
            {
                Assert.Equal(new[] { 1, 2, 3 }, hotel.Data.GetUserList().Keys);
                Assert.Equal(new Dictionary<int, string> { { 91, "Kitchen" }, { 90, "Reception" } }, hotel.Data.GetUserGroupList());
                Assert.Equal(new Dictionary<int, string> { { 1, "Alice Adams" }, { 2, "Bob Brown" } }, hotel.Data.GetUserList(90));
                Assert.Equal(new[] { "Reception" }, hotel.Data.GetUserGroupList(2));

                Assert.True(hotel.Data.CreateDistributionList(" Night ’shift' ", new Dictionary<int, string> { { 2, "Bob Brown" }, { 3, "Carl Cole" } }));
                Assert.True(hotel.Data.IsDistributionList("night 'shift'"));
                Assert.False(hotel.Data.IsDistributionList("Day shift"));
                var list = hotel.Data.GetUserDistributionList().Single();
                Assert.Equal("Night 'shift'", list.Value);
                Assert.Equal(new Dictionary<int, string> { { 2, "Bob Brown" }, { 3, "Carl Cole" } }, hotel.Data.GetUserInDistributionList(list.Key));

                Assert.True(hotel.Data.DeleteDistributionList(list.Key));
                Assert.Empty(hotel.Data.GetUserDistributionList());
                Assert.Empty(hotel.Rows("select * from BELSATRA_MESSAGE_LIST_DETAIL"));
            }
        }

        /// <summary>
        /// A message sent, read or archived posts BELSATRA_MESSAGE_EVENT, on which the users' clients read their lists and
        /// counts again: a listener through the server hears it, and the recipient's unread count has risen.
        /// </summary>
        [Fact]
        public void ANewMessagePostsTheMessageEvent()
        {
            using (var hotel = new MessageHotel())
            {
                string sysdba = File.ReadAllLines("/etc/firebird/3.0/SYSDBA.password").Single(l => l.StartsWith("ISC_PASSWORD=")).Substring("ISC_PASSWORD=".Length).Trim('"');
                var posted = new SemaphoreSlim(0);
                using (var listener = new FbRemoteEvent("data source=localhost;initial catalog=" + hotel.Db.File + ";user id=SYSDBA;password=" + sysdba + ";character set=ISO8859_1;dialect=3"))
                {
                    listener.Open();
                    listener.RemoteEventCounts += (sender, e) => posted.Release();
                    listener.QueueEvents(new[] { "BELSATRA_MESSAGE_EVENT" });

                    hotel.Send(1, "Linen", "Room 12", 1, 2);
                    Assert.True(posted.Wait(10000));
                    Assert.Equal(1, hotel.Data.GetUnreadMessageCount(ListType.MessageReceived, 2, false));

                    hotel.Data.MarkMessageRead(1, 2);
                    Assert.True(posted.Wait(10000));
                }
            }
        }
    }
}
