/*
 * A class fixture fills a test database once and opens miraVo's static ODBC connection to it. The
 * data is contacts, rooms with owners, a repartition of factors, a deduction grid, stays, ledger
 * lines and a travel agent commission. The tests share that one fixture and connection. Each test
 * stores the configuration it needs through Configure before reading results, because the
 * configuration is saved in the same database. The tests cover creating, copying, changing and
 * deleting grids, pools and factors, the check for units without owners, and the report form's
 * lines and per-unit owner dues. Grids and repartitions a test adds are deleted before it ends, so
 * only the seeded ones remain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using miraVo;
using miraVo.DataStructure;
using miraVo.SQL;
using Xunit;

namespace Backend.Tests.MiraVo
{
    /// <summary>A hotel of three owned units in one repartition (101: 40%, 102: 35%, 103: 25%) and a unit without
    /// owner (104), a deduction grid (management 10%, 5$ a unit, 2%), stays and revenue from 2024-03-01 to 03-03;
    /// miraVo's one ODBC connection reaches it through a DSN of its own (ODBCINI).</summary>
    public sealed class MiraVoHotel : IDisposable
    {
        /// <summary>
        /// Owned by the fixture and disposed only after the connection has been closed.
        /// </summary>
        public readonly TestDatabase Db = new TestDatabase();

        public MiraVoHotel()
        {
            // The local functions build INSERT text. All the pieces are joined into one script, so
            // the database is filled by a single Execute call.
            string Contact(int code, string first, string last) => "INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES ("
                + code + ", '" + first + "', '" + last + "', 0, 0, 0);\n";
            // Room number is "10" followed by the record number, so record 1 becomes "101". The
            // owner is a SQL literal, and "NULL" leaves room 104 without an owner.
            string Room(int no, string owner) => "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_NUMBER_SORT_ORDER, VIRTUAL_ROOM_COUNT, OWNER) VALUES (" + no + ", '10" + no + "', " + no + ", 0, " + owner + ");\n";
            // MASTER_CODE is 500 plus the record number, so stay 1 has master code 501. That is
            // the master the travel agent commission row points at.
            string Stay(int no, string room, int contact, int type, string from, string to) => "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, ROOM_NUMBER, CONTACT_CODE, RESERVATION_TYPE, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES ("
                + no + ", " + (500 + no) + ", 1, '" + room + "', " + contact + ", " + type + ", '" + from + "', '" + to + "');\n";
            string Line(int no, string room, int gl, string amount, string charged, string posted) => "INSERT INTO MASTER_LINES (RECORD_NO, ROOM_NUMBER, GL_ACCOUNT_CODE, AMOUNT, TAX_AMOUNT_1, TAX_AMOUNT_2, TAX_AMOUNT_3, TAX_AMOUNT_4, TAX_AMOUNT_5, PARENT_TYPE, CHARGED_DATE, POSTED_DATE) VALUES ("
                + no + ", '" + room + "', " + gl + ", " + amount + ", 1, 1, 0, 0, 0, 1, '" + charged + "', '" + posted + "');\n";
            // The sequences restart at 100, so rows the tests add get record numbers clear of the
            // seeded ones (1 to 3). The -272 line is posted to ledger 2000, not 4000, and none of
            // the expected day revenues include it.
            Db.Execute(Contact(1, "Jean", "Tremblay") + Contact(2, "Marie", "Gagnon") + Contact(3, "Paul", "Roy")
                + Room(1, "1") + Room(2, "1") + Room(3, "2") + Room(4, "NULL")
                + "INSERT INTO FENVATIA_POOL_UNITIES VALUES (1, 'R2024', '2024-01-01');\n"
                + "INSERT INTO FENVATIA_EQUIVALENCY_FACTORS VALUES (1, 1, '101', 40);\nINSERT INTO FENVATIA_EQUIVALENCY_FACTORS VALUES (2, 1, '102', 35);\n"
                + "INSERT INTO FENVATIA_EQUIVALENCY_FACTORS VALUES (3, 1, '103', 25);\n"
                + "INSERT INTO FENVATIA_POOL_CHARGES VALUES (1, 'G2024', '2024-01-01', 10);\n"
                + "INSERT INTO FENVATIA_CHARGES VALUES (1, 1, 'Entretien', '$', 5);\nINSERT INTO FENVATIA_CHARGES VALUES (2, 1, 'Reserve', '%', 2);\n"
                + "ALTER SEQUENCE LAST_FENVATIA_POOL_UNITIES RESTART WITH 100;\nALTER SEQUENCE LAST_FENVATIA_EQUIVALENCY_FACTO RESTART WITH 100;\n"
                + "ALTER SEQUENCE LAST_FENVATIA_POOL_CHARGES RESTART WITH 100;\nALTER SEQUENCE LAST_FENVATIA_CHARGES RESTART WITH 100;\n"
                + "INSERT INTO GENERAL_LEDGER VALUES (4000, 'Chambres', 10);\nINSERT INTO GENERAL_LEDGER VALUES (2000, 'Paiements', 1);\n"
                // a guest in 101 (1st, 2nd), a free night in 102 (1st), the owner in 102 (2nd), 103 out of service (1st)
                + Stay(1, "101", 3, 4, "2024-03-01", "2024-03-03") + Stay(2, "102", 3, 4, "2024-03-01", "2024-03-02")
                + Stay(3, "102", 1, 4, "2024-03-02", "2024-03-03") + Stay(4, "103", 0, 11, "2024-03-01", "2024-03-02")
                + Line(1, "101", 4000, "100", "2024-03-01", "2024-03-01") + Line(2, "101", 4000, "120", "2024-03-02", "2024-03-03")
                + Line(3, "102", 4000, "50", "2024-03-02", "2024-03-02") + Line(4, "101", 2000, "-272", "2024-03-02", "2024-03-02")
                + "INSERT INTO TRAVEL_AGENT_COMMISSION VALUES (1, 501, 1, '2024-03-01', 10);");

            // A random eight-character DSN name, so runs do not collide on the same entry.
            var dsn = "MV_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var ini = Path.Combine(Db.Folder, "odbc.ini");
            // The odbc.ini in the database folder maps the DSN to the stub Firebird ODBC driver
            // and the database file.
            File.WriteAllText(ini, "[" + dsn + "]\nDriver = " + Path.Combine(TestDatabase.Root, "stubs", "odbc-firebird", "libodbcfb.so") + "\nDbname = " + Db.File + "\n");
            var previous = Environment.GetEnvironmentVariable("ODBCINI");
            // ODBCINI only needs to point at the file while the connection is being opened. It is
            // restored right after, and restoring a null value leaves the variable unset again.
            Environment.SetEnvironmentVariable("ODBCINI", ini);
            // ConnectionInfo records the DSN before ConnectionToDataBase opens the connection. The
            // SQL classes used in the tests all go through it.
            SQLConnection.ConnectionInfo(dsn);
            SQLConnection.ConnectionToDataBase();
            Environment.SetEnvironmentVariable("ODBCINI", previous);
            // The language is set to French and the translations are built before any report form
            // is created.
            Traduction.setLanguage("fr");
            Traduction.buildTraduction();
        }

        public void Dispose()
        {
            SQLConnection.DisonnectionToDataBase();
            Db.Dispose();
        }
    }

    public class MiraVoTests : IClassFixture<MiraVoHotel>
    {
        /// <summary>
        /// The report covers three days, March 1 to March 3 2024.
        /// </summary>
        static readonly DateTime March1 = new DateTime(2024, 3, 1), March3 = new DateTime(2024, 3, 3);

        /// <summary>
        /// The four charge flags are always true. Bits 1, 2, 4 and 8 of excludedBitmap set, in
        /// order, owner-occupied, zero revenue, unavailable and out of service. Bits 1 and 2 of
        /// deductionBitmap hold travel agent commission and expense type. For example, 15 sets all
        /// four exclusions and 3 sets both deductions.
        /// </summary>
        static void Configure(int excludedBitmap, int deductionBitmap) => new SQLConfiguration().SetConfiguration(new ConfigurationData(true, true, true, true,
            (excludedBitmap & 1) > 0, (excludedBitmap & 2) > 0, (excludedBitmap & 4) > 0, (excludedBitmap & 8) > 0, (deductionBitmap & 1) > 0, (deductionBitmap & 2) > 0));

        static ReportPerUnitPerDayForm Report(Constant.ReportType type = Constant.ReportType.perUnitPerDay, Constant.ReportPresentation presentation = Constant.ReportPresentation.detail,
            Constant.ReportDate date = Constant.ReportDate.accounting)
        {
            // The same three owned units are passed as both room lists. Unit 104 is left out.
            var rooms = new[] { "101", "102", "103" }.Select(r => new RoomData(r)).ToList();
            return new ReportPerUnitPerDayForm(new ReportParameter(type, presentation, date, rooms, rooms, March1, March3));
        }

        [Fact]
        public void ConfigurationIsSavedAndReadBack()
        {
            // 5 is bits 1 and 4, so owner-occupied and unavailable are set. 2 is bit 2, so only
            // expense type is held. The read-back below checks exactly that pattern.
            Configure(5, 2);
            var read = new SQLConfiguration().GetConfiguration();
            Assert.Equal(new[] { true, true, true, true, true, false, true, false, false, true },
                new[] { read.chargeRoom, read.chargeDaily, read.chargePackage, read.chargeManual, read.resaOwnerOccupied, read.resaZeroRevenue,
                    read.resaUnavailable, read.resaOutOfService, read.holdTravelAgentCommission, read.holdExpenseType });
        }

        [Fact]
        public void DiscountPoolsAndChargesAreCreatedCopiedChangedAndDeleted()
        {
            var sql = new SQLDiscountCharge();
            // Record number 0 is passed in. The stored pool's own number is read back by its grid
            // name below.
            sql.AddPool(new DiscountPoolData(0, "G2030", new DateTime(2030, 1, 1), 12));
            var pool = sql.GetPools().Single(p => p.grid == "G2030");
            Assert.Equal(pool.recordNo, sql.GetPoolRecordNo("G2030"));
            sql.AddCharge(new DiscountChargeData(0, pool.recordNo, "Linge", "$", 3.5f));

            // a copy: a new pool with the charges of the first one
            sql.AddPool(new DiscountPoolData(0, "G2031", new DateTime(2031, 1, 1), 12));
            var copy = sql.GetPools().Single(p => p.grid == "G2031");
            // The copy is made by re-adding each charge of the first pool under the new pool's
            // record number.
            foreach (var charge in sql.GetCharges(pool)) sql.AddCharge(new DiscountChargeData(0, copy.recordNo, charge.description, charge.chargeType, charge.amount));
            Assert.Equal(("Linge", "$", 3.5f), sql.GetCharges(copy).Select(c => (c.description, c.chargeType, c.amount)).Single());

            copy.rate = 15;
            sql.UpdatePool(copy);
            // DeleteCharges takes the pool's record number and removes all of that pool's charges.
            sql.DeleteCharges(copy.recordNo);
            Assert.Empty(sql.GetCharges(copy));
            // The pool's start date still exists after its charges are gone. In the next check,
            // mid-2029 falls under G2024 (10), mid-2030 under G2030 (12), and mid-2032 under G2031
            // as updated to 15.
            Assert.True(sql.IsPoolDateExists(new DateTime(2031, 1, 1)));
            // the grid in force is the last one started
            Assert.Equal(new[] { 10f, 12f, 15f }, new[] { 2029, 2030, 2032 }.Select(y => sql.GetPoolManagementRate(new DateTime(y, 6, 1))));

            // Both added pools are deleted, so later tests again see only the seeded grid.
            sql.DeletePool(copy);
            sql.DeletePool(pool);
            // Grids are compared after Trim, so trailing spaces in the stored value don't matter.
            Assert.Equal(new[] { "G2024" }, sql.GetPools().Select(p => p.grid.Trim()));
        }

        [Fact]
        public void EquivalencePoolsAndFactorsAreCreatedCopiedChangedAndDeletedAndAUnitWithoutOwnerIsReported()
        {
            var sql = new SQLEquivalenceFactor();
            sql.AddPoolUnit(new EquivalencePoolData(0, "R2030", new DateTime(2030, 1, 1)));
            int recordNo = sql.GetPoolRecordNo("R2030");
            // The factors of seeded repartition 1 are copied into the new one, with
            // DateTime.MinValue passed as their date.
            foreach (var factor in sql.GetFactors(1)) sql.AddFactor(new EquivalenceFactorData(0, recordNo, factor.unitCode, factor.factor, DateTime.MinValue));
            Assert.Equal(new[] { ("101", 40f), ("102", 35f), ("103", 25f) }, sql.GetFactors(recordNo).Select(f => (f.unitCode, f.factor)).OrderBy(f => f.unitCode));
            // At this point every unit in a repartition has an owner.
            Assert.True(new SQLValidation().IsAllOwnerExists(out _));

            sql.UpdatePoolUnit(new EquivalencePoolData(recordNo, "R2030b", new DateTime(2030, 2, 1)));
            // Unit 104, whose room has no owner, is added with factor 0. Validation now fails and
            // reports it under the repartition's new name and start date.
            sql.AddFactor(new EquivalenceFactorData(0, recordNo, "104", 0, DateTime.MinValue));
            Assert.False(new SQLValidation().IsAllOwnerExists(out var missing));
            // The start moved to February 1. So January 31 2030 still falls under repartition 1,
            // and February 1 falls under the renamed one.
            Assert.Equal(("104", "R2030b", new DateTime(2030, 2, 1)), (missing.roomNumber, missing.repartition, missing.startDate));
            // the repartition in force is the last one started
            Assert.Equal(new[] { 1, recordNo }, new[] { new DateTime(2030, 1, 31), new DateTime(2030, 2, 1) }.Select(d => sql.GetPoolRecordNo(d).Single()));

            // The factors are removed before their pool.
            sql.DeleteFactors(recordNo);
            sql.DeletePool(new EquivalencePoolData(recordNo, "", DateTime.MinValue));
            Assert.Equal(new[] { "R2024" }, sql.GetPools().Select(p => p.repartition.Trim()));
            // Once 104 is in no repartition, every owner is found again.
            Assert.True(new SQLValidation().IsAllOwnerExists(out _));
        }

        [Theory]
        [InlineData(Constant.ReportType.perUnitPerDay, Constant.ReportPresentation.detail, 13)]
        [InlineData(Constant.ReportType.perUnitPerDay, Constant.ReportPresentation.summary, 4)]
        [InlineData(Constant.ReportType.perDayPerUnit, Constant.ReportPresentation.detail, 13)]
        [InlineData(Constant.ReportType.perDayPerUnit, Constant.ReportPresentation.summary, 4)]
        public void ReportListsTheOwnersSharesInEachOrderAndPresentation(Constant.ReportType type, Constant.ReportPresentation presentation, int lines)
        {
            // All four exclusions and both deductions are on. Each layout is expected to end with
            // the same total.
            Configure(15, 3);
            using (var form = Report(type, presentation))
            {
                form.ShowReport();
                // Find searches all child controls. Index 0 throws if the list view is missing.
                var items = ((ListView)form.Controls.Find("listViewReport", true)[0]).Items.Cast<ListViewItem>().ToList();
                Assert.Equal(lines, items.Count);
                // The last row is the Total. Its sub-item 11 holds the owners' combined due,
                // 127.03 - 5.25 + 33.02 = 154.80, formatted with the current culture.
                Assert.Equal(("Total", 154.80.ToString("0.00")), (items.Last().Text, items.Last().SubItems[11].Text));
            }
        }

        /// <summary>The units that share a day's net revenue (revenue less commissions, management and expenses) take it by their
        /// factor over the factors of the units that share: an owner's stay, a unit out of sale and an occupied unit without
        /// revenue are left out as the configuration says.</summary>
        [Theory]
        [InlineData(15, 3, Constant.ReportDate.accounting, new[] { 100f, 120, 0 }, new[] { 127.03f, -5.25f, 33.02f })]
        [InlineData(0, 0, Constant.ReportDate.accounting, new[] { 100f, 170, 0 }, new[] { 97.2f, 85.05f, 60.75f })]
        [InlineData(1, 1, Constant.ReportDate.accounting, new[] { 100f, 120, 0 }, new[] { 98.86f, 28.35f, 61.79f })]
        [InlineData(0, 0, Constant.ReportDate.statistic, new[] { 100f, 50, 120 }, new[] { 97.2f, 85.05f, 60.75f })]
        public void OwnerSharesFollowTheConfigurationDeductionsAndFactors(int excluded, int deductions, Constant.ReportDate date, float[] dayRevenues, float[] unitDues)
        {
            // The row with no exclusions or deductions: 270 of revenue less 10% management is 243.
            // At 40/35/25 that gives 97.2, 85.05 and 60.75. The statistic row totals the same 270
            // and gives the same dues.
            Configure(excluded, deductions);
            using (var form = Report(date: date))
            {
                // ComputeReport returns the days' figures without showing the report.
                var days = form.ComputeReport();
                // The 120 charged on March 2 but posted March 3 counts on day 2 by accounting date
                // and on day 3 by statistic date. The 50 in 102 on day 2 is dropped when owner
                // stays are excluded, because the owner stays there that night.
                Assert.Equal(dayRevenues, days.Select(d => d.revenue));
                Assert.Equal(unitDues, new[] { "101", "102", "103" }.Select(u => (float)Math.Round(days.Sum(d => d.GetUnit(u).ownerDue), 2)));
                // For every day, the units' dues must add up to that day's net revenue, to the
                // cent.
                Assert.Equal(days.Select(d => Math.Round(d.netRevenue, 2)), days.Select(d => Math.Round(d.units.Sum(u => u.ownerDue), 2)));
            }
        }
    }
}
