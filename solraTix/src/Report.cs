/*
 * Shows a dialog whose controls depend on whether reportParam carries a data set, and writes the
 * user's choices back into that same reportParam. SaveChoices validates and stores the e-mail and
 * open choices before any export or apply, so a bad address keeps the dialog open. Export and
 * printing both read the first table through VisibleColumns: Lines turns it into rows for the
 * file, and Document_PrintPage draws it page by page. printedRow is the state shared between page
 * calls, and it is reset each time printing begins.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using CsvHelper;

namespace solraTix
{
    /// <summary>
    /// The report dialog. With a data set (the report screens), it previews and prints the report, or exports it to
    /// ExportPath (asked for when empty) as an Excel or a CSV file; its template is named after the report type
    /// (LTnnn, ReportParam.Filename). Without one (an export already written), it only asks what is done with the
    /// file. In both, the user chooses to send the file by e-mail and to open it; the caller reads these choices from
    /// reportParam when the dialog closes with OK.
    /// </summary>
    public class Report : Form
    {
        /// <summary>
        /// The reports; the number of each names its template (LT001 is CompanyList). Numbers travel: append only.
        /// </summary>
        public enum ReportType
        {
            /// <summary>
            /// Values count from Other = 0, so CompanyList is 1.
            /// </summary>
            Other,
            CompanyList,
            GroupList,
            GroupStatistics,
            GroupClassStatistics,
            AnnualGroupStatistics,
            AnnualGroupClassStatistics,
            AnnualCompanyStatistics,
            MembershipStatistics,
            MembershipClassStatistics,
            AnnualMemberStatistics,
            AnnualMemberClassStatistics,
            Spg,
            ElroLor,
            Pickup,
            /// <summary>
            /// The last member, with value 15.
            /// </summary>
            RevenueByRateType
        }

        /// <summary>
        /// Public so the caller can read it back. The dialog overwrites its e-mail and open fields
        /// and, on export, its ExportPath.
        /// </summary>
        public ReportParam reportParam;

        /// <summary>
        /// The English texts here are translated in the constructor by
        /// Traduction.TranslateControls.
        /// </summary>
        private readonly CheckBox checkBoxOnlyTableData = new CheckBox { Text = "Only table data", AutoSize = true };
        private readonly CheckBox checkBoxIgnoreHeaderFooter = new CheckBox { Text = "Ignore header and footer lines", AutoSize = true };
        private readonly CheckBox checkBoxSendByEmail = new CheckBox { Text = "E-mail report", AutoSize = true };
        /// <summary>
        /// The three e-mail detail controls start disabled; the CheckedChanged handler enables them
        /// together with checkBoxSendByEmail.
        /// </summary>
        private readonly TextBox textBoxEmail = new TextBox { Width = 330, Enabled = false };
        private readonly CheckBox checkBoxReceipt = new CheckBox { Text = "Delivery receipt", AutoSize = true, Enabled = false };
        private readonly CheckBox checkBoxDisplayBeforeSending = new CheckBox { Text = "Display befor sending", AutoSize = true, Enabled = false };
        private readonly CheckBox checkBoxOpen = new CheckBox { Text = "Open", AutoSize = true };
        /// <summary>
        /// Index of the next table row to print, kept across PrintPage calls so that each page
        /// continues where the last one stopped.
        /// </summary>
        private int printedRow;

        public Report(ReportParam reportParam)
        {
            this.reportParam = reportParam;
            Text = Traduction.Get("Report") + " - " + reportParam.Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // 90 pixels taller with a data set, which leaves room for the two extra check boxes.
            ClientSize = new Size(380, reportParam.DataSet != null ? 290 : 200);

            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10), WrapContents = false };
            // Shows the template name for a report, or only the file name of an export that is
            // already written.
            panel.Controls.Add(new Label { Text = reportParam.DataSet != null ? Traduction.Get("Template") + " : " + reportParam.Filename : Path.GetFileName(reportParam.ExportPath), AutoSize = true });
            if (reportParam.DataSet != null)
            {
                panel.Controls.Add(checkBoxOnlyTableData);
                panel.Controls.Add(checkBoxIgnoreHeaderFooter);
            }
            panel.Controls.Add(checkBoxSendByEmail);
            panel.Controls.Add(textBoxEmail);
            panel.Controls.Add(checkBoxReceipt);
            panel.Controls.Add(checkBoxDisplayBeforeSending);
            panel.Controls.Add(checkBoxOpen);

            // Right to left, so the first button added (Cancel) sits at the right edge, with
            // Export and then Print, or Apply, to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(5) };
            Button buttonClose = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(buttonClose);
            CancelButton = buttonClose;
            if (reportParam.DataSet != null)
            {
                Button buttonExport = new Button { Text = "Export" };
                buttonExport.Click += ButtonExport_Click;
                Button buttonPrint = new Button { Text = "Print" };
                buttonPrint.Click += ButtonPrint_Click;
                buttons.Controls.Add(buttonExport);
                buttons.Controls.Add(buttonPrint);
            }
            else
            {
                // Apply has no DialogResult of its own, so the dialog closes only once its handler
                // has validated the choices.
                Button buttonOk = new Button { Text = "Apply" };
                buttonOk.Click += ButtonApply_Click;
                buttons.Controls.Add(buttonOk);
                AcceptButton = buttonOk;
            }
            Controls.Add(panel);
            // Added after the Fill panel, so it is docked first and the panel fills the space left
            // above it.
            Controls.Add(buttons);

            // Attached before the Checked values are set below, so a preset SendByEmail of true
            // also enables the detail controls.
            checkBoxSendByEmail.CheckedChanged += (sender, e) =>
                textBoxEmail.Enabled = checkBoxReceipt.Enabled = checkBoxDisplayBeforeSending.Enabled = checkBoxSendByEmail.Checked;
            checkBoxOpen.Checked = reportParam.AutoOpenFile;
            checkBoxSendByEmail.Checked = reportParam.SendByEmail;
            // Joined with "; ", which SaveChoices splits again.
            textBoxEmail.Text = reportParam.Email != null ? string.Join("; ", reportParam.Email) : string.Empty;
            checkBoxReceipt.Checked = reportParam.ReceiveAcknowledgement;
            // SilentMode is the inverse of displaying the message before sending.
            checkBoxDisplayBeforeSending.Checked = !reportParam.SilentMode;

            Traduction.TranslateControls(Controls);
        }

        /// <summary>
        /// Keeps the e-mail and open choices in reportParam; false (with a message) when an address is not valid.
        /// </summary>
        private bool SaveChoices()
        {
            // Splits on semicolons, commas and spaces and drops empty pieces. For example, two
            // addresses joined by ", " give two entries, not three.
            List<string> addresses = textBoxEmail.Text.Split(new[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (checkBoxSendByEmail.Checked)
            {
                try
                {
                    // An empty list is raised as a FormatException, so it gets the same message as
                    // a malformed address.
                    if (addresses.Count == 0)
                        throw new FormatException();
                    foreach (string address in addresses)
                        new MailAddress(address);
                }
                catch (FormatException)
                {
                    MessageBox.Show(Traduction.Get("Invalid email addresses!"), Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            reportParam.SendByEmail = checkBoxSendByEmail.Checked;
            // The address list is kept even when sending is unchecked.
            reportParam.Email = addresses;
            reportParam.ReceiveAcknowledgement = checkBoxReceipt.Checked;
            reportParam.SilentMode = !checkBoxDisplayBeforeSending.Checked;
            reportParam.AutoOpenFile = checkBoxOpen.Checked;
            return true;
        }

        private void ButtonApply_Click(object sender, EventArgs e)
        {
            if (!SaveChoices())
                return;
            DialogResult = DialogResult.OK;
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            if (!SaveChoices())
                return;
            try
            {
                // The save dialog is asked for only when no path was given. Its defaults are the
                // Excel filter and the title plus .xls in My Documents.
                if (string.IsNullOrWhiteSpace(reportParam.ExportPath))
                {
                    using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel files (*.xls)|*.xls|Csv files (*.csv)|*.csv", FileName = reportParam.Title + ".xls", InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) })
                    {
                        if (dialog.ShowDialog(this) != DialogResult.OK)
                            return;
                        reportParam.ExportPath = dialog.FileName;
                    }
                }
                Export(reportParam.ExportPath);
                // Closes with OK only after a successful export. On an exception, the dialog stays
                // open and reportParam shows the error.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                reportParam.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// The visible columns of the report's table.
        /// </summary>
        private List<DataColumn> VisibleColumns(DataTable table)
        {
            // A null list shows every column, and ordinals past the list's end are visible. For
            // example, with five columns and flags true, false, true, columns 0, 2, 3 and 4 are
            // shown.
            return table.Columns.Cast<DataColumn>()
                .Where(column => reportParam.ColumnsVisible == null || column.Ordinal >= reportParam.ColumnsVisible.Count || reportParam.ColumnsVisible[column.Ordinal])
                .ToList();
        }

        private static string CellText(object value)
        {
            // Dates use the current culture's short date. Decimals use N2 in the current culture,
            // so 1234.5 becomes 1,234.50 in en-US. Anything else, including DBNull and null, goes
            // through Convert.ToString, which gives an empty string for those two.
            if (value is DateTime date)
                return date.ToShortDateString();
            if (value is decimal number)
                return number.ToString("N2", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The report's lines: unless only the table data is wanted, the title and the report's own values
        /// ("OTHER." variables, e.g. the period) come first; then the headers and the rows of the visible columns.
        /// </summary>
        private List<object[]> Lines()
        {
            // Only the first table of the data set is reported.
            DataTable table = reportParam.DataSet.Tables[0];
            List<DataColumn> columns = VisibleColumns(table);
            List<object[]> lines = new List<object[]>();
            if (!checkBoxOnlyTableData.Checked)
            {
                lines.Add(new object[] { reportParam.Title });
                if (reportParam.Variables != null)
                    foreach (KeyValuePair<string, object> variable in reportParam.Variables.Where(variable => variable.Key.StartsWith("OTHER.", StringComparison.Ordinal)))
                        lines.Add(new object[] { variable.Key.Substring(6), CellText(variable.Value) });
                // An empty line separates this header block from the table.
                lines.Add(new object[0]);
            }
            // Headers are the table's ColumnName values, not captions.
            lines.Add(columns.Select(column => (object)column.ColumnName).ToArray());
            foreach (DataRow row in table.Rows)
                lines.Add(columns.Select(column => row[column]).ToArray());
            return lines;
        }

        /// <summary>
        /// Writes the report's lines as a CSV (';' separated) when the path ends with .csv, else as an Excel sheet.
        /// </summary>
        private void Export(string path)
        {
            List<object[]> lines = Lines();
            // The extension test ignores case. Any other extension, or none, gives an Excel file.
            if (Path.GetExtension(path).ToUpperInvariant() == ".CSV")
            {
                List<dynamic> records = new List<dynamic>();
                foreach (object[] line in lines)
                {
                    // Each cell is keyed by its position as "0", "1" and so on. Lines differ in
                    // length: the title has one cell, a variable two, the blank line none and the
                    // header one per column.
                    IDictionary<string, object> record = new ExpandoObject();
                    for (int i = 0; i < line.Length; i++)
                        record.Add(i.ToString(CultureInfo.InvariantCulture), CellText(line[i]));
                    records.Add(record);
                }
                // File.CreateText overwrites an existing file at the path.
                using (StreamWriter writer = File.CreateText(path))
                using (CsvWriter csv = new CsvWriter(writer))
                {
                    csv.Configuration.Delimiter = ";";
                    // The positional keys are not written as a header row.
                    csv.Configuration.HasHeaderRecord = false;
                    csv.WriteRecords(records);
                    csv.Flush();
                }
            }
            else
            {
                ExcelLibrary.SpreadSheet.Workbook workbook = new ExcelLibrary.SpreadSheet.Workbook();
                ExcelLibrary.SpreadSheet.Worksheet worksheet = new ExcelLibrary.SpreadSheet.Worksheet(reportParam.Title);
                for (int row = 0; row < lines.Count; row++)
                    for (int column = 0; column < lines[row].Length; column++)
                        worksheet.Cells[row, column] = new ExcelLibrary.SpreadSheet.Cell(lines[row][column] == DBNull.Value ? string.Empty : lines[row][column] is DateTime ? CellText(lines[row][column]) : lines[row][column]);
                workbook.Worksheets.Add(worksheet);
                workbook.Save(path);
            }
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            // Both the document and the preview are disposed once the preview window closes.
            using (PrintDocument document = new PrintDocument { DocumentName = reportParam.Title })
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 })
            {
                // The preview renders every page once, and printing from it starts another run.
                // Without this reset, the second run would begin at the end of the table and draw
                // only headers.
                document.BeginPrint += (s, args) => printedRow = 0;
                document.PrintPage += Document_PrintPage;
                preview.ShowDialog(this);
            }
        }

        /// <summary>
        /// Prints the table's visible columns in equal widths across the page, its header on each page; the title and
        /// the page number unless header and footer lines are ignored.
        /// </summary>
        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            DataTable table = reportParam.DataSet.Tables[0];
            List<DataColumn> columns = VisibleColumns(table);
            Rectangle bounds = e.MarginBounds;
            using (Font font = new Font("Arial", 7f))
            using (Font bold = new Font("Arial", 7f, FontStyle.Bold))
            using (Font titleFont = new Font("Arial", 12f, FontStyle.Bold))
            {
                float y = bounds.Top;
                if (!checkBoxIgnoreHeaderFooter.Checked)
                {
                    e.Graphics.DrawString(reportParam.Title, titleFont, Brushes.Black, bounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) + 6;
                }
                // Equal column widths. For example, a 650-unit margin width and 5 visible columns
                // give 130 each; with no columns, the whole width avoids dividing by zero.
                float width = columns.Count > 0 ? bounds.Width / (float)columns.Count : bounds.Width;
                float lineHeight = font.GetHeight(e.Graphics) + 2;
                for (int i = 0; i < columns.Count; i++)
                    e.Graphics.DrawString(columns[i].ColumnName, bold, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width, lineHeight));
                y += lineHeight;
                e.Graphics.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
                // A row is drawn only while its bottom stays above the bottom margin.
                while (printedRow < table.Rows.Count && y + lineHeight < bounds.Bottom)
                {
                    for (int i = 0; i < columns.Count; i++)
                        e.Graphics.DrawString(CellText(table.Rows[printedRow][columns[i]]), font, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width, lineHeight));
                    y += lineHeight;
                    printedRow++;
                }
                // True makes the print system call this handler again for a new page, which
                // resumes at printedRow.
                e.HasMorePages = printedRow < table.Rows.Count;
                if (!checkBoxIgnoreHeaderFooter.Checked)
                    e.Graphics.DrawString(DateTime.Now.ToShortDateString(), font, Brushes.Black, bounds.Left, bounds.Bottom + 4);
            }
        }
    }
}
