using System;

namespace miraVo.DataStructure
{
    /// <summary> Une grille de déductions (FENVATIA_POOL_CHARGES) : nom, date de début et taux de gestion en %. </summary>
    public class DiscountPoolData
    {
        public int recordNo;
        public string grid = "";
        public DateTime startDate;
        public float rate;

        public DiscountPoolData()
        {
        }

        public DiscountPoolData(int recordNo, string grid, DateTime startDate, float rate)
        {
            this.recordNo = recordNo;
            this.grid = grid;
            this.startDate = startDate;
            this.rate = rate;
        }
    }
}
