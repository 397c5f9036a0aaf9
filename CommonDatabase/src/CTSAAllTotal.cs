/*
 * Holds five running decimal sums, all starting at zero; CTSACharge adds to them, putting each
 * amount both in its own category and in AllAmount.
 */
namespace CommonDatabase
{
    public class CTSAAllTotal
    {
        public CTSAAllTotal() 
        {
            AllAmount = 0.00M;
            ChargeAmount = 0.00M;
            DerivativeChargeAmount = 0.00M;
            DerivativeTaxAmount = 0.00M;
            TaxAmount = 0.00M;
        }

        public decimal AllAmount { get; set; }
        
        public decimal ChargeAmount { get; set; }

        public decimal DerivativeChargeAmount { get; set; }

        public decimal DerivativeTaxAmount { get; set; }

        public decimal TaxAmount { get; set; }
    }
}
