/*
 * One dated rate of a tax: its type and method select the formula in InternalTax, and Rate is read
 * as a percentage or a flat amount accordingly.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace ComputeTax.Data
{
    [DebuggerDisplay("{ToDebugString(), nq}")]
    public class TaxRule
    {
        public int RecordNo
        {
            get;
            set;
        }

        public TaxMethod Method
        {
            get;
            set;
        }

        public System.DateTime StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// Matched with HasFlag against the billing day's flag.
        /// </summary>
        public DayOfWeek DaysOfWeekBitmap
        {
            get;
            set;
        }

        public TaxTypes Type
        {
            get;
            set;
        }

        public TaxPeriod PeriodType
        {
            get;
            set;
        }

        public decimal Rate
        {
            get;
            set;
        }

        /// <summary>
        /// Other taxes whose computed amounts add to this rule's base.
        /// </summary>
        public List<TaxRulesCumulative> TaxRulesCumulatives
        {
            get;
            set;
        }
    }
}
