/*
 * Loads tax configurations per data source into the shared MemoryData cache and computes taxes
 * from that cache. ReLoadTaxConfig must fill the entry for a dsn before ComputeTax is called with
 * it, because GetTaxList only reads the cache. GetTaxList keeps the taxes linked to both the
 * product class and the contact class, works on JSON copies, drops links to taxes outside the list
 * and orders each tax after those it builds on. InternalTax then computes and calls back into the
 * static GetTaxRule.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ComputeTax.Contract;
using ComputeTax.Data;
using fbAdapter;
using Newtonsoft.Json;
using DayOfWeek = ComputeTax.Data.DayOfWeek;

namespace ComputeTax
{
    public class Tax
    {
        private readonly DB _db;

        /// <summary>
        /// With an empty string no DB is created; ComputeTax works from the cache alone and does
        /// not touch _db.
        /// </summary>
        public Tax(string connectionString)
        {
            if(connectionString != "") 
                _db = new DB(connectionString);
        }

        /// <summary>
        /// GetTaxList runs outside InternalTax's try block, so a dsn that was never loaded throws
        /// to the caller instead of giving an error response.
        /// </summary>
        public ComputeTaxResponse ComputeTax(ComputeTaxRequest taxRequest)
        {
            return new InternalTax(taxRequest, GetTaxList(taxRequest)).ComputeTax(taxRequest.loadTaxConfig);
        }

        /// <summary>
        /// Among rules that have started on the billing date, the latest start wins only if its
        /// bitmap has the billing day's flag; if not, older rules are tried in turn. A newer
        /// weekend-only rule thus leaves weekday billing to the older rule. Returns null when no
        /// rule fits.
        /// </summary>
        public static TaxRule GetTaxRule(TaxConfig taxCfg, DateTime billingDate)
        {
            return taxCfg.Rules.Where(t => t.StartDate <= billingDate)
                .OrderByDescending(t => t.StartDate)
                .FirstOrDefault(taxRule => taxRule.DaysOfWeekBitmap.HasFlag(GetBelsatraDayOfWeek(billingDate.DayOfWeek)));
        }

        /// <summary>
        /// Replaces only the entry of the given data source, so the cache of every other data
        /// source is kept. Returns false when no tax is linked to any class.
        /// </summary>
        public bool ReLoadTaxConfig(string dsn)
        {
            bool _result = true;
            List<TaxConfig> _cacheTax;
            // Created on the first reload and shared by every instance through the static field.
            MemoryData.dsnList = MemoryData.dsnList ?? new ConcurrentDictionary<string, myMemoryObject>();
            List<TaxConfig> result = new List<TaxConfig>();
            _cacheTax = new List<TaxConfig>();
            // The join yields one row per class link, so a tax in three classes becomes three
            // separate TaxConfig objects, each loaded with its own rules below.
            string innerCfg =
                "SELECT a.RECORD_NO, a.RANK_NO, a.CODE, a.DESCRIPTION, a.CUSTOMER_DESCRIPTION_1, a.CUSTOMER_DESCRIPTION_2, a.CUSTOMER_DESCRIPTION_3, a.CUSTOMER_DESCRIPTION_4, a.GL_ACCOUNT_CODE, a.EXPENSE_GL_ACCOUNT_CODE, b.TAX_CLASS_RECORD_NO " +
                "FROM TAX_CFG a INNER JOIN TAX_CLASS_CFG b ON b.TAX_CFG_RECORD_NO = a.RECORD_NO ";
            DataSet taxesDataSet = _db.GetDataset(innerCfg, "");
            result = taxesDataSet.Tables[0].Rows.Cast<DataRow>().Select(dataRow => new TaxConfig
                {
                    Code = Lib.NVL<string>(dataRow["CODE"]),
                    RankNo = Lib.NVL<int>(dataRow["RANK_NO"]),
                    RecordNo = Lib.NVL<int>(dataRow["RECORD_NO"]),
                    Rules = new List<TaxRule>(),
                    Description = Lib.NVL<string>(dataRow["DESCRIPTION"]),
                    CustomerDescription1 = Lib.NVL<string>(dataRow["CUSTOMER_DESCRIPTION_1"]),
                    CustomerDescription2 = Lib.NVL<string>(dataRow["CUSTOMER_DESCRIPTION_2"]),
                    CustomerDescription3 = Lib.NVL<string>(dataRow["CUSTOMER_DESCRIPTION_3"]),
                    CustomerDescription4 = Lib.NVL<string>(dataRow["CUSTOMER_DESCRIPTION_4"]),
                    GLAccountCode = Lib.NVL<int>(dataRow["GL_ACCOUNT_CODE"]),
                    ExpenseGLAccountCode = Lib.NVL<int>(dataRow["EXPENSE_GL_ACCOUNT_CODE"]),
                    TaxClassRecordNo = Lib.NVL<int>(dataRow["TAX_CLASS_RECORD_NO"])
                })
                .ToList();

            myMemoryObject memObj = new myMemoryObject {commonTaxes = result};

            _cacheTax = memObj.commonTaxes;

            string innerRules =
                "SELECT a.RECORD_NO, a.START_DATE, a.DAYS_OF_WEEK_BITMAP, a.\"TYPE\", a.METHOD, a.PERIOD_TYPE, a.RATE " +
                "FROM TAX_RULES a WHERE a.TAX_CFG_RECORD_NO = ";

            string innerTxRlCum =
                "SELECT a.RECORD_NO, a.TAX_CFG_RECORD_NO FROM TAX_RULES_CUMULATIVE a WHERE a.TAX_RULE_RECORD_NO = ";

            // Rules and their cumulative links take one query per config and one per rule.
            foreach (TaxConfig config in _cacheTax)
            {
                DataSet taxRulesDataSet = _db.GetDataset(innerRules + config.RecordNo, "");
                foreach (DataRow dr in taxRulesDataSet.Tables[0].Rows)
                {
                    TaxRule tr = new TaxRule
                    {
                        RecordNo = Lib.NVL<int>(dr["RECORD_NO"]),
                        Type = (TaxTypes)Lib.NVL<short>(dr["TYPE"]),
                        StartDate = Lib.NVL<DateTime>(dr["START_DATE"]),
                        DaysOfWeekBitmap = (DayOfWeek)Lib.NVL<short>(dr["DAYS_OF_WEEK_BITMAP"]),
                        Method = (TaxMethod)Lib.NVL<short>(dr["METHOD"]),
                        PeriodType = (TaxPeriod)Lib.NVL<short>(dr["PERIOD_TYPE"]),
                        Rate = Lib.NVL<decimal>(dr["RATE"]),
                        TaxRulesCumulatives = new List<TaxRulesCumulative>()
                    };
                    config.Rules.Add(tr);
                }

                // Rules started empty when the config was created, so only this config's freshly
                // loaded rules are walked here.
                foreach (TaxRule rule in config.Rules)
                {
                    DataSet cumulativesDataSet = _db.GetDataset(innerTxRlCum + rule.RecordNo, "");
                    foreach (DataRow dr in cumulativesDataSet.Tables[0].Rows)
                    {
                        rule.TaxRulesCumulatives.Add(
                            new TaxRulesCumulative
                            {
                                RecordNo = Lib.NVL<int>(dr["RECORD_NO"]),
                                TaxCfgRecordNo = Lib.NVL<int>(dr["TAX_CFG_RECORD_NO"])
                            });
                    }
                }
            }

            // The entry is finished and sorted before the indexer swaps it in, so readers get
            // either the old object or the new one.
            memObj.commonTaxes = _cacheTax.OrderBy(cfg => cfg.TaxClassRecordNo).ThenBy(cfg => cfg.RecordNo).ToList();
            MemoryData.dsnList[dsn] = memObj;

            if (MemoryData.dsnList[dsn].commonTaxes.Count < 1) _result = false;

            return _result;
        }

        private IEnumerable<TaxConfig> GetTaxList(ComputeTaxRequest taxRequest)
        {
            // A contact class of zero or below falls back to the product class, so every product
            // tax also matches on the contact side. This runs before InternalTax validates, so a
            // missing contact class passes while the product class is positive.
            taxRequest.ContactTCRecordNo = taxRequest.ContactTCRecordNo > 0 ? taxRequest.ContactTCRecordNo : taxRequest.ProductTCRecordNo;
            List<TaxConfig> taxList = new List<TaxConfig>();
            //!!!!!!!!!!!!IMPORTANT!!!!!!!!!!!!!!!!!!!!
            //deserialize hba riadi yekrer
            //deserialize hba riadi yekrer
            var filterProdCfg = MemoryData.dsnList[taxRequest.dsn].commonTaxes
                            .Where(t => t.TaxClassRecordNo == taxRequest.ProductTCRecordNo)
                            .OrderBy(cfg => cfg.RecordNo);
            var filterTCCfg = MemoryData.dsnList[taxRequest.dsn].commonTaxes
                .Where(t => t.TaxClassRecordNo == taxRequest.ContactTCRecordNo)
                .OrderBy(cfg => cfg.RecordNo);
            // The JSON round trip builds new TaxConfig, TaxRule and link objects, so the pruning
            // and reordering below leave the cached configs as they are.
            List<TaxConfig> filterProdCfg1 = JsonConvert
                .DeserializeObject<List<TaxConfig>>(JsonConvert.SerializeObject(filterProdCfg));
            List<TaxConfig> filterTCCfg1 = JsonConvert
                .DeserializeObject<List<TaxConfig>>(JsonConvert.SerializeObject(filterTCCfg));

            // Keeps the product taxes whose RecordNo also appears for the contact class, in
            // ascending RecordNo: product 3, 5, 7 and contact 5, 7, 9 give 5 and 7.
            foreach (TaxConfig productTax in filterProdCfg1)
            {
                if (filterTCCfg1.Any(contactTax => contactTax.RecordNo == productTax.RecordNo))
                {
                    taxList.Add(productTax);
                }
            }

            // Links to taxes outside this list are removed, so accumulation and ordering consider
            // only taxes that will be computed.
            List<int> taxRecordNoList = taxList.Select(t => t.RecordNo).ToList();
            taxList.ForEach(tax => tax.Rules.ForEach(taxRule => taxRule.TaxRulesCumulatives.RemoveAll(cumulative => !taxRecordNoList.Contains(cumulative.TaxCfgRecordNo))));
            // Taxes with fewer cumulative links come first, and each tax is then placed after the
            // taxes it builds on. The sort is stable, so ties keep RecordNo order.
            taxList = OrderByCumulativeDependency(taxList.OrderBy(a => a.Rules.SelectMany(rule => rule.TaxRulesCumulatives).Count()).ToList());

            return taxList;
        }

        /// <summary>
        /// Takes, again and again, the first pending tax whose links all point to itself or to
        /// taxes already placed. When none qualifies, as in a cycle, the first pending one is
        /// taken, so the loop always ends. If A links to B and pending is [A, B], the result is [B,
        /// A].
        /// </summary>
        private static List<TaxConfig> OrderByCumulativeDependency(List<TaxConfig> taxes)
        {
            List<TaxConfig> ordered = new List<TaxConfig>();
            List<TaxConfig> pending = new List<TaxConfig>(taxes);
            while (pending.Count > 0)
            {
                TaxConfig next = pending.FirstOrDefault(tax => tax.Rules.SelectMany(rule => rule.TaxRulesCumulatives)
                    .All(cumulative => cumulative.TaxCfgRecordNo == tax.RecordNo || ordered.Any(done => done.RecordNo == cumulative.TaxCfgRecordNo))) ?? pending[0];
                ordered.Add(next);
                pending.Remove(next);
            }
            return ordered;
        }

        /// <summary>
        /// Maps each System.DayOfWeek member to the member of the same name in
        /// ComputeTax.Data.DayOfWeek, the value GetTaxRule tests against a rule's bitmap.
        /// </summary>
        internal static DayOfWeek GetBelsatraDayOfWeek(System.DayOfWeek value)
        {
            switch (value)
            {
                case System.DayOfWeek.Sunday:
                    return DayOfWeek.Sunday;
                case System.DayOfWeek.Monday:
                    return DayOfWeek.Monday;
                case System.DayOfWeek.Tuesday:
                    return DayOfWeek.Tuesday;
                case System.DayOfWeek.Wednesday:
                    return DayOfWeek.Wednesday;
                case System.DayOfWeek.Thursday:
                    return DayOfWeek.Thursday;
                case System.DayOfWeek.Friday:
                    return DayOfWeek.Friday;
                case System.DayOfWeek.Saturday:
                    return DayOfWeek.Saturday;
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}
