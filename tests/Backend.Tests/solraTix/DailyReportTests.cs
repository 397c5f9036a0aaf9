/*
 * Runs the three daily report queries of Sql (SpgReport, Elrolor, Pickup) against the season
 * database shared by the solraTix collection, and checks the rows they return for stay 100. It
 * also checks that every report screen hides the use box of a user field whose type the screens do
 * not handle. That test changes CONFIGURATION and restores it in finally, so the other tests in
 * the collection still see the original user fields. VipFilter builds the control grids that
 * Elrolor's filters read: only section 0, field 0 is displayed and used.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using solraTix;
using Xunit;

namespace Backend.Tests.SolraTix
{
    /// <summary>
    /// The daily reports (room charges, residents, pickup) on stay 100 (101, 2 to 5 March, booked on 1 February by
    /// Bob Booker, VIP with peanut allergy, its guest on the newsletter).
    /// </summary>
    [Collection("solraTix")]
    public class DailyReportTests
    {
        /// <summary>
        /// March3 and March4 are nights of stay 100 and February1 is its booking date, so each
        /// query below has rows to return.
        /// </summary>
        static readonly DateTime March3 = new DateTime(2026, 3, 3), March4 = new DateTime(2026, 3, 4), February1 = new DateTime(2026, 2, 1);
        readonly SeasonDatabase season;

        public DailyReportTests(SeasonDatabase season) => this.season = season;

        /// <summary>The user-field filter boxes of the screens, the reservation's VIP box used with the value given.</summary>
        static (Control[,], CheckBox[,], CheckBox[,]) VipFilter(bool vip)
        {
            // The grids are 2 sections by 4 fields. use and all get a CheckBox in every cell,
            // while displayed is set only at [0,0].
            Control[,] displayed = new Control[2, 4];
            CheckBox[,] use = new CheckBox[2, 4], all = new CheckBox[2, 4];
            for (int section = 0; section < 2; section++)
                for (int index = 0; index < 4; index++)
                {
                    use[section, index] = new CheckBox();
                    all[section, index] = new CheckBox();
                }
            // Section 0, field 0 is the VIP box, and ticking its use box makes the query filter on
            // this value.
            displayed[0, 0] = new CheckBox { Checked = vip };
            use[0, 0].Checked = true;
            return (displayed, use, all);
        }

        [Fact]
        public void RoomChargesOfEachDayWithTheFolioChargesOfThatDay()
        {
            // The room group is passed as a quoted SQL list fragment, and the null arguments leave
            // the other filters unset.
            DataTable table = Sql.SpgReport(March3, March4, " 'MAIN' ", null, null, null, null, null, null);

            // Date, folio, name, rate, user fields 1, 2 and 5, automatic and manual charges (the voided one left out).
            Assert.Equal(new[] { "03-03 100 Tremblay, Jean 150 Y Peanuts Yes 60 0", "03-04 100 Tremblay, Jean 150 Y Peanuts Yes 0 25" },
                         table.Rows.Cast<DataRow>().Select(row => string.Format("{0:MM-dd} {1} {2} {3:0} {4} {5} {6} {7:0} {8:0}", row[0], row[1], row[2], row[17], row[18], row[19], row[22], row[26], row[27])));
            // SUITES has no stay on these days. A value of CORP in the last filter argument also
            // leaves no row.
            Assert.Equal(0, Sql.SpgReport(March3, March4, " 'SUITES' ", null, null, null, null, null, null).Rows.Count);
            Assert.Equal(0, Sql.SpgReport(March3, March4, " 'MAIN' ", null, null, null, null, null, "CORP").Rows.Count);
        }

        [Fact]
        public void ResidentsOfTheDayThroughTheUserFieldFilters()
        {
            var (displayed, use, all) = VipFilter(true);
            DataTable table = Sql.Elrolor(March3, " 'MAIN' , 'SUITES' ", displayed, use, all, null, null);
            // Only one resident is returned, and the first eight columns are compared as one
            // array. Column 16 holds 150, the same rate that SpgReport shows.
            Assert.Equal(new object[] { March3, "101", 100, "Tremblay, Jean", "Acme Inc", new DateTime(2026, 3, 2), new DateTime(2026, 3, 5), "RACK" }, table.Rows.Cast<DataRow>().Single().ItemArray.Take(8));
            Assert.Equal(150m, Convert.ToDecimal(table.Rows[0][16]));

            (displayed, use, all) = VipFilter(false);
            // With the VIP box unticked but still used, the stay no longer matches.
            Assert.Equal(0, Sql.Elrolor(March3, " 'MAIN' , 'SUITES' ", displayed, use, all, null, null).Rows.Count);

            // The "all values" box lifts the filter.
            all[0, 0].Checked = true;
            Assert.Equal(1, Sql.Elrolor(March3, " 'MAIN' , 'SUITES' ", displayed, use, all, null, null).Rows.Count);
        }

        [Fact]
        public void AUserFieldOfATypeTheScreensDoNotHandleCannotBeTurnedOn()
        {
            // User field 3 gets a title and type 0. The screens must still keep its use box
            // hidden.
            season.Db.Execute("UPDATE CONFIGURATION SET USER_FIELD_TITLE_3 = 'Floor', USER_FIELD_TYPE_3 = 0;");
            try
            {
                using (solraTixForm parent = new solraTixForm())
                    foreach (Form screen in new Form[] { new RapportSPG(parent), new RapportElrolor(parent), new RapportPickup(parent) })
                        using (screen)
                        {
                            // Each screen is shown so its setup code runs first; Visible reads
                            // false on any control of a form that is not shown, which would make
                            // the check pass by default.
                            screen.Show();
                            Assert.False(screen.Controls.Find("checkBoxUseFieldR3", true).Single().Visible, screen.Name);
                        }
            }
            finally
            {
                // Setting the fields back to NULL in finally keeps the shared database unchanged
                // for the other tests in the collection.
                season.Db.Execute("UPDATE CONFIGURATION SET USER_FIELD_TITLE_3 = NULL, USER_FIELD_TYPE_3 = NULL;");
            }
        }

        [Fact]
        public void PickupOfTheBookingsOfTheDays()
        {
            DataTable table = Sql.Pickup(February1, February1, March3, March3, 0, 0, " 'MAIN' ", null, null, null, null, null);
            // With 0 in the fifth argument, every night of the booking comes back (2, 3 and 4
            // March), not only the 3 March of the period. Each row repeats the booking date and
            // the booker.
            Assert.Equal(new[] { "02-01 Bob Booker 100-1 03-02", "02-01 Bob Booker 100-1 03-03", "02-01 Bob Booker 100-1 03-04" },
                         table.Rows.Cast<DataRow>().Select(row => string.Format("{0:MM-dd} {1} {2} {3:MM-dd}", row[0], row[1], row[2], row[26])));
            // Column 25 holds the rate of the night, 150.
            Assert.Equal(150m, Convert.ToDecimal(table.Rows[0][25]));

            // Only the nights of the period, then only the bookings of another user.
            Assert.Equal(1, Sql.Pickup(February1, February1, March3, March3, 3, 0, " 'MAIN' ", null, null, null, null, null).Rows.Count);
            Assert.Equal(0, Sql.Pickup(February1, February1, March3, March3, 0, 1, " 'MAIN' ", null, null, null, null, null).Rows.Count);
        }
    }
}
