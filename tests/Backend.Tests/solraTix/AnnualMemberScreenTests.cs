/*
 * Drives the yearly member screens and eight other screens as a user would, then checks their
 * grids and chart data sources. Show is the shared path: a timer closes any message box, the
 * screen opens, named controls set the year and click Show, messages are pumped until the chart
 * worker is idle, and then the nights chart opens and the grid's group captions are returned.
 * Private fields such as the chart worker, the chart sources and Sql's grouping code list are
 * reached by reflection, so renaming them breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using solraTix;
using Xunit;

namespace Backend.Tests.SolraTix
{
    /// <summary>
    /// The yearly member screens as the menu opens them, in English (the season's translations), on the report year 2026.
    /// </summary>
    [Collection("solraTix")]
    public class AnnualMemberScreenTests
    {
        /// <summary>Opens the screen, unticks a column if asked, shows the year, opens the nights chart and gives its
        /// group rows; a message box it raises is closed and fails the test.</summary>
        static string[] Show(Form screen, string untick = null)
        {
            // Collects the text of every box the timer closes; it is checked only after the timer
            // is disposed, so a box raised at any step fails the test instead of blocking it.
            var boxes = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal message box pumps its own
            // loop, so the tick still runs while a box blocks Show or a click.
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (sender, e) =>
                {
                    // Message boxes are recognised as nested types of MessageBox. ToList copies
                    // the matches first, because closing a form changes Application.OpenForms
                    // while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().DeclaringType == typeof(MessageBox)).ToList())
                    {
                        // If the private field is not found, GetField returns null, the ?. yields
                        // null and the box caption is recorded instead.
                        boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                        box.Close();
                    }
                };
                // Started before Show so that a box raised while the screen loads is also caught.
                closer.Start();
                screen.Show();
                // Find also searches nested containers; Single throws if no control or several
                // carry the name.
                var columns = (CheckedListBox)screen.Controls.Find("checkedListBoxShowColumns", true).Single();
                // IndexOf gives -1 for a label that is not in the list, and SetItemChecked then
                // throws, so untick must match an item's text exactly.
                if (untick != null) columns.SetItemChecked(columns.Items.IndexOf(untick), false);
                ((DateTimePicker)screen.Controls.Find("dateTimeStart", true).Single()).Value = new DateTime(2026, 1, 1);
                ((Button)screen.Controls.Find("buttonShow", true).Single()).PerformClick();
                var charts = (BackgroundWorker)screen.GetType().GetField("backgroundWorkerChart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                // Waits at most 30 seconds, pumping messages every 20 ms so that work handed back
                // to the UI thread can finish; after the deadline the test goes on anyway.
                for (DateTime end = DateTime.Now.AddSeconds(30); charts.IsBusy && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
                ((Button)screen.Controls.Find("buttonChartNights", true).Single()).PerformClick();
            }
            Assert.Empty(boxes);
            // Only group-by rows are kept, so each group's caption is returned in grid order.
            return ((UltraGrid)screen.Controls.Find("dataGridView", true).Single()).Rows.Cast<UltraGridRow>().OfType<UltraGridGroupByRow>()
                .Select(row => row.Description).ToArray();
        }

        [Fact]
        public void TheYearlyMemberSummariesOpenAndShowTheirGroupsInEnglish()
        {
            using (var parent = new solraTixForm())
            {
                using (var members = new AnnualMemberStatistics(parent))
                    Assert.Equal(new[] { "Member : Smith Mary - 1002", "Member : Tremblay Jean - 1001" }, Show(members));
                using (var classes = new AnnualMemberClassStatistics(parent))
                    Assert.Equal(new[] { "Class : Gold", "Class : Silver" }, Show(classes));
            }
        }

        /// <summary>With no room grouping code in the hotel, the group, company and revenue screens still open.</summary>
        [Fact]
        public void TheGroupScreensOpenWithoutGroupingCodes()
        {
            // The list is static and is cleared in place, so it stays empty for every later test
            // in this collection run.
            var codes = (List<string>)typeof(Sql).GetField("groupingCodes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            codes.Clear();
            // Each factory builds one screen, which is checked and disposed before the next one is
            // made.
            using (var parent = new solraTixForm())
                foreach (Func<solraTixForm, Form> open in new Func<solraTixForm, Form>[] { p => new GroupList(p), p => new GroupStatistics(p), p => new GroupClassStatistics(p),
                             p => new AnnualGroupStatistics(p), p => new AnnualGroupClassStatistics(p), p => new AnnualCompanyStatistics(p), p => new RevenueByRateType(p), p => new RevenueByPostalCodes(p) })
                    using (Form screen = open(parent))
                        Assert.Empty(((ComboBox)screen.Controls.Find("checkedComboBoxGroupingCodes", true).Single()).Items);
        }

        /// <summary>In English the charts' month keys (Feb, Apr…) are not the grid's (Fév, Avr…): the report year's
        /// chart rows still hold a grid line's months, and a month unticked in the column list leaves both charts.</summary>
        [Fact]
        public void TheChartsOfTheYearlyMemberSummariesHoldTheGridsMonthsInEnglish()
        {
            // These are the grid's month columns without the one unticked below, and each pairs by
            // position with the chart keys after Year, for example Jui with Jun and Aoû with Aug.
            string[] months = { "Jan", "Fév", "Mar", "Mai", "Jui", "Jul", "Aoû", "Sep", "Oct", "Nov", "Déc" };
            using (var parent = new solraTixForm())
                foreach (Form screen in new Form[] { new AnnualMemberStatistics(parent), new AnnualMemberClassStatistics(parent) })
                    using (screen)
                    {
                        Show(screen, "Avr");
                        // The child rows of every group are taken from the group's first child
                        // band.
                        var lines = ((UltraGrid)screen.Controls.Find("dataGridView", true).Single()).Rows.Cast<UltraGridRow>()
                            .OfType<UltraGridGroupByRow>().SelectMany(group => group.ChildBands[0].Rows.Cast<UltraGridRow>()).ToList();
                        // Each pair gives a private chart source and the description of the grid
                        // line it should mirror.
                        foreach (var chart in new[] { new[] { "dataSourceChartNights", "# nights sold" }, new[] { "dataSourceChartAverageRate", "Average Rate / night" } })
                        {
                            var source = (UltraDataSource)screen.GetType().GetField(chart[0], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                            Assert.Equal(new[] { "Year", "Jan", "Feb", "Mar", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" },
                                source.Band.Columns.Cast<UltraDataColumn>().Select(column => column.Key));
                            // Skip(1) drops the Year column, which leaves the first chart row's
                            // eleven month values in column order.
                            var charted = source.Band.Columns.Cast<UltraDataColumn>().Skip(1).Select(column => Convert.ToDecimal(source.Rows[0].GetCellValue(column))).ToArray();
                            // Passes if at least one grid line with that trimmed description holds
                            // the same eleven values in the same order.
                            Assert.Contains(lines.Where(line => line.GetCellValue("Description").ToString().Trim() == chart[1]),
                                line => months.Select(month => Convert.ToDecimal(line.GetCellValue(month))).SequenceEqual(charted));
                        }
                    }
        }
    }
}
