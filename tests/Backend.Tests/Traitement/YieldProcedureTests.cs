/*
 * Checks the rules of the database's yield procedures by running plain SQL on one database built
 * by the TestDatabase class fixture. All tests in the class share that database, so each test
 * first deletes the rows of the tables it relies on. Rows opens its own connection for every call,
 * binds the values in order to the ? marks and returns every row as an object[]. Each theory
 * writes a small data set, calls one selectable procedure and compares its output columns with
 * worked figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace Backend.Tests.Traitement
{
    /// <summary>The rules of the procedures 005 reads (db/schema.sql, part 005), on a database of their own.</summary>
    public class YieldProcedureTests : IClassFixture<TestDatabase>
    {
        readonly TestDatabase db;

        /// <summary>
        /// The same TestDatabase instance is passed to every test in the class and disposed once
        /// after the last one.
        /// </summary>
        public YieldProcedureTests(TestDatabase db) { this.db = db; }

        /// <summary>
        /// Each call commits on its own. A null value is bound as DBNull, so a nullable InlineData
        /// argument becomes a SQL NULL.
        /// </summary>
        List<object[]> Rows(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var connection = new FbConnection(db.ConnectionString))
            using (var command = new FbCommand(sql, connection))
            {
                connection.Open();
                // Parameters have no names, so their order must match the order of the ? marks in
                // sql.
                foreach (var v in values) command.Parameters.Add(new FbParameter { Value = v ?? DBNull.Value });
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

        /// <summary>Days of February 2030 (the 1st a Friday) on which one event falls.</summary>
        [Theory]
        [InlineData(1, 3, 0, null, null, null, null, "2030-02-01", 3, null, "2030-02-10", null, null, "1,4,7,10")]    // every 3 days, until the 10th
        [InlineData(2, 1, 0, null, null, null, 68, "2030-02-04", 2, 3, null, null, null, "4,8,11")]              // Monday and Friday, 3 times
        [InlineData(2, 2, 0, null, null, null, 64, "2030-02-04", 1, null, null, null, null, "4,18")]             // every other Monday
        [InlineData(3, 1, 2, 2, 3, null, null, "2030-01-01", 1, null, null, 2, null, "12,13")]                  // 2nd Tuesday, for 2 days
        [InlineData(3, 1, 1, 31, null, null, null, "2030-01-31", 1, null, null, null, null, "28")]               // the 31st: the month's last day
        [InlineData(4, 1, 1, 14, null, 2, null, "2020-01-01", 1, null, null, null, null, "14")]                 // every 14 February
        [InlineData(4, 2, 1, 14, null, 2, null, "2021-01-01", 1, null, null, null, null, "")]                   // every other year: not 2030
        public void SpecialEventsFallOnTheirDays(short periodicity, int frequency, short type, int? startDay, int? weekDay, int? month,
            int? weekBitmap, string start, short endType, int? occurrences, string end, int? durationDay, int? durationMonth, string days)
        {
            // Only one event may exist, or the days found below would mix events from other cases.
            db.Execute("DELETE FROM SPECIAL_EVENTS;");
            Rows("insert into SPECIAL_EVENTS (NAME, DESCRIPTION, PERIODICITY, FREQUENCY, PERIOD_APPLICABLE_TYPE, PERIOD_APPLICABLE_START_DAY, "
                + "PERIOD_APPLICABLE_WEEK_DAY, PERIOD_APPLICABLE_MONTH, PERIOD_APPLICABLE_WEEK_BITMAP, START_DATE, END_DATE_TYPE, NUMBER_OCCURENCES, "
                + "END_DATE, DURATION_DAY, DURATION_MONTH) values ('E', 'E', ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) returning RECORD_NO",
                periodicity, frequency, type, startDay, weekDay, month, weekBitmap, DateTime.Parse(start), endType, occurrences,
                end == null ? (object)null : DateTime.Parse(end), durationDay, durationMonth);

            // Lists each day of the month on which an event falls, read as a day number. The 1st
            // falls on a Friday, per the summary.
            var found = Rows("select OUTDATE from LOAD_SPECIAL_EVENTS('2030-02-01', '2030-02-28', 0)").Select(r => ((DateTime)r[0]).Day);

            // Every 3 days from the 1st, ending on the 10th, gives 1, 4, 7 and 10, with the end
            // day included. Every other Monday from the 4th gives 4 and 18. The 2nd Tuesday is the
            // 12th, and a 2-day duration adds the 13th. A yearly event started every other year
            // from an odd year skips this even year, hence "".
            Assert.Equal(days, string.Join(",", found));
        }

        [Fact]
        public void YieldPriceUpdateWritesTheFlaggedPricesAndLogsTheOldOnes()
        {
            // Two calls for rate 5, group 6 on the same day. The fourth argument flags which of
            // the seven prices are written: 5 writes the 1st and 3rd, and 66 writes the 2nd and
            // 7th, as the row below shows.
            db.Execute("EXECUTE PROCEDURE UPDATE_ROOM_RATES_DETAIL_YIELD('2030-03-01', 5, 6, 5, 100, 200, 300, 400, 50, 40, 30, 7);"
                + "EXECUTE PROCEDURE UPDATE_ROOM_RATES_DETAIL_YIELD('2030-03-01', 5, 6, 66, 1, 222, 3, 4, 5, 6, 77, 8);");

            var row = Rows("select ADULTS_1_BASE, ADULTS_2_BASE, ADULTS_3_BASE, ADULTS_4_BASE, EXTRA_ADULT_BASE, EXTRA_TEEN_BASE, EXTRA_CHILD_BASE, "
                + "UPDATE_BY, IS_MAX_RECORD_NO from ROOM_RATES_DETAIL where RR_RECORD_NO = 5 and RG_RECORD_NO = 6").Single();
            // The first call's 100 and 300 remain, and the second call's 222 and 77 are added.
            // Unflagged prices stay NULL, and UPDATE_BY is that of the last call, 8.
            Assert.Equal(new object[] { 100m, 222m, 300m, DBNull.Value, DBNull.Value, DBNull.Value, 77m, 8, "1" }, row);
            var log = Rows("select ADULTS_2_BASE, EXTRA_CHILD_BASE, UPDATE_BY from ROOM_RATES_DETAIL_LOG where RR_RECORD_NO = 5").Single();
            // One log row holds what the second call replaced: NULL for both prices it set, and
            // the earlier UPDATE_BY of 7. The first call, which made the row, left no log entry.
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, 7 }, log);
        }

        /// <summary>
        /// Stay 2030-04-10, DBL (10 rooms): audit of 04-05, rate 1: 3 individual, 2 definitive and 1 tentative group,
        /// 1 allotment room taken and 1 held, 1 out of service, 500; rate 2: 1 individual, 90. Audit of 04-01: 1 sold, 100.
        /// </summary>
        [Theory]
        [InlineData("2030-04-07", 0, 0, 0, 7, 9, 590.00, 84.29)]   // definitive only; out of service taken off the rooms
        [InlineData("2030-04-07", 1, 1, 1, 9, 10, 590.00, 65.56)]  // with what is tentative, and out of service counted in
        [InlineData("2030-04-03", 0, 0, 0, 1, 10, 100.00, 100.00)] // as the books stood on 04-03: the audit of 04-01
        public void AvailabilityFiguresFollowTheFlagsAndTheAuditDate(string audit, short groupTentative, short allotment, short outOfService,
            int sold, int rooms, double charge, double adr)
        {
            // ROOM_TYPES is rebuilt so that DBL alone counts, with 10 rooms.
            db.Execute("DELETE FROM AVAILABILITY_DATA_LOG; DELETE FROM ROOM_TYPES;"
                + "INSERT INTO ROOM_TYPES (ROOM_TYPE_CODE, RG_RECORD_NO, ROOM_COUNT, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL) VALUES ('DBL', 1, 10, 0, 0, 0, 0);"
                + "INSERT INTO AVAILABILITY_DATA_LOG (AUDIT_DATE, THIS_DATE, ROOM_TYPE, RR_RECORD_NO, INDIVIDUAL_SOLD, GROUP_SOLD, GROUP_TENTATIVE_SOLD, ALLOTMENT_SOLD, ALLOTMENT_TENTATIVE_SOLD, OUT_OF_SERVICE, ROOM_CHARGE) VALUES ('2030-04-05', '2030-04-10', 'DBL', 1, 3, 2, 1, 1, 1, 1, 500);"
                + "INSERT INTO AVAILABILITY_DATA_LOG (AUDIT_DATE, THIS_DATE, ROOM_TYPE, RR_RECORD_NO, INDIVIDUAL_SOLD, ROOM_CHARGE) VALUES ('2030-04-05', '2030-04-10', 'DBL', 2, 1, 90);"
                + "INSERT INTO AVAILABILITY_DATA_LOG (AUDIT_DATE, THIS_DATE, ROOM_TYPE, RR_RECORD_NO, INDIVIDUAL_SOLD, ROOM_CHARGE) VALUES ('2030-04-01', '2030-04-10', 'DBL', 1, 1, 100);");

            // Each case takes the latest audit on or before its audit date. Both 7th cases use the
            // later audit, while the 3rd case falls back to the earlier one.
            var row = Rows("select OUTSOLDCOUNT, OUTTOTALROOMS, OUTTOTALROOMCHARGE, OUTADR from COMPUTE_YIELD_AVAIL_LOG_DETAIL(0, 0, 0, ?, '2030-04-10', 1, '', '', 0, 1, 1, 1, 1, ?, ?, ?)",
                DateTime.Parse(audit), groupTentative, allotment, outOfService).Single();

            // Definitive only: 3 + 2 + 1 allotment taken + 1 at rate 2 gives 7 sold on 10 − 1 = 9
            // rooms, and ADR 590 / 7 = 84.29. With the tentative room and the held room it is 9
            // sold on 10 rooms, and ADR 590 / 9 = 65.56.
            Assert.Equal(new object[] { sold, rooms, (decimal)charge, (decimal)adr }, row);
        }

        [Theory]
        [InlineData("2030-05-01", 0)]
        [InlineData("2030-06-15", 2)]
        [InlineData("2030-07-01", 3)]
        public void VirtualRoomTypesTakeTheirLinkedRoomsOnTheDay(string day, int quantity)
        {
            // STE takes 2 DBL from one day with no end date, and 1 SGL over a later closed month.
            db.Execute("DELETE FROM ROOM_TYPES_LINK_LOG;"
                + "INSERT INTO ROOM_TYPES_LINK_LOG (RECORD_NO, VIRTUAL_ROOM_TYPE, ROOM_TYPE, ROOM_COUNT, START_DATE, END_DATE) VALUES (1, 'STE', 'DBL', 2, '2030-06-01', NULL);"
                + "INSERT INTO ROOM_TYPES_LINK_LOG (RECORD_NO, VIRTUAL_ROOM_TYPE, ROOM_TYPE, ROOM_COUNT, START_DATE, END_DATE) VALUES (2, 'STE', 'SGL', 1, '2030-07-01', '2030-07-31');");

            // The quantity is the sum of the links that apply on the day. It is 0 before either
            // link starts, 2 while only the first applies, and 2 + 1 = 3 once the second starts.
            Assert.Equal(quantity, Rows("select OUTQTY from GET_ROOM_TYPE_LINK_QTY(0, 'STE', ?)", DateTime.Parse(day)).Single()[0]);
        }
    }
}
