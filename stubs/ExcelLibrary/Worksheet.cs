// Stands in here for the ExcelLibrary spreadsheet writer's worksheet and its cell grid
// (ExcelLibrary.SpreadSheet.Worksheet, CellCollection, Row), with the members that vallaRa (020) and solraTix (030)
// call.
using System.Collections;
using System.Collections.Generic;

namespace ExcelLibrary.SpreadSheet
{
    public class Worksheet
    {
        public Worksheet(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        public CellCollection Cells { get; } = new CellCollection();
    }

    public class CellCollection
    {
        // Keyed by (row, column), both from 0; a cell set again replaces the earlier one.
        internal SortedDictionary<KeyValuePair<int, int>, Cell> Entries { get; } =
            new SortedDictionary<KeyValuePair<int, int>, Cell>(Comparer<KeyValuePair<int, int>>.Create(
                (a, b) => a.Key != b.Key ? a.Key.CompareTo(b.Key) : a.Value.CompareTo(b.Value)));

        /// <summary>The rows that hold a cell, or that GetRow asked for, by their index.</summary>
        public Dictionary<int, Row> Rows { get; } = new Dictionary<int, Row>();

        public Cell this[int row, int column]
        {
            set
            {
                Entries[new KeyValuePair<int, int>(row, column)] = value;
                GetRow(row).Cells[column] = value;
            }
        }

        /// <summary>The row at index; a row that holds no cell is added, empty.</summary>
        public Row GetRow(int rowIndex)
        {
            Row row;
            if (!Rows.TryGetValue(rowIndex, out row))
                Rows.Add(rowIndex, row = new Row());
            return row;
        }
    }

    /// <summary>The cells of one row, by column index, in column order.</summary>
    public class Row : IEnumerable<KeyValuePair<int, Cell>>
    {
        internal SortedDictionary<int, Cell> Cells { get; } = new SortedDictionary<int, Cell>();

        public IEnumerator<KeyValuePair<int, Cell>> GetEnumerator()
        {
            return Cells.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
