/*
 * Builds the guest report on top of the revenue report window. It adds a members-only check box
 * under the inherited filter box and hides the chart panel. The two overrides supply the grid's
 * columns and its rows. Query passes the period, the date and rental types, the checked grouping
 * codes, both check boxes and the top-X count to Sql.ClientsListData.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace solraTix
{
    /// <summary>
    /// Report window of the guests of the period (see RevenueReport): their address, telephones, e-mail, birth date,
    /// gender, whether they take the marketing e-mails, their membership number, and their reservations, nights and
    /// room revenue. The guests can be limited to those who take the marketing e-mails, or to the members.
    /// </summary>
    public class ClientsList : RevenueReport
    {
        /// <summary>
        /// A filter that only this report has. Query reads its state each time it runs, so changing
        /// it takes effect at the next query.
        /// </summary>
        private readonly CheckBox checkBoxMembersOnly;

        public ClientsList(solraTixForm parentForm)
            : base(parentForm, "Liste des clients", "Liste de clients : ", "Nom", "last_name", "Show customers wanting to receive the marketing emails only", Sql.RevenueKey.Country)
        {
            // Same left edge as the inherited checkBoxOnly and 6 pixels below its bottom, so the
            // two filters stack. Its text goes through Traduction.Get.
            checkBoxMembersOnly = new CheckBox { AutoSize = true, Location = new Point(checkBoxOnly.Left, checkBoxOnly.Bottom + 6), Text = Traduction.Get("Members only ? ") };
            tabPageDummy.Controls.Add(checkBoxMembersOnly);
            // The guests are listed, not charted.
            splitContainer1.Panel2Collapsed = true;
        }

        protected override bool DisplayOtherRevenues => false;

        /// <summary>
        /// Columns are added in display order, from salutation to person nights. The fourth
        /// NewColumn argument is a .NET format string: N0 is a whole number with group separators,
        /// C2 is currency with two decimals, d is a short date, and null means no format.
        /// </summary>
        protected override void CreateColumns(DataGridView grid, string keyHeader)
        {
            grid.Columns.Add(NewColumn("salutation", "Salutation", "salutation", null));
            // Uses the inherited keyColumnName and the keyHeader argument instead of literals, so
            // the name column follows the key the base report was built with.
            grid.Columns.Add(NewColumn(keyColumnName, keyHeader, "last_name", null));
            grid.Columns.Add(NewColumn("first_name", "Prénom", "first_name", null));
            grid.Columns.Add(NewColumn("company", "Compagnie", "company", null));
            grid.Columns.Add(NewColumn("address_1", "Adresse", "address_1", null));
            grid.Columns.Add(NewColumn("address_2", "Adresse 2", "address_2", null));
            grid.Columns.Add(NewColumn("city", "Ville", "city", null));
            grid.Columns.Add(NewColumn("province", "Province", "province", null));
            grid.Columns.Add(NewColumn("country", "Pays", "country", null));
            grid.Columns.Add(NewColumn("postal_code", "Code postal", "postal_code", null));
            grid.Columns.Add(NewColumn("telephone_1", "Téléphone 1", "telephone_1", null));
            grid.Columns.Add(NewColumn("telephone_2", "Téléphone 2", "telephone_2", null));
            grid.Columns.Add(NewColumn("email", "Courriel", "email", null));
            grid.Columns.Add(NewColumn("birth_date", "Date de naissance", "birth_date", "d"));
            grid.Columns.Add(NewColumn("gender", "Sexe", "gender", null));
            // From here on, the marketing and total columns take their names from solraTixForm
            // constants rather than literal strings.
            grid.Columns.Add(NewColumn(solraTixForm.RECEIVE_MARKETING_EMAIL, "Courriels marketing ?", "receive_marketing_email", "N0"));
            grid.Columns.Add(NewColumn("member_number", "Numéro de membre", "member_number", null));
            grid.Columns.Add(NewColumn(solraTixForm.NUMBER_RESERVATIONS, "Nombre de séjours", "number_reservations", "N0"));
            grid.Columns.Add(NewColumn(solraTixForm.NIGHTS, "Nuits chambre", "nights", "N0"));
            grid.Columns.Add(NewColumn(solraTixForm.ROOM_REVENUE, "Revenus chambre", "room_revenue", "C2"));
            grid.Columns.Add(NewColumn(solraTixForm.PERSON_COUNT, "Nuits personne", "person_count", "N0"));
        }

        protected override DataTable Query()
        {
            // NumericUpDown.Value is a decimal, so the top-X count is passed as one.
            return Sql.ClientsListData(dateTimeStart.Value, dateTimeEnd.Value, dateType, rentalType, checkedComboBoxGroupingCodes.CheckedItems, checkBoxOnly.Checked, checkBoxMembersOnly.Checked, numericUpDownTopX.Value);
        }
    }
}
