using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Backend.Tests.Traitement;
using combit.ListLabel22;
using dorraTec;
using NPOI.HSSF.UserModel;
using Xunit;
using T = global::Traitement;

namespace Backend.Tests.DorraTec
{
    /// <summary>
    /// The yield program's jobs, each through the Traitement calls it makes and its own WPF-free code (filters, keys,
    /// bitmaps, view models, report), on the yield hotel of 049's tests. The windows themselves are WPF and do not run
    /// here. Each test works on rates, days and users of its own: rate 3 (WEB/LUX) days 2 to 4, rate 4 (OLD), users 31
    /// to 33, March 2030, stays from day 30.
    /// </summary>
    [Collection("yield")]
    public class DorraTecTests
    {
        readonly YieldHotel hotel;
        static readonly DateTime Day = YieldHotel.Day;

        public DorraTecTests(YieldHotel hotel)
        {
            this.hotel = hotel;
            Traduction.buildTraduction();
            Traduction.setLanguage("en");
        }

        /// <summary>The filter pane's state, as FiltersPane gives it: a period ends periodInDays (6, 9, 13, 27) after its start.</summary>
        sealed class FilterPane : IFilterPane
        {
            static readonly int[] periodInDays = { 6, 9, 13, 27 };
            public DateTime Start = Day;
            public Constant.PeriodType Period = Constant.PeriodType.OneWeek;
            public bool RateOneYearAgo, Relative;

            public DateTime GetStartDate() => Start;
            public DateTime GetEndDate() => Start.AddDays(periodInDays[(int)Period]);
            public Constant.PeriodType GetPeriod() => Period;
            public Constant.RateType GetRateType() => Constant.RateType.Adult2;
            public bool IsRelativeRate() => Relative;
            public bool IsDifference() => false;
            public bool IsReferenceRate() => false;
            public bool IsStatistic(Constant.StatType statType) => statType == Constant.StatType.RateOneYearAgo && RateOneYearAgo;
            public void RefreshPanel(bool isSelection) { }
            public void CancelRateModification() { }
            public void MoveStartDate(bool isForward) { }
            public void RefreshGrid() { }
            public void SetEnabled(bool isEnabled) { }
        }

        /// <summary>
        /// Start, as RateGrid.LoadRates and OptionsWindow.LoadOptions do it: the classes, their rates, each rate's groups
        /// limited to the user's room groupings, and the options written back as they were read.
        /// </summary>
        [Fact]
        public void StartLoadsTheRatesOfTheUsersRoomGroupings()
        {
            T.YieldOptions.SetYieldOption(31, true, false, true, false, false, true, true, false, false, false, false, false);
            T.YieldOptions.DeleteYieldOptionGroupingCode(31);
            T.YieldOptions.SetYieldOptionGroupingCode(31, "MEET");

            var classes = new T.RoomRateClass();
            classes.GetRoomRateClasses();
            var rates = new Dictionary<int, T.RoomRate>();
            var groups = new Dictionary<int, T.RoomRateGroup>();
            foreach (var rrc in classes.RoomRateClasses)
            {
                rates.Add(rrc.RRCRecordNo, new T.RoomRate());
                rates[rrc.RRCRecordNo].GetRoomRates(rrc.RRCRecordNo);
            }
            foreach (var rr in rates.Values.SelectMany(r => r.RoomRates))
            {
                groups.Add(rr.RRRecordNo, new T.RoomRateGroup());
                groups[rr.RRRecordNo].GetRoomRateGroups(rr.RRRecordNo, T.YieldOptions.GetYieldGroupingCodeOptions(31));
            }

            Assert.Equal(new[] { 1, 2, 3 }, groups.Keys.OrderBy(k => k));
            Assert.Empty(groups[1].RoomRateGroups);
            Assert.Equal("LUX", groups[3].RoomRateGroups.Single().Group);

            // LoadOptions: a restriction read is written back as a restriction.
            T.YieldOptions.IsYieldOption(31, out bool isRateOption, out bool isRoomGroupOption, out bool outOfService, out bool groupTentative, out bool allotment,
                out bool individualSold, out bool groupSold, out bool allotmentSold, out bool groupTentativeSold, out bool allotmentTentativeSold, out bool outOfServiceSold, out bool unavailableSold);
            string selectedRate = isRateOption ? T.YieldOptions.GetYieldRoomRateOptions(31) : string.Empty;
            string selectedGroupingCode = isRoomGroupOption ? T.YieldOptions.GetYieldGroupingCodeOptions(31) : string.Empty;
            T.YieldOptions.SetYieldOption(31, selectedRate.Length == 0, selectedGroupingCode.Length == 0, outOfService, groupTentative, allotment,
                individualSold, groupSold, allotmentSold, groupTentativeSold, allotmentTentativeSold, outOfServiceSold, unavailableSold);
            T.YieldOptions.IsYieldOption(31, out isRateOption, out isRoomGroupOption, out outOfService, out _, out _, out individualSold, out groupSold, out _, out _, out _, out _, out _);
            Assert.Equal((false, true, true, true, true), (isRateOption, isRoomGroupOption, outOfService, individualSold, groupSold));
        }

