/*
 * Links a rule to another tax config whose computed amount joins the rule's base.
 */
using System.Diagnostics;

namespace ComputeTax.Data
{
    [DebuggerDisplay("{ToDebugString(), nq}")]
    public class TaxRulesCumulative
    {
        public int RecordNo
        {
            get;
            set;
        }

        public int TaxCfgRecordNo
        {
            get;
            set;
        }
    }
}
