using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Backend.Tests.SL1;
using CommonInterface;
using Hobic;
using Xunit;

namespace Backend.Tests.Hobic
{
    /// <summary>
    /// 027's readers of call charges. A record is a line of fixed columns; the positions are those DatabaseHobic makes of
    /// the 1-based INTERFACES columns (0-based, a blank or 0 start disables the field): date 2-6, room 8-10,
    /// time 12-16, duration 18-21, amount 23-28, telephone 30-39, call type 41. Mono opens no serial port on a
    /// pseudo-terminal, so the serial readers are given their chunks through the port's callback, as the port does.
    /// </summary>
    [Collection("Interface registry")]
    public class HobicTests : IClassFixture<TestDatabase>, IDisposable
    {
        readonly TestDatabase db;
        readonly string folder = Path.Combine(Path.GetTempPath(), "hobic-" + Guid.NewGuid().ToString("N"));

        public HobicTests(TestDatabase db)
        {
            this.db = db;
            db.Execute("DELETE FROM HOBIC_DATA;");
            Directory.CreateDirectory(folder);
        }

        public void Dispose() => Directory.Delete(folder, true);

        static string Line(DateTime date, string room, string time, string duration, string amount, string telephone, string type, string dateFormat = "MM/dd") =>
            " " + date.ToString(dateFormat) + " " + room + " " + time + " " + duration.PadLeft(4) + " " + amount.PadLeft(6) + " " + telephone.PadRight(10) + " " + type;

        ConfigurationHobic Config(Types.Protocol protocol, Types.System systemType, string comPort, string dateFormat = "MM/DD", string timeFormat = "HH:MM") => new ConfigurationHobic
        {
            InterfaceConfig = Links.Declaration(db.ConnectionString, 27, protocol, systemType),
            timerSeconds = 1, comPort = comPort, readFilename = Path.Combine(folder, "calls.txt"), endLine = "CR-LF",
            baudRate = 9600, dataBits = 8, parity = "None", stopBits = 1,
            indexStart = -1, indexEnd = -1, datePositionStart = 1, datePositionEnd = 5, dateFormat = dateFormat,
            roomNumberPositionStart = 7, roomNumberPositionEnd = 9, timePositionStart = 11, timePositionEnd = 15, timeFormat = timeFormat,
            durationPositionStart = 17, durationPositionEnd = 20, chargePositionStart = 22, chargePositionEnd = 27,
            telephoneNumberPositionStart = 29, telephoneNumberPositionEnd = 38, callTypePositionStart = 40, callTypePositionEnd = 40
        };

        object[][] Charges() => Sl1Database.Rows(db.ConnectionString,
            "select interface_number, charge_date, charge_time, room_number, duration, amount, telephone_number, call_type from hobic_data order by record_no").ToArray();

        static DateTime Decode(ConfigurationHobic config, string line, out decimal amount)
        {
            DateTime date = DateTime.Now;
            string room = "", telephone = "", type = "";
            int duration = 0;
            amount = 0;
            HobicMsg.DecodeHobicLine(config, line, ref date, ref room, ref duration, ref amount, ref telephone, ref type);
            return date;
        }

        /// <summary>The drop file's lines become charges (a zero amount is not posted, a line that does not decode is skipped) and the file is deleted.</summary>
        [Fact]
        public void DropFileLinesBecomeChargesAndTheFileIsDeleted()
        {
            DateTime day = DateTime.Today.AddDays(-3);
            var config = Config(Types.Protocol.Hobic, Types.System.HOTEL, "fil");
            File.WriteAllLines(config.readFilename, new[]
            {
                Line(day, "101", "09:05", "12", "1.25", "5551234", "L"),
                Line(day, "102", "10:00", "3", "0.00", "5550000", "L"),
                Line(day, "103", "11:00", "x", "2.00", "5550001", "L"),
                Line(day, "104", "23:59", "125", "$12.50", "8005550199", "D"),
            });
            IInterface loop = Links.Start(typeof(Service1), Links.Interface<InterfaceHobic>(new DatabaseHobic(null)), config);
            try
            {
                Assert.IsType<HobicFileLoop>(loop);
                Assert.False(Sl1Database.WaitFor(() => File.Exists(config.readFilename), exists => !exists));
            }
            finally
            {
                loop.Stop();
            }

            Assert.Equal(new[]
            {
                new object[] { 27, day, new TimeSpan(9, 5, 0), "101", 12, 1.25m, "5551234   ", "L" },
                new object[] { 27, day, new TimeSpan(23, 59, 0), "104", 125, 12.50m, "8005550199", "D" },
            }, Charges());
        }