        /// <summary>
        /// The rate grid for each period: one column per day of the filter, each showing its day's price and status,
        /// and the hotel's figures per day from the availability log (BuildStatList).
        /// </summary>
        [Theory]
        [InlineData(Constant.PeriodType.OneWeek, 7)]
        [InlineData(Constant.PeriodType.TenDays, 10)]
        [InlineData(Constant.PeriodType.TwoWeek, 14)]
        [InlineData(Constant.PeriodType.FourWeek, 28)]
        public void RateGridShowsEachDayOfThePeriod(Constant.PeriodType period, int days)
        {
            var filterParam = new FilterParam(new FilterPane { Period = period, Relative = true });
            var prices = new T.Prices();
            prices.GetPricesAndRateRules(filterParam.date.start, filterParam.date.end, 2, 1, filterParam.IsRelativeRate, 1);

            var shown = Enumerable.Range(0, filterParam.Period).Select(i => filterParam.date.start.AddDays(i))
                .Select(day => prices.SortedPriceCollection.TryGetValue(prices.ConstructKey(2, 1, day), out var price) ? price : null).ToList();

            Assert.Equal(days, filterParam.Period);
            Assert.Equal(Math.Min(days, 14), shown.Count(p => p != null));
            Assert.All(shown.Take(5), p => Assert.Equal((10.0, 0, 120.0), (p.Adult1Base.Value, p.ThisStatus.Value, p.RelativeRate.Adult2Base.Value)));
        }

        /// <summary>
        /// Sold grid: the summary rows of the availability log keyed as BuildSummaryStat keys them (room type, rate 0,
        /// day of the period), and the hotel's occupancy, ADR and RevPar of a day as BuildStatList asks for them.
        /// Stays on days 30 and 32, booked by the audit of 2030-01-06: DBL 3 and 5 sold for 300 and 500.
        /// </summary>
        [Fact]
        public void SoldGridKeysEachRoomTypesDay()
        {
            var start = Day.AddDays(30);
            hotel.Scalar("insert into AVAILABILITY_DATA_LOG (AUDIT_DATE, THIS_DATE, ROOM_TYPE, RR_RECORD_NO, INDIVIDUAL_SOLD, ROOM_CHARGE) values ('2030-01-06', ?, 'DBL', 1, 3, 300)", start);
            hotel.Scalar("insert into AVAILABILITY_DATA_LOG (AUDIT_DATE, THIS_DATE, ROOM_TYPE, RR_RECORD_NO, INDIVIDUAL_SOLD, ROOM_CHARGE) values ('2030-01-06', ?, 'DBL', 1, 5, 500)", start.AddDays(2));
            T.DatabaseEvents.SubscribeToConnectionEvents((sender, e) => { }, "DESK1", 7);
            var filterParam = new FilterParam(new FilterPane { Start = start });
            DateTime auditDate = T.Configuration.obj().auditDate.Value;

            var sold = new Dictionary<StatKey, int>();
            foreach (var row in T.YieldStatistics.ComputeYieldStatisticsDetail(filterParam.date.start < auditDate, false, auditDate, filterParam.date.start,
                filterParam.Period, string.Empty, string.Empty, 0, false, false, false, false))
                sold.Add(new StatKey((string)row[1], 0, ((DateTime)row[0] - filterParam.date.start).Days), (int)row[12]);
            decimal occupancy = 0, adr = 0, revPar = 0, revenue = 0;
            T.YieldStatistics.ComputeYieldStatistics(auditDate, start.AddDays(2), string.Empty, string.Empty, false, false, false, ref occupancy, ref adr, ref revPar, ref revenue);

            Assert.Equal(7, sold.Keys.Count(k => k.roomType == "DBL"));
            Assert.Equal((3, 0, 5), (sold[new StatKey("DBL", 0, 0)], sold[new StatKey("DBL", 0, 1)], sold[new StatKey("DBL", 0, 2)]));
            Assert.False(sold.ContainsKey(new StatKey("DBL", 1, 0)));
            Assert.Equal((500m, 100m), (revenue, adr));
        }

