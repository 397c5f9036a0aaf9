using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace solraTix
{
    /// <summary>
    /// The daily reports (room charges of each day, residents of a day, pickup): a row per folio and day.
    /// </summary>
    public static partial class Sql
    {
        /// <summary>
        /// The eight user fields of a reservation line: its own four (MASTER_DETAIL) and its contact's four
        /// (CONTACTS_USER_FIELDS, items 1 to 4); a field without a title (label) stays empty.
        /// </summary>
        private static string UserFieldColumns(Label[,] labels)
        {
            List<string> columns = new List<string>();
            for (int section = 0; section < 2; section++)
                for (int index = 0; index < 4; index++)
                {
                    string column = UserFieldColumn(section, index);
                    bool titled = labels == null || (labels[section, index] != null && !string.IsNullOrWhiteSpace(labels[section, index].Text));
                    columns.Add((titled ? column : "cast(null as varchar(255))") + " as user_field_" + (section * 4 + index + 1).ToString(CultureInfo.InvariantCulture));
                }
            return string.Join(", ", columns);
        }

        private static string UserFieldColumn(int section, int index)
        {
            string item = (index + 1).ToString(CultureInfo.InvariantCulture);
            return section == (int)UserFields.UserFieldSection.Reservation
                ? "md.USER_FIELD_" + item
                : "(select first 1 u.USER_FIELD from CONTACTS_USER_FIELDS u where u.CONTACT_CODE = md.CONTACT_CODE and u.ITEM_NUMBER = " + item + ")";
        }

        /// <summary>
        /// The user-field filters: a field whose "use" box is checked and whose "all" box is not keeps the lines whose
        /// field is the value of its control: a check box "Y" or "N", a text box the text the field starts with, a list
        /// its chosen item, radio buttons the checked one.
        /// </summary>
        private static string UserFieldConditions(Control[,] displayedControls, CheckBox[,] useFilters, CheckBox[,] allValues, List<FbParameter> parameters)
        {
            string conditions = string.Empty;
            if (displayedControls == null || useFilters == null || allValues == null)
                return conditions;
            for (int section = 0; section < 2; section++)
                for (int index = 0; index < 4; index++)
                {
                    Control control = displayedControls[section, index];
                    if (control == null || useFilters[section, index] == null || !useFilters[section, index].Checked || allValues[section, index].Checked)
                        continue;
                    string name = "@uf" + (section * 4 + index).ToString(CultureInfo.InvariantCulture);
                    string column = "coalesce(" + UserFieldColumn(section, index) + ", '')";
                    if (control is CheckBox checkBox)
                    {
                        conditions += " and " + column + " = " + name;
                        parameters.Add(new FbParameter(name, checkBox.Checked ? "Y" : "N"));
                    }
                    else if (control is TextBox textBox)
                    {
                        conditions += " and " + column + " starting with " + name;
                        parameters.Add(new FbParameter(name, textBox.Text));
                    }
                    else if (control is ComboBox comboBox)
                    {
                        conditions += " and " + column + " = " + name;
                        parameters.Add(new FbParameter(name, comboBox.Text));
                    }
                    else
                    {
                        RadioButton checkedButton = control.Controls.OfType<RadioButton>().FirstOrDefault(button => button.Checked);
                        conditions += " and " + column + " = " + name;
                        parameters.Add(new FbParameter(name, checkedButton != null ? checkedButton.Text : string.Empty));
                    }
                }
            return conditions;
        }

        /// <summary>
        /// The room groups that the daily report screens pass as one quoted list (" 'A' , 'B' ") as a condition on
        /// parameters; an empty list keeps no line.
        /// </summary>
        private static string QuotedCodesCondition(string quotedCodes, List<FbParameter> parameters)
        {
            List<string> codes = new List<string>();
            foreach (string item in (quotedCodes ?? string.Empty).Split(','))
            {
                string code = item.Trim();
                if (code.Length >= 2 && code.StartsWith("'", StringComparison.Ordinal) && code.EndsWith("'", StringComparison.Ordinal))
                    codes.Add(code.Substring(1, code.Length - 2).Replace("''", "'"));
            }
            return GroupingCodesCondition("rt.GROUPING_CODE", codes, parameters);
        }

        private const string DailyFrom =
            " from MASTER_DETAIL md join ROOM_TYPES rt on rt.ROOM_TYPE_CODE = md.ROOM_TYPE " +
            "left join CONTACTS c on c.CONTACT_CODE = md.CONTACT_CODE left join COMPANY co on co.COMPANY_CODE = c.COMPANY_CODE ";

        private const string ClientName = "trim(coalesce(c.LAST_NAME, '') || ', ' || coalesce(c.FIRST_NAME, ''))";

        /// <summary>
        /// The room charge of each folio and day from dateFrom to dateTo: Date, Folio, Nom Client, Companie, Chambre,
        /// Check in, Check out, Code tarif, Confirmation, Type chambre, Code groupe, Adultes, Ados, Enfants, Code
        /// escompte, Description escompte, Tarif original, Tarif du jour, user_field_1 to 8, Frais automatiques and
        /// Frais manuels (the folio's charges of that day, entry type 'A' or not), Dernière modification.
        /// </summary>
        public static DataTable SpgReport(DateTime dateFrom, DateTime dateTo, string groupingCodes, Control[,] displayedControls, CheckBox[,] useFilters, CheckBox[,] allValues, UserFields userFields, Label[,] labels, string rateType)
        {
            List<FbParameter> parameters = new List<FbParameter> { new FbParameter("@from", dateFrom.Date), new FbParameter("@to", dateTo.Date) };
            string where = " where r.THIS_DATE between @from and @to and md.RESERVATION_TYPE in (4, 6, 9) and coalesce(md.IS_MASTER_FOLIO, 0) = 0 and " +
                           QuotedCodesCondition(groupingCodes, parameters) + UserFieldConditions(displayedControls, useFilters, allValues, parameters);
            if (!string.IsNullOrWhiteSpace(rateType))
            {
                where += " and md.RATE_TYPE = @rate";
                parameters.Add(new FbParameter("@rate", rateType.Trim()));
            }
            return FetchData(
                "select r.THIS_DATE, md.FOLIO_CODE, " + ClientName + ", co.COMPANY_NAME, md.ROOM_NUMBER, md.CHECK_IN_DATE, md.CHECK_OUT_DATE, md.RATE_TYPE, " +
                "md.MASTER_CODE || '-' || md.ITEM_NUMBER, md.ROOM_TYPE, md.GROUP_CODE, md.NUMBER_ADULTS, md.NUMBER_TEENS, md.NUMBER_CHILDREN, md.DISCOUNT_CODE, " +
                "(select first 1 l.HOTEL_DESCRIPTION_1 from LOOKUPS l where l.RECORD_NO = md.DISCOUNT_CODE), " +
                "coalesce((select first 1 x.CHARGE_ORIGINAL from MASTER_DETAIL_RATES_EXTRA x where x.MDR_RECORD_NO = r.RECORD_NO), r.CHARGE), r.CHARGE, " +
                UserFieldColumns(labels) + ", " +
                "(select coalesce(sum(ml.AMOUNT), 0) from MASTER_LINES ml where ml.FOLIO_CODE = md.FOLIO_CODE and ml.CHARGED_DATE = r.THIS_DATE " +
                "and coalesce(ml.IS_VOIDED, 0) = 0 and ml.ENTRY_TYPE = 'A'), " +
                "(select coalesce(sum(ml.AMOUNT), 0) from MASTER_LINES ml where ml.FOLIO_CODE = md.FOLIO_CODE and ml.CHARGED_DATE = r.THIS_DATE " +
                "and coalesce(ml.IS_VOIDED, 0) = 0 and coalesce(ml.ENTRY_TYPE, '') <> 'A'), md.UPDATE_DATE" +
                DailyFrom + "join MASTER_DETAIL_RATES r on r.MASTER_CODE = md.MASTER_CODE and r.ITEM_NUMBER = md.ITEM_NUMBER" + where +
                " order by r.THIS_DATE, md.ROOM_NUMBER, md.FOLIO_CODE",
                parameters.ToArray());
        }

        /// <summary>
        /// The residents of a day (arrived on or before it, leaving after it) with its rate: Date, Chambre, Folio, Nom
        /// Client, Companie, Check in, Check out, Code tarif, user_field_1 to 8, Tarif du jour.
        /// </summary>
        public static DataTable Elrolor(DateTime date, string groupingCodes, Control[,] displayedControls, CheckBox[,] useFilters, CheckBox[,] allValues, UserFields userFields, Label[,] labels)
        {
            List<FbParameter> parameters = new List<FbParameter> { new FbParameter("@day", date.Date) };
            string where = " where md.CHECK_IN_DATE <= @day and md.CHECK_OUT_DATE > @day and md.RESERVATION_TYPE in (4, 6, 9) and coalesce(md.IS_MASTER_FOLIO, 0) = 0 and " +
                           QuotedCodesCondition(groupingCodes, parameters) + UserFieldConditions(displayedControls, useFilters, allValues, parameters);
            return FetchData(
                "select cast(@day as date), md.ROOM_NUMBER, md.FOLIO_CODE, " + ClientName + ", co.COMPANY_NAME, md.CHECK_IN_DATE, md.CHECK_OUT_DATE, md.RATE_TYPE, " +
                UserFieldColumns(labels) + ", " +
                "(select coalesce(sum(r.CHARGE), 0) from MASTER_DETAIL_RATES r where r.MASTER_CODE = md.MASTER_CODE and r.ITEM_NUMBER = md.ITEM_NUMBER and r.THIS_DATE = @day)" +
                DailyFrom + where + " order by md.ROOM_NUMBER, md.FOLIO_CODE",
                parameters.ToArray());
        }

        /// <summary>
        /// The reservations booked from bookingStart to bookingEnd (by the user contactCode, 0: anyone), a row per
        /// night with its rate; dateType 1 keeps those arriving, 2 those leaving, 3 the nights from periodStart to
        /// periodEnd, 0 all: Date, Réservé par, Numéro de confirmation, Nom Client, Companie, Arrivée, Départ, Code
        /// tarif, Folio, Email, Code Groupe, Adultes, Ados, Enfants, Type chambre, Code escompte, Description escompte,
        /// user_field_1 to 8, Tarif du jour, Date de séjour.
        /// </summary>
        public static DataTable Pickup(DateTime bookingStart, DateTime bookingEnd, DateTime periodStart, DateTime periodEnd, int dateType, int contactCode, string groupingCodes, Control[,] displayedControls, CheckBox[,] useFilters, CheckBox[,] allValues, UserFields userFields, Label[,] labels)
        {
            List<FbParameter> parameters = new List<FbParameter> { new FbParameter("@bookingStart", bookingStart.Date), new FbParameter("@bookingEnd", bookingEnd.Date) };
            string where = " where md.RESERVATION_DATE between @bookingStart and @bookingEnd and md.RESERVATION_TYPE in (4, 6, 9) and coalesce(md.IS_MASTER_FOLIO, 0) = 0 and " +
                           QuotedCodesCondition(groupingCodes, parameters) + UserFieldConditions(displayedControls, useFilters, allValues, parameters);
            string[] periodColumns = { null, "md.CHECK_IN_DATE", "md.CHECK_OUT_DATE", "r.THIS_DATE" };
            if (dateType > 0 && dateType < periodColumns.Length)
            {
                where += " and " + periodColumns[dateType] + " between @periodStart and @periodEnd";
                parameters.Add(new FbParameter("@periodStart", periodStart.Date));
                parameters.Add(new FbParameter("@periodEnd", periodEnd.Date));
            }
            if (contactCode != 0)
            {
                where += " and md.RESERVATION_BY = @contact";
                parameters.Add(new FbParameter("@contact", contactCode));
            }
            return FetchData(
                "select md.RESERVATION_DATE, (select first 1 trim(coalesce(b.FIRST_NAME, '') || ' ' || coalesce(b.LAST_NAME, '')) from CONTACTS b " +
                "where b.CONTACT_CODE = md.RESERVATION_BY), md.MASTER_CODE || '-' || md.ITEM_NUMBER, " + ClientName + ", co.COMPANY_NAME, " +
                "md.CHECK_IN_DATE, md.CHECK_OUT_DATE, md.RATE_TYPE, md.FOLIO_CODE, c.EMAIL_ADDRESS, md.GROUP_CODE, md.NUMBER_ADULTS, md.NUMBER_TEENS, " +
                "md.NUMBER_CHILDREN, md.ROOM_TYPE, md.DISCOUNT_CODE, (select first 1 l.HOTEL_DESCRIPTION_1 from LOOKUPS l where l.RECORD_NO = md.DISCOUNT_CODE), " +
                UserFieldColumns(labels) + ", r.CHARGE, r.THIS_DATE" +
                DailyFrom + "join MASTER_DETAIL_RATES r on r.MASTER_CODE = md.MASTER_CODE and r.ITEM_NUMBER = md.ITEM_NUMBER" + where +
                " order by md.RESERVATION_DATE, md.FOLIO_CODE, r.THIS_DATE",
                parameters.ToArray());
        }
    }
}
