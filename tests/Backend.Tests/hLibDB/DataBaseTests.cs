using System.Diagnostics;
using System.IO;
using System.Linq;
using Backend.Tests.CommonInterface;
using Backend.Tests.SL1;
using hLibDB;
using Xunit;

namespace Backend.Tests.hLibDB
{
    /// <summary>hLibDB logs in through the Firebird server (LOCALHOST) as YOUR_DB_USER, which setup.sh creates with the role
    /// RDB$ADMIN, under which Firebird shows every user's attachments.</summary>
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

        /// <summary>
        /// Before a database is locked (038's wizard), the programs on it are listed: a service (./start.sh SL1, 008's
        /// connection string, as BELSATRA) and a tool (./start.sh miraVo, through the ODBC driver, as its own user), each
        /// attached from its own process, named by its own exe and seen by hLibDB's user.
        /// </summary>
        [Fact]
        public void ListsAServiceAndAToolAttachedAtOnce()
        {
            using (var db = new TestDatabase())
            {
                db.Execute("INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, PROTOCOL_VERSION, TIMER_SECONDS) VALUES (35, 'PBX', 2, 'Mitel3300', 1);" +
                    "INSERT INTO INTERFACES_SL1_TYPE (INTERFACE_NUMBER, SYSTEM_TYPE, IP_ADDRESS, PORT) VALUES (35, 1, '127.0.0.1', 9);");
                string ini = Path.Combine(db.Folder, "odbc.ini");
                File.WriteAllText(ini, "[HOTEL]\nDriver = " + Path.Combine(TestDatabase.Root, "stubs", "odbc-firebird", "libodbcfb.so") + "\nDbname = " + db.File + "\n");
                var dataBase = new DataBase(db.File);
                using (var service = new StartedProgram(db, "SL1", "-l:" + db.Folder + "/service.lock", 2, 1, 1, 35))
                using (var tool = new StartedProgram(db, "miraVo", "HOTEL fr 0", environment: ("ODBCINI", ini)))
                {
                    try
                    {
                        var connections = Sl1Database.WaitFor(dataBase.GetOpenedConnection, list => list.Count == 2);

                        Assert.Equal(new[] { service.Process.Id, tool.Process.Id }.OrderBy(pid => pid), connections.Select(c => c.RemotePID).OrderBy(pid => pid));
                        Assert.EndsWith("SL1.exe", connections.Single(c => c.RemotePID == service.Process.Id).RemoteProcess);
                        Assert.EndsWith("/miraVo.exe", connections.Single(c => c.RemotePID == tool.Process.Id).RemoteProcess);
                    }
                    finally
                    {
                        service.Stop();
                    }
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
