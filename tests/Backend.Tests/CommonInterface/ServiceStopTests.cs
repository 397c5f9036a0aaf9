using System.Linq;
using Backend.Tests.SL1;
using global::CommonInterface;
using Xunit;

namespace Backend.Tests.CommonInterface
{
    /// <summary>
    /// The services stopped as mono-service stops them, by SIGTERM: their stop path still reaches the database (the
    /// Firebird library that opens it embedded would shut its engine down on the signal first), so an interface that
    /// registered its workstation clears it and logs the stop, and every service stores its Terminate status.
    /// </summary>
    public class ServiceStopTests
    {
        static readonly object Run = (int)InterfaceStatus.Status.Run;

        public static TheoryData<string, int, int, int, string> Services => new TheoryData<string, int, int, int, string>
        {
            // The switch link (interface 35, on a port where nothing answers); Hobic's stop is tried with its drop file (HobicServiceTests).
            { "SL1", 2, 1, 35, "INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, PROTOCOL_VERSION, TIMER_SECONDS) VALUES (35, 'PBX', 2, 'Mitel3300', 1);" +
                "INSERT INTO INTERFACES_SL1_TYPE (INTERFACE_NUMBER, SYSTEM_TYPE, IP_ADDRESS, PORT) VALUES (35, 1, '127.0.0.1', 9);" },
            // The backup runner of hotel 1 (no interface row, no job).
            { "hNBackup", -3, 0, 0, null },
        };

        [Theory]
        [MemberData(nameof(Services))]
        public void ASigtermStopsTheServiceThroughItsOwnStopPath(string name, int protocol, int subHotelNumber, int interfaceNumber, string rows)
        {
            using (var db = new TestDatabase())
            {
                if (rows != null) db.Execute(rows);
                object Status() => Sl1Database.Rows(db.ConnectionString, "select first 1 current_status from interfaces_status where interface_number = ? order by record_no desc", interfaceNumber)
                    .Select(row => row[0]).FirstOrDefault();
                string Workstation() => (string)Sl1Database.Rows(db.ConnectionString, "select registered_workstation from interfaces where interface_number = ?", interfaceNumber).Single()[0];

                using (var service = new StartedProgram(db, name, "-l:" + db.Folder + "/service.lock", protocol, 1, subHotelNumber, interfaceNumber))
                {
                    Assert.Equal(Run, Sl1Database.WaitFor(Status, status => Equals(status, Run)));
                    if (rows != null) Assert.StartsWith(System.Environment.MachineName + ":", Sl1Database.WaitFor(Workstation, w => !string.IsNullOrEmpty(w)));

                    Assert.True(service.Stop());
                }

                Assert.Equal((int)InterfaceStatus.Status.Terminate, Status());
                if (rows != null)
                {
                    Assert.Equal("", Workstation());
                    Assert.Single(Sl1Database.Rows(db.ConnectionString, "select workstation from interfaces_log where interface_number = ?", interfaceNumber));
                }
            }
        }
    }
}
