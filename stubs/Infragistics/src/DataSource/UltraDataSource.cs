// Stands in for Infragistics here (Infragistics.Win.UltraWinDataSource): a data source of bands (tables), their
// columns and rows, child bands under each row, that grids and combos show and edit. Rows hold their values
// converted to the column's data type; the grid bound to it hears each change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public partial class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource()
        {
            AllowAdd = true;
            AllowDelete = true;
            Band = new UltraDataBand("Band 0") { DataSource = this };
            Rows = new UltraDataRowsCollection(Band, null);
        }

        public UltraDataSource(IContainer container) : this()
        {
            container.Add(this);
        }

        public UltraDataBand Band { get; private set; }
        public UltraDataRowsCollection Rows { get; private set; }
        public bool AllowAdd { get; set; }
        public bool AllowDelete { get; set; }
        public bool ReadOnly { get; set; }

        public event RowDeletingEventHandler RowDeleting;
        public event RowDeletedEventHandler RowDeleted;

        /// <summary>For the grids bound to it: rows added, removed or cleared, values set.</summary>
        internal event EventHandler<DataChangedEventArgs> DataChanged;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void OnDataChanged(DataChangedEventArgs e)
        {
            DataChanged?.Invoke(this, e);
        }

        internal bool OnRowDeleting(UltraDataRow row)
        {
            RowDeletingEventArgs e = new RowDeletingEventArgs(row);
            RowDeleting?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void OnRowDeleted()
        {
            RowDeleted?.Invoke(this, new RowDeletedEventArgs());
        }
    }

    internal enum DataChange { Added, Removed, Cleared, Value }

    internal class DataChangedEventArgs : EventArgs
    {
        public DataChangedEventArgs(DataChange change, UltraDataRowsCollection rows, UltraDataRow row, UltraDataColumn column)
        {
            Change = change;
            Rows = rows;
            Row = row;
            Column = column;
        }

        public DataChange Change { get; private set; }
        public UltraDataRowsCollection Rows { get; private set; }
        public UltraDataRow Row { get; private set; }
        public UltraDataColumn Column { get; private set; }
    }

    public class UltraDataBand
    {
        public UltraDataBand(string key)
        {
            Key = key;
            Columns = new UltraDataColumnsCollection(this);
            ChildBands = new UltraDataBandsCollection(this);
        }

        public string Key { get; set; }
        public UltraDataColumnsCollection Columns { get; private set; }
        public UltraDataBandsCollection ChildBands { get; private set; }
        public UltraDataBand ParentBand { get; internal set; }
        public DefaultableBoolean ReadOnly { get; set; }

        internal UltraDataSource DataSource
        {
            get { return dataSource ?? ParentBand?.DataSource; }
            set { dataSource = value; }
        }
        private UltraDataSource dataSource;
    }

    public partial class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
            DataType = typeof(string);
        }

        public string Key { get; set; }
        public Type DataType { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }
        public UltraDataBand Band { get; internal set; }

        /// <summary>The value as the column's type: null and DBNull stay null; one that does not convert is kept as given.</summary>
        internal object Convert(object value)
        {
            if (value == null || value is DBNull)
                return null;
            Type type = Nullable.GetUnderlyingType(DataType) ?? DataType;
            if (type.IsInstanceOfType(value))
                return value;
            try
            {
                if (value is string && ((string)value).Length == 0 && type != typeof(string))
                    return null;
                return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }
    }

    public partial class UltraDataColumnsCollection : IEnumerable
    {
        private readonly List<UltraDataColumn> columns = new List<UltraDataColumn>();
        private readonly UltraDataBand band;

        internal UltraDataColumnsCollection(UltraDataBand band)
        {
            this.band = band;
        }

        public int Count { get { return columns.Count; } }
        public UltraDataColumn this[int index] { get { return columns[index]; } }
        public UltraDataColumn this[string key] { get { return columns.Find(c => c.Key == key) ?? throw new ArgumentException("No column " + key); } }

        public UltraDataColumn Add(string key)
        {
            UltraDataColumn column = new UltraDataColumn(key);
            AddRange(new object[] { column });
            return column;
        }

        public void AddRange(object[] columnsToAdd)
        {
            foreach (UltraDataColumn column in columnsToAdd)
            {
                column.Band = band;
                columns.Add(column);
            }
        }

        internal int IndexOf(string key)
        {
            return columns.FindIndex(c => c.Key == key);
        }

        public IEnumerator<UltraDataColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraDataBandsCollection : IEnumerable
    {
        private readonly List<UltraDataBand> bands = new List<UltraDataBand>();
        private readonly UltraDataBand parent;

        internal UltraDataBandsCollection(UltraDataBand parent)
        {
            this.parent = parent;
        }

        public int Count { get { return bands.Count; } }
        public UltraDataBand this[int index] { get { return bands[index]; } }
        public UltraDataBand this[string key] { get { return bands.Find(b => b.Key == key) ?? throw new ArgumentException("No band " + key); } }

        public void AddRange(object[] bandsToAdd)
        {
            foreach (UltraDataBand band in bandsToAdd)
            {
                band.ParentBand = parent;
                bands.Add(band);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return bands.GetEnumerator();
        }
    }

    public partial class UltraDataRowsCollection : IEnumerable
    {
        private readonly List<UltraDataRow> rows = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataBand band, UltraDataRow parentRow)
        {
            Band = band;
            ParentRow = parentRow;
        }

        public UltraDataBand Band { get; private set; }
        public UltraDataRow ParentRow { get; private set; }
        public int Count { get { return rows.Count; } }
        public UltraDataRow this[int index] { get { return rows[index]; } }

        /// <summary>A row with these values in column order (missing ones null).</summary>
        public UltraDataRow Add(object[] cellValues)
        {
            UltraDataRow row = new UltraDataRow(this);
            for (int i = 0; i < cellValues.Length && i < Band.Columns.Count; i++)
                row.Values[i] = Band.Columns[i].Convert(cellValues[i]);
            rows.Add(row);
            Band.DataSource?.OnDataChanged(new DataChangedEventArgs(DataChange.Added, this, row, null));
            return row;
        }

        public void Clear()
        {
            foreach (UltraDataRow row in rows)
                row.ParentCollection = null;
            rows.Clear();
            Band.DataSource?.OnDataChanged(new DataChangedEventArgs(DataChange.Cleared, this, null, null));
        }

        /// <summary>Deletes the row when the data source allows it and no RowDeleting handler cancels.</summary>
        public bool Remove(UltraDataRow row)
        {
            UltraDataSource source = Band.DataSource;
            if (!rows.Contains(row) || (source != null && (!source.AllowDelete || !source.OnRowDeleting(row))))
                return false;
            rows.Remove(row);
            row.ParentCollection = null;
            source?.OnDataChanged(new DataChangedEventArgs(DataChange.Removed, this, row, null));
            source?.OnRowDeleted();
            return true;
        }

        public int IndexOf(UltraDataRow row)
        {
            return rows.IndexOf(row);
        }

        public IEnumerator GetEnumerator()
        {
            return new List<UltraDataRow>(rows).GetEnumerator();
        }
    }

    public partial class UltraDataRow
    {
        private readonly Dictionary<UltraDataBand, UltraDataRowsCollection> childRows = new Dictionary<UltraDataBand, UltraDataRowsCollection>();

        internal UltraDataRow(UltraDataRowsCollection parentCollection)
        {
            ParentCollection = parentCollection;
            Band = parentCollection.Band;
            Values = new object[Band.Columns.Count];
        }

        internal object[] Values;

        public UltraDataBand Band { get; private set; }
        public UltraDataRowsCollection ParentCollection { get; internal set; }
        public UltraDataRow ParentRow { get { return ParentCollection?.ParentRow; } }
        public int Index { get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); } }

        public object GetCellValue(string columnKey)
        {
            return GetCellValue(Band.Columns[columnKey]);
        }

        public object GetCellValue(UltraDataColumn column)
        {
            int index = Band.Columns.IndexOf(column.Key);
            return index < Values.Length ? Values[index] : null;
        }

        public void SetCellValue(string columnKey, object value)
        {
            SetCellValue(Band.Columns[columnKey], value);
        }

        public void SetCellValue(UltraDataColumn column, object value)
        {
            int index = Band.Columns.IndexOf(column.Key);
            if (index >= Values.Length)
                Array.Resize(ref Values, Band.Columns.Count);
            Values[index] = column.Convert(value);
            Band.DataSource?.OnDataChanged(new DataChangedEventArgs(DataChange.Value, ParentCollection, this, column));
        }

        public UltraDataRowsCollection GetChildRows(string childBandKey)
        {
            return GetChildRows(Band.ChildBands[childBandKey]);
        }

        public UltraDataRowsCollection GetChildRows(UltraDataBand childBand)
        {
            UltraDataRowsCollection rows;
            if (!childRows.TryGetValue(childBand, out rows))
                childRows[childBand] = rows = new UltraDataRowsCollection(childBand, this);
            return rows;
        }
    }

    public class RowDeletingEventArgs : CancelEventArgs
    {
        internal RowDeletingEventArgs(UltraDataRow row)
        {
            Row = row;
        }

        public UltraDataRow Row { get; private set; }
    }

    public class RowDeletedEventArgs : EventArgs
    {
    }

    public delegate void RowDeletingEventHandler(object sender, RowDeletingEventArgs e);
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}
