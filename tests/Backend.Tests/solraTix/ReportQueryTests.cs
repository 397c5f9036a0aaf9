/*
 * Calls the static Sql report functions directly against the season database and compares the
 * DataTables they return with figures worked out by hand from season.sql. Most calls pass a
 * period, a date type, a rental type, a code list that is null when there is no filter, and a
 * trailing integer, and each test changes one or two of these to show their effect. Row and Keys
 * both identify rows by the first column. The collection attribute shares one database and Sql's
 * static settings with the screen tests.
 */
using System;
using System.Data;
using System.Linq;
using solraTix;
using Xunit;
using DateType = solraTix.solraTixForm.DateType;
using RentalType = solraTix.solraTixForm.RentalType;

namespace Backend.Tests.SolraTix
{
    /// <summary>
    /// The report queries of the screens on the season's stays (arrivals of 2026 unless told): see season.sql.
    /// </summary>
    [Collection("solraTix")]
    public class ReportQueryTests
    {
        /// <summary>
        /// Bounds the calendar year 2026 for every test that does not choose its own period.
        /// </summary>
        static readonly DateTime Start = new DateTime(2026, 1, 1), End = new DateTime(2026, 12, 31);

        /// <summary>
        /// Single throws unless exactly one row has the key, and Equals compares boxed values, so
        /// the key must have the column's type: a boxed int never equals a boxed long.
        /// </summary>
        static object[] Row(DataTable table, object key) => table.Rows.Cast<DataRow>().Single(row => Equals(row[0], key)).ItemArray;