        /// <summary>A charge whose posting fails keeps the file: the next pass posts it and the lines after it, not the lines already posted.</summary>
        [Fact]
        public void AChargeThatFailsToPostIsPostedOnTheNextPass()
        {
            DateTime day = DateTime.Today.AddDays(-3);
            var config = Config(Types.Protocol.Hobic, Types.System.HOTEL, "fil");
            // The next record number is already taken, so the first posting fails; the next one takes the number after it.
            int next = Convert.ToInt32(Sl1Database.Rows(db.ConnectionString, "select gen_id(LAST_HOBIC_DATA, 0) + 1 from rdb$database").Single()[0]);
            db.Execute("INSERT INTO HOBIC_DATA (RECORD_NO, INTERFACE_NUMBER) VALUES (" + next + ", 99);");
            File.WriteAllLines(config.readFilename, new[]
            {
                Line(day, "101", "09:05", "12", "1.25", "5551234", "L"),
                Line(day, "104", "23:59", "125", "$12.50", "8005550199", "D"),
            });
            IInterface loop = Links.Start(typeof(Service1), Links.Interface<InterfaceHobic>(new DatabaseHobic(null)), config);
            try
            {
                Assert.False(Sl1Database.WaitFor(() => File.Exists(config.readFilename), exists => !exists));
            }
            finally
            {
                loop.Stop();
            }

            Assert.Equal(new[]
            {
                new object[] { 27, day, new TimeSpan(9, 5, 0), "101", 12, 1.25m, "5551234   ", "L" },
                new object[] { 27, day, new TimeSpan(23, 59, 0), "104", 125, 12.50m, "8005550199", "D" },
            }, Charges().Where(charge => (int)charge[0] == 27).ToArray());
        }

        /// <summary>The date is read as MM/DD or DD/MM, the time only as HH:MM, the amount without its currency sign.</summary>
        [Theory]
        [InlineData("MM/DD", "MM/dd", "HH:MM", "$1.25", 9)]
        [InlineData("DD/MM", "dd/MM", "HH:MM", "€1.25", 9)]
        [InlineData("MM/DD", "MM/dd", "", "1.25", 0)]
        public void ColumnsAreDecodedByTheirFormats(string dateFormat, string lineDateFormat, string timeFormat, string amountText, int hour)
        {
            DateTime day = DateTime.Today.AddDays(-3);
            DateTime date = Decode(Config(Types.Protocol.Hobic, Types.System.HOTEL, "fil", dateFormat, timeFormat),
                Line(day, "101", "09:05", "12", amountText, "5551234", "L", lineDateFormat), out decimal amount);

            Assert.Equal(day.AddHours(hour).AddMinutes(hour == 0 ? 0 : 5), date);
            Assert.Equal(1.25m, amount);
        }

        /// <summary>
        /// A record has no year: it takes the current one, or the year before when that puts the day more than 19 days
        /// ahead, so a past day comes back as it was across the year end (12/30 read on 2 January is last year's).
        /// </summary>
        [Theory]
        [InlineData(0, 0)]
        [InlineData(-3, 0)]
        [InlineData(-345, 0)]
        [InlineData(20, -1)]
        [InlineData(200, -1)]
        public void RecordDatesTakeTheYearFromToday(int days, int years)
        {
            DateTime day = DateTime.Today.AddDays(days);
            DateTime date = Decode(Config(Types.Protocol.Hobic, Types.System.HOTEL, "fil"), Line(day, "101", "09:05", "12", "1.25", "5551234", "L"), out _);

            Assert.Equal(day.AddYears(years).AddHours(9).AddMinutes(5), date);
        }

        /// <summary>
        /// Chunks from the serial port (Hobic: COM_PORT other than 'fil'; Alcatel: protocol 21) are joined until the
        /// record ends with the terminator (EMAIL_FROM, here CR-LF); Alcatel with RATE_TYPE TN takes the room of the dialled number.
        /// A chunk of only blanks or only the terminator counts like any other.
        /// </summary>
        [Theory]
        [InlineData(Types.Protocol.Hobic, "", "101", false)]
        [InlineData(Types.Protocol.Alcatel, "TN", "205", false)]
        [InlineData(Types.Protocol.Hobic, "", "101", true)]
        [InlineData(Types.Protocol.Alcatel, "TN", "205", true)]
        public void SerialChunksBecomeACharge(Types.Protocol protocol, string rateType, string room, bool blankChunks)
        {
            db.Execute("DELETE FROM ROOMS; INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_NUMBER_SORT_ORDER, VIRTUAL_ROOM_COUNT, TELEPHONE_NUMBER) VALUES (1, '205', 1, 0, '5551234');");
            DateTime day = DateTime.Today.AddDays(-3);
            var config = Config(protocol, protocol == Types.Protocol.Alcatel ? Types.System.PABX : Types.System.HOTEL, "/dev/ttyPBX0");
            config.rateType = rateType;
            string line = Line(day, "101", "09:05", "12", "1.25", "5551234", "L") + "\r\n";
            IInterface loop = Links.Start(typeof(Service1), Links.Interface<InterfaceHobic>(new DatabaseHobic(null)), config);
            try
            {
                Assert.IsType(protocol == Types.Protocol.Alcatel ? typeof(AlcatelLoop) : typeof(HobicSerialLoop), loop);
                MethodInfo callback = loop.GetType().GetMethod("Callback", BindingFlags.NonPublic | BindingFlags.Instance);
                string[] chunks = blankChunks
                    ? new[] { line.Substring(0, 1), line.Substring(1, line.Length - 3), "\r\n" }
                    : new[] { line.Substring(0, 20), line.Substring(20) };
                foreach (string chunk in chunks)
                    callback.Invoke(loop, new object[] { new object[] { Communication.SerialPort.MessageType.RECEIVED, chunk }, null });
            }
            finally
            {
                loop.Stop();
            }

            Assert.Equal(new[] { new object[] { 27, day, new TimeSpan(9, 5, 0), room, 12, 1.25m, "5551234   ", "L" } }, Charges());
        }
    }
}
