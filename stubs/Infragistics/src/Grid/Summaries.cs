// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): the summaries of a band (a sum, or a value that
// the program's calculator makes) and their values over a rows collection: the rows of a group-by row (its footer)
// or all the rows of the band (the grid's footer). The grid shows them in summary rows under the rows they sum.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SummaryType { Sum, Average, Minimum, Maximum, Count, Custom }

    [Flags]
    public enum SummaryDisplayAreas { Default = 0, Top = 1, TopFixed = 2, Bottom = 4, BottomFixed = 8, InGroupByRows = 16, GroupByRowsFooter = 32, HideDataRowFooters = 64, RootRowsFootersOnly = 128 }

    public interface ICustomSummaryCalculator
    {
        void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
        void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
        object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
    }

    public class SummarySettings
    {
        internal SummarySettings(SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            SummaryType = summaryType;
            SourceColumn = sourceColumn;
            DisplayFormat = "{0}";
            Appearance = new Appearance();
        }

        public SummaryType SummaryType { get; set; }
        public UltraGridColumn SourceColumn { get; private set; }
        public string DisplayFormat { get; set; }
        public ICustomSummaryCalculator CustomSummaryCalculator { get; set; }
        public Appearance Appearance { get; set; }

        /// <summary>The summary over the rows: a sum, count, average, minimum or maximum of the source column's values in
        /// the data rows shown (filtered in, not hidden), or what the calculator makes of the rows collection.</summary>
        internal object Compute(RowsCollection rows)
        {
            if (SummaryType == SummaryType.Custom)
            {
                if (CustomSummaryCalculator == null)
                    return null;
                CustomSummaryCalculator.BeginCustomSummary(this, rows);
                foreach (UltraGridRow row in rows)
                    CustomSummaryCalculator.AggregateCustomSummary(this, row);
                return CustomSummaryCalculator.EndCustomSummary(this, rows);
            }
            List<decimal> values = new List<decimal>();
            foreach (UltraGridRow row in rows.GetFilteredInNonGroupByRows())
                if (!row.Hidden)
                {
                    object value = row.GetCellValue(SourceColumn);
                    values.Add(value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture));
                }
            switch (SummaryType)
            {
                case SummaryType.Count:
                    return values.Count;
                case SummaryType.Average:
                    return values.Count == 0 ? 0m : values.Average();
                case SummaryType.Minimum:
                    return values.Count == 0 ? 0m : values.Min();
                case SummaryType.Maximum:
                    return values.Count == 0 ? 0m : values.Max();
                default:
                    return values.Sum();
            }
        }
    }

    public class SummarySettingsCollection : IEnumerable
    {
        private readonly List<SummarySettings> summaries = new List<SummarySettings>();
        private readonly UltraGridBand band;

        internal SummarySettingsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return summaries.Count; } }
        public SummarySettings this[int index] { get { return summaries[index]; } }

        public SummarySettings Add(SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            SummarySettings summary = new SummarySettings(summaryType, sourceColumn);
            summaries.Add(summary);
            band.Changed();
            return summary;
        }

        public void Clear()
        {
            summaries.Clear();
            band.Changed();
        }

        public IEnumerator GetEnumerator()
        {
            return summaries.GetEnumerator();
        }
    }

    /// <summary>A summary's value over one rows collection, with its own appearance.</summary>
    public class SummaryValue
    {
        private readonly RowsCollection rows;

        internal SummaryValue(SummarySettings summarySettings, RowsCollection rows)
        {
            SummarySettings = summarySettings;
            this.rows = rows;
            Appearance = new Appearance();
        }

        public SummarySettings SummarySettings { get; private set; }
        public Appearance Appearance { get; set; }
        public object Value { get { return SummarySettings.Compute(rows); } }

        /// <summary>The value through the summary's DisplayFormat, e.g. "{0:N}" gives "1,234.50".</summary>
        public string SummaryText
        {
            get { return string.Format(CultureInfo.CurrentCulture, SummarySettings.DisplayFormat ?? "{0}", Value); }
        }
    }

    public class SummaryValuesCollection : IEnumerable
    {
        private readonly List<SummaryValue> values = new List<SummaryValue>();

        internal SummaryValuesCollection(RowsCollection rows)
        {
            foreach (SummarySettings summary in rows.Band.Summaries)
                values.Add(new SummaryValue(summary, rows));
        }

        public int Count { get { return values.Count; } }
        public SummaryValue this[int index] { get { return values[index]; } }

        internal SummaryValue Find(UltraGridColumn column)
        {
            return values.FirstOrDefault(value => value.SummarySettings.SourceColumn == column);
        }

        public IEnumerator GetEnumerator()
        {
            return values.GetEnumerator();
        }
    }

    /// <summary>The line the grid shows a rows collection's summary values on.</summary>
    internal class UltraGridSummaryRow : UltraGridRow
    {
        internal UltraGridSummaryRow(RowsCollection summedRows) : base(summedRows, null)
        {
            SummedRows = summedRows;
        }

        internal RowsCollection SummedRows { get; private set; }
    }
}
