// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): a grid band's columns, their headers and
// the filters on them. A column bound to the data source takes its type from the data column; one added in
// code (Columns.Add) is unbound and keeps its values in the grid rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnsCollection : IEnumerable
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            Band = band;
        }

        internal UltraGridBand Band { get; private set; }
        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }
        public UltraGridColumn this[string key] { get { return Find(key) ?? throw new ArgumentException("No column " + key); } }

        internal UltraGridColumn Find(string key)
        {
            return columns.Find(c => c.Key == key);
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        /// <summary>An unbound column.</summary>
        public UltraGridColumn Add(string key)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            AddRange(new object[] { column });
            Band.Changed();
            return column;
        }

        public void AddRange(object[] columnsToAdd)
        {
            foreach (UltraGridColumn column in columnsToAdd)
            {
                column.Band = Band;
                if (column.Header.VisiblePosition < 0)
                    column.Header.VisiblePosition = columns.Count;
                columns.Add(column);
                if (column.SortIndicator == SortIndicator.Ascending || column.SortIndicator == SortIndicator.Descending)
                    Band.SortedColumns.Add(column);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }

    public partial class UltraGridColumn
    {
        private bool hidden;
        private int width;
        private Activation cellActivation;
        private SortIndicator sortIndicator;
        private Type dataType;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            CellAppearance = new Appearance();
        }

        /// <summary>
        /// The valueList and sortPosition arguments are dropped in this stub, so the column gets no
        /// value list. Infragistics gives the column the value list passed in.
        /// </summary>
        public UltraGridColumn(string key, int visiblePosition, object valueList, int sortPosition, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            Header.VisiblePosition = visiblePosition;
            this.sortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public Appearance CellAppearance { get; set; }
        public string MaskInput { get; set; }
        public char PadChar { get; set; }
        public ColumnStyle Style { get; set; }
        public UltraGridBand Band { get; internal set; }

        /// <summary>The control whose editing settings the column's cells take (a password editor's PasswordChar).</summary>
        public object EditorComponent
        {
            get { return editorComponent; }
            set { editorComponent = value; Changed(); }
        }
        private object editorComponent;

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Changed(); }
        }

        /// <summary>The width set; else the width the grid shows the column with (100 before it is shown).</summary>
        public int Width
        {
            get { return width > 0 ? width : Band?.Layout?.Grid?.ShownWidth(this) ?? 100; }
            set { width = value; Changed(); }
        }

        public Activation CellActivation
        {
            get { return cellActivation; }
            set { cellActivation = value; Changed(); }
        }

        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                sortIndicator = value;
                if (Band != null)
                {
                    Band.SortedColumns.Remove(this);
                    if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
                        Band.SortedColumns.Add(this);
                }
                Changed();
            }
        }

        /// <summary>The data column's type when bound; else the type set (string by default).</summary>
        public Type DataType
        {
            get { return DataColumn != null ? DataColumn.DataType : dataType ?? typeof(string); }
            set { dataType = value; Changed(); }
        }

        internal UltraWinDataSource.UltraDataColumn DataColumn
        {
            get
            {
                UltraWinDataSource.UltraDataBand dataBand = Band?.DataBand;
                if (dataBand == null)
                    return null;
                int index = dataBand.Columns.IndexOf(Key);
                return index < 0 ? null : dataBand.Columns[index];
            }
        }

        /// <summary>A column that stands for a child band (its rows, not a value).</summary>
        internal bool IsChapter
        {
            get { return Band?.DataBand != null && DataColumn == null && Band.DataBand.ChildBands.Count > 0 && FindChildBand() != null; }
        }

        private object FindChildBand()
        {
            foreach (UltraWinDataSource.UltraDataBand child in Band.DataBand.ChildBands)
                if (child.Key == Key)
                    return child;
            return null;
        }

        /// <summary>The width that shows the header (when asked) and the text of the rows shown.</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            UltraGridBase grid = Band?.Layout?.Grid;
            Font font = grid?.Font ?? Control.DefaultFont;
            int result = includeHeader ? TextRenderer.MeasureText(Header.Caption ?? string.Empty, font).Width : 0;
            if (autoSizeType == PerformAutoSizeType.VisibleRows && grid != null && Band.Index == 0)
                foreach (UltraGridRow row in grid.Rows.GetFilteredInNonGroupByRows())
                    if (!row.Hidden)
                        result = Math.Max(result, TextRenderer.MeasureText(row.Cells[Key].Text, font).Width);
            return result + 12;
        }

        internal void Changed()
        {
            Band?.Changed();
        }
    }

    public partial class ColumnHeader
    {
        private string caption;
        private bool fixedHeader;
        private int visiblePosition = -1;

        internal ColumnHeader(UltraGridColumn column)
        {
            Column = column;
            Appearance = new Appearance();
        }

        public UltraGridColumn Column { get; private set; }
        public Appearance Appearance { get; set; }

        public string Caption
        {
            get { return caption ?? Column.Key; }
            set { caption = value; Column.Changed(); }
        }

        public bool Fixed
        {
            get { return fixedHeader; }
            set { fixedHeader = value; Column.Changed(); }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; Column.Changed(); }
        }
    }

    public partial class ColumnFiltersCollection
    {
        private readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>();
        private readonly UltraGridBand band;

        internal ColumnFiltersCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public ColumnFilter this[string columnKey]
        {
            get
            {
                ColumnFilter filter;
                if (!filters.TryGetValue(columnKey, out filter))
                    filters[columnKey] = filter = new ColumnFilter(band, columnKey);
                return filter;
            }
        }

        /// <summary>True when the row meets every condition set on its band.</summary>
        internal bool Accepts(UltraGridRow row)
        {
            foreach (ColumnFilter filter in filters.Values)
                if (!filter.Accepts(row))
                    return false;
            return true;
        }
    }

    public class ColumnFilter
    {
        private readonly UltraGridBand band;

        internal ColumnFilter(UltraGridBand band, string columnKey)
        {
            this.band = band;
            Key = columnKey;
            FilterConditions = new FilterConditionsCollection(band);
        }

        internal string Key { get; private set; }
        public FilterConditionsCollection FilterConditions { get; private set; }

        public void ClearFilterConditions()
        {
            FilterConditions.Clear();
        }

        internal bool Accepts(UltraGridRow row)
        {
            object value = row.GetCellValue(Key);
            foreach (FilterCondition condition in FilterConditions)
                if (!condition.Accepts(value))
                    return false;
            return true;
        }
    }

    public class FilterConditionsCollection : IEnumerable
    {
        private readonly List<FilterCondition> conditions = new List<FilterCondition>();
        private readonly UltraGridBand band;

        internal FilterConditionsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return conditions.Count; } }

        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            FilterCondition condition = new FilterCondition(comparisionOperator, compareValue);
            conditions.Add(condition);
            band.Changed();
            return condition;
        }

        internal void Clear()
        {
            conditions.Clear();
            band.Changed();
        }

        public IEnumerator GetEnumerator()
        {
            return conditions.GetEnumerator();
        }
    }

    public class FilterCondition
    {
        internal FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            ComparisionOperator = comparisionOperator;
            CompareValue = compareValue;
        }

        public FilterComparisionOperator ComparisionOperator { get; private set; }
        public object CompareValue { get; private set; }

        /// <summary>Equals (NotEquals) compares as text, ignoring case.</summary>
        internal bool Accepts(object value)
        {
            bool equal = string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), Convert.ToString(CompareValue, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            return ComparisionOperator == FilterComparisionOperator.NotEquals ? !equal : equal;
        }
    }
}
