/*
 * Computes footer summaries for an Infragistics UltraGrid. Two calculators divide summed room
 * revenue by summed nights and round to two decimals; the third returns a text label. Each leaves
 * the per-row Begin and Aggregate callbacks empty and does all its work in EndCustomSummary, from
 * the rows collection passed in. For group-by rows, that work reads the data rows one level below.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace solraTix
{
    /// <summary>
    /// Average revenue per room night: the sum of room revenue divided by the sum of room nights.
    /// </summary>
    public class AdrSummaryCalculator : ICustomSummaryCalculator
    {
        private UltraGrid dataGridView;

        public AdrSummaryCalculator(UltraGrid dataGridView)
        {
            this.dataGridView = dataGridView;
        }

        public void AggregateCustomSummary(SummarySettings settings, UltraGridRow row)
        {
        }

        public void BeginCustomSummary(SummarySettings settings, RowsCollection rows)
        {
        }

        public object EndCustomSummary(SummarySettings settings, RowsCollection rows)
        {
            int totalNuitsChambre = 0;
            decimal totalRevenusChambre = 0;

            foreach (UltraGridRow row in rows)
            {
                // A group-by row holds no values of its own, so its first child band's rows are
                // summed instead.
                if (row.IsGroupByRow)
                {
                    // Process children of the group row
                    foreach (UltraGridRow childRow in row.ChildBands[0].Rows)
                    {
                        // A null cell converts to 0. A value that cannot convert throws, so no
                        // summary is produced.
                        totalNuitsChambre += Convert.ToInt32(childRow.Cells["Nuits chambre"].Value);
                        totalRevenusChambre += Convert.ToDecimal(childRow.Cells["Revenus chambre"].Value);
                    }
                }
                else
                {
                    totalNuitsChambre += Convert.ToInt32(row.Cells["Nuits chambre"].Value);
                    totalRevenusChambre += Convert.ToDecimal(row.Cells["Revenus chambre"].Value);
                }
            }

            // The zero check avoids a decimal divide-by-zero exception. For example, 450.50 over 3
            // nights gives 150.1666…, which is shown as 150.17.
            return totalNuitsChambre == 0
                ? 0.00m
                : Math.Round(totalRevenusChambre / totalNuitsChambre, 2);
        }
    }

    /// <summary>
    /// Same walk as the room-night average, but it divides room revenue by person nights.
    /// </summary>
    public class RevPacSummaryCalculator : ICustomSummaryCalculator
    {
        private UltraGrid dataGridView;

        public RevPacSummaryCalculator(UltraGrid dataGridView)
        {
            this.dataGridView = dataGridView;
        }

        public void AggregateCustomSummary(SummarySettings settings, UltraGridRow row)
        {
        }

        public void BeginCustomSummary(SummarySettings settings, RowsCollection rows)
        {
        }

        public object EndCustomSummary(SummarySettings settings, RowsCollection rows)
        {
            int totalNuitsPersonne = 0;
            decimal totalRevenuChambre = 0;

            foreach (UltraGridRow row in rows)
            {
                if (row.IsGroupByRow)
                {
                    // Process children of the group row
                    foreach (UltraGridRow childRow in row.ChildBands[0].Rows)
                    {
                        totalNuitsPersonne += Convert.ToInt32(childRow.Cells["Nuits personne"].Value);
                        totalRevenuChambre += Convert.ToDecimal(childRow.Cells["Revenus chambre"].Value);
                    }
                }
                else
                {
                    totalNuitsPersonne += Convert.ToInt32(row.Cells["Nuits personne"].Value);
                    totalRevenuChambre += Convert.ToDecimal(row.Cells["Revenus chambre"].Value);
                }
            }

            // Math.Round here uses round-half-to-even. For example, 450.50 over 4 person nights
            // gives 112.625, which rounds to 112.62.
            return totalNuitsPersonne == 0
                ? 0.00m
                : Math.Round(totalRevenuChambre / totalNuitsPersonne, 2);
        }
    }

    /// <summary>
    /// Produces a label rather than a number for the rate class column's summary.
    /// </summary>
    public class RoomRateSummaryCalculator : ICustomSummaryCalculator
    {
        private UltraGrid dataGridView;

        public RoomRateSummaryCalculator(UltraGrid dataGridView)
        {
            this.dataGridView = dataGridView;
        }

        public void AggregateCustomSummary(SummarySettings settings, UltraGridRow row)
        {
        }

        public void BeginCustomSummary(SummarySettings settings, RowsCollection rows)
        {
        }

        public object EndCustomSummary(SummarySettings settings, RowsCollection rows)
        {
            var summary = Traduction.Get("Classe de tarif"); // Default value
            // With no rows, the translated default label is returned unchanged.
            if (rows.Count > 0)
            {
                if (rows[0].IsGroupByRow)
                {
                    summary = Traduction.Get("Totaux :");
                }
                else
                {
                    // Only the first row's value is used, so other rows' classes never appear. A
                    // null value here throws.
                    summary = rows[0].Cells["Classe de tarif"].Value.ToString();
                }
            }
            return summary;
        }
    }
}
