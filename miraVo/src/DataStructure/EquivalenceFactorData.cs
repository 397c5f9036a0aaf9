using System;
using System.Collections.Generic;

namespace miraVo.DataStructure
{
    /// <summary>
    /// Le facteur d'équivalence d'une unité dans une répartition (FENVATIA_EQUIVALENCY_FACTORS), en %.
    /// index is the row the factor was added at in EquivalenceFactorForm; the row's name ("i" + index) keeps it
    /// through sorting.
    /// </summary>
    public class EquivalenceFactorData
    {
        public int recordNo;
        public int poolRecordNo;
        public string unitCode = "";
        public float factor;
        public int index;
        public DateTime startDate;

        public EquivalenceFactorData()
        {
        }

        public EquivalenceFactorData(int recordNo, int poolRecordNo, string unitCode, float factor, DateTime startDate)
        {
            this.recordNo = recordNo;
            this.poolRecordNo = poolRecordNo;
            this.unitCode = unitCode;
            this.factor = factor;
            this.startDate = startDate;
        }

        /// <summary> The factor added at row index, or null. </summary>
        public static EquivalenceFactorData GetFactorItem(Dictionary<int, EquivalenceFactorData> factors, int index)
        {
            foreach (EquivalenceFactorData factor in factors.Values)
                if (factor.index == index) return factor;
            return null;
        }
    }
}
