/*
 * Shows revenue by guest country and, on a double click on a Canadian or US row, opens a second
 * window of the same class with revenue by province for that country. The public constructor
 * builds the country report and hooks the double click. The private one builds the province
 * report, copies the country window's filters and sets country, which makes Query pass that
 * country to Sql.RevenueData.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace solraTix
{
    /// <summary>
    /// Report window for revenue by the guests' country (see RevenueReport). A double click on Canada or the United
    /// States opens the same report by province of that country, with the same filters.
    /// </summary>
    public class RevenueByCountry : RevenueReport
    {
        /// <summary>
        /// Matched after trimming and upper-casing the cell, so " Canada " becomes "CANADA" and
        /// matches.
        /// </summary>
        private static readonly string[] drilldownCountries = { "CA", "CAN", "CANADA", "US", "USA" };

        /// <summary>
        /// The country whose provinces are shown; null for the countries.
        /// </summary>
        private readonly string country;

        public RevenueByCountry(solraTixForm parentForm)
            : base(parentForm, "Revenus par pays", "Revenus par pays : ", "Pays", "country", "Only reservations with country", Sql.RevenueKey.Country, solraTixForm.COUNTRY)
        {
            // Only the country window hooks the double click, so province windows offer no further
            // drilldown.
            dataGridView.CellDoubleClick += new DataGridViewCellEventHandler(DataGridView_CellDoubleClick);
        }

        private RevenueByCountry(solraTixForm parentForm, RevenueByCountry countries, string country)
            : base(parentForm, "Revenus par pays", "Revenus par pays : ", "Province", "province", "Only reservations with province", Sql.RevenueKey.Province, solraTixForm.PROVINCE)
        {
            this.country = country;
            Text = Text + " : " + country;
            CopyCriteria(countries);
        }

        protected override DataTable Query()
        {
            // With country null the base query runs; otherwise the provinces of that country are
            // read with this window's current filter values.
            return country == null ? base.Query()
                : Sql.RevenueData(Sql.RevenueKey.Province, checkBoxOnly.Checked, dateTimeStart.Value, dateTimeEnd.Value, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, numericUpDownTopX.Value, country);
        }

        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header gives a row index of -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            // Convert.ToString turns a null or DBNull cell into an empty string, which is not in
            // the list and shows the message.
            string selected = Convert.ToString(dataGridView.Rows[e.RowIndex].Cells[keyColumnName].Value);
            if (!drilldownCountries.Contains(selected.Trim().ToUpperInvariant()))
            {
                MessageBox.Show(Traduction.Get("Drilldown is only available for\n") + Traduction.Get("Canada and North America"), Traduction.Get("Revenus par pays"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The same MDI parent keeps the province window inside the main window.
            RevenueByCountry provinces = new RevenueByCountry(parentForm, this, selected) { MdiParent = MdiParent };
            provinces.Show();
            provinces.ShowResults();
        }
    }
}
