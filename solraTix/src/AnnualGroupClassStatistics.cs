/*
 * Loads one year of per-class statistics and shows them in a grid grouped by class, with a totals
 * grid underneath, plus print, report and Excel export. The radio-button handlers keep dateType
 * and rentalType current. The display button passes those two values, the two date pickers and the
 * checked grouping codes to the query, copies the rows into gridDataSource and applies the column
 * checklist. The checklist is built once in the constructor from the designer's columns, and
 * ticking an item shows or hides that column and rebuilds the totals. Report and Excel share one
 * ReportParam built from the grid and hotel information.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using CheckComboBoxTest;

namespace solraTix
{
    public partial class AnnualGroupClassStatistics : Form, ITranslateForm
    {
        /// <summary>
        /// These indices follow the order in which the designer adds the pages: the instructions
        /// page first, then the results page.
        /// </summary>
        private const int INSTRUCTION_TAB = 0;
        private const int REVENUE_TAB = 1;

        readonly solraTixForm parentForm;

        /// <summary>
        /// Holds the result of the last query and stays null until the display button succeeds
        /// once.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// These defaults match the radio buttons the designer checks at start-up (arrival date and
        /// rooms).
        /// </summary>
        private solraTixForm.DateType dateType = solraTixForm.DateType.ArrivalDate;
        private solraTixForm.RentalType rentalType = solraTixForm.RentalType.Room;


        /// <summary>
        /// Constructeur
        /// </summary>
        public AnnualGroupClassStatistics(solraTixForm parentForm)
        {
            // Kept for SetDateTimeStart here and for ExportToExcel later.
            this.parentForm = parentForm;

            //Constructeur par défaut
            InitializeComponent();

            // Translation runs after InitializeComponent because it works on controls that must
            // already exist.
            TranslateForm();

            //Initialise les dates
            dateTimeStart.Checked = true;
            dateTimeEnd.Checked = true;
            // Capping the start picker at yesterday stops a report year beyond today from being
            // chosen.
            dateTimeStart.MaxDate = DateTime.Now.AddDays(-1);
            this.parentForm.SetDateTimeStart(dateTimeStart);
            // Runs after SetDateTimeStart, so the end date starts at yesterday even if that call
            // raised ValueChanged and moved it.
            dateTimeEnd.Value = dateTimeStart.MaxDate;

            //Initialise les classe de groupes
            foreach (string item in Sql.GroupingCodes)
                this.checkedComboBoxGroupingCodes.Items.Add(item, true);
            // With no grouping code there is nothing to check.
            if (checkedComboBoxGroupingCodes.Items.Count > 0)
                checkedComboBoxGroupingCodes.SetItemChecked(0, true);
            // Needs the designer's grid columns, so it must run after InitializeComponent.
            InitShowColumns();
        }

        private void RevenueByGroup_Load(object sender, EventArgs e)
        {
            //Par défaut affiche les instructions
            tabChart.SelectedTab = tabChart.TabPages[INSTRUCTION_TAB];
        }

        private void ButtonDrawChart_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even when the query throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //Récupère les données
                dt = Sql.AnnualGroupClassStatisticsData(dateTimeStart.Value, dateTimeEnd.Value, dateType,
                    rentalType, checkedComboBoxGroupingCodes.CheckedItems, decimal.Zero);

                //Remplie la grille
                gridDataSource.Rows.Clear();
                // ItemArray gives values in the DataTable's column order, so the query must return
                // columns in the band's order: Classe, LineNo, Description, the twelve months,
                // then Total.
                foreach (DataRow row in dt.Rows)
                    gridDataSource.Rows.Add(row.ItemArray);

                //Tris et affichage de la grille
                dataGridView.DisplayLayout.Bands[0].SortedColumns.Add("Classe", false, true);
                // Expanding after the sort opens every class group, so rows show without extra
                // clicks.
                dataGridView.Rows.ExpandAll(true);

                //Active le résultat et les boutons d'impressions et d'exportation
                tabChart.SelectedTab = tabChart.TabPages[REVENUE_TAB];
                // These buttons stay disabled until a query has filled the grid at least once.
                buttonPrint.Enabled = true;
                buttonReport.Enabled = true;
                buttonExcel.Enabled = true;

                #region Affiche toutes les colonnes voulues par l'utilisateur
                // Reapplies the checklist to the freshly loaded grid, matching each item to a
                // column by key.
                for (int i = 0; i < checkedListBoxShowColumns.Items.Count; i++)
                {
                    string item = checkedListBoxShowColumns.Items[i] as string;
                    foreach (UltraDataColumn col in gridDataSource.Band.Columns)
                        if (col.Key == item)
                            dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden =
                                !checkedListBoxShowColumns.GetItemChecked(i);
                }
                #endregion

                #region Remplie la grille du total
                // Totals are read from the grid after the columns are hidden, so they follow the
                // visible layout.
                CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal,
                    dateTimeStart.Value.Year);
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure from the query or from filling the grid is shown as a message titled
                // with the translated form name.
                MessageBox.Show(ex.Message, Traduction.Get("Yearly group class summary"));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Remplace le message d'erreur standard
        /// </summary>
        private void UltraChartByRoomType_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
        {
            // Best-fit is turned off so the fixed 30-point font is kept, and the text is centred
            // both ways.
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
        /// Skips hidden columns (LineNo) and the two label columns, which leaves the twelve months
        /// and Total, each added already checked.
        /// </summary>
        private void InitShowColumns()
        {
            foreach (UltraDataColumn col in gridDataSource.Band.Columns)
            {
                if (!dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden && !col.Key.Equals("Classe") &&
                    !col.Key.Equals("Description"))
                {
                    checkedListBoxShowColumns.Items.Add(col.Key, true);
                }
            }
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so the handler reads e.NewValue rather than
        /// GetItemChecked.
        /// </summary>
        private void CheckedListBoxShowColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (rentalType == solraTixForm.RentalType.MeetingRoom)
            {
                // For meeting rooms, checking any of these keys is refused; if a key cannot be
                // looked up in the band, the catch skips it.
                string[] cols = {"nights", "personCount", "adr", "revpac", "nightsCountry", "personCountCountry",
                    "adrCountry", "revpacCountry", "nightsProvince", "personCountProvince",
                    "adrProvince", "revpacProvince"};
                foreach (string col in cols)
                {
                    try
                    {
                        if (Equals(checkedListBoxShowColumns.Items[e.Index], gridDataSource.Band.Columns[col].Key) &&
                            e.NewValue == CheckState.Checked)
                        {
                            MessageBox.Show(Traduction.Get("This column is not available for meeting rooms rental type."),
                                Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Setting NewValue back to CurrentValue cancels the check, and the
                            // return skips the column and totals update.
                            e.NewValue = e.CurrentValue;
                            return;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            string item = checkedListBoxShowColumns.Items[e.Index] as string;
            foreach (UltraDataColumn col in gridDataSource.Band.Columns)
                if (col.Key == item)
                    dataGridView.DisplayLayout.Bands[0].Columns[col.Key].Hidden = (e.NewValue != CheckState.Checked);

            #region Remplie la grille du total
            // Rebuilding the totals keeps them in step with the column that was just shown or
            // hidden.
            CommonFunctionsGroup.PopulateTotalDataGridViewForAnnualStatistics(dataGridView, dataGridViewTotal,
                dateTimeStart.Value.Year);
            #endregion
        }

        public void TranslateForm()
        {
            Traduction.TranslateForm(this, "Analyse annuelle par classe de groupe");
        }

        private void ButtonReport_Click(object sender, EventArgs e)
        {
            new Report(GetReportParam()).ShowDialog();
        }

        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            parentForm.ExportToExcel(Text, GetReportParam());
        }

        private ReportParam GetReportParam()
        {
            // The two "OTHER." keys go into the hotel information dictionary; Dictionary.Add would
            // throw if either key were already present.
            Dictionary<string, object> connectionParam = Sql.GetHotelInformation();
            connectionParam.Add("OTHER.startYear", dateTimeStart.Value.Year);
            // The combo box text lists the checked codes joined by its ", " separator.
            connectionParam.Add("OTHER.roomGroup", checkedComboBoxGroupingCodes.Text);
            return new ReportParam(Report.ReportType.AnnualGroupClassStatistics, Traduction.language,
                Traduction.language, dataGridView, connectionParam, false, "", false, false, null);
        }

        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            // Passing the grid's own layout keeps hidden columns hidden in the preview.
            dataGridView.PrintPreview(dataGridView.DisplayLayout);
        }

        /// <summary>
        /// The end date is set one year after the start; for example, a start of 2009-01-01 gives
        /// an end of 2010-01-01.
        /// </summary>
        private void DateTimeStart_ValueChanged(object sender, EventArgs e)
        {
            //Initialise la date de fin par défaut
            dateTimeEnd.Value = dateTimeStart.Value.AddYears(1);
        }

        /// <summary>
        /// Synchronise avec la grille du total
        /// </summary>
        private void DataGridView_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Copies the main grid's horizontal scroll position onto the totals grid so their
            // columns stay lined up.
            dataGridViewTotal.HorizontalScrollingOffset = dataGridView.ActiveColScrollRegion.Position;
        }

        /// <summary>
        /// Retire le terme du nombre d'éléments des titres de groupe
        /// </summary>
        private void DataGridView_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // Rewrites each group header's description through RemoveXItemTerm before it is
            // displayed.
            e.Row.Description = CommonFunctionsGroup.RemoveXItemTerm(e.Row.Description);
        }
    }
}
