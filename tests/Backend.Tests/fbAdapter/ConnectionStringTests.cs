using System.Collections.Generic;
using System.Linq;
using fbAdapter;
using fbAdapter.ConnectionString;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests.fbAdapter
{
    public class ConnectionStringTests
    {
        /// <summary>
        /// Maps only the two TAX_CFG columns the query reads; RANK_NO is filled by the inserts but
        /// has no property here.
        /// </summary>
        public class TaxCfgRow
        {
            public int RECORD_NO { get; set; }
            public string CODE { get; set; }
        }

        public class TimeRow
        {
            public System.TimeSpan T_TIME { get; set; }
        }

        [Fact]
        public void DsnOpensTheDatabaseAndLinqQueriesRead()
        {
            using (var db = new TestDatabase())
            using (var dsn = new TestDsn(db.File))
            {
                db.Execute("INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE) VALUES (1, 1, 'GST');" +
                           "INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE) VALUES (2, 2, 'QST');" +
                           "INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE) VALUES (3, 3, 'O''T');");
                var adapter = new DB(new ConnectionString(new RegistryManagement()).GetFromDSN(dsn.Name, "BELSATRA", "<db-password>"));
                string code = "GST";

                // RECORD_NO > 1 picks rows 2 and 3, and the captured local code picks row 1, so
                // all three come back. Sorted by CODE the apostrophe comes before Q, giving GST,
                // O'T, QST.
                var rows = adapter.LoadAllObjectWithLinq<TaxCfgRow>("TAX_CFG", t => t.RECORD_NO > 1 || t.CODE == code, t => t.CODE);

                Assert.Equal(new[] { "GST", "O'T", "QST" }, rows.Select(r => r.CODE));
                Assert.Equal(3, adapter.LoadAllObjectWithLinq<TaxCfgRow>("TAX_CFG").Count);
                // A time column fills a TimeSpan property.
                Assert.Equal(new System.TimeSpan(13, 30, 0), adapter.LoadAllObject<TimeRow>("SELECT CAST('13:30:00' AS TIME) AS T_TIME FROM RDB$DATABASE").Single().T_TIME);
            }
        }

        class FakeRegistry : IRegistryManagement
        {
            public string Dbname;
            /// <summary>
            /// Returns Dbname for every key and name, whatever T is asked for, so each theory case
            /// only has to set the path.
            /// </summary>
            public T ReadValue<T>(string keyPath, string name, object defaultValue = null, RegistryHive registryHive = RegistryHive.LocalMachine) => (T)(object)Dbname;
            public List<string> ReadKeyNames(string keyPath, RegistryHive registryHive = RegistryHive.LocalMachine) => null;
        }

        /// <summary>
        /// A server prefix before a colon is dropped, but a drive letter's colon is kept, so the
        /// file name is not simply what follows the first colon.
        /// </summary>
        [Theory]
        [InlineData("/var/db/hotel.fdb", "/var/db/hotel.fdb")]
        [InlineData("server:/var/db/hotel.fdb", "/var/db/hotel.fdb")]
        [InlineData(@"C:\db\HOTEL.FDB", @"C:\db\HOTEL.FDB")]
        public void DsnDatabaseFileDropsTheServerAndNamesTheDatabase(string dbname, string file)
        {
            var connectionString = new ConnectionString(new FakeRegistry { Dbname = dbname });
            Assert.Equal(file, connectionString.GetDatabaseFDBFilename("HOTEL"));
            // The hotel model keys its contexts by the file that the connection string names.
            Assert.Equal(file, global::Belsatra.Model.Database.GetDatabaseName(connectionString.GetFromDSN("HOTEL")));
        }
    }
}
