/*
 * Describes one tax on a charge. A short constructor sets just rank and amount, and a full one
 * sets every property. After construction only Amount can be changed from outside the class.
 */
using System.Collections.Generic;

namespace CommonDatabase
{
    public class CTSATax
    {
        public decimal Amount { get; set; }

        public string Code { get; private set; }

        public List<string> CustomerDescription { get; private set; }

        public string Description { get; private set; }

        public int ExpenseGLAccountCode { get; private set; }

        public int GLAccountCode { get; private set; }

        public int Rank { get; private set; }

        public int TCRecordNo { get; private set; }

        public decimal TaxCalcAmount { get; private set; }

        public decimal TaxCalcPercentage { get; private set; }

        /// <summary>
        /// Leaves Code, Description and CustomerDescription null and the account codes, record
        /// number and calculation values at zero.
        /// </summary>
        public CTSATax(int rank, decimal amount)
        {
            this.Amount = amount;
            this.Rank = rank;
        }

        public CTSATax(string code, decimal amount, int rank, int tcRecordNo, string description,
            List<string> customerDescription, int glAccountCode, int expenseGLAccountCode, decimal taxCalcAmount, decimal taxCalcPercentage)
        {
            this.Amount = amount;
            this.Code = code;
            // Stores the caller's list reference, not a copy.
            this.CustomerDescription = customerDescription;
            this.Description = description;
            this.ExpenseGLAccountCode = expenseGLAccountCode;
            this.GLAccountCode = glAccountCode;
            this.Rank = rank;
            this.TCRecordNo = tcRecordNo;
            this.TaxCalcAmount = taxCalcAmount;
            this.TaxCalcPercentage = taxCalcPercentage;
        }
    }
}
