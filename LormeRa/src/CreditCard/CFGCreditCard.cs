/*
 * Pairs a record number with a company name, both fixed by the constructor and exposed read-only.
 */
namespace LormeRa.CreditCard
{
    public class CFGCreditCard
    {
        private string companyName;
        public string CompanyName
        {
            get { return companyName; }
        }
        private int cfgRecordNo;
        public int CFGRecordNo
        {
            get { return cfgRecordNo; }
        }

        /// <summary>
        /// Takes the number before the name, the reverse of the field order.
        /// </summary>
        public CFGCreditCard(int cfgRecordNo, string companyName)
        {
            this.companyName = companyName;
            this.cfgRecordNo = cfgRecordNo;
        }
    }
}
