/*
 * Holds one charge line: identifying and classification values fixed at construction, plus amounts
 * and a tax list that stay settable. Per-unit and tax-inclusive figures are computed on every read
 * from AmountBeforeTax, TaxAmount and Quantity, so later changes to those show up at once. Of the
 * constructor's non-amount values, only Quantity can change afterward, through UpdateQuantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonDatabase
{
    public class CTSAChargeItem
    {
        public CTSAChargeItem(int recordNo, DateTime targetDate, string subFolio, string inventoryCode, int quantity, int glAccountCode,
            string hotelDescription, bool useNextDay, int pdRecordNo, bool includeTaxes, short dailyChargeType, short inventoryType,
            string entryType, bool taxAmountsValid, string chargeType, bool keepEntry, decimal amountBeforeTax, decimal taxAmount,
            decimal derivativeChargeAmount, decimal derivativeChargeTaxAmount, List<CTSATax> taxList)
        {
            this.RecordNo = recordNo;
            this.TargetDate = targetDate;
            this.SubFolio = subFolio;
            this.InventoryCode = inventoryCode;
            this.Quantity = quantity;
            this.GLAccountCode = glAccountCode;
            this.HotelDescription = hotelDescription;
            this.UseNextDay = useNextDay;
            this.PDRecordNo = pdRecordNo;
            this.IncludeTaxes = includeTaxes;
            this.DailyChargeType = dailyChargeType;
            this.InventoryType = inventoryType;
            this.EntryType = entryType;
            this.TaxAmountsValid = taxAmountsValid;
            this.ChargeType = chargeType;
            this.KeepEntry = keepEntry;
            
            this.AmountBeforeTax = amountBeforeTax;
            this.TaxAmount = taxAmount;
            this.DerivativeChargeAmount = derivativeChargeAmount;
            this.DerivativeChargeTaxAmount = derivativeChargeTaxAmount;
            this.TaxList = taxList;
        }

        public int RecordNo { get; private set; }

        public DateTime TargetDate { get; private set; }

        public string SubFolio { get; private set; }

        public string InventoryCode { get; private set; }

        public int Quantity { get; private set; }

        public int GLAccountCode { get; private set; }

        public string HotelDescription { get; private set; }

        public bool UseNextDay { get; private set; }

        public int PDRecordNo { get; private set; }

        public bool IncludeTaxes { get; private set; }

        public Int16 DailyChargeType { get; private set; }

        public Int16 InventoryType { get; private set; }

        public string EntryType { get; private set; }

        public bool TaxAmountsValid { get; private set; }

        public string ChargeType { get; private set; }

        public bool KeepEntry { get; private set; }

        public decimal AmountBeforeTax { get; set; }

        /// <summary>
        /// Quantity is floored at 1, so a zero or negative quantity acts as one and never divides
        /// by zero; 100.00 over 3 gives 33.33 after rounding to two places.
        /// </summary>
        public decimal UnitAmountET { get { return Math.Round(AmountBeforeTax / Math.Max(1, Quantity), 2); } }

        /// <summary>
        /// Net and tax shares are rounded separately, with Math.Round's default round-half-to-even
        /// rule, before adding, so this can differ from AmountIT divided by Quantity: 0.01 net and
        /// 0.01 tax over 2 give 0.00 + 0.00 = 0.00, while 0.02 / 2 is 0.01.
        /// </summary>
        public decimal UnitAmountIT { get { return Math.Round(AmountBeforeTax / Math.Max(1, Quantity), 2) + Math.Round(TaxAmount / Math.Max(1, Quantity), 2); } }

        /// <summary>
        /// Whole-line total, neither rounded nor divided by Quantity.
        /// </summary>
        public decimal AmountIT { get { return AmountBeforeTax + TaxAmount; } }

        public decimal TaxAmount { get; set; }

        public decimal DerivativeChargeAmount { get; set; }

        public decimal DerivativeChargeTaxAmount { get; set; }

        /// <summary>
        /// Holds the caller's list reference itself, so later changes to that list show here.
        /// </summary>
        public List<CTSATax> TaxList { get; set; }

        /// <summary>
        /// AmountBeforeTax and TaxAmount are left as they were, so the unit properties spread the
        /// same totals over the new quantity.
        /// </summary>
        public void UpdateQuantity(int newQuantity)
        {
            this.Quantity = newQuantity;
        }
    }
}
