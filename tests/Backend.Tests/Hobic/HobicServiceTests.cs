/*
 * Starts the Hobic program on interface 27, whose drop file sits in the database folder, then
 * writes three call lines to that file. It waits for the file to disappear and then stops the
 * program. After it stops, the test checks the interface's registration, log count and latest
 * status, and then the charges stored in HOBIC_DATA. The column positions set in the INTERFACES
 * row decide how each line is cut into fields.
 */
using System;
using System.IO;
using System.Linq;
using Backend.Tests.CommonInterface;
using global::CommonInterface;
using Backend.Tests.SL1;
using Xunit;

namespace Backend.Tests.Hobic
{
    /// <summary>
    /// ./start.sh Hobic on the interface setup.sh seeds (27, drop-file mode 'fil', no serial settings, the column layout of
    /// HobicTests): the calls dropped in its file become charges, a line that does not decode is skipped; stopped by SIGTERM
    /// (as ServiceStopTests), it unregisters, logs the stop and stores its Terminate status.
    /// </summary>
    public class HobicServiceTests
    {
        [Fact]
        public void CallsDroppedInTheSeededFileBecomeCharges()
        {
            using (var db = new TestDatabase())
            {
                string calls = Path.Combine(db.Folder, "calls.txt");
                // The positions are 1-based and inclusive: date 2–6, room 8–10, time 12–16,
                // duration 18–21, charge 23–28, phone 30–39, call type 41.
                db.Execute("INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, TIMER_SECONDS, COM_PORT, READ_FILENAME, EMAIL_FROM, DATE_POSITION_START, DATE_POSITION_END, DATE_FORMAT," +
                    " ROOM_NUMBER_POSITION_START, ROOM_NUMBER_POSITION_END, TIME_POSITION_START, TIME_POSITION_END, TIME_FORMAT, DURATION_POSITION_START, DURATION_POSITION_END," +
                    " CHARGE_POSITION_START, CHARGE_POSITION_END, TELEPHONE_NUMBER_POSITION_START, TELEPHONE_NUMBER_POSITION_END, CALL_TYPE_POSITION_START, CALL_TYPE_POSITION_END)" +
                    " VALUES (27, 'Call charges', 1, 1, 'fil', '" + calls + "', 'CR-LF', 2, 6, 'MM/DD', 8, 10, 12, 16, 'HH:MM', 18, 21, 23, 28, 30, 39, 41, 41);");
                DateTime day = DateTime.Today.AddDays(-2);
                using (var service = new StartedProgram(db, "Hobic", "-l:" + db.Folder + "/service.lock", 1, 1, 1, 27))
                {
                    // In the first line, columns 18–21 hold "  12" and 23–28 hold "  1.25".
                    // Columns 30–39 hold "5551234" followed by three spaces, which is why the
                    // stored number keeps its padding. The middle line has room "1x2" and no
                    // further fields.
                    File.WriteAllText(calls, " " + day.ToString("MM/dd") + " 101 09:05   12   1.25 5551234    L\r\n"
                        + " " + day.ToString("MM/dd") + " 1x2 10:30 bad line\r\n"
                        + " " + day.ToString("MM/dd") + " 102 10:30    3   0.50 5550001    D\r\n");

                    // The expected result is that File.Exists ends false, meaning the program has
                    // consumed the file.
                    Assert.False(Sl1Database.WaitFor(() => File.Exists(calls), exists => !exists));
                    Assert.True(service.Stop());
                }

                // The latest status is the interface's status row with the highest record_no.
                Assert.Equal(new object[] { "", 1L, (int)InterfaceStatus.Status.Terminate }, Sl1Database.Rows(db.ConnectionString,
                    "select i.registered_workstation, (select count(*) from interfaces_log l where l.interface_number = 27)," +
                    " (select first 1 s.current_status from interfaces_status s where s.interface_number = 27 order by s.record_no desc) from interfaces i").Single());

                // Only the two lines that decode are stored, each with its date and time combined
                // and in the order they were written.
                Assert.Equal(new[]
                {
                    new object[] { day.AddHours(9).AddMinutes(5), "101", 12, 1.25m, "5551234   ", "L" },
                    new object[] { day.AddHours(10).AddMinutes(30), "102", 3, 0.50m, "5550001   ", "D" },
                }, Sl1Database.Rows(db.ConnectionString, "select charge_date + charge_time, room_number, duration, amount, telephone_number, call_type from hobic_data order by record_no"));
            }
        }
    }
}
