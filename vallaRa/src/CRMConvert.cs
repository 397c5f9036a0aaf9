using System;
using System.Data;
using System.Globalization;
using System.Text;
using ExcelLibrary.SpreadSheet;
using Structure;
using TimeSpan = System.TimeSpan;

namespace vallaRa
{
    /// <summary>
    /// This class creates a string for different file formats based on the given DataSet.
    /// </summary>
    public static class CRMConvert
    {
        /// <summary>
        /// This method converts a DataSet to a XML string.
        /// </summary>
        /// <param name="dataSet">The DataSet to convert.</param>
        /// <returns>A XML string.</returns>
        public static string ConvertDatasetToXml(DataSet dataSet)
        {
            // Only the first table is exported. With no table, no rows or no columns the result is
            // the empty root element, so a header is never produced for an empty result.
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0 && dataSet.Tables[0].Columns.Count > 0)
            {
                var file = new StringBuilder("<Results>" + Environment.NewLine);

                for (var i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    file.Append("  <Result>" + Environment.NewLine);

                    for (var j = 0; j < dataSet.Tables[0].Columns.Count; j++)
                    {
                        // Column captions are used as element names as they stand, so a caption
                        // must already be a valid XML name.
                        var data = FormatData(dataSet.Tables[0].Rows[i][j], dataSet.Tables[0].Columns[j].DataType);

                        // Null, DBNull and whitespace-only values omit the element entirely
                        // instead of writing an empty tag, so rows may carry different sets of
                        // elements.
                        if (string.IsNullOrWhiteSpace(data))
                            continue;

                        file.Append("    <" + dataSet.Tables[0].Columns[j].Caption + ">" + data + "</" +
                                    dataSet.Tables[0].Columns[j].Caption + ">" + Environment.NewLine);
                    }

                    file.Append("  </Result>" + Environment.NewLine);
                }

                file.Append("</Results>");

                return file.ToString();
            }
            return "<Results></Results>";
        }

        /// <summary>
        /// This method converts a DataSet to a file path.
        /// </summary>
        /// <param name="dataSet">The DataSet to convert.</param>
        /// <returns>A path to a XLS file.</returns>
        public static string ConvertDatasetToXls(DataSet dataSet)
        {
            // The workbook is saved to a fresh temporary file and the path is returned; the caller
            // owns that file and must delete it.
            var path = System.IO.Path.GetTempFileName();
            var workbook = new Workbook();
            var worksheet = new Worksheet("Results");

            // The first column is pre-filled with empty cells for rows 0 to 100 before any data is
            // written. The header and data loops then overwrite these cells where the result
            // reaches them.
            for (var i = 0; i <= 100; i++)
                worksheet.Cells[i, 0] = new Cell("");

            for (var j = 0; j < dataSet.Tables[0].Columns.Count; j++)
                worksheet.Cells[0, j] = new Cell(dataSet.Tables[0].Columns[j].Caption, CellFormat.General);

            // Data rows start at row 1 because row 0 holds the captions.
            for (var i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                for (var j = 0; j < dataSet.Tables[0].Columns.Count; j++)
                    worksheet.Cells[1 + i, j] = new Cell(
                        FormatData(dataSet.Tables[0].Rows[i][j], dataSet.Tables[0].Columns[j].DataType),
                        CellFormat.General);
            }

            workbook.Worksheets.Add(worksheet);
            workbook.Save(path);

            return path;
        }

        /// <summary>
        /// This method converts a DataSet to a CSV string.
        /// </summary>
        /// <param name="dataSet">The DataSet to convert.</param>
        /// <returns>A string of CSV lines.</returns>
        public static string ConvertDatasetToCsv(DataSet dataSet)
        {
            // The header line quotes each caption and separates them with semicolons. Embedded
            // quotes in captions are not doubled, unlike in data cells.
            var file = string.Empty;

            for (var i = 0; i < dataSet.Tables[0].Columns.Count; i++)
            {
                file = file + "\"" + dataSet.Tables[0].Columns[i].Caption + "\"" +
                                (i < dataSet.Tables[0].Columns.Count - 1 ? ";" : "");
            }

            file = file + Environment.NewLine;

            for (var i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                // Line breaks are removed from values and quotes are doubled, so every record
                // stays on one physical line. For example, the value a"b is written as "a""b".
                for (var j = 0; j < dataSet.Tables[0].Columns.Count; j++)
                    file = file +
                           ("\"" + FormatData(dataSet.Tables[0].Rows[i][j], dataSet.Tables[0].Columns[j].DataType)
                                .Replace("\n", "")
                                .Replace("\r", "")
                                .Replace("\"", "\"\"") + "\"") +
                           (j < dataSet.Tables[0].Columns.Count - 1 ? ";" : "");

                file = file + Environment.NewLine;
            }

            // Only the final character of the trailing newline is removed. With a two-character
            // newline such as "\r\n", a stray "\r" is left at the end.
            return file.Remove(file.Length - 1, 1);
        }

        /// <summary>
        /// This method converts a DataSet to a text string..
        /// </summary>
        /// <param name="fileType">The file type holding the separator.</param>
        /// <param name="dataSet">The DataSet to convert.</param>
        /// <returns>A delimited text string.</returns>
        public static string ConvertDatasetToCacheMaxime(CRMFileType fileType, DataSet dataSet)
        {
            // Rows carry no header. The separator goes between columns and a newline between rows,
            // with nothing after the last row. An empty result gives an empty string. Line breaks and
            // the separator are removed from values, so every record stays on one line and keeps
            // its columns.
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0 && dataSet.Tables[0].Columns.Count > 0)
            {
                var file = string.Empty;
                for (var i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    for (var j = 0; j < dataSet.Tables[0].Columns.Count; j++)
                    {
                        var data = FormatData(dataSet.Tables[0].Rows[i][j], dataSet.Tables[0].Columns[j].DataType)
                            .Replace("\n", "")
                            .Replace("\r", "");
                        file = file +
                               (string.IsNullOrEmpty(fileType.Separator) ? data : data.Replace(fileType.Separator, "")) +
                               (j != dataSet.Tables[0].Columns.Count - 1 ? fileType.Separator :
                                i != dataSet.Tables[0].Rows.Count - 1 ? Environment.NewLine : string.Empty);
                    }
                }

                return file;
            }

            return string.Empty;
        }

        /// <summary>
        /// This method formats data accordingly to its type.
        /// </summary>
        /// <param name="data">The data to format.</param>
        /// <param name="type">The type of the data.</param>
        /// <returns>The formatted data.</returns>
        private static string FormatData(object data, Type type)
        {
            var tmp = string.Empty;

            // Null and DBNull become an empty string, which the XML export then skips.
            if (data == null || data == DBNull.Value)
                return tmp;

            // All formats are culture-invariant, so exports do not depend on the machine locale.
            // For example, a decimal 2.345 becomes "2.35" because of away-from-zero rounding.
            if (type == typeof(DateTime))
                tmp = ((DateTime)data).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            else if (type == typeof(TimeSpan))
                tmp = ((TimeSpan)data).ToString("hh\\:mm\\:ss", CultureInfo.InvariantCulture);
            else if (type == typeof(decimal))
                tmp = Decimal.Round(Convert.ToDecimal(data, CultureInfo.InvariantCulture), 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
            else
                tmp = Convert.ToString(data, CultureInfo.InvariantCulture);

            // Values are XML-escaped for every format, so CSV and text exports also contain &amp;,
            // &lt; and &gt;. The value is trimmed after escaping.
            return tmp.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Trim();
        }
    }
}
