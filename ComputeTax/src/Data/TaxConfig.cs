/*
 * Holds one tax as cached per data source: the texts and account codes copied onto each tax line,
 * its dated rules, and the tax class it was loaded for. ReLoadTaxConfig builds one object per link
 * between a tax and a class.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace ComputeTax.Data
{
    [DebuggerDisplay("{ToDebugString(), nq}")]
    public class TaxConfig
    {
        public int RecordNo
        {
            get;
            set;
        }

        /// <summary>
        /// Filled by ReLoadTaxConfig; GetTaxRule picks one of them per billing date.
        /// </summary>
        public List<TaxRule> Rules
        {
            get;
            set;
        }

        public string Code
        {
            get;
            set;
        }

        public int RankNo
        {
            get;
            set;
        }        

        public string Description
        {
            get;
            set;
        }

        public string CustomerDescription1
        {
            get;
            set;
        }

        public string CustomerDescription2
        {
            get;
            set;
        }

        public string CustomerDescription3
        {
            get;
            set;
        }

        public string CustomerDescription4
        {
            get;
            set;
        }

        public int GLAccountCode
        {
            get;
            set;
        }

        public int ExpenseGLAccountCode
        {
            get;
            set;
        }

        /// <summary>
        /// Class this copy was loaded for; GetTaxList filters on it.
        /// </summary>
        public int TaxClassRecordNo
        {
            get;
            set;
        }
    }
}
