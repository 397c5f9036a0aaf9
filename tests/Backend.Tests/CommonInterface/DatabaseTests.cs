/*
 * Tests the raw SQL of DatabaseInterfaceStatus against a fresh database reached through a
 * temporary DSN. The constructor registers the DSN over the database file, builds a connect string
 * from it, and inserts interface rows 1, 2 and 1000. Item builds a ConfigurationInterface for a
 * given interface number and protocol on that DSN. Row reads back the first row of a query over
 * its own Firebird connection, so assertions can check what was written. Dispose clears the
 * Firebird connection pools before it removes the DSN and the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using Backend.Tests.fbAdapter;
using CommonInterface;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace Backend.Tests.CommonInterface
{
    /// <summary>The raw SQL of Database and DatabaseInterfaceStatus on a database of db/schema.sql, named by a test DSN.</summary>
    public class DatabaseTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase();
        readonly TestDsn dsn;
        readonly string connectString;
        readonly DatabaseInterfaceStatus database = new DatabaseInterfaceStatus(new global::LormeRa.ConnectionString(new global::LormeRa.RegistryManagement()));

        public DatabaseTests()
        {
            dsn = new TestDsn(db.File);
            // This one connect string serves both Item's configuration and Row, so writes and
            // reads go to the same database.
            connectString = new global::LormeRa.ConnectionString(new global::LormeRa.RegistryManagement()).GetFromDSN(dsn.Name, "BELSATRA", "<database-password>");
            // Row 1000 is inserted alongside 1 and 2, yet the assertion in the first theory
            // expects only interfaces 1 and 2 back from GetInterfaces.
            db.Execute("INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, REGISTERED_WORKSTATION) VALUES (1, 'Hobic line', 1, '');" +
                       "INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, REGISTERED_WORKSTATION) VALUES (2, 'Switch', 2, '');" +
                       "INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, REGISTERED_WORKSTATION) VALUES (1000, 'Not an interface', 1, '');");
        }

        /// <summary>
        /// Each item declares the current machine name as its workstation and uses hotel number 0.
        /// </summary>
        ConfigurationInterface Item(int interfaceNumber, Types.Protocol protocol) =>
            new ConfigurationInterface(new ConfigurationDatabase(dsn.Name, 0, 0) { ConnectString = connectString },
                new ConfigurationHotel(new MailAddress("hotel@example.com")),
                new ConfigurationInterfaceDeclaration(interfaceNumber, "", protocol, Environment.MachineName), null, null, null, null);

        object[] Row(string sql) => Row(connectString, sql);

        internal static object[] Row(string connectString, string sql)
        {
            using (var connection = new FbConnection(connectString))
            using (var command = new FbCommand(sql, connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    // Returns null when the query yields no row, so a caller that indexes [0]
                    // would throw.
                    if (!reader.Read()) return null;
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    return values;
                }
            }
        }

        [Theory]
        [InlineData("", "desk@example.com")]
        [InlineData("booking@example.com", "booking@example.com")]
        public void TheInterfacesOfADsnComeWithTheHotelSettings(string webSite4, string hotelEmail)
        {
            db.Execute("UPDATE CONFIGURATION SET SERIAL_NUMBER = 4321, HOTEL_NAME = 'Hotel Test', HOTEL_EMAIL = 'desk@example.com', " +
                       "HOTEL_WEB_SITE_4 = '" + webSite4 + "', EMAIL_SERVER = '127.0.0.1', EMAIL_PORT = 2525, EMAIL_SSL_MODE = 1;");

            List<ConfigurationInterface> interfaces = database.GetInterfaces(dsn.Name);

            // Each string is "number protocol description". Protocol 1 reads as Hobic and protocol
            // 2 as SL1. The list is sorted, so row order does not matter.
            Assert.Equal(new[] { "1 Hobic Hobic line", "2 SL1 Switch" },
                interfaces.Select(i => i.Declaration.InterfaceNumber + " " + i.Declaration.Protocol + " " + i.Declaration.SystemName).OrderBy(s => s));
            // SERIAL_NUMBER 4321 becomes HotelNo, and EMAIL_SSL_MODE = 1 is expected to read as
            // IsSSL true.
            Assert.All(interfaces, i => Assert.Equal(new object[] { dsn.Name, 4321, hotelEmail, "Hotel Test", "127.0.0.1", 2525, true },
                new object[] { i.Database.Dsn, i.Database.HotelNo, i.Hotel.HotelEmail, i.Hotel.HotelName, i.Smtp.Server, i.Smtp.Port, i.Smtp.IsSSL }));
        }

        [Fact]
        public void TheInterfacesLoadWithoutAnSmtpPortOrTlsMode()
        {
            // NULL columns are expected to load as port 0 and IsTLS false instead of failing the
            // load.
            db.Execute("UPDATE CONFIGURATION SET EMAIL_PORT = NULL, EMAIL_TLS_MODE = NULL;");

            Assert.All(database.GetInterfaces(dsn.Name), i => Assert.Equal(new object[] { 0, false }, new object[] { i.Smtp.Port, i.Smtp.IsTLS }));
        }

        [Fact]
        public void TheLastStatusSkipsTheReadyToUseRows()
        {
            var item = Item(5, Types.Protocol.Hobic);
            // The sequence Run, Suspend, Run stores three rows. The last status is then expected
            // to report Suspend, on today's short date, skipping the later Run row.
            foreach (var status in new[] { InterfaceStatus.Status.Run, InterfaceStatus.Status.Suspend, InterfaceStatus.Status.Run })
                database.WriteInterfaceStatus(item, (int)status);

            Assert.Equal(3, Convert.ToInt32(Row("select count(*) from interfaces_status where interface_number = 5")[0]));
            Assert.StartsWith(InterfaceStatus.Status.Suspend + " on " + DateTime.Today.ToShortDateString() + " ", database.GetLastInterfaceStatus(item));
        }

        [Theory]
        [InlineData(0, false)]
        [InlineData(5, true)]
        public void AClosingRequestIsReadAndOnlyAnInterfaceOwnIsCompleted(int requestedFor, bool completed)
        {
            // Maintenance code 1 is a closing request, assigned to user 4, for interface 0 or 5.
            // The item below is interface 5, so only the second case targets it.
            db.Execute("INSERT INTO MAINTENANCE (RECORD_NO, MAINTENANCE_CODE, INTERFACE_NUMBER, USER_ASSIGNED, IS_DELETED) VALUES (8, 1, " + requestedFor + ", 4, 0);");
            var item = Item(5, Types.Protocol.Hobic);
            int recordNo = 0, interfaceNumber = 0, request = 0;

            database.GetMaintenance(item, ref recordNo, ref interfaceNumber, ref request);
            database.UpdateMaintenance(item, recordNo, interfaceNumber);

            // In both cases the request is read as Terminate, and the record and interface numbers
            // echo the row.
            Assert.Equal(new[] { 8, requestedFor, (int)InterfaceStatus.Status.Terminate }, new[] { recordNo, interfaceNumber, request });
            // Completion shows as a non-null completed_date. It is set for interface 5's own
            // request and stays null for the request aimed at 0.
            Assert.Equal(completed, !(Row("select completed_date from maintenance where record_no = 8")[0] is DBNull));
        }

        [Fact]
        public void AClosingRequestWithoutAnAssignedUserIsNoRequest()
        {
            db.Execute("INSERT INTO MAINTENANCE (RECORD_NO, MAINTENANCE_CODE, INTERFACE_NUMBER, USER_ASSIGNED, IS_DELETED) VALUES (8, 1, 5, NULL, 0);");
            // request starts as Run, so the expected 0 proves GetMaintenance overwrote it, while
            // recordNo and interfaceNumber are still filled.
            int recordNo = 0, interfaceNumber = 0, request = (int)InterfaceStatus.Status.Run;

            database.GetMaintenance(Item(5, Types.Protocol.Hobic), ref recordNo, ref interfaceNumber, ref request);

            Assert.Equal(new[] { 8, 5, 0 }, new[] { recordNo, interfaceNumber, request });
        }

        [Fact]
        public void ARegistrationIsClearedAndLogged()
        {
            // The registration is expected as "<machine>:1" with sequence 1 for interface 1.
            database.UpdateGenerators(connectString, 1, Types.Protocol.Hobic);
            Assert.Equal(new object[] { Environment.MachineName + ":1", 1 }, Row("select registered_workstation, registered_sequence from interfaces where interface_number = 1"));

            // Clearing resets the workstation to "" and the sequence to 0, and adds one
            // interfaces_log row naming the interface and the machine.
            database.ClearInterface(Item(1, Types.Protocol.Hobic));

            Assert.Equal(new object[] { "", 0 }, Row("select registered_workstation, registered_sequence from interfaces where interface_number = 1"));
            Assert.Equal(new object[] { 1, Environment.MachineName }, Row("select interface_number, workstation from interfaces_log"));
        }

        public void Dispose()
        {
            // Pooled connections left by Row and by the code under test are closed before the DSN
            // and the database are removed.
            FbConnection.ClearAllPools();
            dsn.Dispose();
            db.Dispose();
        }
    }
}
