using System;
using System.Collections.Generic;

namespace miraVo.DataStructure
{
    /// <summary>
    /// Le calcul d'un jour pour la répartition en vigueur : revenu des unités applicables, retenues, revenu net et
    /// la part de chaque unité de la répartition.
    /// </summary>
    public class ReportDayData
    {
        public DateTime date;
        /// <summary> Total revenus : the revenue of the day of the applicable units. </summary>
        public float revenue;
        /// <summary> Commission AV : travel agent commissions of the day (when the configuration holds them). </summary>
        public float commission;
        /// <summary> Taux de gestion en % of the deduction grid in force, and its amount. </summary>
        public float managementRate;
        public float management;
        /// <summary> Dépense : the expense charges of the deduction grid in force (when the configuration holds them). </summary>
        public float expense;
        /// <summary> Total revenus net : what the units share. </summary>
        public float netRevenue;
        public List<ReportUnitDayData> units = new List<ReportUnitDayData>();

        public ReportDayData(DateTime date)
        {
            this.date = date;
        }

        /// <summary> The unit's line of the day, or null when the unit is out of the repartition that day. </summary>
        public ReportUnitDayData GetUnit(string roomNumber)
        {
            foreach (ReportUnitDayData unit in units)
                if (unit.roomNumber.Trim() == roomNumber.Trim()) return unit;
            return null;
        }
    }

    /// <summary>
    /// Une unité de la répartition pour un jour : son facteur, son revenu, son occupation, si elle partage le revenu
    /// (exclusion empty) or why not (the French text of the reason), and what is due to its owner.
    /// </summary>
    public class ReportUnitDayData
    {
        public string roomNumber = "";
        public float factor;
        public float revenue;
        public bool occupied;
        public string exclusion = "";
        public float ownerDue;

        public ReportUnitDayData(string roomNumber, float factor)
        {
            this.roomNumber = roomNumber;
            this.factor = factor;
        }

        public bool IsApplicable()
        {
            return exclusion.Length == 0;
        }
    }
}
