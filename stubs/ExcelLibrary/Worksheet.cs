// Stands in here for the ExcelLibrary spreadsheet writer's worksheet and its cell grid
// (ExcelLibrary.SpreadSheet.Worksheet, CellCollection), with the members that vallaRa (020) calls.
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

        public Cell this[int row, int column]
        {
            set { Entries[new KeyValuePair<int, int>(row, column)] = value; }
        }
    }
}
