/*
 * Tests the tax engine in three ways: Tax loading rules from a Firebird test database through a
 * DSN, InternalTax run on TaxConfig lists built in memory, and Tax reading configurations placed
 * in the static MemoryData.dsnList. Request and Config build fixed inputs that each test varies
 * only where its case needs it. The checks cover tax amounts, net amounts, the order of cumulative
 * taxes, and which dated rule applies on a given day.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Backend.Tests.fbAdapter;
using ComputeTax;
using ComputeTax.Contract;
using ComputeTax.Data;
using fbAdapter.ConnectionString;
using Xunit;
using DayOfWeek = ComputeTax.Data.DayOfWeek;

namespace Backend.Tests.ComputeTax
{
    public class TaxTests
    {
        /// <summary>
        /// Tests that call this get a billing date of Monday 2024-01-08, 3 chargeable nights and 2
        /// adults. The weekday matters to each rule's DaysOfWeekBitmap, and the flat per-adult case
        /// multiplies by the adults and the chargeable nights.
        /// </summary>
        static ComputeTaxRequest Request(decimal amount, bool includeTaxes = false, string dsn = "T") => new ComputeTaxRequest
        {
            dsn = dsn, Amount = amount, IncludeTaxes = includeTaxes, ProductTCRecordNo = 1, ContactTCRecordNo = 1,
            BillingDate = new DateTime(2024, 1, 8), NumberNights = 3, NumberNightsChargeable = 3, NumberAdults = 2
        };

        [Fact]
        public void ComputesTheDsnTaxesAndReloadPicksUpChangedRules()
        {
            // A fresh database file is opened, and TestDsn gives it a DSN name so
            // ConnectionString.GetFromDSN can resolve it.
            using (var db = new TestDatabase())
            using (var dsn = new TestDsn(db.File))
            {
                // GST 5% extra; QST 10% on the amount plus GST; a third tax linked to another class only.
                db.Execute("INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE, DESCRIPTION) VALUES (1, 1, 'GST', 'Federal');" +
                           "INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE, DESCRIPTION) VALUES (2, 2, 'QST', 'Provincial');" +
                           "INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE, DESCRIPTION) VALUES (3, 3, 'ACC', 'Lodging');" +
                           "INSERT INTO TAX_CLASS_CFG VALUES (1, 1); INSERT INTO TAX_CLASS_CFG VALUES (1, 2); INSERT INTO TAX_CLASS_CFG VALUES (2, 3);" +
                           "INSERT INTO TAX_RULES VALUES (10, 1, '2020-01-01', 127, 2, 2, 3, 5);" +
                           "INSERT INTO TAX_RULES VALUES (20, 2, '2020-01-01', 127, 2, 1, 3, 10);" +
                           "INSERT INTO TAX_RULES VALUES (30, 3, '2020-01-01', 127, 2, 2, 3, 3.5);" +
                           "INSERT INTO TAX_RULES_CUMULATIVE VALUES (1, 20, 1);");
                var tax = new Tax(new ConnectionString(new RegistryManagement()).GetFromDSN(dsn.Name, "BELSATRA", "MinguS"));

                // Rules are loaded for this DSN before the first ComputeTax, so the rows inserted
                // above are the ones used.
                Assert.True(tax.ReLoadTaxConfig(dsn.Name));
                // Product class 1 links only GST and QST, so ACC (class 2) is left out. GST = 5%
                // of 100 = 5, QST = 10% of 105 = 10.5, and TotalIT = 100 + 5 + 10.5 = 115.5.
                var response = tax.ComputeTax(Request(100m, dsn: dsn.Name));
                Assert.Equal((int)ErrorIds.None, response.ErrorId);
                Assert.Equal(new[] { "GST", "QST" }, response.Taxes.Select(t => t.Code));
                Assert.Equal(new[] { 5m, 10.5m }, response.Taxes.Select(t => t.TaxAmount));
                Assert.Equal("Provincial", response.Taxes[1].Description);
                Assert.Equal(115.5m, response.TotalIT);

                // With GST at 6%, QST becomes 10% of 106 = 10.6. The next line reloads first, so
                // the new rate is read from the table.
                db.Execute("UPDATE TAX_RULES SET RATE = 6 WHERE RECORD_NO = 10;");
                tax.ReLoadTaxConfig(dsn.Name);
                Assert.Equal(new[] { 6m, 10.6m }, tax.ComputeTax(Request(100m, dsn: dsn.Name)).Taxes.Select(t => t.TaxAmount));

                // Loading another data source keeps this one's taxes.
                tax.ReLoadTaxConfig(dsn.Name + "_2");
                Assert.Equal(new[] { 6m, 10.6m }, tax.ComputeTax(Request(100m, dsn: dsn.Name)).Taxes.Select(t => t.TaxAmount));
            }
        }

        /// <summary>
        /// Builds one tax with code "T" plus its record number, in class 1, with a single rule
        /// starting in 2020 on bitmap 127. The date tests below show that this bitmap covers both a
        /// Monday and a Saturday. cumulativeOn holds the record numbers of the taxes this one is
        /// computed on top of.
        /// </summary>
        static TaxConfig Config(int recordNo, TaxTypes type, TaxMethod method, decimal rate, params int[] cumulativeOn) => new TaxConfig
        {
            RecordNo = recordNo, Code = "T" + recordNo, TaxClassRecordNo = 1,
            Rules = new List<TaxRule> { new TaxRule { Type = type, Method = method, Rate = rate, StartDate = new DateTime(2020, 1, 1),
                DaysOfWeekBitmap = (DayOfWeek)127, TaxRulesCumulatives = cumulativeOn.Select(n => new TaxRulesCumulative { TaxCfgRecordNo = n }).ToList() } }
        };

        /// <summary>
        /// Each row gives the amount, IncludeTaxes, the tax list, the expected tax amounts in
        /// order, and the expected NetAmount. In the included case, 110 / 1.10 = 100 net and 10 of
        /// tax.
        /// </summary>
        public static IEnumerable<object[]> Rules => new[]
        {
            // extra: 10% on top of 100
            new object[] { 100m, false, new[] { Config(1, TaxTypes.Percentage, TaxMethod.PercentageExclusive, 10) }, new[] { 10m }, 100m },
            // included: 110 holds 10%
            new object[] { 110m, true, new[] { Config(1, TaxTypes.Percentage, TaxMethod.PercentageExclusive, 10) }, new[] { 10m }, 100m },
            // an inclusive rule takes its tax out of the amount even when the request says extra
            new object[] { 110m, false, new[] { Config(1, TaxTypes.Percentage, TaxMethod.PercentageInclusive, 10) }, new[] { 10m }, 100m },
            // cumulative: the second tax is computed on the amount plus the first tax
            new object[] { 100m, false, new[] { Config(1, TaxTypes.Percentage, TaxMethod.PercentageExclusive, 5),
                Config(2, TaxTypes.Percentage, TaxMethod.PercentageAccumulated, 10, 1) }, new[] { 5m, 10.5m }, 100m },
            // flat per adult and chargeable night: 2 x 2 adults x 3 nights
            new object[] { 100m, false, new[] { Config(1, TaxTypes.FlatAmount, TaxMethod.FlatPerAdult, 2) }, new[] { 12m }, 100m },
        };

        [Theory]
        [MemberData(nameof(Rules))]
        public void IncludedExtraCumulativeAndFlatTaxes(decimal amount, bool includeTaxes, TaxConfig[] taxes, decimal[] expected, decimal net)
        {
            // InternalTax takes the request and the configs directly, so no DSN or database is
            // read. NetAmount stays 100 in every row, whether taxes were added on top or taken out
            // of the amount.
            var response = new InternalTax(Request(amount, includeTaxes), taxes).ComputeTax();

            Assert.Equal(expected, response.Taxes.Select(t => t.TaxAmount));
            Assert.Equal(net, response.NetAmount);
        }

        [Fact]
        public void ATaxIsComputedAfterTheTaxItBuildsOn()
        {
            // T2 builds on T3, which builds on T1: 10% of 100, then 10% of 110, then 10% of 111.
            MemoryData.dsnList = MemoryData.dsnList ?? new ConcurrentDictionary<string, myMemoryObject>();
            // dsnList is static and shared with anything else in the process. The test creates it
            // only if it is null and fills only the CUMULATIVE key, leaving other entries alone.
            MemoryData.dsnList["CUMULATIVE"] = new myMemoryObject { commonTaxes = new List<TaxConfig> {
                Config(1, TaxTypes.Percentage, TaxMethod.PercentageExclusive, 10),
                Config(2, TaxTypes.Percentage, TaxMethod.PercentageAccumulated, 10, 3),
                Config(3, TaxTypes.Percentage, TaxMethod.PercentageAccumulated, 10, 1) } };

            // No database is involved: Tax finds the taxes stored under the request's DSN name in
            // MemoryData.
            var taxes = new Tax("").ComputeTax(Request(100m, dsn: "CUMULATIVE")).Taxes;

            // T3 comes before T2 even though it is listed after it, because T2 is computed on T3,
            // and T3 in turn on T1.
            Assert.Equal(new[] { "T1", "T3", "T2" }, taxes.Select(t => t.Code));
            Assert.Equal(new[] { 10m, 11m, 11.1m }, taxes.Select(t => t.TaxAmount));
        }

        [Theory]
        [InlineData("2022-06-01", null)]  // before any rule
        [InlineData("2023-06-03", 5)]     // Saturday, weekend rule not started yet
        [InlineData("2024-01-06", 7)]     // Saturday
        [InlineData("2024-01-08", 5)]     // Monday: the weekend rule doesn't cover it
        public void RuleFollowsStartDateAndDayOfWeek(string date, int? rate)
        {
            var cfg = new TaxConfig { Rules = new List<TaxRule> {
                new TaxRule { StartDate = new DateTime(2023, 1, 1), DaysOfWeekBitmap = (DayOfWeek)127, Rate = 5 },
                new TaxRule { StartDate = new DateTime(2024, 1, 1), DaysOfWeekBitmap = DayOfWeek.Saturday | DayOfWeek.Sunday, Rate = 7 } } };

            // When no rule has started, GetTaxRule returns null, and ?. turns that into a null
            // rate that matches the null case. On 2024-01-06 both rules have started and both
            // cover Saturday, and the later rule wins.
            Assert.Equal(rate, (int?)Tax.GetTaxRule(cfg, DateTime.Parse(date))?.Rate);
        }
    }
}
