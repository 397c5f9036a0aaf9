/*
 * Checks the totals and the exports of solraTix: the sum and ratio rows of
 * PopulateTotalDataGridView, ExportToExcel for a DataGridView and for an UltraGrid, the
 * member-class totals of CommonFunctionsMembership, and the Report dialog writing .xls and .csv
 * files. ExportToExcel blocks in modal dialogs, so a WinForms Timer ticking every 200 ms walks
 * Application.OpenForms. It fills in the file name, accepts some dialogs and closes the others.
 * Report's private members are reached through reflection. Each test that writes a file removes it
 * in finally, and the solraTix collection supplies the shared season database to the data queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using solraTix;
using Xunit;
using RentalType = solraTix.solraTixForm.RentalType;

namespace Backend.Tests.SolraTix
{
    /// <summary>
    /// The rules the totals rest on, and the report dialog's export.
    /// </summary>
    [Collection("solraTix")]
    public class TotalsTests
    {
        /// <summary>
        /// Start and End cover the whole year, so every seeded stay falls inside the report period.
        /// </summary>
        static readonly DateTime Start = new DateTime(2026, 1, 1), End = new DateTime(2026, 12, 31);

        [Fact]
        public void TheTotalsBandSumsTheRowsAndPutsEachRatioAfterItsLabel()
        {
            // AllowUserToAddRows = false keeps the empty new row out of both grids, so Rows[0] and
            // the sums see only the rows that were added.
            DataGridView source = new DataGridView { AllowUserToAddRows = false }, totals = new DataGridView { AllowUserToAddRows = false };
            // The source grid has a key column and ten report columns. The rows fill the first
            // eight columns and leave ADR, REVPAC and REVPAR empty.
            foreach (string name in new[] { "key", solraTixForm.NUMBER_RESERVATIONS, solraTixForm.NIGHTS, solraTixForm.ROOM_REVENUE, solraTixForm.PERIODIC_REVENUE,
                                            solraTixForm.PACKAGE_REVENUE, solraTixForm.OTHER_REVENUE, solraTixForm.PERSON_COUNT, solraTixForm.ADR, solraTixForm.REVPAC, solraTixForm.REVPAR })
                source.Columns.Add(name, name);
            source.Rows.Add("STD", 1, 2, 300m, 0m, 10m, 0m, 4);
            source.Rows.Add("SUI", 1, 1, 150m, 5m, 0m, 0m, 1);

            // The flags, the 1 to 10 January period and RentalType.Room decide which ratios
            // appear. With these values, row 1 holds all three ratios.
            using (solraTixForm form = new solraTixForm())
                form.PopulateTotalDataGridView(source, totals, true, true, true, string.Empty, new DateTime(2026, 1, 1), new DateTime(2026, 1, 10), RentalType.Room, true);

            // Row 0 starts with the Ʃ label and adds up each column: 1+1 reservations, 2+1 nights,
            // 300+150 room revenue, 5+0 periodic, 0+10 package, 4+1 persons.
            Assert.Equal(new object[] { "Ʃ", 2, 3, 450m, 5m, 10m, 0m, 5 }, totals.Rows[0].Cells.Cast<DataGridViewCell>().Take(8).Select(cell => cell.Value));
            // ADR 450 / 3 nights, REVPAC 450 / 5 person nights, REVPAR 450 / 40 rooms available (4 rooms, 10 days).
            Assert.Equal(new object[] { "ADR:", 150m.ToString("C2"), "REVPAC:", 90m.ToString("C2"), "REVPAR:", 11.25m.ToString("C2") },
                         totals.Rows[1].Cells.Cast<DataGridViewCell>().Skip(1).Take(6).Select(cell => cell.Value));
        }

        [Fact]
        public void TheCsvExportOfAGridHoldsItsHeaderAndItsRowsOnly()
        {
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("code", "Code");
            grid.Columns.Add("name", "Name");
            grid.Rows.Add("STD", "Standard");
            grid.Rows.Add("SUI", "Suite");
            // A GUID in the name keeps each run's file apart from any other.
            string file = Path.Combine(Path.GetTempPath(), "solratix-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                // The save dialog is answered with the file, then the dialog offering to send or open it is closed.
                using (solraTixForm form = new solraTixForm())
                using (Timer answer = new Timer { Interval = 200 })
                {
                    // The tick handler runs while ExportToExcel waits in its modal dialogs,
                    // because those dialogs pump the message loop that the Timer needs.
                    answer.Tick += (sender, e) =>
                    {
                        // ToList copies OpenForms before any dialog is closed, since closing a
                        // form changes the collection being enumerated.
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                            if (dialog is Report)
                                dialog.Close();
                            else if (dialog.AcceptButton != null && dialog.GetType().Name == "DialogForm")
                            {
                                // The file name box of the save dialog is the ComboBox whose
                                // proposed name ends in .xls. Writing the .csv path there makes
                                // the export produce CSV, as the assertion below shows.
                                Control name = All(dialog).OfType<ComboBox>().First(box => box.Text.EndsWith(".xls"));
                                name.Text = file;
                                dialog.AcceptButton.PerformClick();
                            }
                    };
                    answer.Start();
                    form.ExportToExcel("Rooms", grid, null);
                }

                // Only the header and the two rows come back, separated by semicolons and without
                // quotes.
                Assert.Equal(new[] { "Code;Name", "STD;Standard", "SUI;Suite" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AnExportThatCannotReplaceTheChosenFileOpensItsOwnCopyWithoutWaiting()
        {
            // A one-column, one-row UltraDataSource is enough to give the export some content.
            UltraDataSource data = new UltraDataSource();
            data.Band.Columns.Add("Code");
            data.Rows.Add(new object[] { "STD" });
            string file = Path.Combine(Path.GetTempPath(), "solratix-" + Guid.NewGuid().ToString("N") + ".xls");
            // The Temp folder under LocalApplicationData must exist, because finally deletes the
            // export's copy of the file from there.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp"));
            FileStream held = null;
            try
            {
                // Another program takes the chosen file once it is chosen and lets it go after 10 seconds; the user
                // asks for the export to be opened.
                using (solraTixForm form = new solraTixForm())
                using (UltraGrid grid = new UltraGrid { DataSource = data })
                using (Timer answer = new Timer { Interval = 200 })
                {
                    // Answers the Report dialog, any message box and the save dialog in turn, as
                    // each of them opens.
                    answer.Tick += (sender, e) =>
                    {
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                            if (dialog is Report)
                            {
                                ((CheckBox)typeof(Report).GetField("checkBoxOpen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Checked = true;
                                // After the private checkBoxOpen is ticked, accepting the Report
                                // asks for the export to be opened.
                                dialog.AcceptButton.PerformClick();
                            }
                            else if (dialog.GetType().DeclaringType == typeof(MessageBox))
                                dialog.Close();
                            else if (dialog.AcceptButton != null && dialog.GetType().Name == "DialogForm")
                            {
                                All(dialog).OfType<ComboBox>().First(box => box.Text.EndsWith(".xls")).Text = file;
                                dialog.AcceptButton.PerformClick();
                                // Right after the save dialog is accepted, the test creates the
                                // file with FileShare.None so the export cannot replace it.
                                // CreateNew would fail if the export had already written the file.
                                held = File.Open(file, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None);
                                // A threading timer releases the file after 10000 ms. If the
                                // export had waited that long, held would be disposed and CanRead
                                // would be false.
                                new System.Threading.Timer(state => held.Dispose(), null, 10000, System.Threading.Timeout.Infinite);
                            }
                    };
                    answer.Start();
                    form.ExportToExcel("Rooms", grid, null);
                }

                // CanRead still being true shows ExportToExcel returned before the file was
                // released, which means it opened its own copy instead.
                Assert.True(held.CanRead, "the export waited for the other program to let the chosen file go");
            }
            finally
            {
                // held is disposed in every case, then both the chosen file and its copy under
                // LocalApplicationData\Temp are deleted.
                held?.Dispose();
                File.Delete(file);
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp", Path.GetFileName(file)));
            }
        }

        /// <summary>
        /// Lists every control under parent depth-first, each child before its own children, so
        /// fields nested in panels of a dialog are found.
        /// </summary>
        static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));

        [Fact]
        public void MemberClassTotalsAddTheChargesOfTheirTransactionsAndTheirRatios()
        {
            // Only the Gold and Silver classes are requested for the whole year, counted by
            // arrival date.
            DataTable table = Sql.MembershipClassStatisticsData(Start, End, solraTixForm.DateType.ArrivalDate, RentalType.Room, new[] { "Gold", "Silver" }, 0);

            // As the member class screen: grouped on column 0, the counts one column left of the member screen's.
            CommonFunctionsMembership.ComputeTotalMemberStatisticsData(RentalType.Room, 0, -1, ref table);

            // Gold: stays 100 and 105; Silver: 101 and 106. Revenue 735 and 975; ADR per reservation, REVPAC per client.
            Assert.Equal(new object[] { "Gold", 2, 5, 3, 650m, 60m, 25m, 0m, 735m / 1710m, 325m, 245m, 130m }, table.Rows[0].ItemArray.Take(12));
            // Gold traced: 650+60+25+0 = 735 revenue, a share of 735/1710 across both classes,
            // then 650/2 = 325, 735/3 = 245 and 650/5 = 130. Silver follows the same way: 975,
            // 900/2 = 450, 975/2 = 487.5 and 900/4 = 225.
            Assert.Equal(new object[] { "Silver", 2, 4, 2, 900m, 0m, 35m, 40m, 975m / 1710m, 450m, 487.5m, 225m }, table.Rows[1].ItemArray.Take(12));
            // The table still has two rows after the compute step, so no totals row was added.
            Assert.Equal(2, table.Rows.Count);
        }

        [Fact]
        public void TheReportDialogExportsTheTitleTheVariablesAndTheVisibleColumns()
        {
            DataSet data = new DataSet();
            data.Tables.Add(Sql.RateTypeData(false, Start, End, solraTixForm.DateType.ArrivalDate, RentalType.Room, null, 0));
            // Nine visible columns followed by two hidden ones, so the xls header row must have
            // exactly 9 cells.
            List<bool> visible = Enumerable.Repeat(true, 9).Concat(new[] { false, false }).ToList();
            string folder = Path.Combine(Path.GetTempPath(), "solratix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                foreach (string file in new[] { "rates.xls", "rates.csv" })
                {
                    // Each pass builds a fresh ReportParam whose last argument is the output file.
                    // The dictionary supplies the variables written under the title.
                    ReportParam param = new ReportParam(Report.ReportType.RevenueByRateType, "en", "en", data, visible,
                                                        new Dictionary<string, object> { { "OTHER.roomGroup", "MAIN, SUITES" }, { "HOTEL.hotel_name", "Hotel Solra" } },
                                                        true, Path.Combine(folder, file));
                    using (Report report = new Report(param))
                    {
                        // ButtonExport_Click is private, so it is invoked through reflection with
                        // a null sender. A successful export leaves DialogResult set to OK.
                        typeof(Report).GetMethod("ButtonExport_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(report, new object[] { null, EventArgs.Empty });
                        Assert.Equal(DialogResult.OK, report.DialogResult);
                    }
                }

                HSSFWorkbook workbook;
                using (FileStream stream = File.OpenRead(Path.Combine(folder, "rates.xls")))
                    workbook = new HSSFWorkbook(stream);
                var sheet = workbook.GetSheetAt(0);
                // In the xls file, row 1 holds the first variable's name, row 3 the column names
                // and row 4 the first data row.
                Assert.Equal("roomGroup", sheet.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal(new[] { "class", "rate_code", "number_reservations" }, sheet.GetRow(3).Cells.Take(3).Select(cell => cell.StringCellValue));
                Assert.Equal(9, sheet.GetRow(3).Cells.Count);
                // Cell 4 of the first data row is written as the number 1500, not as text.
                Assert.Equal(1500d, sheet.GetRow(4).GetCell(4).NumericCellValue);

                string[] lines = File.ReadAllLines(Path.Combine(folder, "rates.csv"));
                Assert.Equal(new[] { "roomGroup;MAIN, SUITES", "" }, lines.Skip(1).Take(2));
                Assert.Equal("Corporate;CORP;2;3;620.00;0.00;0.00;40.00;3", lines[6].Replace(",", "."));
            }
            finally
            {
                // Deleting the folder recursively removes both exported files.
                Directory.Delete(folder, true);
            }
        }
    }
}
