/*
 * Runs the yield program's jobs through the static facades of the Traitement namespace against the
 * database built by the YieldHotel fixture. Every test in the "yield" collection shares that
 * fixture and database, and xUnit does not run them in parallel. Writes made by one test stay in
 * the database for those run later. Most tests act on a facade and then read the result back
 * either through the same facades or through hotel.Scalar, which queries the database directly.
 * Dates are offsets from YieldHotel.Day, which is also the configured audit date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;
using T = global::Traitement;

namespace Backend.Tests.Traitement
{
    /// <summary>The yield program's jobs, each run through 049's facades as 044 calls them.</summary>
    [Collection("yield")]
    public class TraitementTests
    {
        /// <summary>
        /// The shared fixture, passed in by xUnit. Scalar runs direct SQL with positional ? values.
        /// </summary>
        readonly YieldHotel hotel;
        static readonly DateTime Day = YieldHotel.Day;

        public TraitementTests(YieldHotel hotel) { this.hotel = hotel; }

        [Fact]
        public void HotelSettingsLoad()
        {
            // obj() returns the configuration object used by the other facades. Its audit date is
            // expected to equal the fixture's Day.
            var configuration = T.Configuration.obj();

            Assert.Equal(Day, configuration.auditDate);
            Assert.Equal(4242, configuration.serialNumber);
            Assert.Equal("Ann Lee", T.Contact.GetContactName(7));
            // Exactly one reservation rule is expected in the seed, with a minimum stay of 2
            // nights.
            Assert.Equal((short?)2, T.ReservationRule.obj().rules.Single().MinimumStayNights);
        }

        [Fact]
        public void RatesLoadWithTheirClassesGroupsAndRoomTypes()
        {
            var classes = new T.RoomRateClass();
            classes.GetRoomRateClasses();
            var rates = new T.RoomRate();
            rates.GetRoomRates(1);
            var groups = new T.RoomRateGroup();
            groups.GetRoomRateGroups(2, "");

            Assert.Equal(new[] { "Public", "Web" }, classes.RoomRateClasses.Select(c => c.RoomRateClass));
            Assert.Equal(new[] { "RACK", "RACK10" }, rates.RoomRates.Select(r => r.RoomRate));
            // RACK10 is priced relative to RACK, and RACK itself has no relative rate.
            Assert.Equal("RACK", rates.RoomRates[1].RelativeRate.RoomRate);
            Assert.Null(rates.RoomRates[0].RelativeRate);
            // Rate record 4, code OLD, is the one the seed leaves without the links that the other
            // rates have.
            Assert.Equal(new KeyValuePair<int, string>(4, "OLD"), T.RoomRate.GetOrphanRoomRatesRecordNo().Single());
            var std = groups.RoomRateGroups.Single();
            // The STD group is priced from Day to Day+13. This is why RateChangesAreStored expects
            // a day to be created only for offsets above 13.
            Assert.Equal(("STD", Day, Day.AddDays(13)), (std.Group, std.RateRange.Key, std.RateRange.Value));
            Assert.Equal(new[] { "DBL", "STE" }, T.RoomType.GetRoomTypes(1).Select(r => r.RoomType));
            // Sorted before comparing, as GetRoomGroupingCodes gives no order the test relies on.
            Assert.Equal(new[] { "MAIN", "MEET", "SUITE" }, T.RoomType.GetRoomGroupingCodes().OrderBy(c => c));
        }

        [Fact]
        public void DailyPricesComeWithStatusesAndRelativePrices()
        {
            var prices = new T.Prices();
            prices.GetPricesAndRateRules(Day, Day.AddDays(2), 2, 1, true, 1);

            // One entry for each day from Day to Day+2 inclusive.
            Assert.Equal(3, prices.SortedPriceCollection.Count);
            var first = prices.SortedPriceCollection.Values[0];
            Assert.Equal((Day, 10.0, 0, 1), (first.ThisDate, first.Adult1Base.Value, first.ThisStatus.Value, first.MinLos));
            // The relative rate's price rides along on the day, 100 against this rate's 10.
            Assert.Equal(100.0, first.RelativeRate.Adult1Base);
        }

        /// <summary>One adult's price (bit 1) on its own day; the two-adult price stays. A replacement on a day without
        /// prices makes the day (UpdateRate gives true).</summary>
        [Theory]
        [InlineData(5, 0.1, true, false, 110.0, 120.0)]   // percent: 100 + 10 %
        [InlineData(6, 15, false, false, 115.0, 120.0)]   // amount: 100 + 15
        [InlineData(7, 99, false, true, 99.0, 120.0)]     // replacement
        [InlineData(20, 99, false, true, 99.0, null)]     // replacement on a day without prices
        [InlineData(21, 99, false, true, 99.0, null)]     // the same where the day's status row exists
        public void RateChangesAreStored(int offset, double change, bool isPercent, bool isReplace, double adult1, double? adult2)
        {
            // Offsets 5 to 7 fall inside the priced range up to Day+13, and 20 and 21 fall outside
            // it. Each case uses its own day, so the cases do not overwrite each other.
            var day = Day.AddDays(offset);
            var percent = new bool[7];
            // Slot 0 of both arrays is the one adult price. The other six changes are 0 and not
            // percent.
            percent[0] = isPercent;

            // The last argument, 7, is the user expected in UPDATE_BY below. The change is pending
            // until Transaction.SaveChanges.
            bool made = T.RoomRateDetail.UpdateRate(1, new[] { (decimal)change, 0, 0, 0, 0, 0, 0 }, percent, isReplace, day, 1, 1, false, 7);
            T.Transaction.SaveChanges();

            // True only where the day had no price row and one was made, which means offsets past
            // Day+13.
            Assert.Equal(offset > 13, made);
            const string price = "select {0} from ROOM_RATES_DETAIL where RR_RECORD_NO = 1 and RG_RECORD_NO = 1 and THIS_DATE = ?";
            // For the percent case, a change of 0.1 on a price of 100 gives 100 × 1.1 = 110. For
            // the amount case, 100 + 15 = 115.
            Assert.Equal((decimal)adult1, hotel.Scalar(string.Format(price, "ADULTS_1_BASE"), day));
            // Where a row is newly made, only the changed price is set, so ADULTS_2_BASE stays
            // NULL.
            Assert.Equal(adult2.HasValue ? (object)(decimal)adult2 : DBNull.Value, hotel.Scalar(string.Format(price, "ADULTS_2_BASE"), day));
            Assert.Equal(7, hotel.Scalar(string.Format(price, "UPDATE_BY"), day));
            // Read back as the rate modification wizard reads the day's margins: a price not set reads 0.
            Assert.Equal((decimal)(adult2 ?? 0), T.RoomRateDetail.GetRoomRatesDetailMarginPrices(day, 1, 1)[1]);
        }

        /// <summary>A replacement over a priced day and a day with only its status row, as RateModificationWizard makes it
        /// (each day, then one save): the status row's insert fails, and both days take the new price.</summary>
        [Fact]
        public void AReplacementPricesEveryDayOfItsRange()
        {
            var days = new[] { Day.AddDays(13), Day.AddDays(14) };
            // Gives Day+14 a status row but no price for rate 3, group 2. Day+13 is a priced day.
            hotel.Scalar("insert into ROOM_RATES_DETAIL_STATUS (RR_RECORD_NO, RG_RECORD_NO, GH_RECORD_NO, CNR_RECORD_NO, MRD_RECORD_NO, THIS_DATE, THIS_STATUS, MAXIMUM_RESERVATIONS, MIN_LOS, MAX_LOS, CLOSED_TO_ARRIVAL, CLOSED_TO_DEPARTURE) values (3, 2, 0, 0, 0, ?, 0, -1, 1, 0, 0, 0)", days[1]);

            // Both updates are queued before the single save, as the wizard does it.
            foreach (var day in days)
                T.RoomRateDetail.UpdateRate(1, new[] { 75m, 0, 0, 0, 0, 0, 0 }, new bool[7], true, day, 3, 2, false, 7);
            T.Transaction.SaveChanges();

            Assert.Equal(new object[] { 75m, 75m }, days.Select(day => hotel.Scalar("select ADULTS_1_BASE from ROOM_RATES_DETAIL where RR_RECORD_NO = 3 and RG_RECORD_NO = 2 and THIS_DATE = ?", day)));
        }

        [Fact]
        public void RatesCloseAndOpen()
        {
            // Closes rate 1, group 1 from Day+8 to Day+9. The four nulls leave the other statuses
            // unchanged.
            T.RoomRateDetailStatus.UpdateRateStatus(true, null, null, null, null, 1, 1, Day.AddDays(8), Day.AddDays(9), 7);
            bool closed = T.RoomRateDetailStatus.IsAllCloseRate(1, 1, Day.AddDays(8), Day.AddDays(9));
            // Reopens only Day+9, so the two-day range is no longer all closed while Day+8 alone
            // still is.
            T.RoomRateDetailStatus.UpdateRateStatus(false, null, null, null, null, 1, 1, Day.AddDays(9), Day.AddDays(9), 7);

            Assert.True(closed);
            Assert.False(T.RoomRateDetailStatus.IsAllCloseRate(1, 1, Day.AddDays(8), Day.AddDays(9)));
            Assert.True(T.RoomRateDetailStatus.IsAllCloseRate(1, 1, Day.AddDays(8), Day.AddDays(8)));
        }

        /// <summary>Arrival, departure and length-of-stay rules change only on an interface rate (WEB).</summary>
        [Fact]
        public void StayRulesChangeOnInterfaceRatesOnly()
        {
            // The same request goes to rate 3 and to rate 1. Only rate 3, the interface rate,
            // takes it.
            T.RoomRateDetailStatus.UpdateRateStatus(null, true, null, 2, 5, 3, 2, Day, Day.AddDays(1), 7);
            T.RoomRateDetailStatus.UpdateRateStatus(null, true, null, 2, 5, 1, 1, Day.AddDays(10), Day.AddDays(11), 7);

            Assert.True(T.Configuration.IsInterfaceRate(3));
            // IsAllMinMax returns true when the whole range shares one min and max, and gives them
            // out.
            Assert.True(T.RoomRateDetailStatus.IsAllMinMax(3, 2, Day, Day.AddDays(1), out double min, out double max));
            Assert.Equal((2.0, 5.0), (min, max));
            Assert.True(T.RoomRateDetailStatus.IsAllCloseArrivalWeb(3, 2, Day, Day.AddDays(1)));
            // The departure argument was left null, so departures stay open.
            Assert.False(T.RoomRateDetailStatus.IsAllCloseDepartureWeb(3, 2, Day, Day.AddDays(1)));
            Assert.True(T.RoomRateDetailStatus.IsAllMinMax(1, 1, Day.AddDays(10), Day.AddDays(11), out min, out max));
            // Rate 1 keeps the values it already had, a minimum of 1 and a maximum of 0.
            Assert.Equal((1.0, 0.0), (min, max));
            Assert.False(T.RoomRateDetailStatus.IsAllCloseArrivalWeb(1, 1, Day.AddDays(10), Day.AddDays(11)));
        }

        [Fact]
        public void SpecialEventsAreCreatedChangedListedAndDeleted()
        {
            var now = DateTime.Now;
            // Weekly on Mondays (bitmap 64) from 2030-02-04, three times.
            T.SpecialEvents.InsertSpecialEvent("Fair", "Trade fair", 2, 1, null, null, 0, null, null, null, 64,
                new DateTime(2030, 2, 4), 2, 3, null, now, now, 7, now, now, 7);
            // The event is read back with -1 rather than a record number. The test goes on with
            // what this returns as the new event.
            var fair = T.SpecialEvents.LoadSpecialEvent(-1);
            // Only the description and the last user, 8, change. The start date and create stamps
            // are passed back as they were loaded.
            T.SpecialEvents.UpdateSpecialEvent(fair.RecordNo, "Fair", "Book fair", 2, 1, null, null, 0, null, null, null, 64,
                fair.StartDate, 2, 3, null, fair.CreateDate, fair.CreateTime, 7, now, now, 8);

            var listed = T.SpecialEvents.LoadSpecialEvents(new DateTime(2030, 2, 1), new DateTime(2030, 3, 1));
            // The three occurrences within the month are listed one by one, each carrying the
            // updated description.
            Assert.Equal(3, listed.Count);
            Assert.All(listed, e => Assert.Equal("Book fair", e.Description));
            Assert.Contains(T.SpecialEvents.LoadSpecialAllEvents(), e => e.RecordNo == fair.RecordNo);

            T.SpecialEvents.RemoveSpecialEvent(fair.RecordNo);
            Assert.Null(T.SpecialEvents.LoadSpecialEvent(fair.RecordNo));
        }

        [Fact]
        public void YieldOptionsAreSavedPerUser()
        {
            T.YieldOptions.SetYieldOption(21, false, true, true, false, true, true, true, false, false, false, true, false);
            T.YieldOptions.SetYieldOptionRoomRate(21, 1);
            T.YieldOptions.SetYieldOptionRoomRate(21, 3);
            T.YieldOptions.SetYieldOptionGroupingCode(21, "MAIN");

            // The twelve out values are read by position. The ones the test does not check are
            // discarded.
            T.YieldOptions.IsYieldOption(21, out bool isRoomRate, out bool isGroupingCode, out bool isOutOfService, out _, out bool isAllotment,
                out bool isIndividualSold, out _, out bool isAllotmentSold, out _, out _, out bool isOutOfServiceSold, out _);
            Assert.Equal((true, false, true, true, true, false, true), (isRoomRate, isGroupingCode, isOutOfService, isAllotment, isIndividualSold, isAllotmentSold, isOutOfServiceSold));
            // The rate list comes back as a comma-joined string of the record numbers added.
            Assert.Equal("1,3", T.YieldOptions.GetYieldRoomRateOptions(21));
            Assert.Equal("MAIN", T.YieldOptions.GetYieldGroupingCodeOptions(21));

            T.YieldOptions.DeleteYieldOptionRoomRate(21);
            T.YieldOptions.DeleteYieldOptionGroupingCode(21);
            // Once deleted, each list reads as an empty string, not null.
            Assert.Equal("", T.YieldOptions.GetYieldRoomRateOptions(21));
            Assert.Equal("", T.YieldOptions.GetYieldGroupingCodeOptions(21));
        }

        /// <summary>Each change logs the values it replaced; the entry's NewLog holds what replaced them.</summary>
        [Fact]
        public void ChangesAreLoggedWithTheValuesThatFollowed()
        {
            // Log entries are dated on the day they are written, so they are looked up by today,
            // not by the audit Day.
            var today = DateTime.Today;
            T.RoomRate.UpdateDaysOfWeekArrival(62, "RACK10", 9);
            // This overload changes the two-adult price on Day+12 from 120 to 130 for rate 2.
            T.RoomRateDetail.UpdateRate(2, new[] { 0m, 130, 0, 0, 0, 0, 0 }, Day.AddDays(12), 1, 1, 9);
            T.RoomRateDetailStatus.UpdateRateStatus(true, null, null, null, null, 2, 1, Day.AddDays(12), Day.AddDays(12), 9);
            T.Configuration.obj().UpdateReferenceRate(2, 9);
            // Switching the reference rate to 2 and back to 1 writes two log entries, one for each
            // change.
            T.Configuration.obj().UpdateReferenceRate(1, 9);

            var rate = T.RoomRateLog.LoadRoomRatesLog(today, today).Single(l => l.RecordNo == 2);
            // Record 2 is RACK10. The entry keeps the old days-of-week value, and NewLog holds the
            // 62 that replaced it.
            Assert.Equal((127, 62), (rate.DaysOfWeekArrival, rate.NewLog.DaysOfWeekArrival));
            var detail = T.RoomRateDetailLog.LoadRoomRateDetailLog(today, today.AddDays(1)).Single(l => l.ThisDate == Day.AddDays(12));
            Assert.Equal((120m, 130m), (detail.Adult2Base, detail.NewLog.Adult2Base));
            var status = T.RoomRatesDetailStatusLog.LoadRoomRateDetailStatusLog(today, today.AddDays(1)).Single(l => l.RRRecordNo == 2);
            // Closing took the status from 0 to 1.
            Assert.Equal((0, 1), (status.ThisStatus, status.NewLog.ThisStatus));
            var configuration = T.ConfigurationLog.LoadConfigurationLog(today, today).Skip(1).ToList(); // after the seed's change
            Assert.Equal(new int?[] { 1, 2 }, configuration.Select(l => l.ReferenceRrRecordNo));
            Assert.Equal(new int?[] { 2, 1 }, configuration.Select(l => l.NewLog.ReferenceRrRecordNo));
        }

        /// <summary>The callback runs when this user's session on this workstation is closed, not on other changes.</summary>
        [Fact]
        public void ClosingTheUsersSessionCallsBack()
        {
            // The session that the subscription below watches: user 7 on workstation record 1.
            hotel.Scalar("insert into CONNECTION (RECORD_NO, W_RECORD_NO, LOGIN_USER) values (1, 1, 7)");
            var closed = new ManualResetEventSlim();
            T.DatabaseEvents.SubscribeToConnectionEvents((sender, e) => closed.Set(), "DESK1", 7);

            hotel.Scalar("insert into CONNECTION (RECORD_NO, W_RECORD_NO, LOGIN_USER) values (2, 1, 8)");
            // A new connection row for another user must not fire the callback, and 2 seconds pass
            // without it.
            Assert.False(closed.Wait(2000));
            // Logging out session 1 is the change that closes the watched session.
            hotel.Scalar("update CONNECTION set LOGOUT_DATE = CURRENT_DATE, LOGOUT_TIME = CURRENT_TIME where RECORD_NO = 1");
            // Up to 10 seconds are allowed for the database event to be delivered.
            Assert.True(closed.Wait(10000));
        }

        /// <summary>
        /// Audit of 2030-01-05 for 2030-01-27: DBL (10 rooms, 1 out of service) 4 sold and 2 tentative group rooms for
        /// 400; STE, a virtual type taking 2 DBL, 1 sold for 300; KNG (5 rooms) none.
        /// </summary>
        [Fact]
        public void YieldStatisticsComeFromTheAvailabilityLog()
        {
            var stay = Day.AddDays(20);
            // Both rows carry the stay day, Day+20. DBL has 4 sold, 2 tentative group rooms and 1
            // out of service, for 400.
            hotel.Scalar("insert into AVAILABILITY_DATA_LOG (AUDIT_DATE, THIS_DATE, ROOM_TYPE, RR_RECORD_NO, INDIVIDUAL_SOLD, GROUP_TENTATIVE_SOLD, OUT_OF_SERVICE, ROOM_CHARGE) values ('2030-01-05', ?, 'DBL', 1, 4, 2, 1, 400)", stay);
            hotel.Scalar("insert into AVAILABILITY_DATA_LOG (AUDIT_DATE, THIS_DATE, ROOM_TYPE, RR_RECORD_NO, INDIVIDUAL_SOLD, ROOM_CHARGE) values ('2030-01-05', ?, 'STE', 1, 1, 300)", stay);
            T.DatabaseEvents.SubscribeToConnectionEvents((sender, e) => { }, "DESK1", 7);

            // Builds the statistics cache for the stay. Afterwards the assertion below expects two
            // rows of audit date Day to be marked synchronized.
            T.YieldStatistics.ComputeYieldStatisticsDetailCache(Day, stay, stay);
            decimal occupancy = 0, adr = 0, revPar = 0, total = 0;
            // Totals 400 + 300 = 700 over 5 sold and 16 rooms: occupancy 5 / 16 = 31.25 %, ADR 700
            // / 5 = 140, RevPAR 700 / 16 = 43.75.
            T.YieldStatistics.ComputeYieldStatistics(Day, stay, "", "", false, false, false, ref occupancy, ref adr, ref revPar, ref total);
            int sold = 0, rooms = 0;
            decimal detailOccupancy = 0, detailAdr = 0, detailRevPar = 0, detailTotal = 0;
            // This overload takes different flags and counts 6 sold over 14 rooms, so RevPAR is
            // 700 / 14 = 50.
            T.YieldStatistics.ComputeYieldStatistics(false, false, Day, stay, 1, "", "", 0, false, false, false,
                ref sold, ref rooms, ref detailOccupancy, ref detailAdr, ref detailRevPar, ref detailTotal);

            // COUNT comes back as a long, hence 2L.
            Assert.Equal(2L, hotel.Scalar("select count(*) from AVAILABILITY_DATA_LOG where AUDIT_DATE = ? and IS_SYNCHRONIZED = 1", Day));
            Assert.Equal((31.25m, 140m, 43.75m, 700m), (occupancy, adr, revPar, total));
            Assert.Equal((6, 14, 700m, 50m), (sold, rooms, detailTotal, detailRevPar));
            // KNG is listed even though nothing was sold for it, so one row appears for each room
            // type, read here by the RoomType column key.
            Assert.Equal(new[] { "DBL", "KNG", "STE" }, T.YieldStatistics.ComputeYieldStatisticsDetail(false, false, Day, stay, 1, "", "", 0, false, false, false)
                .Select(row => (string)row[T.YieldStatistics.RoomType]));
            // STE's linked type and the number of its rooms each STE takes.
            Assert.Equal(new object[] { "DBL", 2 }, T.YieldStatistics.GetSoldCount("STE").Single());
        }
    }
}
