// Stands in for Infragistics here (Infragistics.Win.UltraWinDataSource): what solraTix's chart and report sources
// use besides the configuration tabs: columns added, removed or cleared in code, rows added empty or from the
// designer's key and value pairs, and the CellDataRequested event (for sources that load on demand; these keep
// their values, so it is not raised).
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDataSource
{
    public partial class UltraDataSource
    {
        public event CellDataRequestedEventHandler CellDataRequested
        {
            add { }
            remove { }
        }
    }

    public class CellDataRequestedEventArgs : EventArgs
    {
        public UltraDataRow Row { get; internal set; }
        public UltraDataColumn Column { get; internal set; }
        public object Data { get; set; }
        public bool CacheData { get; set; }
    }

    public delegate void CellDataRequestedEventHandler(object sender, CellDataRequestedEventArgs e);

    public partial class UltraDataColumn
    {
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(Key); } }
        public object DefaultValue { get; set; }
        public object Tag { get; set; }
    }

    public partial class UltraDataColumnsCollection
    {
        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn column = Add(key);
            column.DataType = dataType;
            return column;
        }

        public bool Exists(string key)
        {
            return IndexOf(key) >= 0;
        }

        /// <summary>Removes the column and its value from the band's rows.</summary>
        public void Remove(string key)
        {
            int index = IndexOf(key);
            if (index < 0)
                return;
            columns.RemoveAt(index);
            UltraDataSource source = band.DataSource;
            if (source != null && band == source.Band)
                foreach (UltraDataRow row in source.Rows)
                    if (index < row.Values.Length)
                    {
                        List<object> values = new List<object>(row.Values);
                        values.RemoveAt(index);
                        row.Values = values.ToArray();
                    }
        }

        public void Clear()
        {
            columns.Clear();
        }
    }

    public partial class UltraDataRowsCollection
    {
        /// <summary>An empty row.</summary>
        public UltraDataRow Add()
        {
            return Add(new object[0]);
        }

        /// <summary>Adds rows made with UltraDataRow(keysAndValues): each value goes into the column of its key.</summary>
        public void AddRange(object[] rowsToAdd)
        {
            foreach (UltraDataRow detached in rowsToAdd)
            {
                UltraDataRow row = Add();
                foreach (KeyValuePair<string, object> value in detached.PendingValues)
                    if (Band.Columns.Exists(value.Key))
                        row.SetCellValue(value.Key, value.Value);
            }
        }
    }

    public partial class UltraDataRow
    {
        internal readonly List<KeyValuePair<string, object>> PendingValues = new List<KeyValuePair<string, object>>();

        /// <summary>A row to add with Rows.AddRange: its values given as column key, value, key, value...</summary>
        public UltraDataRow(object[] keysAndValues)
        {
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
                PendingValues.Add(new KeyValuePair<string, object>(Convert.ToString(keysAndValues[i]), keysAndValues[i + 1]));
        }
    }
}
