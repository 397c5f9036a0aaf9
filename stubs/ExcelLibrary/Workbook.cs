// Stands in here for the ExcelLibrary spreadsheet writer's workbook (ExcelLibrary.SpreadSheet.Workbook), with the
// members that vallaRa (020) and solraTix (030) call; Save hands the sheets on to NPOI's HSSF writer, which writes a real .xls file.
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;

namespace ExcelLibrary.SpreadSheet
{
    public class Workbook
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        /// <summary>Writes the worksheets, in order, as an Excel 97-2003 workbook at path (replacing the file).</summary>
        public void Save(string path)
        {
            var workbook = new HSSFWorkbook();
            foreach (var worksheet in Worksheets)
            {
                var sheet = workbook.CreateSheet(NPOI.SS.Util.WorkbookUtil.CreateSafeSheetName(worksheet.Name));
                foreach (var entry in worksheet.Cells.Entries)
                {
                    var row = sheet.GetRow(entry.Key.Key) ?? sheet.CreateRow(entry.Key.Key);
                    var cell = row.CreateCell(entry.Key.Value);
                    if (entry.Value.Value is decimal || entry.Value.Value is double || entry.Value.Value is float || entry.Value.Value is int ||
                        entry.Value.Value is long || entry.Value.Value is short)
                        cell.SetCellValue(System.Convert.ToDouble(entry.Value.Value, System.Globalization.CultureInfo.InvariantCulture));
                    else
                        cell.SetCellValue(entry.Value.StringValue);
                }
            }

            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }
    }
}
