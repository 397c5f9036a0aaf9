/*
 * A plain record of one repartition, filled field by field or all at once through the
 * three-argument constructor.
 */
using System;

namespace miraVo.DataStructure
{
    /// <summary> Une répartition (FENVATIA_POOL_UNITIES) : nom et date de début. </summary>
    public class EquivalencePoolData
    {
        public int recordNo;
        public string repartition = "";
        public DateTime startDate;

        /// <summary>
        /// Leaves recordNo at zero, repartition empty and startDate at DateTime.MinValue.
        /// </summary>
        public EquivalencePoolData()
        {
        }

        public EquivalencePoolData(int recordNo, string repartition, DateTime startDate)
        {
            this.recordNo = recordNo;
            this.repartition = repartition;
            this.startDate = startDate;
        }
    }
}
