using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using combit.ListLabel22;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace dorraTec
{
    /// <summary>
    /// Runs one report of ReportParam. With an export path, the report is written to that Excel
    /// file and the dialog ends with OK at once; otherwise it is shown, and can be printed. The
    /// layouts (.lst) of the report engine are not read: every report has the one layout below. A report
    /// is its text variables (title, legend, dates...) followed by the rows of each table of its
    /// data, each column headed by the variable ColumnHeader_NN of the same number as the column
    /// RowCell_NN, other columns by their name.
    /// </summary>
    public class Report : Form
    {
        public enum ReportType
        {
            RateList
        }

        const string ColumnPrefix = "RowCell_";
        const string HeaderPrefix = "ColumnHeader_";

        readonly ReportParam reportParam;

        public Report(ReportParam reportParam)
        {
            this.reportParam = reportParam;

            Name = "Report";
            Text = Name;
            Width = 900;
            Height = 600;
            StartPosition = FormStartPosition.CenterScreen;

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            Button close = new Button { Name = "CloseLabel", Text = "CloseLabel", AutoSize = true, DialogResult = DialogResult.Cancel };
            Button print = new Button { Name = "buttonPrintReport", Text = "buttonPrintReport", AutoSize = true };
            print.Click += (s, e) => Print();
            buttons.Controls.Add(close);
            buttons.Controls.Add(print);
            CancelButton = close;
            Controls.Add(buttons);

            // The captions come from the names; the report's own texts are added after.
            Traduction.TranslateControls(this);
            Text = Title();

            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            foreach (string header in Headers())
                grid.Columns.Add(header, header);
            foreach (object[] row in Rows())
                grid.Rows.Add(row);
            TextBox variables = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true, Height = 90, Text = string.Join(Environment.NewLine, TextVariables()) };

            Controls.Add(grid);
            Controls.Add(variables);
            grid.BringToFront();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrEmpty(reportParam.ExportPath))
            {
                try
                {
                    Export(reportParam.ExportPath);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    reportParam.ShowErrorMessage(ex);
                    DialogResult = DialogResult.Abort;
                }
                Close();
            }
        }

        /// <summary>
        /// Writes the report as an Excel 97-2003 workbook: one sheet per table, the text variables
        /// first, then the column headers and the rows.
        /// </summary>
        public void Export(string path)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            foreach (DataTable table in Tables())
            {
                ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(table.TableName) ? "Report" : table.TableName);
                int rowIndex = 0;
                foreach (string variable in TextVariables())
                    sheet.CreateRow(rowIndex++).CreateCell(0).SetCellValue(variable);
                rowIndex++;
                IRow headerRow = sheet.CreateRow(rowIndex++);
                List<string> headers = Headers(table).ToList();
                for (int i = 0; i < headers.Count; i++)
                    headerRow.CreateCell(i).SetCellValue(headers[i]);
                foreach (DataRow dataRow in table.Rows)
                {
                    IRow row = sheet.CreateRow(rowIndex++);
                    for (int i = 0; i < table.Columns.Count; i++)
                        row.CreateCell(i).SetCellValue(Convert.ToString(dataRow[i], System.Globalization.CultureInfo.CurrentCulture));
                }
            }
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
                workbook.Write(file);
        }

        string Title()
        {
            object title = Variable("Title");
            return title == null ? reportParam.Filename : Convert.ToString(title, System.Globalization.CultureInfo.CurrentCulture);
        }

        object Variable(string name)
        {
            if (reportParam.Variables == null) return null;
            foreach (KeyValuePair<KeyValuePair<string, LlFieldType?>, object> variable in reportParam.Variables)
                if (variable.Key.Key == name) return variable.Value;
            return null;
        }

        /// <summary>The text variables other than the column headers, in their order.</summary>
        IEnumerable<string> TextVariables()
        {
            if (reportParam.Variables == null) yield break;
            foreach (KeyValuePair<KeyValuePair<string, LlFieldType?>, object> variable in reportParam.Variables)
                if (!variable.Key.Key.StartsWith(HeaderPrefix, StringComparison.Ordinal))
                    yield return Convert.ToString(variable.Value, System.Globalization.CultureInfo.CurrentCulture);
        }

        IEnumerable<DataTable> Tables()
        {
            if (reportParam.DataSet == null) return Enumerable.Empty<DataTable>();
            return reportParam.DataSet.SelectMany(dataSet => dataSet.Tables.Cast<DataTable>());
        }

        IEnumerable<string> Headers(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
            {
                object header = column.ColumnName.StartsWith(ColumnPrefix, StringComparison.Ordinal) ? Variable(HeaderPrefix + column.ColumnName.Substring(ColumnPrefix.Length)) : null;
                yield return header == null ? column.ColumnName : Convert.ToString(header, System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Headers and rows of the first table, which the dialog shows.</summary>
        IEnumerable<string> Headers()
        {
            DataTable table = Tables().FirstOrDefault();
            return table == null ? Enumerable.Empty<string>() : Headers(table);
        }

        IEnumerable<object[]> Rows()
        {
            DataTable table = Tables().FirstOrDefault();
            return table == null ? Enumerable.Empty<object[]>() : table.Rows.Cast<DataRow>().Select(row => row.ItemArray);
        }

        /// <summary>Prints the variables, then each table as lines of tab-separated cells, over as many pages as it takes.</summary>
        void Print()
        {
            List<string> lines = TextVariables().ToList();
            foreach (DataTable table in Tables())
            {
                lines.Add(string.Empty);
                lines.Add(string.Join("\t", Headers(table)));
                lines.AddRange(table.Rows.Cast<DataRow>().Select(row => string.Join("\t", row.ItemArray.Select(value => Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture)))));
            }

            using (PrintDocument document = new PrintDocument { DocumentName = Title() })
            using (PrintDialog dialog = new PrintDialog { Document = document })
            using (System.Drawing.Font font = new System.Drawing.Font("Tahoma", 8))
            {
                int line = 0;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    StringFormat format = new StringFormat();
                    format.SetTabStops(0, new float[] { 160, 60 });
                    while (line < lines.Count && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[line++], font, Brushes.Black, e.MarginBounds.Left, y, format);
                        y += font.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = line < lines.Count;
                };
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    document.Print();
            }
        }
    }
}