        /// <summary>
        /// Rules on selected cells (RateRulesPane, RulesWizard): close the rate and set its stay limits on the chosen days,
        /// then require Friday and Saturday nights and a two-night minimum for the rate; the days read back through the
        /// program's day bits.
        /// </summary>
        [Fact]
        public void RulesAreSavedOnTheCellsAndTheRate()
        {
            foreach (var day in new[] { Day.AddDays(2), Day.AddDays(3) })
                T.RoomRateDetailStatus.UpdateRateStatus(true, null, null, 3, 6, 3, 2, day, day, 31);
            int required = (1 << T.Util.GetBitIndex(DayOfWeek.Friday)) | (1 << T.Util.GetBitIndex(DayOfWeek.Saturday));
            T.RoomRate.UpdateDaysOfWeekRequired(required, "WEB", 31);
            T.RoomRate.UpdateNumberNightsRequired(2, "WEB", 31);

            Assert.True(T.RoomRateDetailStatus.IsAllCloseRate(3, 2, Day.AddDays(2), Day.AddDays(3)));
            Assert.False(T.RoomRateDetailStatus.IsAllCloseRate(3, 2, Day.AddDays(2), Day.AddDays(4)));
            Assert.True(T.RoomRateDetailStatus.IsAllMinMax(3, 2, Day.AddDays(2), Day.AddDays(3), out double min, out double max));
            Assert.Equal((3.0, 6.0), (min, max));
            var rates = new T.RoomRate();
            rates.GetRoomRates(2);
            var web = rates.RoomRates.Single(r => r.RoomRate == "WEB");
            Assert.Equal((6, 2), (web.DaysOfWeekRequired, web.NumberNightsRequired));
            Assert.Equal("Friday,Saturday", string.Join(",",
                Enumerable.Range(0, 7).Select(d => (DayOfWeek)d).Where(d => (web.DaysOfWeekRequired & (1 << T.Util.GetBitIndex(d))) != 0)));
        }

