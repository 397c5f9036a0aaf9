/*
 * Loads per-member statistics for a chosen date range of member creation, a rental type and a set
 * of member classes, and shows them in an Infragistics grid with a one-row totals grid beneath it.
 * The constructor fills the class combo and the column checklist, and the radio handlers store the
 * rental type until the next draw. ButtonDrawChart_Click fetches and totals the data, copies it
 * into the grid's data source and reapplies column visibility. It then rebuilds the footer through
 * CommonFunctionsMembership. Later events (column toggles, filters, horizontal scroll) keep that
 * footer in step with the grid, and the report, Excel and print buttons reuse the grid once data
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using CheckComboBoxTest;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
namespace solraTix
{
	public partial class MemberStatistics : Form, ITranslateForm
	{
		#region constants
			/// <summary>
			/// Tab indexes follow the order pages are added to tabChart: the instructions page
			/// first (0), the results page second (1).
			/// </summary>
			private const int INSTRUCTION_TAB = 0;
			private const int REVENUE_TAB = 1;
            /// <summary>
            /// Column index of the member class, used both for the class name in FetchMemberClasses
            /// rows and for the "Classe" column when computing totals.
            /// </summary>
            private const int RULE_MEMBERSHIP = 1;
		#endregion
		private readonly solraTixForm parentForm;
		/// <summary>
		/// Stays null until the first draw succeeds; the column checklist handler uses this to skip
		/// footer totals before any data is loaded.
		/// </summary>
		private DataTable dt = null;
        /// <summary>
        /// Index of the "Numéro membre" column, the first column of the grid band.
        /// </summary>
        private const int MEMBER_ID = 0;
        /// <summary>
        /// Starts as Room to match radioButtonRooms, which the designer checks by default.
        /// </summary>
        private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;

		public MemberStatistics(solraTixForm parentForm)
		{
            this.parentForm = parentForm;

            // Must run first, since every control used below, and by TranslateForm, is created
            // here.
            InitializeComponent();

            // Traduction des textes
            TranslateForm();


            // Dates de debut et fin
            dateTimeStart.Checked = true;
            dateTimeEnd.Checked = true;
            // Caps the range at yesterday, so statistics never include the current day.
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);

            parentForm.SetDateTimeStart(dateTimeStart);

            // The end date defaults to that cap, so if today is the 10th the range ends on the
            // 9th.
            dateTimeEnd.Value = dateTimeStart.MaxDate;

            DataTable dtMembershipRulesCodes = Sql.FetchMemberClasses();
            foreach (DataRow dr in dtMembershipRulesCodes.Rows)
            {
                // Each class is added already checked, so by default the statistics cover every
                // class.
                checkedComboBoxMembershipRulesCodes.Items.Add(dr[RULE_MEMBERSHIP], true);                
            }

            // The combo is sorted, so index 0 is the first class alphabetically. If no classes are
            // returned, there is nothing to check.
            if (checkedComboBoxMembershipRulesCodes.Items.Count > 0)
                checkedComboBoxMembershipRulesCodes.SetItemChecked(0, true);

            // Reads the designer grid layout, so it needs InitializeComponent to have run; no
            // column is hidden there, so all 19 keys are listed checked.
            InitShowColumns();

		}

		#region RevenueByGroup_Load
		private void RevenueByGroup_Load(object sender, System.EventArgs e)
		{
            // The form always opens on the instructions page, whatever tab was selected in the
            // designer.
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
		}
		#endregion

		#region buttonDrawChart_Click
		private void ButtonDrawChart_Click(object sender, System.EventArgs e)
        {
			Cursor = Cursors.WaitCursor;
			try
			{
				dt = Sql.MembershipStatisticsData(dateTimeStart.Value, dateTimeEnd.Value, rentalType, checkedComboBoxMembershipRulesCodes.CheckedItems, 0);

                // Totals are computed in place and may replace dt through the ref parameter.
                CommonFunctionsMembership.ComputeTotalMemberStatisticsData(rentalType, MEMBER_ID, RULE_MEMBERSHIP, ref dt);
                // These columns are dropped before copying so each ItemArray lines up by position
                // with the 19 data-source columns; a leftover column would shift values into the
                // wrong cells.
                dt.Columns.Remove("% Revenue");
                dt.Columns.Remove("TRANSACTION_TYPE");
                dt.Columns.Remove("Amount");
                dt.Columns.Remove("ParentType");

                // Clearing first makes each draw replace the rows rather than append to them.
                gridDataSource.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    gridDataSource.Rows.Add(dr.ItemArray);
                }
                
                tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];

                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;

                // The grid band is rebuilt from the data source, so the checklist state is
                // reapplied; checklist items are the column keys themselves.
                for (int f = 0; f < checkedListBoxShowColumns.Items.Count; f++)
                {
                    string columnHeader = checkedListBoxShowColumns.Items[f] as string;

                    // Traverse the columns in the data source's band.
                    foreach (UltraDataColumn col in gridDataSource.Band.Columns)
                    {
                        // If the column key is the same as the column header,
                        // show or hide the column according to its check state.
                        if (col.Key == columnHeader)
                        {
                            dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden = !checkedListBoxShowColumns.GetItemChecked(f);
                        }
                    }
                }

                // Populate Datagridview in Total tableLayoutPanel
                CommonFunctionsMembership.PopulateTotalDataGridViewForMemberStatistics(dataGridView, dataGridViewTotal, MEMBER_ID);

                // Compute Filter Total in Footer
                CommonFunctionsMembership.RecalculateFilterTotalMember(dataGridViewTotal, dataGridView, gridDataSource, RULE_MEMBERSHIP);
			}
			catch (Exception ex)
			{
				// Any failure in fetching or totalling is shown with a translated title instead of
				// propagating.
				MessageBox.Show(ex.Message, Traduction.Get("Statistiques par membre"));
			}
			finally
			{
				// Runs on success and on error, so the wait cursor never sticks.
				Cursor = Cursors.Default;
			}
		}
		#endregion

		#region buttonClose_Click
		private void ButtonClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion
		private void UltraChartByRoomType_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
		{
			e.LabelStyle.FontSizeBestFit = false;
			e.LabelStyle.Font = new Font(Font.Name, 30, FontStyle.Regular);
			e.LabelStyle.HorizontalAlign = StringAlignment.Center;
			e.LabelStyle.VerticalAlign = StringAlignment.Center;
			e.Text = solraTixForm.EMPTY_CHART_MESSAGE;
		}
		#region groupBoxDateType_CheckedChanged
		private void RadioButtonArrivalDate_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		
		#endregion

		/// <summary>
		/// The stored type is read only by the next draw; changing it does not refresh an existing
		/// grid.
		/// </summary>
		private void RadioButtonRooms_CheckedChanged(object sender, EventArgs e)
		{
			rentalType = solraTixForm.RentalType.Room;
		}

		private void RadioButtonMeetingRooms_CheckedChanged(object sender, EventArgs e)
		{
			rentalType = solraTixForm.RentalType.MeetingRoom;
		}

		private void InitShowColumns() 
		{
            // Traverse the columns in the data source's band.
            foreach (UltraDataColumn col in gridDataSource.Band.Columns)
            {
                // List every column that is visible in the grid.
                if (!dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden)
                {
                    checkedListBoxShowColumns.Items.Add(col.Key, true);
                }
            }
		}

        /// <summary>
        /// Handles the ItemCheck event of the checkedListBoxShowColumns control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemCheckEventArgs"/> instance containing the event data.</param>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the item's state changes, so the new state comes from
            // e.NewValue rather than GetItemChecked.
            string columnHeader = checkedListBoxShowColumns.Items[e.Index] as string;

            // Traverse the columns in the data source's band.
            foreach (UltraDataColumn col in gridDataSource.Band.Columns)
            {
                // If the column key is the same as the column header,
                // show or hide the column according to its new check state.
                if (col.Key == columnHeader)
                {
                    dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden = !(e.NewValue == CheckState.Checked);
                }
            }
            // Populate Datagridview in Total tableLayoutPanel
            CommonFunctionsMembership.PopulateTotalDataGridViewForMemberStatistics(dataGridView, dataGridViewTotal, MEMBER_ID);
            // Without loaded data there are no rows to total, so only the totals grid layout is
            // rebuilt.
            if (dt != null)
                CommonFunctionsMembership.RecalculateFilterTotalMember(dataGridViewTotal, dataGridView, gridDataSource, RULE_MEMBERSHIP);
        }

        /// <summary>
        /// Traduction des textes
        /// </summary>
        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Statistiques par membre");
        }


        #region ButtonReport_Click
		private void ButtonReport_Click(object sender, System.EventArgs e)
		{
            ReportParam reportParam = GetReportParam();
            new Report(reportParam).ShowDialog();
        }
        #endregion

        private void ButtonExcel_Click(object sender, System.EventArgs e)
        {
            // Exports under the form's window title with the same parameters the report uses.
            parentForm.ExportToExcel(Text, GetReportParam());
        }

        private ReportParam GetReportParam()
        {
            Dictionary<string, object> otherParams = Sql.GetHotelInformation();
            otherParams.Add("OTHER.startDate", dateTimeStart.Value);
            otherParams.Add("OTHER.endDate", dateTimeEnd.Value);
            // The combo text is the checked classes joined with the ", " separator set in the
            // designer.
            otherParams.Add("OTHER.roomGroup", checkedComboBoxMembershipRulesCodes.Text);
            // The report is built from dataGridView itself, so it reflects the grid as currently
            // shown.
            return new ReportParam(Report.ReportType.MembershipStatistics, Traduction.language, Traduction.language, dataGridView, otherParams, false, "", false, false, null);
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            // Previews the grid with its current layout, including hidden columns and active
            // filters.
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        private void DataGridView_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Keeps the header-less totals row horizontally aligned with the main grid's columns.
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position;
        }

        /// <summary>
        /// Footer totals cover only the rows left after filtering, so they are recomputed on every
        /// filter change.
        /// </summary>
        private void DataGridView_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Compute Filter Total in Footer
            CommonFunctionsMembership.RecalculateFilterTotalMember(dataGridViewTotal, dataGridView, gridDataSource, RULE_MEMBERSHIP);
        }
	}
}
