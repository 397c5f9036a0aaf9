// Stands in here for the ExcelLibrary spreadsheet writer's cell and cell format (ExcelLibrary.SpreadSheet.Cell,
// CellFormat), with the members that vallaRa (020) and solraTix (030) call. Numbers are written as numbers, other
// values as text.
using System;
using System.Globalization;

namespace ExcelLibrary.SpreadSheet
{
    public class Cell
    {
        public Cell(object value) : this(value, CellFormat.General)
        {
        }

        // Every cell is written in the General format, the only one the callers use.
        public Cell(object value, CellFormat format)
        {
            Value = value;
        }

        internal object Value { get; }

        public string StringValue => Convert.ToString(Value, CultureInfo.InvariantCulture) ?? string.Empty;
    }

    public class CellFormat
    {
        /// <summary>The General number format: the value is shown as it is.</summary>
        public static readonly CellFormat General = new CellFormat();
    }
}