        /// <summary>
        /// Price changes (RateModificationWizard): the types ticked make the bitmap; two adults raised by 10 %, the teen
        /// price lowered by 5, and the child price replaced, then saved. The prices not ticked stay.
        /// </summary>
        [Fact]
        public void PriceChangesApplyToTheTickedRateTypes()
        {
            var day = Day.AddDays(4);
            short raise = T.Util.BuildRateTypeBitmap(false, true, false, false, false, false, false);
            short lower = T.Util.BuildRateTypeBitmap(false, false, false, false, false, true, false);
            short replace = T.Util.BuildRateTypeBitmap(false, false, false, false, false, false, true);

            T.RoomRateDetail.UpdateRate(raise, new[] { 0m, 0.1m, 0, 0, 0, 0, 0 }, new[] { false, true, false, false, false, false, false }, false, day, 3, 2, false, 31);
            T.RoomRateDetail.UpdateRate(lower, new[] { 0m, 0, 0, 0, 0, -5, 0 }, new bool[7], false, day, 3, 2, false, 31);
            T.RoomRateDetail.UpdateRate(replace, new[] { 0m, 0, 0, 0, 0, 0, 7 }, new bool[7], true, day, 3, 2, false, 31);
            T.Transaction.SaveChanges();

            Assert.Equal((short)2, raise);
            Assert.Equal(new object[] { 90m, 99m, 90m, 5m, 7m },
                new[] { "ADULTS_1_BASE", "ADULTS_2_BASE", "ADULTS_3_BASE", "EXTRA_TEEN_BASE", "EXTRA_CHILD_BASE" }
                    .Select(column => hotel.Scalar("select " + column + " from ROOM_RATES_DETAIL where RR_RECORD_NO = 3 and RG_RECORD_NO = 2 and THIS_DATE = ?", day)));
        }

        /// <summary>
        /// Special events (EventsWizard, EventsList): weekly on Mondays and Fridays four times from 2030-03-04, shown on the
        /// calendar day by day with ids that give the event back; changed to Mondays only; deleted.
        /// </summary>
        [Fact]
        public void SpecialEventsFillTheCalendar()
        {
            var now = DateTime.Now;
            short weekly = (short)T.SpecialEventStructure.PeriodicityDefinition.PERIOD_WEEKLY;
            short occurrences = (short)T.SpecialEventStructure.EndDateTypeDefinition.RECURRENCE_END_DATE;
            T.SpecialEvents.InsertSpecialEvent("Expo", "Car show", weekly, 1, null, null, 0, null, null, null, (short)(64 + 4),
                new DateTime(2030, 3, 4), occurrences, 4, null, now, now, 31, now, now, 31);
            var expo = T.SpecialEvents.LoadSpecialEvent(-1);

            Assert.Equal(new[] { 4, 8, 11, 15 }, CalendarDays(expo.RecordNo));
            T.SpecialEvents.UpdateSpecialEvent(expo.RecordNo, "Expo", "Car show", weekly, 1, null, null, 0, null, null, null, 64,
                expo.StartDate, occurrences, 4, null, now, now, expo.CreateBy, now, now, 32);
            Assert.Equal(new[] { 4, 11, 18, 25 }, CalendarDays(expo.RecordNo));
            T.SpecialEvents.RemoveSpecialEvent(expo.RecordNo);
            Assert.Empty(CalendarDays(expo.RecordNo));
        }

        /// <summary>The days of March 2030 on which the calendar shows the event, loaded a day at a time as EventsList does.</summary>
        static IEnumerable<int> CalendarDays(int recordNo)
        {
            SchedulesData.Clear();
            for (var day = new DateTime(2030, 3, 1); day.Month == 3; day = day.AddDays(1))
                foreach (var specialEvent in T.SpecialEvents.LoadSpecialEvents(day, day))
                    SchedulesData.CreateAppointment(specialEvent.RecordNo, specialEvent.Name, specialEvent.Description, day);
            return SchedulesData.Appointments.Where(a => a.Id.Substring(0, a.Id.IndexOf('_')) == recordNo.ToString())
                .Select(a => a.Start.ToLocalTime().Day).ToList();
        }

