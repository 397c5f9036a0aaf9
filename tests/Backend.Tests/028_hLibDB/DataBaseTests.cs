using System.Diagnostics;
using System.Linq;
using hLibDB;
using Xunit;

namespace Backend.Tests.hLibDB
{
    /// <summary>hLibDB logs in through the Firebird server (LOCALHOST) as YOUR_DB_USER, which setup.sh creates.</summary>
    public class DataBaseTests
    {
        [Fact]
        public void ReadsTheVersionAndTheOtherProgramsConnections()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("INSERT INTO CURRENT_VERSION (MAJOR_VERSION, MINOR_VERSION, BUILD_NUMBER) VALUES (9, 5, 7);");
                var dataBase = new DataBase(db.File);

                Assert.Equal("9.05.007", dataBase.GetDatabaseCurrentVersion());

                // Another program attached through the server; this process's own attachment is left out.
                var psi = new ProcessStartInfo("isql-fb", "-q -user YOUR_DB_USER -password YOUR_DB_PASSWORD localhost:" + db.File)
                    { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
                using (var isql = Process.Start(psi))
                {
                    isql.StandardInput.WriteLine("SELECT 1 FROM RDB$DATABASE;");
                    isql.StandardOutput.ReadLine();
                    var connections = dataBase.GetOpenedConnection();
                    isql.StandardInput.Close();
                    isql.WaitForExit();

                    var other = Assert.Single(connections);
                    Assert.Equal(isql.Id, other.RemotePID);
                    Assert.Equal("YOUR_DB_USER", other.User.Trim());
                }
            }
        }

        [Fact]
        public void MissingDatabaseGivesEmptyResults()
        {
            var dataBase = new DataBase("/tmp/no-such-folder/none.fdb");

            Assert.Equal("", dataBase.GetDatabaseCurrentVersion());
            Assert.Empty(dataBase.GetOpenedConnection());
        }
    }
}
