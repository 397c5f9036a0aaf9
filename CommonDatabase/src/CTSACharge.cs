/*
 * Keeps one charge's running totals in four categories plus an overall sum, and mirrors every
 * addition into the CTSAAllTotal given at construction. Each Add method first passes its amount
 * through AddToAllTotal, then raises the matching category on both the parent and this object.
 * Several CTSACharge objects can share one parent, which then sums across all of them.
 */
using System.Collections.Generic;

namespace CommonDatabase
{
    public class CTSACharge
    {
        private readonly CTSAAllTotal parentAllTotal;

        public CTSACharge(CTSAAllTotal parentAllTotal) 
        {
            TotalAllAmount = 0.00M;
            TotalChargeAmount = 0.00M;
            TotalDerivativeChargeAmount = 0.00M;
            TotalDerivativeTaxAmount = 0.00M;
            TotalTaxAmount = 0.00M;
            ChargeItem = new List<CTSAChargeItem>();
            
            this.parentAllTotal = parentAllTotal;
        }

        public decimal TotalAllAmount { get; private set; }

        public decimal TotalChargeAmount { get; private set; }

        public decimal TotalDerivativeChargeAmount { get; private set; }

        public decimal TotalDerivativeTaxAmount { get; private set; }

        public decimal TotalTaxAmount { get; private set; }

        /// <summary>
        /// Starts empty and is not read by any of the totals, so adding items here does not change
        /// them.
        /// </summary>
        public List<CTSAChargeItem> ChargeItem { get; private set; }

        public void AddChargeAmount(decimal chargeAmount)
        {
            AddToAllTotal(chargeAmount);

            parentAllTotal.ChargeAmount += chargeAmount;
            TotalChargeAmount += chargeAmount;
        }

        public void AddDerivativeChargeAmount(decimal derivativeChargeAmount)
        {
            AddToAllTotal(derivativeChargeAmount);

            parentAllTotal.DerivativeChargeAmount += derivativeChargeAmount;
            TotalDerivativeChargeAmount += derivativeChargeAmount;
        }

        public void AddDerivativeTaxAmount(decimal derivativeTaxAmount)
        {
            AddToAllTotal(derivativeTaxAmount);

            parentAllTotal.DerivativeTaxAmount += derivativeTaxAmount;
            TotalDerivativeTaxAmount += derivativeTaxAmount;
        }

        public void AddTaxAmount(decimal taxAmount)
        {
            AddToAllTotal(taxAmount);

            parentAllTotal.TaxAmount += taxAmount;
            TotalTaxAmount += taxAmount;
        }        
        
        /// <summary>
        /// Every category add goes through here, so TotalAllAmount equals the four category totals
        /// combined: adding 100 as charge and 15 as tax leaves 115.
        /// </summary>
        private void AddToAllTotal(decimal amount)
        {
            TotalAllAmount += amount;
            parentAllTotal.AllAmount += amount;
        }
    }
}
