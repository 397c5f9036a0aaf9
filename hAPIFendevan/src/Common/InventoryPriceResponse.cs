/*
 * Holds a priced inventory line: a net amount, its individual tax amounts and tax items, the
 * record numbers and account code it relates to, and where the price came from.
 */
using ComputeTax.Contract;
using System.Collections.Generic;
using System.Linq;

namespace hAPIFendevan.Common
{
    public class InventoryPriceResponse
    {
        public InventoryPriceResponse()
        {
            Taxes = new List<decimal>();
            TaxesItems = new List<TaxItem>();
        }
        public int chargeTypeRecordNo { get; set; }
        public int ContactTCRecordNo { get; set; }
        public string GlAccountCode { get; set; }
        public decimal NetAmount { get; set; }
        public InventoryPriceOrigin Origin { get; set; }
        public int ProductTCRecordNo { get; set; }
        public List<decimal> Taxes { get; }
        /// <summary>
        /// Derived on every read rather than stored. For example, NetAmount 100 with Taxes [5, 2.5]
        /// gives 107.5, and an empty Taxes list sums to 0, so Total equals NetAmount.
        /// </summary>
        public decimal Total => NetAmount + Taxes.Sum();
        public List<TaxItem> TaxesItems { get; }
    }
}
