using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        /// <summary>Opens the screen, shows the year and gives its group rows; a message box it raises is closed and
        /// fails the test.</summary>
        static string[] Show(Form screen)
        {
            var boxes = new List<string>();
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().DeclaringType == typeof(MessageBox)).ToList())
                    {
                        boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                        box.Close();
                    }
                };
                closer.Start();
                screen.Show();
                ((DateTimePicker)screen.Controls.Find("dateTimeStart", true).Single()).Value = new DateTime(2026, 1, 1);
                ((Button)screen.Controls.Find("buttonShow", true).Single()).PerformClick();
                var charts = (BackgroundWorker)screen.GetType().GetField("backgroundWorkerChart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                for (DateTime end = DateTime.Now.AddSeconds(30); charts.IsBusy && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
            }
            Assert.Empty(boxes);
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
    }
}