        /// <summary>
        /// Returns the keys in table order, so any assertion on them also checks how the query
        /// sorts.
        /// </summary>
        static string[] Keys(DataTable table) => table.Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])).ToArray();

        [Fact]
        public void PostalCodesStartingWithThePrefixAddUpTheirStays()
        {
            // The prefix is lower case and the codes are upper case, so the expected rows show
            // that matching ignores case.
            DataTable table = Sql.PostalCodeData(false, Start, End, DateType.ArrivalDate, RentalType.Room, "h", null, 0);

            // Stays 100 and 105 (3 and 2 nights, 2 and 1 adults), then stay 104.
            Assert.Equal(new object[] { "H2X 1Y4", 2, 5, 650m, 8 }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "H3A 0B1", 1, 3, 300m, 6 }, table.Rows[1].ItemArray);
            // Exactly two rows, so no other code in the period starts with the prefix.
            Assert.Equal(2, table.Rows.Count);
        }

        [Fact]
        public void RateTypesCarryTheirClassAndTheirFolioCharges()
        {
            DataTable table = Sql.RateTypeData(false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);

            // RACK, GRP, CORP is not alphabetical, so this assertion also fixes the query's row
            // order.
            Assert.Equal(new[] { "RACK", "GRP", "CORP" }, table.Rows.Cast<DataRow>().Select(row => (string)row["rate_code"]));
            DataRow corporate = table.Rows[2];
            // Take(9) compares only the leading columns; any columns after them are not compared.
            Assert.Equal(new object[] { "Corporate", "CORP", 2, 3, 620m, 0m, 0m, 40m, 3 }, corporate.ItemArray.Take(9));
        }

        [Fact]
        public void RoomRevenueIsTheDailyRatesAndTheChargesGoByTheirParentType()
        {
            DataTable table = Sql.RevenueData(Sql.RevenueKey.RoomType, false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);

            // Neither the cancelled stays, the master folio, the meeting room nor the voided charge count.
            Assert.Equal(new object[] { "STD", 6, 16, 2120m, 25m, 150m, 0m, 33 }, Row(table, "STD"));
            Assert.Equal(new object[] { "SUI", 2, 4, 900m, 35m, 0m, 40m, 4 }, Row(table, "SUI"));
            Assert.Equal(2, table.Rows.Count);

            // With meeting rooms as the rental type, the SAL type appears with 500 of revenue but
            // 0 nights and 0 in the last column.
            DataTable meetingRooms = Sql.RevenueData(Sql.RevenueKey.RoomType, false, Start, End, DateType.ArrivalDate, RentalType.MeetingRoom, null, 0);
            Assert.Equal(new object[] { "SAL", 1, 0, 500m, 0m, 0m, 0m, 0 }, Row(meetingRooms, "SAL"));
        }

        [Fact]
        public void TheDateTypeChoosesWhichDayOfTheStayThePeriodHolds()
        {
            DateTime march3 = new DateTime(2026, 3, 3), march4 = new DateTime(2026, 3, 4), march5 = new DateTime(2026, 3, 5);

            // Stay 100 (2 to 5 March): by stay date only its nights of the 3rd and 4th and their charges count.
            DataTable byStay = Sql.RevenueData(Sql.RevenueKey.RoomType, false, march3, march4, DateType.StayDate, RentalType.Room, null, 0);
            // Two of the stay's three nights count here: 300 against 450 for all three below, and
            // 4 against 6 in the last column.
            Assert.Equal(new object[] { "STD", 1, 2, 300m, 25m, 60m, 0m, 4 }, Row(byStay, "STD"));

            // The same dates taken as arrival dates find nothing, because the stay arrives on 2
            // March, before the period.
            Assert.Equal(0, Sql.RevenueData(Sql.RevenueKey.RoomType, false, march3, march4, DateType.ArrivalDate, RentalType.Room, null, 0).Rows.Count);

            // The stay departs on 5 March, so all three nights and 450 count.
            DataTable byDeparture = Sql.RevenueData(Sql.RevenueKey.RoomType, false, march5, march5, DateType.DepartureDate, RentalType.Room, null, 0);
            Assert.Equal(new object[] { "STD", 1, 3, 450m, 25m, 60m, 0m, 6 }, Row(byDeparture, "STD"));

            // A one-day period on 1 February, read by booking date, yields only STD, with 450 in
            // column 3.
            DataTable byBooking = Sql.RevenueData(Sql.RevenueKey.RoomType, false, new DateTime(2026, 2, 1), new DateTime(2026, 2, 1), DateType.ReservationDate, RentalType.Room, null, 0);
            Assert.Equal(new[] { "STD" }, Keys(byBooking));
            Assert.Equal(450m, Row(byBooking, "STD")[3]);
        }

        [Fact]
        public void OrderedKeysKeepTheirOrder()
        {
            // Sorted as text, the bands would read 1 - 7, 15 - 30, 31 - 60, 61 - 90, 8 - 14; the
            // expected order is the numeric one.
            Assert.Equal(new[] { "1 - 7", "8 - 14", "15 - 30", "31 - 60", "61 - 90" },
                         Keys(Sql.RevenueData(Sql.RevenueKey.LeadTime, false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0)));
            // The days run from Monday in week order rather than alphabetically, and Saturday has
            // no row.
            Assert.Equal(new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Sunday" },
                         Keys(Sql.RevenueData(Sql.RevenueKey.DayOfWeek, false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0)));
            // The hour bands are zero-padded and come in time order.
            Assert.Equal(new[] { "08:00 - 08:59", "09:00 - 09:59", "10:00 - 10:59", "11:00 - 11:59", "14:00 - 14:59", "16:00 - 16:59", "22:00 - 22:59" },
                         Keys(Sql.RevenueData(Sql.RevenueKey.BookingTime, false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0)));
            Assert.Equal(new[] { "1", "2", "3", "4" },
                         Keys(Sql.RevenueData(Sql.RevenueKey.GuestNights, false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0)));
        }

        [Fact]
        public void KeysReadFromOtherTablesAndTheirFilters()
        {
            // The card numbers are deciphered with the hotel key.
            DataTable cards = Sql.RevenueData(Sql.RevenueKey.CreditCard, false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);
            Assert.Equal(new object[] { "Visa", 2, 6, 900m, 25m, 60m, 0m, 12 }, Row(cards, "Visa"));
            Assert.Equal(new object[] { "MasterCard", 1, 2, 500m, 0m, 0m, 40m, 2 }, Row(cards, "MasterCard"));
            Assert.Equal(5, Row(cards, "")[1]);

            // Only the cancelled stays, by who cancelled them and whether they were charged.
            DataTable cancelled = Sql.RevenueData(Sql.RevenueKey.Cancellation, false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);
            // Who cancelled and whether charges applied combine into one key; the charged stay
            // carries 50 in the seventh column and the other carries 0.
            Assert.Equal(new object[] { "Manual cancelled with charges", 1, 2, 300m, 0m, 0m, 50m, 4 }, Row(cancelled, "Manual cancelled with charges"));
            Assert.Equal(new object[] { "Web cancelled without charges", 1, 2, 300m, 0m, 0m, 0m, 2 }, Row(cancelled, "Web cancelled without charges"));

            DataTable provinces = Sql.RevenueData(Sql.RevenueKey.Province, false, Start, End, DateType.ArrivalDate, RentalType.Room, null, 0, "CAN");
            // QC is expected before ON.
            Assert.Equal(new[] { "QC", "ON" }, Keys(provinces));
            Assert.Equal(new object[] { "QC", 3, 8, 950m, 25m, 150m, 0m, 14 }, Row(provinces, "QC"));

            // The stays without a company are left out, then the first by room revenue is kept.
            Assert.Equal(new[] { "Globex" }, Keys(Sql.RevenueData(Sql.RevenueKey.Company, true, Start, End, DateType.ArrivalDate, RentalType.Room, null, 1)));

            // A grouping code leaves out the others' room types.
            Assert.Equal(new[] { "SUI" }, Keys(Sql.RevenueData(Sql.RevenueKey.RoomType, false, Start, End, DateType.ArrivalDate, RentalType.Room, new[] { "SUITES" }, 0)));
        }

        [Fact]
        public void ClientsListTheGuestsWithTheirStays()
        {
            // With the sixth argument false, Keys reads the first column, which here holds a
            // courtesy title.
            DataTable members = Sql.ClientsListData(Start, End, DateType.ArrivalDate, RentalType.Room, null, false, true, 0);
            Assert.Equal(new[] { "Mrs.", "M." }, Keys(members));
            // Columns are read by name, so the column order can change but the names cannot.
            Assert.Equal(new object[] { "Smith", "Mary", "Globex", "Toronto", "ON", "CAN", "M5V 2T6", "Female", "1002", 2, 4, 900m },
                         new[] { "last_name", "first_name", "company", "city", "province", "country", "postal_code", "gender", "member_number", "number_reservations", "nights", "room_revenue" }
                             .Select(column => members.Rows[0][column]));

            // With the sixth argument true, only member 1001 remains, with 650.
            DataTable mailing = Sql.ClientsListData(Start, End, DateType.ArrivalDate, RentalType.Room, null, true, true, 0);
            Assert.Equal(new object[] { "Tremblay", "1001", 650m }, new[] { "last_name", "member_number", "room_revenue" }.Select(column => mailing.Rows.Cast<DataRow>().Single()[column]));
        }

        [Fact]
        public void GroupsListTheirBlockedAndReservedRoomsOfTheRentalType()
        {
            DataTable rooms = Sql.GroupListData(Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);
            // The last two values are the counts that the test name calls blocked and reserved
            // rooms, 3 and 2.
            Assert.Equal(new object[] { "SKI26", "Alice Seller", "Bob Booker", "Ski club", new DateTime(2026, 1, 5), "Paul Roy", new DateTime(2026, 2, 13), new DateTime(2026, 2, 16),
                                        "Definitive", "Group", new DateTime(2026, 1, 30), 3, 2 }, rooms.Rows[0].ItemArray);
            // Indices 0, 11 and 12 pick the code and those two counts from the second row.
            Assert.Equal(new object[] { "CONF26", 1, 1 }, new[] { 0, 11, 12 }.Select(i => rooms.Rows[1][i]));

            DataTable meetingRooms = Sql.GroupListData(Start, End, DateType.ArrivalDate, RentalType.MeetingRoom, null, 0);
            Assert.Equal(new object[] { "CONF26", 1, 1 }, new[] { 0, 11, 12 }.Select(i => meetingRooms.Rows.Cast<DataRow>().Single()[i]));
        }

        [Fact]
        public void GroupStatisticsShareTheGroupsRevenue()
        {
            DataTable groups = Sql.GroupStatisticsData(Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);
            // Stays 104 and 105: 5 nights, 3 clients, 500 of room and 90 of package out of the groups' 1025.
            Assert.Equal(new object[] { "SKI26", "Alice Seller", "Bob Booker", "Ski club", 2, 5, 3, 500m, 90m, 0m, 0m, 590m / 1025m, 250m, 100m, 500m / 3m },
                         groups.Rows[0].ItemArray);

            DataTable classes = Sql.GroupClassStatisticsData(Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);
            // Sport comes before Corporate, which is not alphabetical.
            Assert.Equal(new[] { "Sport", "Corporate" }, Keys(classes));
            Assert.Equal(new object[] { "Corporate", 1, 2, 1, 400m, 0m, 35m, 0m }, Row(classes, "Corporate").Take(8));
        }

        [Fact]
        public void AnnualGroupsSpreadTheirMonthsAndTheirMasterFolio()
        {
            DataTable groups = Sql.AnnualGroupStatisticsData(Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);
            DataRow[] ski = groups.Rows.Cast<DataRow>().Where(row => (string)row[0] == "SKI26").ToArray();
            // The lines run from 1 to 8 in order, so ski[i] is line i + 1.
            Assert.Equal(Enumerable.Range(1, 8), ski.Select(row => (int)row["LineNo"]));
            Assert.Equal(new object[] { 0m, 5m, 0m, 5m }, new[] { "Jan", "Fév", "Mar", "Total" }.Select(month => ski[0][month]));
            // The results are rounded to two places: 0.1786 becomes 0.18 and 0.0137 becomes 0.01.
            Assert.Equal(new object[] { 0.18m, 0.01m }, new[] { "Fév", "Total" }.Select(month => ski[1][month]));   // 5 / 28 and 5 / 365
            Assert.Equal(new object[] { 500m, 100m, 90m, 120m }, new[] { 2, 3, 4, 7 }.Select(line => ski[line]["Fév"]));

            DataTable classes = Sql.AnnualGroupClassStatisticsData(Start, End, DateType.ArrivalDate, RentalType.Room, null, 0);
            Assert.Equal(120m, classes.Rows.Cast<DataRow>().Single(row => (string)row[0] == "Sport" && (int)row[1] == 8)["Total"]);
        }

        [Fact]
        public void CompaniesOfTheTypeAndTheirYear()
        {
            DataTable negotiated = Sql.GetCompanyListData(solraTixForm.CompanyType.NegotiatedRate, 0, false, true);
            // The second column holds a line break inside its text.
            Assert.Equal(new object[] { "Acme Inc", "Negotiated rate\nsince 2024", "Alice Seller" }, negotiated.Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(new[] { "Globex" }, Keys(Sql.GetCompanyListData(solraTixForm.CompanyType.NoNegotiatedRate, 0, false, false)));

            DataTable year = Sql.AnnualCompanyStatisticsData(Start, End, DateType.ArrivalDate, RentalType.Room, null, 0, solraTixForm.CompanyType.All, "");
            DataRow acmeRevenue = year.Rows.Cast<DataRow>().Single(row => (string)row[0] == "Acme Inc" && (int)row[1] == 3);
            // 200 + 450 + 120 = 770, so Total adds up the months.
            Assert.Equal(new object[] { 200m, 450m, 120m, 770m }, new[] { "Fév", "Mar", "Mai", "Total" }.Select(month => acmeRevenue[month]));
            // Distinct keeps the order in which values first appear, so the companies come in
            // table order, which is not alphabetical.
            Assert.Equal(new[] { "Globex", "Acme Inc" }, year.Rows.Cast<DataRow>().Select(row => (string)row[0]).Distinct());
        }

        [Fact]
        public void MembersJoinedInThePeriodCountAllTheirStaysAndTheirLoyalty()
        {
            DataTable members = Sql.MembershipStatisticsData(Start, End, RentalType.Room, new[] { "Gold", "Silver" }, 0);

            // Only member 1002 joined in 2026: its reservation row, then a row per kind of charge.
            DataRow[] rows = members.Rows.Cast<DataRow>().ToArray();
            Assert.All(rows, row => Assert.Equal("1002", row[0]));
            // Skip(1) passes over the member number.
            Assert.Equal(new object[] { "Silver", "Smith Mary", 2, 4, 2 }, rows[0].ItemArray.Skip(1).Take(5));
            Assert.Equal("reservation", rows[0]["TRANSACTION_TYPE"]);
            // The "0" format rounds each amount to a whole number, so 900.00 reads 900, and the
            // part before the colon is the parent type.
            Assert.Equal(new[] { "4:900", "1:35", "10:40" }, rows.Skip(1).Select(row => row["ParentType"] + ":" + Convert.ToDecimal(row["Amount"]).ToString("0")));

            DataTable classes = Sql.MembershipClassStatisticsData(Start, End, DateType.ArrivalDate, RentalType.Room, new[] { "Gold" }, 0);
            DataRow gold = classes.Rows[0];
            // Stays 100 and 105: 5 nights accumulated, one free night for 5 nights, used on stay 105, 500 points, 100 used.
            Assert.Equal(new object[] { "Gold", 2, 5, 3 }, gold.ItemArray.Take(4));
            // These columns keep French names even while the translations are English, so they are
            // read by those names.
            Assert.Equal(new object[] { 5, 0, 1, 1, 500, 100 }, new[] { "Nuits accumulées", "Nuits disponibles pour échange", "Nuits gratuites accumulées", "Nuits gratuites utilisées", "Points accumulés", "Points utilisés" }.Select(column => gold[column]));
        }

        [Fact]
        public void AnnualMembersByMemberAndByClass()
        {
            // The last argument selects one member by its label.
            DataTable member = Sql.AnnualMemberStatisticsData(Start, End, DateType.ArrivalDate, RentalType.Room, new[] { "Gold", "Silver" }, 0, "Tremblay Jean - 1001");
            DataRow revenue = member.Rows.Cast<DataRow>().Single(row => (int)row[1] == 3);
            // 200 + 450 = 650 over the member's months.
            Assert.Equal(new object[] { "Tremblay Jean - 1001", 200m, 450m, 650m }, new[] { "Membre", "Fév", "Mar", "Total" }.Select(column => revenue[column]));
            Assert.Equal(7, member.Rows.Count);

            DataTable memberClass = Sql.AnnualMemberClassStatisticsData(Start, End, DateType.ArrivalDate, RentalType.Room, new[] { "Gold", "Silver" }, 0, "Silver");
            Assert.Equal(new object[] { "Silver", 500m, 400m, 900m }, new[] { "Classe", "Mar", "Jui", "Total" }.Select(column => memberClass.Rows.Cast<DataRow>().Single(row => (int)row[1] == 3)[column]));
        }

        [Fact]
        public void SettingsTheReportsRead()
        {
            // The discarded outputs are not checked; the others are two-dimensional arrays read as
            // [row, column].
            Assert.True(Sql.ReadUserFields(out string[,] titles, out short[,] types, out _, out short[,] sizes, out _, out var lists));
            Assert.Equal(new[] { "VIP", "Allergies", "Newsletter" }, new[] { titles[0, 0], titles[0, 1], titles[1, 0] });
            Assert.Equal(new short[] { 1, 2, 3 }, new[] { types[0, 0], types[0, 1], types[1, 0] });
            Assert.Equal(20, sizes[0, 1]);
            Assert.Equal(new[] { "2 1 1 Yes", "2 1 2 No" }, lists.Select(item => item.ListType + " " + item.ListNumber + " " + item.ItemNumber + " " + item.ItemValue));

            Assert.Equal(new object[] { "Daily room rate", "Journalier des frais des chambres" }, Sql.getReportTitle(310).Rows[0].ItemArray);
            // An unknown id gives an empty table rather than an error.
            Assert.Equal(0, Sql.getReportTitle(311).Rows.Count);

            // Four rooms (the meeting room is not one) over ten days.
            Assert.Equal(40, Sql.GetAvailableRoomCount(new DateTime(2026, 1, 1), new DateTime(2026, 1, 10)));
        }
    }
}
