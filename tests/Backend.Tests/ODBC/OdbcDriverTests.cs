/*
 * Exercises the Firebird ODBC driver through System.Data.Odbc. xUnit builds a new instance for
 * each test, so each test gets a fresh database with an ODBC_TEST table, an odbc.ini naming a
 * random DSN for the driver library and database file, and ODBCINI pointed at that file. Open
 * connects by the DSN, and Command binds values to `?` markers in order. Dispose puts back the
 * earlier ODBCINI and then disposes the database.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using Xunit;

namespace Backend.Tests.Odbc
{
    /// <summary>The Firebird ODBC driver of stubs/odbc-firebird as System.Data.Odbc reaches it (unixODBC, a DSN, `?` parameters):
    /// a database from db/schema.sql with a scratch table, named by a user DSN in an odbc.ini of its own (ODBCINI).</summary>
    public sealed class OdbcDriverTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase();
        /// <summary>
        /// The first 8 hex digits of a "N"-format Guid, so each instance writes its own DSN name.
        /// </summary>
        readonly string dsn = "BT_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Read before the constructor overwrites it so Dispose can restore it; it is null when the
        /// variable was unset.
        /// </summary>
        readonly string previousOdbcIni = Environment.GetEnvironmentVariable("ODBCINI");

        public OdbcDriverTests()
        {
            db.Execute("CREATE TABLE ODBC_TEST (ID INTEGER NOT NULL PRIMARY KEY, NAME VARCHAR(40), AMOUNT NUMERIC(12,2), DAY_DATE DATE, STAMP TIMESTAMP, BODY BLOB SUB_TYPE 0);\n"
                + "COMMIT;\nGRANT ALL ON ODBC_TEST TO PUBLIC;");
            var ini = Path.Combine(db.Folder, "odbc.ini");
            File.WriteAllText(ini, "[" + dsn + "]\nDriver = " + Path.Combine(TestDatabase.Root, "stubs", "odbc-firebird", "libodbcfb.so")
                + "\nDbname = " + db.File + "\nCharacterSet = ISO8859_1\n");
            // Set only after the file exists, because the driver manager looks up the DSN through
            // ODBCINI when Open runs.
            Environment.SetEnvironmentVariable("ODBCINI", ini);
        }

        OdbcConnection Open()
        {
            var connection = new OdbcConnection("DSN=" + dsn + ";UID=BELSATRA;PWD=<DB_PASSWORD>");
            connection.Open();
            return connection;
        }

        static OdbcCommand Command(OdbcConnection connection, string sql, params object[] values)
        {
            var command = new OdbcCommand(sql, connection);
            // ODBC binds by position, so the names are only labels: they come from the count
            // before each add (@p0, @p1, …). The values must follow the order of the `?` markers.
            foreach (var value in values) command.Parameters.AddWithValue("@p" + command.Parameters.Count, value);
            return command;
        }

        [Fact]
        public void WritesParametersAndReadsThemBackTyped()
        {
            // Casting wraps past 255 (256 becomes 0), so the 10000-byte blob repeats every byte
            // value.
            var body = Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray();
            using (var connection = Open())
            {
                const string insert = "INSERT INTO ODBC_TEST (ID, NAME, AMOUNT, DAY_DATE, STAMP, BODY) VALUES (?, ?, ?, ?, ?, ?)";
                // A leap day and a 250 ms fraction check that dates and timestamp precision
                // survive the round trip.
                Assert.Equal(1, Command(connection, insert, 1, "Hélène", 1234.56m, new DateTime(2024, 2, 29), new DateTime(2024, 3, 1, 13, 45, 30, 250), body).ExecuteNonQuery());
                Assert.Equal(1, Command(connection, insert, 2, DBNull.Value, -0.05m, DBNull.Value, DBNull.Value, DBNull.Value).ExecuteNonQuery());

                using (var reader = Command(connection, "SELECT ID, NAME, AMOUNT, DAY_DATE, STAMP, BODY FROM ODBC_TEST ORDER BY ID").ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("NAME", reader.GetName(1));
                    Assert.Equal(new object[] { 1, "Hélène", 1234.56m, new DateTime(2024, 2, 29), new DateTime(2024, 3, 1, 13, 45, 30, 250), body },
                        Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue));
                    Assert.True(reader.Read());
                    Assert.Equal(new object[] { 2, DBNull.Value, -0.05m, DBNull.Value, DBNull.Value, DBNull.Value },
                        Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue));
                    Assert.False(reader.Read());
                }
                // COUNT(*) comes back as a 64-bit integer, so the expected value is 2L and not 2.
                Assert.Equal(2L, Command(connection, "SELECT COUNT(*) FROM ODBC_TEST WHERE ID <= ?", 2).ExecuteScalar());
                // Both rows have ID > 0, so 2 rows are affected.
                Assert.Equal(2, Command(connection, "UPDATE ODBC_TEST SET NAME = ? WHERE ID > ?", "x", 0).ExecuteNonQuery());
            }
        }

        [Fact]
        public void RollbackUndoesTheWorkAndCommitKeepsIt()
        {
            using (var connection = Open())
            {
                Command(connection, "INSERT INTO ODBC_TEST (ID, NAME) VALUES (?, ?)", 1, "before").ExecuteNonQuery();
                var update = Command(connection, "UPDATE ODBC_TEST SET NAME = ? WHERE ID = ?", "after", 1);
                update.Transaction = connection.BeginTransaction();
                update.Prepare();
                Assert.Equal(1, update.ExecuteNonQuery());
                update.Transaction.Rollback();
                // Runs outside the rolled-back transaction and must see the value that was
                // inserted first.
                Assert.Equal("before", Command(connection, "SELECT NAME FROM ODBC_TEST").ExecuteScalar());

                // The same prepared command is reused under a new transaction, this time
                // committed.
                update.Transaction = connection.BeginTransaction();
                update.ExecuteNonQuery();
                update.Transaction.Commit();
            }
            // A second connection checks that the committed update is visible outside the first
            // session.
            using (var other = Open())
                Assert.Equal("after", Command(other, "SELECT NAME FROM ODBC_TEST").ExecuteScalar());
        }

        [Fact]
        public void BadStatementGivesFirebirdsMessage()
        {
            using (var connection = Open())
            {
                var e = Assert.Throws<OdbcException>(() => Command(connection, "SELECT NOPE FROM ODBC_TEST").ExecuteReader());
                // 42S22 is the standard SQLSTATE for an unknown column.
                Assert.Equal("42S22", e.Errors[0].SQLState);
                Assert.Contains("Column unknown", e.Message);
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ODBCINI", previousOdbcIni);
            db.Dispose();
        }
    }
}