        /// <summary>
        /// Options per user (OptionsWindow's OK): the flags, then each list replaced by a delete and an insert per choice;
        /// a second save leaves only its own choices, and another user keeps his.
        /// </summary>
        [Fact]
        public void OptionsSavedReplaceTheUsersChoices()
        {
            T.YieldOptions.SetYieldOption(33, false, true, false, false, false, false, false, false, false, false, false, false);
            T.YieldOptions.SetYieldOptionRoomRate(33, 3);
            foreach (var selectedRate in new[] { new[] { 1, 2 }, new[] { 2, 3 } })
            {
                T.YieldOptions.SetYieldOption(32, false, true, false, true, true, true, false, true, false, false, true, false);
                T.YieldOptions.DeleteYieldOptionRoomRate(32);
                foreach (int rate in selectedRate)
                    T.YieldOptions.SetYieldOptionRoomRate(32, rate);
            }

            T.YieldOptions.IsYieldOption(32, out bool isRateOption, out bool isRoomGroupOption, out _, out bool groupTentative, out _, out _, out bool groupSold,
                out _, out _, out _, out bool outOfServiceSold, out _);
            Assert.Equal((true, false, true, false, true), (isRateOption, isRoomGroupOption, groupTentative, groupSold, outOfServiceSold));
            Assert.Equal("2,3", T.YieldOptions.GetYieldRoomRateOptions(32));
            Assert.Equal("3", T.YieldOptions.GetYieldRoomRateOptions(33));
        }

