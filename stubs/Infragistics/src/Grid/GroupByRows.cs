// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): sorting and grouping a band's rows. A column added
// to SortedColumns as a group-by column makes the band's rows come under group-by rows, one per value of that
// column, in its sort order; a group-by row's Description reads "<caption> : <value> (<n> items)" until the
// InitializeGroupByRow handler changes it, its Rows (and ChildBands[0].Rows) are the data rows of the group, and
// each of them has the group-by row as its ParentRow.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly UltraGridBand band;

        internal SortedColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        /// <summary>Sorts on the column (descending or not), grouping the rows by it when groupBy is set.</summary>
        public int Add(string key, bool descending, bool groupBy)
        {
            UltraGridColumn column = band.Columns[key];
            column.IsGroupByColumn = groupBy;
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            return columns.IndexOf(column);
        }

        public void Clear()
        {
            foreach (UltraGridColumn column in columns.ToList())
            {
                column.IsGroupByColumn = false;
                column.SortIndicator = SortIndicator.None;
            }
        }

        internal void Add(UltraGridColumn column)
        {
            if (!columns.Contains(column))
                columns.Add(column);
        }

        internal void Remove(UltraGridColumn column)
        {
            columns.Remove(column);
        }

        /// <summary>The first group-by column, null when the rows are not grouped.</summary>
        internal UltraGridColumn GroupByColumn
        {
            get { return columns.FirstOrDefault(column => column.IsGroupByColumn); }
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(RowsCollection parentCollection, UltraGridColumn column, object value, List<UltraGridRow> rows) : base(parentCollection, null)
        {
            Column = column;
            Value = value;
            Rows = new RowsCollection(parentCollection.Grid, parentCollection.Band, this);
            Rows.Items.AddRange(rows);
            foreach (UltraGridRow row in rows)
                row.GroupByRow = this;
            Description = string.Format(CultureInfo.CurrentCulture, "{0} : {1} ({2} items)", column.Header.Caption, value, rows.Count);
        }

        public UltraGridColumn Column { get; private set; }
        public object Value { get; private set; }
        public RowsCollection Rows { get; private set; }
    }

    /// <summary>The rows of a child band under a row; under a group-by row, its rows.</summary>
    public class UltraGridChildBand
    {
        internal UltraGridChildBand(RowsCollection rows)
        {
            Rows = rows;
        }

        public RowsCollection Rows { get; private set; }
    }

    public class ChildBandsCollection
    {
        private readonly List<UltraGridChildBand> bands;

        internal ChildBandsCollection(List<UltraGridChildBand> bands)
        {
            this.bands = bands;
        }

        public int Count { get { return bands.Count; } }
        public UltraGridChildBand this[int index] { get { return bands[index]; } }
    }

    public partial class RowsCollection
    {
        private List<UltraGridRow> groupByRows;
        private SummaryValuesCollection summaryValues;

        /// <summary>True when these rows are shown under group-by rows.</summary>
        internal bool IsGrouped
        {
            get { return !(ParentRow is UltraGridGroupByRow) && Band.SortedColumns.GroupByColumn != null; }
        }

        /// <summary>The rows as the tabs see them: the group-by rows when grouped, else the data rows in sort order.</summary>
        internal List<UltraGridRow> Shown()
        {
            return IsGrouped ? GroupByRows() : Sorted();
        }

        /// <summary>A group-by row per value of the group-by column, in that column's sort order; InitializeGroupByRow
        /// is raised for each when they are made.</summary>
        internal List<UltraGridRow> GroupByRows()
        {
            if (groupByRows != null)
                return groupByRows;
            UltraGridColumn column = Band.SortedColumns.GroupByColumn;
            groupByRows = new List<UltraGridRow>();
            List<UltraGridRow> sorted = Sorted();
            List<object> values = new List<object>();
            Dictionary<string, List<UltraGridRow>> rowsOfValue = new Dictionary<string, List<UltraGridRow>>();
            foreach (UltraGridRow row in sorted)
            {
                object value = row.GetCellValue(column);
                string key = Convert.ToString(value, CultureInfo.InvariantCulture);
                List<UltraGridRow> rows;
                if (!rowsOfValue.TryGetValue(key, out rows))
                {
                    rowsOfValue.Add(key, rows = new List<UltraGridRow>());
                    values.Add(value);
                }
                rows.Add(row);
            }
            values.Sort(Compare);
            if (column.SortIndicator == SortIndicator.Descending)
                values.Reverse();
            foreach (object value in values)
            {
                UltraGridGroupByRow groupByRow = new UltraGridGroupByRow(this, column, value, rowsOfValue[Convert.ToString(value, CultureInfo.InvariantCulture)]);
                groupByRows.Add(groupByRow);
                Grid.OnInitializeGroupByRow(new InitializeGroupByRowEventArgs(groupByRow));
            }
            return groupByRows;
        }

        /// <summary>Drops the group-by rows and summary values made, after a change of the rows or of the layout.</summary>
        internal void Invalidate()
        {
            groupByRows = null;
            summaryValues = null;
            foreach (UltraGridRow row in Items)
                row.GroupByRow = null;
        }

        /// <summary>All the data rows, under the group-by rows or not.</summary>
        public UltraGridRow[] GetAllNonGroupByRows()
        {
            return Sorted().ToArray();
        }

        public void ExpandAll(bool recursive)
        {
            foreach (UltraGridRow row in Shown())
                if (recursive)
                    row.ExpandAll();
                else
                    row.Expanded = true;
        }

        /// <summary>The first row shown.</summary>
        public UltraGridRow FirstVisibleCardRow
        {
            get { return DisplayRows().FirstOrDefault(row => !(row is UltraGridSummaryRow)); }
        }

        public SummaryValuesCollection SummaryValues
        {
            get
            {
                if (summaryValues == null || summaryValues.Count != Band.Summaries.Count)
                    summaryValues = new SummaryValuesCollection(this);
                return summaryValues;
            }
        }

        /// <summary>Where the band's summaries go: its setting, else the layout's; by default under each group and
        /// under all the rows.</summary>
        private SummaryDisplayAreas SummaryDisplayArea
        {
            get
            {
                SummaryDisplayAreas area = Band.Override.SummaryDisplayArea;
                if (area == SummaryDisplayAreas.Default && Band.Layout != null)
                    area = Band.Layout.Override.SummaryDisplayArea;
                return area == SummaryDisplayAreas.Default ? SummaryDisplayAreas.Bottom | SummaryDisplayAreas.GroupByRowsFooter : area;
            }
        }

        /// <summary>The lines a grid view shows: the data rows filtered in and not hidden, under their group-by rows when
        /// grouped (a group with none left is not shown), with the summary rows under each group and under all.</summary>
        internal List<UltraGridRow> DisplayRows()
        {
            List<UltraGridRow> lines = new List<UltraGridRow>();
            bool summaries = Band.Summaries.Count > 0;
            if (IsGrouped)
                foreach (UltraGridGroupByRow groupByRow in GroupByRows())
                {
                    List<UltraGridRow> rows = groupByRow.Rows.GetFilteredInNonGroupByRows().Where(row => !row.Hidden).ToList();
                    if (rows.Count == 0)
                        continue;
                    lines.Add(groupByRow);
                    lines.AddRange(rows);
                    if (summaries && (SummaryDisplayArea & SummaryDisplayAreas.GroupByRowsFooter) != 0)
                        lines.Add(new UltraGridSummaryRow(groupByRow.Rows));
                }
            else
                lines.AddRange(GetFilteredInNonGroupByRows().Where(row => !row.Hidden));
            if (summaries && (SummaryDisplayArea & (SummaryDisplayAreas.Bottom | SummaryDisplayAreas.BottomFixed)) != 0)
                lines.Add(new UltraGridSummaryRow(this));
            return lines;
        }
    }
}
