using System;

namespace miraVo.DataStructure
{
    /// <summary>
    /// Un frais d'une grille de déductions (FENVATIA_CHARGES). chargeType is the unit of the amount, "$" or "%".
    /// startDate and endDate are the period of the grid (endDate DateTime.MinValue: no later grid), filled by
    /// SQLDiscountCharge.GetChargesBetweenDates.
    /// </summary>
    public class DiscountChargeData
    {
        public int recordNo;
        public int poolRecordNo;
        public string description = "";
        public string chargeType = "";
        public float amount;
        public DateTime startDate;
        public DateTime endDate;

        public DiscountChargeData()
        {
        }

        public DiscountChargeData(int recordNo, int poolRecordNo, string description, string chargeType, float amount)
        {
            this.recordNo = recordNo;
            this.poolRecordNo = poolRecordNo;
            this.description = description;
            this.chargeType = chargeType;
            this.amount = amount;
        }
    }
}
