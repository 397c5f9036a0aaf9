// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): the rows of a grid (one per data source row,
// with the child band rows under it) and their cells. A cell reads and writes the data source row; an unbound
// column's value stays in the grid row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class RowsCollection : IEnumerable
    {
        internal readonly List<UltraGridRow> Items = new List<UltraGridRow>();

        internal RowsCollection(UltraGridBase grid, UltraGridBand band, UltraGridRow parentRow)
        {
            Grid = grid;
            Band = band;
            ParentRow = parentRow;
        }

        internal UltraGridBase Grid { get; private set; }
        public UltraGridBand Band { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
        public int Count { get { return Shown().Count; } }
        public UltraGridRow this[int index] { get { return Shown()[index]; } }
        public ColumnFiltersCollection ColumnFilters { get { return Band.ColumnFilters; } }

        /// <summary>The rows that the band's column filters let through, in the order shown.</summary>
        public UltraGridRow[] GetFilteredInNonGroupByRows()
        {
            return Sorted().FindAll(row => Band.ColumnFilters.Accepts(row)).ToArray();
        }

        /// <summary>The rows in the order of the band's sorted columns (then in data order).</summary>
        internal List<UltraGridRow> Sorted()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>(Items);
            if (Band.SortedColumns.Count == 0)
                return rows;
            Dictionary<UltraGridRow, int> dataOrder = new Dictionary<UltraGridRow, int>();
            for (int i = 0; i < Items.Count; i++)
                dataOrder[Items[i]] = i;
            rows.Sort((a, b) =>
            {
                foreach (UltraGridColumn column in Band.SortedColumns)
                {
                    int result = Compare(a.GetCellValue(column), b.GetCellValue(column));
                    if (result != 0)
                        return column.SortIndicator == SortIndicator.Descending ? -result : result;
                }
                return dataOrder[a].CompareTo(dataOrder[b]);
            });
            return rows;
        }

        private static int Compare(object a, object b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable)
                return ((IComparable)a).CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        public IEnumerator GetEnumerator()
        {
            return Shown().GetEnumerator();
        }
    }

    public partial class UltraGridRow
    {
        private readonly Dictionary<string, object> unboundValues = new Dictionary<string, object>();
        private readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>();
        private readonly Dictionary<UltraGridBand, RowsCollection> childRows = new Dictionary<UltraGridBand, RowsCollection>();
        private bool hidden;

        internal UltraGridRow(RowsCollection parentCollection, UltraDataRow dataRow)
        {
            ParentCollection = parentCollection;
            DataRow = dataRow;
            Cells = new CellsCollection(this);
        }

        internal UltraDataRow DataRow { get; private set; }
        public RowsCollection ParentCollection { get; private set; }
        public UltraGridBand Band { get { return ParentCollection.Band; } }
        public UltraGridRow ParentRow { get { return GroupByRow ?? ParentCollection.ParentRow; } }
        public CellsCollection Cells { get; private set; }
        public bool Expanded { get; set; }

        /// <summary>Place in its collection as shown (sorted); -1 once removed.</summary>
        public int Index { get { return ParentCollection.Items.Contains(this) ? ParentCollection.Sorted().IndexOf(this) : -1; } }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Band.Changed(); }
        }

        public object GetCellValue(string columnKey)
        {
            return GetCellValue(Band.Columns[columnKey]);
        }

        public object GetCellValue(UltraGridColumn column)
        {
            if (column.DataColumn != null)
                return DataRow == null ? null : DataRow.GetCellValue(column.DataColumn);
            object value;
            if (unboundValues.TryGetValue(column.Key, out value))
                return value;
            return column.DataType.IsValueType ? Activator.CreateInstance(column.DataType) : null;
        }

        internal void SetCellValue(UltraGridColumn column, object value)
        {
            if (column.DataColumn != null)
                DataRow.SetCellValue(column.DataColumn, value);
            else
            {
                unboundValues[column.Key] = value == null || value is DBNull ? null : Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
                ParentCollection.Grid.OnUnboundValueChanged(this, column);
            }
        }

        internal UltraGridCell GetCell(UltraGridColumn column)
        {
            UltraGridCell cell;
            if (!cells.TryGetValue(column.Key, out cell))
                cells[column.Key] = cell = new UltraGridCell(this, column);
            return cell;
        }

        /// <summary>The rows of a child band under this row (the data row's child rows).</summary>
        internal RowsCollection GetChildRows(UltraGridBand childBand)
        {
            RowsCollection rows;
            if (!childRows.TryGetValue(childBand, out rows))
                childRows[childBand] = rows = new RowsCollection(ParentCollection.Grid, childBand, this);
            return rows;
        }

        internal IEnumerable<RowsCollection> ChildRowCollections { get { return childRows.Values; } }

        public void Activate()
        {
            ParentCollection.Grid.ActiveRow = this;
        }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (RowsCollection rows in childRows.Values)
                foreach (UltraGridRow row in rows.Items)
                    row.ExpandAll();
        }

        /// <summary>Deletes the data row when the grid and the data source allow deleting.</summary>
        public bool Delete()
        {
            if (Band.Resolve(o => o.AllowDelete) == DefaultableBoolean.False || DataRow?.ParentCollection == null)
                return false;
            return DataRow.ParentCollection.Remove(DataRow);
        }
    }

    public class CellsCollection : IEnumerable
    {
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public int Count { get { return row.Band.Columns.Count; } }
        public UltraGridCell this[string columnKey] { get { return row.GetCell(row.Band.Columns[columnKey]); } }
        public UltraGridCell this[int index] { get { return row.GetCell(row.Band.Columns[index]); } }
        public UltraGridCell this[UltraGridColumn column] { get { return row.GetCell(column); } }

        public IEnumerator GetEnumerator()
        {
            List<UltraGridCell> list = new List<UltraGridCell>();
            foreach (UltraGridColumn column in row.Band.Columns)
                list.Add(row.GetCell(column));
            return list.GetEnumerator();
        }
    }

    public class UltraGridCell
    {
        private Activation activation;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        /// <summary>The value at the start of the last edit.</summary>
        public object OriginalValue { get; internal set; }
        /// <summary>True when the last edit changed the value.</summary>
        public bool DataChanged { get; internal set; }

        public object Value
        {
            get { return Row.GetCellValue(Column); }
            set { Row.SetCellValue(Column, value); }
        }

        /// <summary>What the cell shows: the text being typed while it is edited.</summary>
        public string Text
        {
            get
            {
                string editing = Row.ParentCollection.Grid.EditingText(this);
                return editing ?? Convert.ToString(Value, CultureInfo.CurrentCulture);
            }
        }

        public Activation Activation
        {
            get { return activation; }
            set { activation = value; Row.Band.Changed(); }
        }

        /// <summary>The editor the cell is edited with: a CheckEditor for a boolean column, else an EditorWithText.</summary>
        public object EditorResolved
        {
            get { return Row.ParentCollection.Grid.EditorOf(this); }
        }
    }
}