        /// <summary>
        /// Change logs (LogWindow), as LoadLogs fills its tabs: a price changed twice on one day shows each value with the
        /// one it replaced (first tab); a change of the arrival days of rate OLD shows the days closed after and before it,
        /// by name (third tab).
        /// </summary>
        [Fact]
        public void ChangeLogsShowEachChangeWithTheValueItReplaced()
        {
            var today = DateTime.Today;
            var day = Day.AddDays(3);
            short fourAdults = T.Util.BuildRateTypeBitmap(false, false, false, true, false, false, false);
            T.RoomRateDetail.UpdateRate(fourAdults, new[] { 0m, 0, 0, 95, 0, 0, 0 }, day, 3, 2, 31);
            T.RoomRateDetail.UpdateRate(fourAdults, new[] { 0m, 0, 0, 99, 0, 0, 0 }, day, 3, 2, 31);
            T.RoomRate.UpdateDaysOfWeekArrival(62, "OLD", 7);

            new RateLogViewModel();
            foreach (var log in T.RoomRateDetailLog.LoadRoomRateDetailLog(today, today.AddDays(1)).Where(l => l.RRRecordNo == 3 && l.ThisDate == day))
                RateLogViewModel.AddLog(log.LogRecordNo, "Web", "WEB", "LUX", log.ThisDate, log.NewLog.Adult1Base, log.Adult1Base, log.NewLog.Adult2Base, log.Adult2Base,
                    log.NewLog.Adult3Base, log.Adult3Base, log.NewLog.Adult4Base, log.Adult4Base, log.NewLog.ExtraAdultBase, log.ExtraAdultBase, log.NewLog.ExtraTeenBase,
                    log.ExtraTeenBase, log.NewLog.ExtraChildBase, log.ExtraChildBase, log.NewLog.UpdateBy, log.LogDate, log.LogTime);
            var rate = T.RoomRateLog.LoadRoomRatesLog(today, today).Single(l => l.RecordNo == 4);
            new RateStatusLogViewModel();
            RateStatusLogViewModel.AddLog(rate.LogRecordNo, "", "OLD", rate.NewLog.DaysOfWeekArrival, rate.DaysOfWeekArrival, rate.NewLog.DaysOfWeekRequire,
                rate.DaysOfWeekRequire, rate.NewLog.NumberNightsRequired, rate.NumberNightsRequired, rate.NewLog.UpdateBy, rate.LogDate, rate.LogTime);

            Assert.Equal(new[] { "95.00|90.00", "99.00|95.00" }, RateLogViewModel.UsersDataTable.Rows.Cast<DataRow>()
                .Select(row => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.00}|{1:0.00}", row[11], row[12])));
            var rules = RateStatusLogViewModel.UsersDataTable.Rows[0];
            Assert.Equal((" Sun, Mon", "Open", "Ann Lee"), ((string)rules[3], (string)rules[4], (string)rules[9]));

            // A change log whose minimum stay was not set before shows that cell empty.
            RateStatusLogViewModel.AddLog(rate.LogRecordNo, "", "OLD", 127, 127, 0, 0, 2, null, 7, rate.LogDate, rate.LogTime);
            Assert.Equal(new object[] { 2, DBNull.Value }, RateStatusLogViewModel.UsersDataTable.Rows[1].ItemArray.Skip(7).Take(2));
        }

        /// <summary>
        /// Excel export (RateGrid.Print with isExportExcel): the report run with an export path writes its variables, the
        /// day headers over the day columns, and the rows, then ends with OK.
        /// </summary>
        [Fact]
        public void ExcelExportWritesTheReport()
        {
            var table = new DataTable("Rates");
            table.Columns.Add("RowHeader", typeof(string));
            table.Columns.Add("RowCell_01", typeof(string));
            table.Rows.Add("►Public", "");
            table.Rows.Add("   ►RACK", "100.00");
            var data = new DataSet("Rates");
            data.Tables.Add(table);
            string path = Path.Combine(hotel.Db.Folder, "Rates.xls");
            // The parameters as the grid's print makes them; the constructors also read the main window's DSN.
            var reportParam = (ReportParam)FormatterServices.GetUninitializedObject(typeof(ReportParam));
            reportParam.ReportType = Report.ReportType.RateList;
            reportParam.DataSet = new List<DataSet> { data };
            reportParam.Variables = new Dictionary<KeyValuePair<string, LlFieldType?>, object>
            {
                { new KeyValuePair<string, LlFieldType?>("Title", LlFieldType.Text), "Rates" },
                { new KeyValuePair<string, LlFieldType?>("StartDate", LlFieldType.Text), "Start: Monday, January 7, 2030" },
                { new KeyValuePair<string, LlFieldType?>("ColumnHeader_01", LlFieldType.Text), "Mon 7 Jan" },
            };
            reportParam.ExportPath = path;

            Assert.Equal(System.Windows.Forms.DialogResult.OK, new Report(reportParam).ShowDialog());

            using (var file = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(file).GetSheet("Rates");
                Assert.Equal(new[] { "Rates", "Start: Monday, January 7, 2030", null, "RowHeader|Mon 7 Jan", "►Public|", "   ►RACK|100.00" },
                    Enumerable.Range(0, 6).Select(i => sheet.GetRow(i) == null ? null : string.Join("|", sheet.GetRow(i).Cells.Select(c => c.StringCellValue))));
            }
        }

        /// <summary>The keys of the sold grid's statistics: built again, a key finds its figures; any part differing, another's.</summary>
        [Fact]
        public void StatKeysMatchOnRoomTypeRateAndDay()
        {
            var figures = new Dictionary<StatKey, int> { { new StatKey("DBL", 1, 0), 4 }, { new StatKey("DBL", 1, 1), 5 }, { new StatKey("DBL", 2, 0), 6 }, { new StatKey("STE", 1, 0), 7 } };

            Assert.Equal(new[] { 4, 5, 6, 7 }, new[] { new StatKey("DBL", 1, 0), new StatKey("DBL", 1, 1), new StatKey("DBL", 2, 0), new StatKey("STE", 1, 0) }.Select(k => figures[k]));
            Assert.False(figures.ContainsKey(new StatKey("DBL", 0, 0)));
        }

        /// <summary>
        /// The filter as the grids read it: a period's days counted from its start to its end, both included; the
        /// switches of the pane, the one-year-ago rate among its statistics.
        /// </summary>
        [Fact]
        public void FilterParamCountsTheDaysOfThePeriod()
        {
            var filterParam = new FilterParam(new FilterPane { Start = new DateTime(2030, 2, 25), Period = Constant.PeriodType.TenDays, RateOneYearAgo = true });

            Assert.Equal((new DateTime(2030, 2, 25), new DateTime(2030, 3, 6), 10), (filterParam.date.start, filterParam.date.end, filterParam.Period));
            Assert.Equal((Constant.RateType.Adult2, true, false), (filterParam.RateType, filterParam.IsRateOneYearAgo, filterParam.IsRelativeRate));
        }
    }
}
