/*
 * Collects a date range, a date type, a rental type and a set of member classes, then on
 * "Afficher" fetches the per-class statistics, appends totals, and shows them in an Infragistics
 * grid with a separate totals grid beneath it. The radio-button handlers keep dateType and
 * rentalType in fields that ButtonDrawChart_Click reads when it queries. The fetched table is
 * copied row by row into gridDataSource, which the designer binds to dataGridView with a fixed set
 * of 18 columns. The column check list, the scroll handler and the filter handler keep the totals
 * grid matched to the main grid. Report, Excel and Print all take their content from dataGridView.
 */
using System.Data;
using System;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ColumnChooser;
using Infragistics.UltraChartingWizard;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.Win.UltraWinDataSource;

namespace solraTix
{
    public partial class MemberClassStatistics : Form, ITranslateForm
    {

        /// <summary>
        /// Indexes into tabChart.TabPages in the order the designer adds them: the Instructions
        /// page first, then Results.
        /// </summary>
        private const int INSTRUCTION_TAB = 0;
        private const int REVENUE_TAB = 1;
        /// <summary>
        /// Column index read from each member-class row to get the value added to the combo.
        /// </summary>
        private const int RULE_MEMBERSHIP = 1;
        private readonly solraTixForm parentForm;
        /// <summary>
        /// Holds the statistics table from the last click on Afficher and is replaced on each
        /// query.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// These defaults match the radio buttons the designer checks (arrival date, rooms),
        /// because the handlers only run when the selection changes.
        /// </summary>
        private solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;
        public MemberClassStatistics(solraTixForm parentForm)
        {
            this.parentForm = parentForm;

            // This must run first, because the translation, the date limits, the combo and the
            // column list all use controls created here.
            InitializeComponent();
            TranslateForm();

            dateTimeStart.Checked = true;
            dateTimeEnd.Checked = true;

            //Max date depends of yesterday time
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            parentForm.SetDateTimeStart(dateTimeStart);

            // The end date starts at the start picker's maximum, which is yesterday at the current
            // time of day.
            dateTimeEnd.Value = dateTimeStart.MaxDate;

            // Recherche les classes de membres dans la base Firebird
            DataTable dt = Sql.FetchMemberClasses();
            // The true argument adds each class already checked.
            foreach (DataRow dr in dt.Rows)
                checkedComboBoxMembershipRulesCodes.Items.Add(dr[RULE_MEMBERSHIP], true);

            // With no member class there is nothing to check. The combo is sorted, so index 0
            // is the first class alphabetically.
            if (checkedComboBoxMembershipRulesCodes.Items.Count > 0)
                checkedComboBoxMembershipRulesCodes.SetItemChecked(0, true);

            // Builds the column check list from the designer's grid columns, so it has to follow
            // InitializeComponent.
            InitShowColumns();
        }

        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
        }

        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Rechercher les informations sur les statistiques des internes
                dt = Sql.MembershipClassStatisticsData(dateTimeStart.Value, dateTimeEnd.Value, dateType, rentalType,
                    checkedComboBoxMembershipRulesCodes.CheckedItems, 0);

                // Le total sera affiché dans un dataGrid distinct au lieu du band footer
                // The class rows have no column between Classe and # Réservations, so their figures sit one
                // column left of the constants (-1), as PopulateTotalDataGridViewForMemberClassStatistics reads them.
                CommonFunctionsMembership.ComputeTotalMemberStatisticsData(rentalType, 0, -1, ref dt);
                // Rows are copied through ItemArray, which is positional, so after the totals step
                // these helper columns must go to leave the table's columns in the same order as
                // the 18 in gridDataSource.
                dt.Columns.Remove("TRANSACTION_TYPE");
                dt.Columns.Remove("Amount");
                dt.Columns.Remove("ParentType");

                // Clearing first makes a second query replace the rows rather than append to them.
                gridDataSource.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                    gridDataSource.Rows.Add(dr.ItemArray);

                tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];

                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;

                // Check-list items are column keys, so the visibility the user chose before
                // querying is applied to the newly filled grid.
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    string colName = checkedListBoxShowColumns.Items[i] as string;
                    foreach (UltraDataColumn column in gridDataSource.Band.Columns)
                        if (column.Key == colName)
                            dataGridView.DisplayLayout.Bands[0].Columns[column.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i);
                }

                // The totals grid is rebuilt after the visibility pass, in the same order that
                // CheckedListBoxShowColumns_ItemCheck uses.
                CommonFunctionsMembership.PopulateTotalDataGridViewForMemberClassStatistics(dataGridView, dataGridViewTotal, 0);

                CommonFunctionsMembership.RecalculateFilterTotal(dataGridViewTotal, dataGridView, gridDataSource, -1);
            }
            catch (Exception exception)
            {
                // If an exception is thrown before the tab switch, the Instructions tab and the
                // disabled buttons stay as they were.
                MessageBox.Show(exception.Message, Traduction.Get("Statistiques par classe de membre"));
            }
            finally
            {
                // The wait cursor is reset whether or not the query succeeded.
                this.Cursor = Cursors.Default;
            }

        }
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UltraChartByRoomType_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        private void RadioButtonArrivalDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.ArrivalDate;
        }

        private void RadioButtonReservationDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.ReservationDate;
        }

        private void RadioButtonDepartureDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.DepartureDate;
        }

        private void RadioButtonStayDate_CheckedChanged(object sender, EventArgs e)
        {
            dateType = solraTixForm.DateType.StayDate;
        }

        private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.Room;
        }

        private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
        {
            rentalType = solraTixForm.RentalType.MeetingRoom;
        }

        /// <summary>
        /// Adds, in designer order and already checked, each grid column the designer layout does
        /// not hide.
        /// </summary>
        private void InitShowColumns()
        {
            foreach (UltraDataColumn column in gridDataSource.Band.Columns)
                if (!dataGridView.DisplayLayout.Bands[0].Columns[column.Key].Hidden)
                    checkedListBoxShowColumns.Items.Add(column.Key, true);
        }

        /// <summary>
        /// ItemCheck is raised before the item's state changes, so the new state comes from
        /// e.NewValue and not from GetItemChecked.
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            string colName = checkedListBoxShowColumns.Items[e.Index] as string;
            foreach (UltraDataColumn column in gridDataSource.Band.Columns)
                if (column.Key == colName)
                    dataGridView.DisplayLayout.Bands[0].Columns[column.Key].Hidden = !(e.NewValue == CheckState.Checked);

            CommonFunctionsMembership.PopulateTotalDataGridViewForMemberClassStatistics(dataGridView, dataGridViewTotal, 0);

            CommonFunctionsMembership.RecalculateFilterTotal(dataGridViewTotal, dataGridView, gridDataSource, -1);
        }

        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Statistiques par classe de membre");
        }

        private void ButtonReport_Click(object sender, EventArgs e)
        {
            new Report(GetReportParam()).ShowDialog();
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(this.Text, GetReportParam());
        }

        private ReportParam GetReportParam()
        {
            // Dictionary.Add throws if the hotel information already holds one of these OTHER
            // keys.
            Dictionary<string, object> info = Sql.GetHotelInformation();
            info.Add("OTHER.startDate", dateTimeStart.Value);
            info.Add("OTHER.endDate", dateTimeEnd.Value);
            // The combo's display text stands for the selected classes in the report header.
            info.Add("OTHER.roomGroup", checkedComboBoxMembershipRulesCodes.Text);

            // The current language is passed for both language arguments.
            return new ReportParam(Report.ReportType.MembershipClassStatistics, Traduction.language, Traduction.language, dataGridView, info);
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        private void DataGridView_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Scroll dataGridViewTotal horizontally using DataGridView.HorizontalScrollingOffset Property
            // as it is not the same component as dataGridView
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position;
        }

        private void DataGridView_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // The totals row is recomputed after each filter change, with the same -1 offset used
            // after a query.
            CommonFunctionsMembership.RecalculateFilterTotal(dataGridViewTotal, dataGridView, gridDataSource, -1);
        }
    }
}
