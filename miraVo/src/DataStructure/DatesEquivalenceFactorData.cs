using System;
using System.Collections.Generic;

namespace miraVo.DataStructure
{
    /// <summary>
    /// Les facteurs d'équivalence en vigueur, jour par jour : for each date, the factors of the repartition that
    /// covers it (SQLEquivalenceFactor.GetPoolRecordNo and GetFactors).
    /// </summary>
    public class DatesEquivalenceFactorData
    {
        private Dictionary<DateTime, List<EquivalenceFactorData>> factors = new Dictionary<DateTime, List<EquivalenceFactorData>>();

        public void Add(DateTime date, List<EquivalenceFactorData> dateFactors)
        {
            factors[date.Date] = dateFactors;
        }

        /// <summary> The factors of the date; none when the date was not added or no repartition covers it. </summary>
        public List<EquivalenceFactorData> GetFactors(DateTime date)
        {
            List<EquivalenceFactorData> result;
            if (factors.TryGetValue(date.Date, out result)) return result;
            return new List<EquivalenceFactorData>();
        }

        /// <summary> The unit's factor on the date, or null when the unit is out of the repartition that day. </summary>
        public EquivalenceFactorData GetFactor(string unitCode, DateTime date)
        {
            foreach (EquivalenceFactorData factor in GetFactors(date))
                if (factor.unitCode.Trim() == unitCode.Trim()) return factor;
            return null;
        }

        public bool IsFactorUnitExists(string unitCode, DateTime date)
        {
            return GetFactor(unitCode, date) != null;
        }
    }
}
