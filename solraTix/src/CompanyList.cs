/*
 * Lists companies filtered by negotiated-rate type. The radio buttons set a filter field, and the
 * display button queries the rows and copies them into the grid's data source, flattening line
 * breaks in the second column. It then switches to the results tab and enables the print, report
 * and Excel buttons. A checked list, filled once at construction from the grid's visible columns,
 * hides or shows grid columns as items change and again after each load. The report and the Excel
 * export share one parameter object built from the grid.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using solraTix.Subclass;

namespace solraTix
{
    public partial class CompanyList : Form, ITranslateForm
    {
        /// <summary>
        /// Indexes into tabChart.TabPages, where the designer adds the instructions page first and
        /// the results page second; reordering the pages there changes what these select.
        /// </summary>
        private const Int32 INSTRUCTION_TAB = 0;
        private const Int32 REVENUE_TAB = 1;

        /// <summary>
        /// Used only by the Excel export.
        /// </summary>
        private readonly solraTixForm parentForm;

        /// <summary>
        /// Null until the first load; each click of the display button replaces it with the latest
        /// query result.
        /// </summary>
        private System.Data.DataTable dt = null;
        /// <summary>
        /// Starts at NegotiatedRate to match the radio button the designer marks as checked.
        /// </summary>
        private solraTixForm.CompanyType companyType = solraTixForm.CompanyType.NegotiatedRate;
 
        public CompanyList(solraTixForm parentForm)
        {
            this.parentForm = parentForm;

            InitializeComponent();

            TranslateForm();

            // Reads the grid band and columns that InitializeComponent creates, so it must run
            // after it.
            InitShowColumns();
        }

        #region Events

        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
        }

        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                // Passes the top-count control's value; that control and its labels are hidden in
                // the designer.
                dt = Sql.GetCompanyListData(companyType, numericUpDownTopX.Value, false, true);

                // Cleared first so repeated clicks replace the rows instead of appending
                // duplicates.
                gridDataSource.Rows.Clear();

                foreach (System.Data.DataRow row in dt.Rows)
                {
                    object[] items = row.ItemArray;
                    // Assumes the query's columns follow the data source order, with the note
                    // column second. On Windows, "a\r\nb" becomes "a b", and Convert.ToString
                    // turns DBNull into an empty string.
                    items[1] = Convert.ToString(items[1], CultureInfo.InvariantCulture).Replace(Environment.NewLine, " ");
                    gridDataSource.Rows.Add(items);
                }

                tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];

                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;

                // Reapplies the checked-list states to the grid columns after reloading, matching
                // each item's text to a column key.
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    string text = checkedListBoxShowColumns.Items[i] as string;

                    foreach (UltraDataColumn column in gridDataSource.Band.Columns)
                        if (column.Key == text) dataGridView.DisplayLayout.Bands[0].Columns[column.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(i); 
                }
            }
            catch (Exception ex)
            {
                // On any failure, the grid may be left cleared or only partly filled.
                MessageBox.Show(ex.Message, Traduction.Get("Company Listing"));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces a chart's invalid-data label with a large centered message.
        /// </summary>
        private void UltraChartByRoomType_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
        {
            e.LabelStyle.FontSizeBestFit = false;
            e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
            e.LabelStyle.HorizontalAlign = StringAlignment.Center;
            e.LabelStyle.VerticalAlign = StringAlignment.Center;
            e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
        }

        private void RadioButtonNegociatedRate_CheckedChanged(object sender, EventArgs e)
        {
            companyType = solraTixForm.CompanyType.NegotiatedRate;
        }

        private void RadioButtonAllCompanyTypes_CheckedChanged(object sender, EventArgs e)
        {
            companyType = solraTixForm.CompanyType.All;
        }

        private void RadioButtonNotNegociatedRate_CheckedChanged(object sender, EventArgs e)
        {
            companyType = solraTixForm.CompanyType.NoNegotiatedRate;
        }
       
        /// <summary>
        /// Adds each grid column that is not hidden, already checked, except the column whose key
        /// equals the translated "Company", which stays visible.
        /// </summary>
        private void InitShowColumns()
        {
            foreach (UltraDataColumn column in gridDataSource.Band.Columns)
                if (!dataGridView.DisplayLayout.Bands[0].Columns[column.Key].Hidden)
                    if (!column.Key.Equals(Traduction.Get("Company")))
                        checkedListBoxShowColumns.Items.Add(column.Key, true);    
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so e.NewValue is read instead of
        /// GetItemChecked.
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            string text = checkedListBoxShowColumns.Items[e.Index] as string;

            foreach (UltraDataColumn column in gridDataSource.Band.Columns)
                if (column.Key == text) dataGridView.DisplayLayout.Bands[0].Columns[column.Key].Hidden = !(e.NewValue == CheckState.Checked);
        }

        #endregion

        #region ITranslateForm Members

        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Liste des compagnies");
        }

        #endregion

        #region Printing and Export

        private void ButtonReport_Click(object sender, EventArgs e)
        {
            new Report(GetReportParam()).ShowDialog();
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(Text, GetReportParam());
        }

        /// <summary>
        /// Builds the report from the grid as currently displayed, including its hidden columns,
        /// together with the hotel fields returned by Sql.
        /// </summary>
        private ReportParam GetReportParam()
        {
            Dictionary<string, object> fieldsValue = Sql.GetHotelInformation();

            ReportParam reportParam = new ReportParam(Report.ReportType.CompanyList, Traduction.language, Traduction.language, dataGridView, fieldsValue, false, "", false, false, null);

            return reportParam;
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        #endregion
    }
}
