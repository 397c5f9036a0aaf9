/*
 * Builds the revenue, group, company and member report tables in memory. Most methods read stays
 * through ReadStays, fold them into Figures per string key with SumBy (or, for the yearly reports,
 * per key and month in AnnualData), order the sums and pass them through Top with topX. The
 * results are then copied into a DataTable whose columns are added in the order its grid reads
 * them. The group list and the company list run their own parameterized SQL instead. The yearly
 * reports share AnnualEnd, AnnualData and AddAnnualLine, and the member reports share MemberStays
 * and MemberData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace solraTix
{
    /// <summary>
    /// The report queries: each returns its columns in the order its grid reads them.
    /// </summary>
    public static partial class Sql
    {
        #region Revenue

        /// <summary>
        /// Revenue by the guests' postal code (starting with prefix): postal_code, number_reservations, nights,
        /// room_revenue, person_count, by room revenue, highest first.
        /// </summary>
        public static DataTable PostalCodeData(bool onlyPostalCode, DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, string prefix, IEnumerable codes, decimal topX)
        {
            // The prefix is trimmed and upper-cased, and the match below is ordinal, so a stay's
            // postal code must hold the same upper-case characters to match. An empty or null
            // prefix matches every stay.
            string postalCodePrefix = (prefix ?? string.Empty).Trim().ToUpperInvariant();
            // Both filters run before summing: onlyPostalCode drops the stays whose postal code is
            // empty, which an empty prefix would otherwise keep and sum under an empty key.
            IEnumerable<Stay> stays = ReadStays(start, end, dateType, rentalType, codes)
                .Where(stay => stay.PostalCode.StartsWith(postalCodePrefix, StringComparison.Ordinal) && (!onlyPostalCode || stay.PostalCode.Length > 0));
            // The invariant locale keeps the table's string comparisons in sorting and filtering
            // the same whatever the user's culture.
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            table.Columns.Add("postal_code", typeof(string));
            table.Columns.Add("number_reservations", typeof(int));
            table.Columns.Add("nights", typeof(int));
            table.Columns.Add("room_revenue", typeof(decimal));
            table.Columns.Add("person_count", typeof(int));
            // The key is the postal code alone, so the day argument is ignored. Ties in room
            // revenue fall back to the postal code, giving the same order on every run.
            // person_count is filled from PersonNights.
            foreach (KeyValuePair<string, Figures> sum in Top(SumBy(stays, (stay, day) => stay.PostalCode).OrderByDescending(sum => sum.Value.Room).ThenBy(sum => sum.Key), topX))
                table.Rows.Add(sum.Key, sum.Value.Reservations, sum.Value.Nights, sum.Value.Room, sum.Value.PersonNights);
            return table;
        }

        /// <summary>
        /// Revenue by rate class and rate: class, rate_code, number_reservations, nights, room_revenue,
        /// periodic_revenue, package_revenue, other_revenue, person_count, ADR and REVPAC (0, computed by the form).
        /// </summary>
        public static DataTable RateTypeData(bool onlyRateType, DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, decimal topX)
        {
            // With onlyRateType, stays without a rate code are left out before summing; otherwise
            // they are summed under their class with an empty rate.
            IEnumerable<Stay> stays = ReadStays(start, end, dateType, rentalType, codes).Where(stay => !onlyRateType || stay.RateCode.Length > 0);
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            table.Columns.Add("class", typeof(string));
            table.Columns.Add("rate_code", typeof(string));
            table.Columns.Add("number_reservations", typeof(int));
            table.Columns.Add("nights", typeof(int));
            table.Columns.Add("room_revenue", typeof(decimal));
            table.Columns.Add("periodic_revenue", typeof(decimal));
            table.Columns.Add("package_revenue", typeof(decimal));
            table.Columns.Add("other_revenue", typeof(decimal));
            table.Columns.Add("person_count", typeof(int));
            table.Columns.Add("ADR", typeof(decimal));
            table.Columns.Add("REVPAC", typeof(decimal));
            // Class and rate are joined with a line feed into one key so SumBy can group on a
            // single string. There is no ThenBy here, so ties in room revenue keep the order SumBy
            // returns them in, LINQ ordering being stable.
            foreach (KeyValuePair<string, Figures> sum in Top(SumBy(stays, (stay, day) => stay.RateClass + "\n" + stay.RateCode).OrderByDescending(sum => sum.Value.Room), topX))
            {
                // Splitting on the same line feed gives back the class in key[0] and the rate in
                // key[1]: class A and rate B travel as "A\nB" and come back as A and B.
                string[] key = sum.Key.Split('\n');
                // The eleven values follow the column order added above. The two trailing values
                // are typed 0m so they match the decimal ADR and REVPAC columns.
                table.Rows.Add(key[0], key[1], sum.Value.Reservations, sum.Value.Nights, sum.Value.Room, sum.Value.Periodic, sum.Value.Package, sum.Value.Other, sum.Value.PersonNights, 0m, 0m);
            }
            return table;
        }

        /// <summary>
        /// What the revenue reports (RevenueBy... forms) group the stays by.
        /// </summary>
        public enum RevenueKey
        {
            Country,
            Province,
            BookingTime,
            RoomType,
            DayOfWeek,
            LeadTime,
            GuestNights,
            NumberAdults,
            Title,
            CreditCard,
            Cancellation,
            TravelAgent,
            Origin,
            Company,
            Group
        }

        /// <summary>
        /// The upper bounds of the lead time classes, in days from the booking to the arrival.
        /// </summary>
        private static readonly int[] leadTimeBounds = { 0, 7, 14, 30, 60, 90, 180 };

        /// <summary>
        /// Revenue by one key of the stays: key, number_reservations, nights, room_revenue, periodic_revenue,
        /// package_revenue, other_revenue, person_count. Ordered keys (hours, days, counts, lead times) keep their
        /// order, the others come by room revenue, highest first. onlyWithKey leaves out the stays without one;
        /// country limits the provinces to one country.
        /// </summary>
        public static DataTable RevenueData(RevenueKey key, bool onlyWithKey, DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, decimal topX, string country = null)
        {
            // Only the cancellation key passes true as the extra ReadStays argument; every other
            // key reads the stays the way the other revenue reports do.
            List<Stay> stays = ReadStays(start, end, dateType, rentalType, codes, key == RevenueKey.Cancellation);
            // keyOf receives a stay and a day; only the DayOfWeek key reads the day, all others
            // depend on the stay alone.
            Func<Stay, DateTime, string> keyOf;
            // orderOf, when set, gives a sort text for each key and replaces the room revenue
            // order. It stays null for keys without a natural order.
            Func<string, string> orderOf = null;
            switch (key)
            {
                case RevenueKey.Country:
                    keyOf = (stay, day) => stay.Country;
                    break;
                case RevenueKey.Province:
                    // The province report keeps only the stays of the given country, with a null
                    // country matching stays whose country is empty. The filter runs before
                    // summing, so other countries' provinces never appear.
                    stays = stays.Where(stay => stay.Country == (country ?? string.Empty)).ToList();
                    keyOf = (stay, day) => stay.Province;
                    break;
                case RevenueKey.BookingTime:
                    // The hour is zero-padded, so hour 9 gives "09:00 - 09:59" and the text itself
                    // sorts in time order. Stays without a reservation time get the empty key,
                    // which sorts first.
                    keyOf = (stay, day) => stay.ReservationTime.HasValue ? string.Format(CultureInfo.InvariantCulture, "{0:00}:00 - {0:00}:59", stay.ReservationTime.Value.Hours) : string.Empty;
                    orderOf = name => name;
                    break;
                case RevenueKey.RoomType:
                    keyOf = (stay, day) => stay.RoomType;
                    break;
                case RevenueKey.DayOfWeek:
                    // The key is the translated day name, so the sort below has to map the name
                    // back to a DayOfWeek.
                    keyOf = (stay, day) => Traduction.Get(day.DayOfWeek.ToString());
                    // Finds the DayOfWeek whose translation equals the key and shifts it so Monday
                    // comes first: Sunday (0) becomes (0 + 6) % 7 = 6 and Monday (1) becomes 0. A
                    // single digit sorts correctly as text.
                    orderOf = name => (((int)Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().First(d => Traduction.Get(d.ToString()) == name) + 6) % 7).ToString(CultureInfo.InvariantCulture);
                    break;
                case RevenueKey.LeadTime:
                    keyOf = (stay, day) => LeadTime(stay);
                    // Sorts lead time classes by their lower bound: "8 - 14" splits to "8" and
                    // pads to "00008", and "181+" gives "00181", so numeric order survives the
                    // ordinal sort. The empty key of stays without a booking date stays empty and
                    // comes first.
                    orderOf = name => name.Length == 0 ? string.Empty : name.Split(' ', '-', '+')[0].PadLeft(5, '0');
                    break;
                case RevenueKey.GuestNights:
                    // Nights run from check-in to check-out and are never below 0 when check-out
                    // comes first.
                    keyOf = (stay, day) => Math.Max(0, (stay.CheckOut - stay.CheckIn).Days).ToString(CultureInfo.InvariantCulture);
                    // Padding to five digits makes ordinal sorting numeric: "9" becomes "00009"
                    // and sorts before "00010".
                    orderOf = name => name.PadLeft(5, '0');
                    break;
                case RevenueKey.NumberAdults:
                    keyOf = (stay, day) => stay.Adults.ToString(CultureInfo.InvariantCulture);
                    // The same padding as for guest nights, so 10 adults sort after 2.
                    orderOf = name => name.PadLeft(5, '0');
                    break;
                case RevenueKey.Title:
                    keyOf = (stay, day) => stay.Salutation;
                    break;
                case RevenueKey.CreditCard:
                    // CreditCardKey is called once, here, so the cipher setup and its database
                    // read happen once per report rather than per stay. It throws before any
                    // summing when the main key cannot be built.
                    keyOf = CreditCardKey();
                    break;
                case RevenueKey.Cancellation:
                    // Reservation type 103 counts as a web cancellation and any other type as
                    // manual. The four possible English phrases are built first and then passed to
                    // Traduction.Get.
                    keyOf = (stay, day) => Traduction.Get((stay.ReservationType == 103 ? "Web" : "Manual") + " cancelled " + (stay.HasCharges ? "with" : "without") + " charges");
                    break;
                case RevenueKey.TravelAgent:
                    keyOf = (stay, day) => stay.TravelAgent;
                    break;
                case RevenueKey.Origin:
                    keyOf = (stay, day) => stay.Source;
                    break;
                case RevenueKey.Company:
                    keyOf = (stay, day) => stay.CompanyName;
                    break;
                default:
                    // Any key not listed above, Group included, groups by group code.
                    keyOf = (stay, day) => stay.GroupCode;
                    break;
            }
            // onlyWithKey is applied after summing and drops the one sum whose key is empty; for
            // the credit card key, that sum holds the stays without a card number.
            IEnumerable<KeyValuePair<string, Figures>> sums = SumBy(stays, keyOf).Where(sum => !onlyWithKey || sum.Key.Length > 0);
            // Without orderOf, sums come by room revenue with ties broken by key. With orderOf,
            // they come in the ordinal order of the sort text, and room revenue plays no part.
            sums = orderOf == null ? sums.OrderByDescending(sum => sum.Value.Room).ThenBy(sum => sum.Key)
                                   : sums.OrderBy(sum => orderOf(sum.Key), StringComparer.Ordinal);
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            table.Columns.Add("key", typeof(string));
            table.Columns.Add("number_reservations", typeof(int));
            table.Columns.Add("nights", typeof(int));
            table.Columns.Add("room_revenue", typeof(decimal));
            table.Columns.Add("periodic_revenue", typeof(decimal));
            table.Columns.Add("package_revenue", typeof(decimal));
            table.Columns.Add("other_revenue", typeof(decimal));
            table.Columns.Add("person_count", typeof(int));
            // Top receives the sums already in their final order, natural order for the ordered
            // keys and revenue order for the others.
            foreach (KeyValuePair<string, Figures> sum in Top(sums, topX))
                table.Rows.Add(sum.Key, sum.Value.Reservations, sum.Value.Nights, sum.Value.Room, sum.Value.Periodic, sum.Value.Package, sum.Value.Other, sum.Value.PersonNights);
            return table;
        }

        /// <summary>
        /// The lead time class of a stay: "0", "1 - 7", ..., "181+" days from its booking to its arrival.
        /// </summary>
        private static string LeadTime(Stay stay)
        {
            // A stay whose booking date is DateTime.MinValue gets the empty key, which the
            // LeadTime order places first.
            if (stay.ReservationDate == DateTime.MinValue)
                return string.Empty;
            // Arrivals earlier than their booking count as 0 days.
            int days = Math.Max(0, (stay.CheckIn - stay.ReservationDate).Days);
            int lower = 0;
            // Walks the bounds in ascending order, with lower holding one more than the previous
            // bound. For 10 days: 10 > 0 so lower becomes 1, 10 > 7 so lower becomes 8, and 10 <=
            // 14 gives "8 - 14". For 0 days the first bound equals lower and gives "0".
            foreach (int bound in leadTimeBounds)
            {
                if (days <= bound)
                    return lower == bound ? bound.ToString(CultureInfo.InvariantCulture) : string.Format(CultureInfo.InvariantCulture, "{0} - {1}", lower, bound);
                lower = bound + 1;
            }
            // Past the last bound (180), lower is 181, so 200 days gives "181+".
            return string.Format(CultureInfo.InvariantCulture, "{0}+", lower);
        }

        /// <summary>
        /// The card brand of each stay's card: its number is kept enciphered with the hotel's key, which is kept
        /// enciphered with the main key (LormeRa.MingusRef). Without the main key the report cannot be made.
        /// </summary>
        private static Func<Stay, DateTime, string> CreditCardKey()
        {
            LormeRa.MingusRef mingusRef;
            // An InvalidOperationException from building MingusRef is replaced by one carrying two
            // translated messages for the report screen.
            try
            {
                mingusRef = new LormeRa.MingusRef();
            }
            catch (InvalidOperationException)
            {
                throw new InvalidOperationException(Traduction.Get("Main encryption key is empty!") + Environment.NewLine + Traduction.Get("Report is unavailable because encryption key is empty."));
            }
            // Both contexts start new and are filled through ref by SetPhoneService; only
            // hotelContext is used afterwards. The lambda captures this local, so each DecryptCC
            // call passes the same variable by ref.
            LormeRa.BLOWFISH_CTX mingusContext = new LormeRa.BLOWFISH_CTX();
            LormeRa.BLOWFISH_CTX hotelContext = new LormeRa.BLOWFISH_CTX();
            // Takes PHONE_TEMPLATE from the PHONE_NUMBER row with the highest PN_RECORD_NO;
            // Convert.ToString turns a null or DBNull result into an empty string.
            string phoneService = Convert.ToString(FetchScalar("select first 1 PHONE_TEMPLATE from PHONE_NUMBER order by PN_RECORD_NO desc"), CultureInfo.InvariantCulture);
            mingusRef.SetPhoneService(phoneService, ref mingusContext, ref hotelContext);
            return (stay, day) =>
            {
                // Stays without a stored card number get the empty key, which onlyWithKey can
                // drop.
                if (string.IsNullOrEmpty(stay.CardNumber))
                    return string.Empty;
                // Each stay's stored number is deciphered with the hotel context and trimmed, so
                // leading blanks do not hide the first digit.
                string number = mingusRef.DecryptCC(stay.CardNumber, ref hotelContext).Trim();
                // Brands are told by leading digits, tested in this order: 4 Visa, 5 or 2
                // MasterCard, 34 or 37 American Express, 6 Discover. A number starting with 3 but
                // not 34 or 37, or with any other digit, falls to the translated "Other revenue"
                // label.
                if (number.StartsWith("4", StringComparison.Ordinal)) return "Visa";
                if (number.StartsWith("5", StringComparison.Ordinal) || number.StartsWith("2", StringComparison.Ordinal)) return "MasterCard";
                if (number.StartsWith("34", StringComparison.Ordinal) || number.StartsWith("37", StringComparison.Ordinal)) return "American Express";
                if (number.StartsWith("6", StringComparison.Ordinal)) return "Discover";
                return Traduction.Get("Other revenue");
            };
        }

        /// <summary>
        /// The guests of the period's stays with their address and their revenue, by last name: salutation,
        /// last_name, first_name, company, address_1, address_2, city, province, country, postal_code, telephone_1,
        /// telephone_2, email, birth_date, gender, receive_marketing_email, member_number, number_reservations, nights,
        /// room_revenue, person_count.
        /// </summary>
        public static DataTable ClientsListData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, bool marketingEmailOnly, bool membersOnly, decimal topX)
        {
            // The sums are keyed by contact code as text so they can be matched against each
            // contact row's CONTACT_CODE below. A contact without a stay in the period has no
            // entry and is left out.
            Dictionary<string, Figures> sums = SumBy(ReadStays(start, end, dateType, rentalType, codes), (stay, day) => stay.ContactCode.ToString(CultureInfo.InvariantCulture));
            // Reads the contacts with their company, city and membership, ordered by last and
            // first name. Most text columns are blanked with coalesce, while birth date, gender,
            // the marketing flag and member number keep their nulls for the checks below.
            DataTable contacts = FetchData(
                "select c.CONTACT_CODE, coalesce(c.SALUTATION, '') as salutation, coalesce(c.LAST_NAME, '') as last_name, coalesce(c.FIRST_NAME, '') as first_name, " +
                "coalesce(co.COMPANY_NAME, '') as company, coalesce(c.ADDRESS_LINE_1, '') as address_1, coalesce(c.ADDRESS_LINE_2, '') as address_2, " +
                "coalesce(ci.HOTEL_DESCRIPTION_1, '') as city, coalesce(ci.PROVINCE, '') as province, coalesce(ci.COUNTRY, '') as country, " +
                "coalesce(c.POSTAL_CODE, '') as postal_code, coalesce(c.TELEPHONE_1, '') as telephone_1, coalesce(c.TELEPHONE_2, '') as telephone_2, " +
                "coalesce(c.EMAIL_ADDRESS, '') as email, c.BIRTH_DATE as birth_date, c.GENDER as gender, c.RECEIVE_MARKETING_EMAIL as receive_marketing_email, " +
                "m.MEMBER_NUMBER as member_number from CONTACTS c left join COMPANY co on co.COMPANY_CODE = c.COMPANY_CODE " +
                "left join CITY ci on ci.CITY_ID = c.CITY_ID left join MEMBERS m on m.CONTACT_CODE = c.CONTACT_CODE order by c.LAST_NAME, c.FIRST_NAME");
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            // The thirteen text columns are added in the grid's order; the rest follow with their
            // own types.
            foreach (string column in new[] { "salutation", "last_name", "first_name", "company", "address_1", "address_2", "city", "province", "country", "postal_code", "telephone_1", "telephone_2", "email" })
                table.Columns.Add(column, typeof(string));
            table.Columns.Add("birth_date", typeof(DateTime));
            table.Columns.Add("gender", typeof(string));
            table.Columns.Add("receive_marketing_email", typeof(short));
            table.Columns.Add("member_number", typeof(string));
            table.Columns.Add("number_reservations", typeof(int));
            table.Columns.Add("nights", typeof(int));
            table.Columns.Add("room_revenue", typeof(decimal));
            table.Columns.Add("person_count", typeof(int));
            // Keeps the contacts that have stays, then, when asked, only those whose marketing
            // flag is non-zero and only those with a member number.
            IEnumerable<DataRow> rows = contacts.Rows.Cast<DataRow>().Where(row =>
                sums.ContainsKey(Convert.ToString(row["CONTACT_CODE"], CultureInfo.InvariantCulture)) &&
                (!marketingEmailOnly || Convert.ToInt32(row["receive_marketing_email"], CultureInfo.InvariantCulture) != 0) &&
                (!membersOnly || row["member_number"] != DBNull.Value));
            // Top receives the rows in name order, not in revenue order.
            foreach (DataRow row in Top(rows, topX))
            {
                // This lookup cannot miss, because the filter above kept only contacts whose code
                // is in sums.
                Figures sum = sums[Convert.ToString(row["CONTACT_CODE"], CultureInfo.InvariantCulture)];
                // Gender 1 gives the translated Male, any other value Female, and a null value an
                // empty text.
                object gender = row["gender"] == DBNull.Value ? string.Empty : Traduction.Get(Convert.ToInt32(row["gender"], CultureInfo.InvariantCulture) == 1 ? "Male" : "Female");
                // The member number is turned into text, and a null one into an empty string, to
                // match the string column.
                table.Rows.Add(row["salutation"], row["last_name"], row["first_name"], row["company"], row["address_1"], row["address_2"], row["city"], row["province"],
                               row["country"], row["postal_code"], row["telephone_1"], row["telephone_2"], row["email"], row["birth_date"], gender,
                               row["receive_marketing_email"], row["member_number"] == DBNull.Value ? string.Empty : Convert.ToString(row["member_number"], CultureInfo.InvariantCulture),
                               sum.Reservations, sum.Nights, sum.Room, sum.PersonNights);
            }
            return table;
        }

        #endregion Revenue

        #region Groups

        private static string ContactName(string alias)
        {
            // Joins the alias's first and last name with a space and trims, so a contact with one
            // name or none has no stray spaces. A missing joined row gives an empty string.
            return "trim(coalesce(" + alias + ".FIRST_NAME, '') || ' ' || coalesce(" + alias + ".LAST_NAME, ''))";
        }

        /// <summary>
        /// The groups of the period (by their start, end, creation date, or their dates overlapping the period) that
        /// block or hold rooms of the rental type and grouping codes: Code, Vendeur, Coordonateur, Description, Date de
        /// rappel, Contact, Début, Fin, Statut, Type, Date de relâchement, # Chambres bloquées, # Chambres réservées.
        /// </summary>
        public static DataTable GroupListData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, decimal topX)
        {
            // @rental is 0 for room rentals and 1 for any other rental type; it is compared with
            // ROOM_TYPES.RENTAL_TYPE in both counts.
            List<FbParameter> parameters = new List<FbParameter>
            {
                new FbParameter("@start", start.Date),
                new FbParameter("@end", end.Date),
                new FbParameter("@rental", rentalType == solraTixForm.RentalType.Room ? 0 : 1)
            };
            // The grouping code condition adds its parameters to the same list. Its text is placed
            // in both subqueries, each of which aliases ROOM_TYPES as rt.
            string codesCondition = GroupingCodesCondition("rt.GROUPING_CODE", codes, parameters);
            string dateCondition;
            switch (dateType)
            {
                case solraTixForm.DateType.DepartureDate:
                    dateCondition = "gh.END_DATE between @start and @end";
                    break;
                case solraTixForm.DateType.ReservationDate:
                    dateCondition = "gh.CREATED_DATE between @start and @end";
                    break;
                case solraTixForm.DateType.StayDate:
                    // StayDate keeps groups whose dates overlap the period. A group from the 5th
                    // to the 10th and a period from the 8th to the 20th pass, since 5 <= 20 and 10
                    // >= 8.
                    dateCondition = "gh.START_DATE <= @end and gh.END_DATE >= @start";
                    break;
                // Any other date type, arrival included, filters on the group's start date.
                default:
                    dateCondition = "gh.START_DATE between @start and @end";
                    break;
            }
            // Columns 0 to 12 follow the select order: code, seller, coordinator, description,
            // recall date, contact, start, end, status (8), type (9), release date (10), blocked
            // rooms (11) and booked reservations (12). The code below reads them by these
            // positions.
            DataTable groups = FetchData(
                "select gh.GROUP_CODE, " + ContactName("s") + ", " + ContactName("k") + ", coalesce(gh.DESCRIPTION, ''), gh.RECALL_DATE, " +
                ContactName("c") + ", gh.START_DATE, gh.END_DATE, gh.STATUS, gh.GROUP_TYPE, gh.RELEASE_DATE, " +
                "(select coalesce(sum(b.NUMBER_ROOMS), 0) from GROUP_HEADERS_BLOCKS b join ROOM_TYPES rt on rt.ROOM_TYPE_CODE = b.ROOM_TYPE " +
                "where b.GH_RECORD_NO = gh.RECORD_NO and rt.RENTAL_TYPE = @rental and " + codesCondition + "), " +
                "(select count(*) from MASTER_DETAIL md join ROOM_TYPES rt on rt.ROOM_TYPE_CODE = md.ROOM_TYPE where md.GROUP_CODE = gh.GROUP_CODE " +
                "and md.RESERVATION_TYPE in (4, 6, 9) and coalesce(md.IS_MASTER_FOLIO, 0) = 0 and rt.RENTAL_TYPE = @rental and " + codesCondition + ") " +
                "from GROUP_HEADERS gh left join CONTACTS s on s.CONTACT_CODE = gh.SELLER left join CONTACTS k on k.CONTACT_CODE = gh.COORDINATOR " +
                "left join CONTACTS c on c.CONTACT_CODE = gh.CONTACT_CODE where " + dateCondition + " order by gh.START_DATE, gh.GROUP_CODE",
                parameters.ToArray());
            // Status and type are stored as indexes into these arrays. The English names are
            // translated, and an index outside its array gives an empty text.
            string[] statuses = { "Tentative", "Definitive", "Released", "Cancelled" };
            string[] types = { "Group", "Allotment", "Meeting room" };
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            foreach (string column in new[] { "Code", "Vendeur", "Coordonateur", "Description" })
                table.Columns.Add(column, typeof(string));
            table.Columns.Add("Date de rappel", typeof(DateTime));
            table.Columns.Add("Contact", typeof(string));
            table.Columns.Add("Début", typeof(DateTime));
            table.Columns.Add("Fin", typeof(DateTime));
            table.Columns.Add("Statut", typeof(string));
            table.Columns.Add("Type", typeof(string));
            table.Columns.Add("Date de relâchement", typeof(DateTime));
            table.Columns.Add("# Chambres bloquées", typeof(int));
            table.Columns.Add("# Chambres réservées", typeof(int));
            // Groups with neither a blocked room nor a booked reservation of the chosen rental
            // type and grouping codes are dropped before Top.
            IEnumerable<DataRow> rows = groups.Rows.Cast<DataRow>().Where(row => Convert.ToInt32(row[11], CultureInfo.InvariantCulture) > 0 || Convert.ToInt32(row[12], CultureInfo.InvariantCulture) > 0);
            foreach (DataRow row in Top(rows, topX))
            {
                int status = Convert.ToInt32(row[8], CultureInfo.InvariantCulture);
                int type = Convert.ToInt32(row[9], CultureInfo.InvariantCulture);
                // Values are copied in column order; the counts are converted to int to match
                // their typed columns.
                table.Rows.Add(row[0], row[1], row[2], row[3], row[4], row[5], row[6], row[7],
                               status >= 0 && status < statuses.Length ? Traduction.Get(statuses[status]) : string.Empty,
                               type >= 0 && type < types.Length ? Traduction.Get(types[type]) : string.Empty,
                               row[10], Convert.ToInt32(row[11], CultureInfo.InvariantCulture), Convert.ToInt32(row[12], CultureInfo.InvariantCulture));
            }
            return table;
        }

        /// <summary>
        /// Statistics of the group reservations by group: Code, Vendeur, Coordinateur, Description, then the figures
        /// of GroupFigures.
        /// </summary>
        public static DataTable GroupStatisticsData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, decimal topX)
        {
            // Only stays that belong to a group are summed.
            List<Stay> stays = ReadStays(start, end, dateType, rentalType, codes).Where(stay => stay.GroupCode.Length > 0).ToList();
            // Reads every group header once and looks names up in memory instead of per stay.
            DataTable groups = FetchData("select gh.GROUP_CODE, " + ContactName("s") + ", " + ContactName("k") + ", coalesce(gh.DESCRIPTION, '') from GROUP_HEADERS gh " +
                                         "left join CONTACTS s on s.CONTACT_CODE = gh.SELLER left join CONTACTS k on k.CONTACT_CODE = gh.COORDINATOR");
            // Grouping on the code and taking the first row keeps ToDictionary from throwing on a
            // duplicate key when a code appears on more than one header row.
            Dictionary<string, DataRow> groupOf = groups.Rows.Cast<DataRow>().GroupBy(row => Text(row[0])).ToDictionary(group => group.Key, group => group.First());
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            foreach (string column in new[] { "Code", "Vendeur", "Coordinateur", "Description" })
                table.Columns.Add(column, typeof(string));
            return GroupFigures(table, SumBy(stays, (stay, day) => stay.GroupCode), topX, key =>
            {
                DataRow group;
                // A group code with stays but no header row still gets a row, with empty seller,
                // coordinator and description.
                return groupOf.TryGetValue(key, out group) ? new object[] { key, group[1], group[2], group[3] } : new object[] { key, string.Empty, string.Empty, string.Empty };
            });
        }

        /// <summary>
        /// Statistics of the group reservations by group class: Classe, then the figures of GroupFigures.
        /// </summary>
        public static DataTable GroupClassStatisticsData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, decimal topX)
        {
            List<Stay> stays = ReadStays(start, end, dateType, rentalType, codes).Where(stay => stay.GroupCode.Length > 0).ToList();
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            table.Columns.Add("Classe", typeof(string));
            // Grouped stays without a class are summed under the translated None.
            return GroupFigures(table, SumBy(stays, (stay, day) => stay.GroupClass.Length > 0 ? stay.GroupClass : Traduction.Get("None")), topX, key => new object[] { key });
        }

        /// <summary>
        /// Adds to the table the group figures: # Réservations, # Nuits, # Clients, the room, package, à la carte and
        /// other charges, % Revenu (share of all the groups' revenue, as a fraction), and the room charges per
        /// reservation, per night and per client. Rows come by revenue, highest first.
        /// </summary>
        private static DataTable GroupFigures(DataTable table, Dictionary<string, Figures> sums, decimal topX, Func<string, object[]> keyColumns)
        {
            // The figures follow the key columns the caller already added, so keyColumns must
            // return exactly those values, in the same order.
            table.Columns.Add("# Réservations", typeof(int));
            table.Columns.Add("# Nuits", typeof(int));
            table.Columns.Add("# Clients", typeof(int));
            foreach (string column in new[] { "Frais de chambre", "Frais de forfait", "Frais à la carte", "Autres frais", "% Revenu", "Moy. par réservation", "Moy. par nuit", "Moy. par client" })
                table.Columns.Add(column, typeof(decimal));
            // The total is taken over every group before Top, so % Revenu is a share of all the
            // groups, not only of the rows shown.
            decimal revenue = sums.Values.Sum(sum => sum.Revenue);
            // Ties on revenue fall back to the key, so the order is the same on every run.
            foreach (KeyValuePair<string, Figures> sum in Top(sums.OrderByDescending(sum => sum.Value.Revenue).ThenBy(sum => sum.Key), topX))
            {
                Figures f = sum.Value;
                List<object> values = new List<object>(keyColumns(sum.Key));
                // The periodic figures fill the à la carte column. The three averages divide room
                // charges, not total revenue, by reservations, nights and clients.
                values.AddRange(new object[] { f.Reservations, f.Nights, f.Clients, f.Room, f.Package, f.Periodic, f.Other, Ratio(f.Revenue, revenue),
                                               Ratio(f.Room, f.Reservations), Ratio(f.Room, f.Nights), Ratio(f.Room, f.Clients) });
                table.Rows.Add(values.ToArray());
            }
            return table;
        }

        /// <summary>
        /// The year by group: Groupe, LineNo, Description, the twelve months, Total (see AnnualData); line 8 is the
        /// revenue of the group's master folio.
        /// </summary>
        public static DataTable AnnualGroupStatisticsData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, decimal topX)
        {
            List<Stay> stays = ReadStays(start, AnnualEnd(start, end), dateType, rentalType, codes).Where(stay => stay.GroupCode.Length > 0).ToList();
            return AnnualData("Groupe", stays, stay => stay.GroupCode, start, AnnualEnd(start, end), rentalType, topX, MasterFolioRevenue(start, AnnualEnd(start, end), false));
        }

        /// <summary>
        /// The year by group class: Classe, LineNo, Description, the twelve months, Total (see AnnualData).
        /// </summary>
        public static DataTable AnnualGroupClassStatisticsData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, decimal topX)
        {
            List<Stay> stays = ReadStays(start, AnnualEnd(start, end), dateType, rentalType, codes).Where(stay => stay.GroupCode.Length > 0).ToList();
            // Master folio revenue is keyed by group class here (byClass true), using the same
            // translated None for a missing class so it matches the stays' keys.
            return AnnualData("Classe", stays, stay => stay.GroupClass.Length > 0 ? stay.GroupClass : Traduction.Get("None"), start, AnnualEnd(start, end), rentalType, topX, MasterFolioRevenue(start, AnnualEnd(start, end), true));
        }

        /// <summary>
        /// The charges of the groups' master folios by month, by group code (or group class).
        /// </summary>
        private static Dictionary<string, decimal[]> MasterFolioRevenue(DateTime start, DateTime end, bool byClass)
        {
            // Reads the lines of group master folios that are not voided and are of the listed
            // parent types. Each line is dated by its charge date or, when that is null, its
            // posting date, and must fall within the range.
            DataTable lines = FetchData("select md.GROUP_CODE, coalesce(gh.GROUP_CLASS, ''), coalesce(ml.CHARGED_DATE, ml.POSTED_DATE), ml.AMOUNT " +
                                        "from MASTER_DETAIL md join MASTER_LINES ml on ml.FOLIO_CODE = md.FOLIO_CODE left join GROUP_HEADERS gh on gh.GROUP_CODE = md.GROUP_CODE " +
                                        "where md.IS_MASTER_FOLIO = 1 and coalesce(md.GROUP_CODE, '') <> '' and coalesce(ml.IS_VOIDED, 0) = 0 " +
                                        "and ml.PARENT_TYPE in (4, 16, 1, 30, 9, 29, 10, 31) and coalesce(ml.CHARGED_DATE, ml.POSTED_DATE) between @start and @end",
                                        new FbParameter("@start", start.Date), new FbParameter("@end", end.Date));
            Dictionary<string, decimal[]> revenue = new Dictionary<string, decimal[]>();
            foreach (DataRow line in lines.Rows)
            {
                // The key must match AnnualData's keys: the group code, or the class with the
                // translated None when empty.
                string key = byClass ? (Text(line[1]).Length > 0 ? Text(line[1]) : Traduction.Get("None")) : Text(line[0]);
                decimal[] months;
                // Each key gets a thirteen-slot array indexed by month number; slot 0 is never
                // filled here and stays 0.
                if (!revenue.TryGetValue(key, out months))
                    revenue.Add(key, months = new decimal[13]);
                // The amount goes into the slot of its month number. When the year does not start
                // on the 1st, the start month appears at both ends of the range, and both parts
                // add to the same slot.
                months[Convert.ToDateTime(line[2], CultureInfo.InvariantCulture).Month] += Convert.ToDecimal(line[3], CultureInfo.InvariantCulture);
            }
            return revenue;
        }

        #endregion Groups

        #region Annual

        /// <summary>
        /// The last day of the report year: a year from its start, the end given when sooner.
        /// </summary>
        private static DateTime AnnualEnd(DateTime start, DateTime end)
        {
            // The end is start plus one year minus one day, so a year starting on 1 April ends on
            // 31 March; an earlier end given by the caller wins.
            DateTime yearEnd = start.Date.AddYears(1).AddDays(-1);
            return end.Date < yearEnd ? end.Date : yearEnd;
        }

        /// <summary>
        /// Column names for months 1 to 12 in calendar order, whatever month the report year starts
        /// in.
        /// </summary>
        private static readonly string[] monthColumns = { "Jan", "Fév", "Mar", "Avr", "Mai", "Jui", "Jul", "Aoû", "Sep", "Oct", "Nov", "Déc" };

        /// <summary>
        /// A year of figures by key, eight lines a key, a column a month (January to December) and the year's Total:
        /// 1 "# nights sold" (rentals for meeting rooms), 2 "# nights sold / day" (per day of the month or of the
        /// year), 3 "Rooms revenues", 4 "Average Rate / night" (rooms revenues / nights sold), 5 "Packages revenues",
        /// 6 "Daily charges revenues", 7 "Others revenues", and, with master folio revenue given, 8 "Masters groups
        /// revenues". Keys come by rooms revenue, highest first. The descriptions are in the current language.
        /// </summary>
        private static DataTable AnnualData(string keyColumn, IEnumerable<Stay> stays, Func<Stay, string> key, DateTime start, DateTime end, solraTixForm.RentalType rentalType, decimal topX, Dictionary<string, decimal[]> masterFolioRevenue)
        {
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            table.Columns.Add(keyColumn, typeof(string));
            table.Columns.Add("LineNo", typeof(int));
            table.Columns.Add("Description", typeof(string));
            foreach (string month in monthColumns)
                table.Columns.Add(month, typeof(decimal));
            table.Columns.Add("Total", typeof(decimal));

            // For each key, slot 0 holds the year's total and slots 1 to 12 hold the months, each
            // a Figures summed from the stays' dated figures.
            Dictionary<string, Figures[]> byMonth = new Dictionary<string, Figures[]>();
            foreach (Stay stay in stays)
                foreach (KeyValuePair<DateTime, Figures> dated in stay.Dated)
                {
                    // Dated figures outside start..end are skipped, even when the stay itself was
                    // read for the period.
                    if (dated.Key < start.Date || dated.Key > end.Date)
                        continue;
                    Figures[] months;
                    if (!byMonth.TryGetValue(key(stay), out months))
                    {
                        // All thirteen slots are created at once, so Add never meets a null.
                        byMonth.Add(key(stay), months = new Figures[13]);
                        for (int i = 0; i < months.Length; i++)
                            months[i] = new Figures();
                    }
                    // Each dated figure goes both to its month and to the year total in slot 0.
                    months[dated.Key.Month].Add(dated.Value);
                    months[0].Add(dated.Value);
                }
            // Keys with master folio revenue but no stay in the year get empty figures, so they
            // still get their eight lines.
            if (masterFolioRevenue != null)
                foreach (string name in masterFolioRevenue.Keys)
                    if (!byMonth.ContainsKey(name))
                    {
                        Figures[] months = new Figures[13];
                        for (int i = 0; i < months.Length; i++)
                            months[i] = new Figures();
                        byMonth.Add(name, months);
                    }

            // days[m] is the length of month m within the report year: months from the start month
            // onward belong to the start year, earlier months to the next year. For a year
            // starting in April, February is counted in the following year and has 29 days when
            // that year is a leap year. days[0] sums the months to 365 or 366.
            int[] days = new int[13];
            for (int month = 1; month <= 12; month++)
            {
                int year = month >= start.Month ? start.Year : start.Year + 1;
                days[month] = DateTime.DaysInMonth(year, month);
                days[0] += days[month];
            }

            // Keys come by the year's room revenue in slot 0, with ties broken by key, before Top.
            foreach (KeyValuePair<string, Figures[]> entry in Top(byMonth.OrderByDescending(entry => entry.Value[0].Room).ThenBy(entry => entry.Key), topX))
            {
                Figures[] f = entry.Value;
                decimal[] masterFolio = null;
                if (masterFolioRevenue != null && !masterFolioRevenue.TryGetValue(entry.Key, out masterFolio))
                    masterFolio = new decimal[13];
                Func<int, decimal> nights = i => rentalType == solraTixForm.RentalType.MeetingRoom ? f[i].Reservations : f[i].Nights;
                AddAnnualLine(table, entry.Key, 1, "# nights sold", i => nights(i));
                AddAnnualLine(table, entry.Key, 2, "# nights sold / day", i => Ratio(nights(i), days[i]));
                AddAnnualLine(table, entry.Key, 3, "Rooms revenues", i => f[i].Room);
                AddAnnualLine(table, entry.Key, 4, "Average Rate / night", i => Ratio(f[i].Room, nights(i)));
                AddAnnualLine(table, entry.Key, 5, "Packages revenues", i => f[i].Package);
                AddAnnualLine(table, entry.Key, 6, "Daily charges revenues", i => f[i].Periodic);
                AddAnnualLine(table, entry.Key, 7, "Others revenues", i => f[i].Other);
                if (masterFolio != null)
                    AddAnnualLine(table, entry.Key, 8, "Masters groups revenues", i => i == 0 ? masterFolio.Sum() : masterFolio[i]);
            }
            return table;
        }

        private static void AddAnnualLine(DataTable table, string key, int lineNo, string description, Func<int, decimal> value)
        {
            // Sixteen values: key, line number, translated description, January to December at
            // indexes 3 to 14, and the total at 15.
            object[] values = new object[16];
            values[0] = key;
            values[1] = lineNo;
            values[2] = Traduction.Get(description);
            for (int month = 1; month <= 12; month++)
                values[2 + month] = Math.Round(value(month), 2);
            // The total is value(0), worked out from slot 0 rather than from the rounded months,
            // so the two can differ by a cent.
            values[15] = Math.Round(value(0), 2);
            table.Rows.Add(values);
        }

        #endregion Annual

        #region Companies

        private static string CompanyTypeCondition(solraTixForm.CompanyType companyType)
        {
            // The condition tests co, so any query using it must alias COMPANY as co. The default
            // case keeps every company.
            switch (companyType)
            {
                case solraTixForm.CompanyType.NegotiatedRate:
                    return "exists (select 1 from COMPANY_NEGOTIATED_RATES n where n.COMPANY_CODE = co.COMPANY_CODE)";
                case solraTixForm.CompanyType.NoNegotiatedRate:
                    return "not exists (select 1 from COMPANY_NEGOTIATED_RATES n where n.COMPANY_CODE = co.COMPANY_CODE)";
                default:
                    return "1 = 1";
            }
        }

        /// <summary>
        /// The companies of the type, by name: with withCode their code and name; with withDetails their name, note
        /// and user (Compagnie, Note, Utilisateur).
        /// </summary>
        public static DataTable GetCompanyListData(solraTixForm.CompanyType companyType, decimal topX, bool withCode, bool withDetails)
        {
            // withCode puts the code first, which AnnualCompanyStatisticsData reads as column 0.
            string columns = withCode ? "co.COMPANY_CODE, co.COMPANY_NAME" : "co.COMPANY_NAME";
            if (withDetails)
                columns += ", co.NOTE, " + ContactName("u");
            // A positive topX becomes Firebird's "first n", cast to int so a fraction is cut off:
            // 10.7 gives first 10. A topX of 0 or less returns every company of the type.
            return FetchData("select " + (topX > 0 ? "first " + ((int)topX).ToString(CultureInfo.InvariantCulture) + " " : string.Empty) + columns +
                             " from COMPANY co left join CONTACTS u on u.CONTACT_CODE = co.USER_ where " + CompanyTypeCondition(companyType) +
                             " order by co.COMPANY_NAME");
        }

        /// <summary>
        /// The year by company (the guests' company, of the type, the one named when given): Compagnie, LineNo,
        /// Description, the twelve months, Total (see AnnualData, lines 1 to 7).
        /// </summary>
        public static DataTable AnnualCompanyStatisticsData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, int topX, solraTixForm.CompanyType companyType, string company)
        {
            // topX 0 and withCode true return every company of the type with its code in column 0;
            // together these codes form the set of allowed companies.
            HashSet<int> companies = new HashSet<int>(GetCompanyListData(companyType, 0, true, false).Rows.Cast<DataRow>().Select(row => Convert.ToInt32(row[0], CultureInfo.InvariantCulture)));
            string name = (company ?? string.Empty).Trim();
            // A stay is kept when its company code is non-zero and of the type and, when a name is
            // given, its company name equals the trimmed name.
            List<Stay> stays = ReadStays(start, AnnualEnd(start, end), dateType, rentalType, codes)
                .Where(stay => stay.CompanyCode != 0 && companies.Contains(stay.CompanyCode) && (name.Length == 0 || stay.CompanyName == name)).ToList();
            // The key is the company name, so companies sharing a name are summed on one key.
            return AnnualData("Compagnie", stays, stay => stay.CompanyName, start, AnnualEnd(start, end), rentalType, topX, null);
        }

        #endregion Companies

        #region Members

        /// <summary>
        /// The members' stays of the period, of the member classes checked.
        /// </summary>
        private static List<Stay> MemberStays(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable classes)
        {
            // Classes may be any objects; they are compared by their invariant text with the
            // stays' member class.
            HashSet<string> names = new HashSet<string>(classes.Cast<object>().Select(item => Convert.ToString(item, CultureInfo.InvariantCulture)));
            // ReadStays gets null for the grouping codes. Stays with member number 0 are not
            // members and are dropped.
            return ReadStays(start, end, dateType, rentalType, null).Where(stay => stay.MemberNumber != 0 && names.Contains(stay.MemberClass)).ToList();
        }

        /// <summary>
        /// The statistics of the members who joined from start to end, over all their stays (see MemberData), by member:
        /// Numéro membre, Classe, Contact first.
        /// </summary>
        public static DataTable MembershipStatisticsData(DateTime start, DateTime end, solraTixForm.RentalType rentalType, IEnumerable classes, decimal topX)
        {
            // Stays are read by arrival over a range wide enough to take in every arrival, then
            // kept only for members who joined between start and end. A stay without a member
            // creation date is dropped.
            List<Stay> stays = MemberStays(new DateTime(1900, 1, 1), new DateTime(2999, 12, 31), solraTixForm.DateType.ArrivalDate, rentalType, classes)
                .Where(stay => stay.MemberCreated.HasValue && stay.MemberCreated.Value >= start.Date && stay.MemberCreated.Value <= end.Date).ToList();
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            table.Columns.Add("Numéro membre", typeof(string));
            table.Columns.Add("Classe", typeof(string));
            table.Columns.Add("Contact", typeof(string));
            // Members come by number; class and name are taken from each member's first stay.
            return MemberData(table, stays.GroupBy(stay => stay.MemberNumber).OrderBy(member => member.Key), topX,
                              member => new object[] { member.Key.ToString(CultureInfo.InvariantCulture), member.First().MemberClass, member.First().MemberName });
        }

        /// <summary>
        /// The member statistics by member class: Classe first (see MemberData).
        /// </summary>
        public static DataTable MembershipClassStatisticsData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable classes, decimal topX)
        {
            List<Stay> stays = MemberStays(start, end, dateType, rentalType, classes);
            DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture };
            table.Columns.Add("Classe", typeof(string));
            // Classes sort ordinally.
            return MemberData(table, stays.GroupBy(stay => stay.MemberClass).OrderBy(memberClass => memberClass.Key, StringComparer.Ordinal), topX,
                              memberClass => new object[] { memberClass.Key });
        }

        /// <summary>
        /// Rows for CommonFunctionsMembership.ComputeTotalMemberStatisticsData, which adds them up by their first
        /// column: one "reservation" row per member with the counts (# Réservations, # Nuits, # Clients) and the
        /// loyalty (nights accumulated, nights available for trade: free nights accumulated not yet used, free nights
        /// accumulated: one for each NIGHTS_FOR_FREE_NIGHT nights accumulated, free nights used, points accumulated,
        /// points used), then one "transaction" row per kind of charge with its ParentType (4 room, 9 package, 1 à la
        /// carte, 10 other) and Amount. The charge, % Revenue, ADR, REVPAC and average columns hold 0 for the
        /// computation to fill.
        /// </summary>
        private static DataTable MemberData<TKey>(DataTable table, IEnumerable<IGrouping<TKey, Stay>> groups, decimal topX, Func<IGrouping<TKey, Stay>, object[]> keyColumns)
        {
            table.Columns.Add("# Réservations", typeof(int));
            table.Columns.Add("# Nuits", typeof(int));
            table.Columns.Add("# Clients", typeof(int));
            foreach (string column in new[] { "Frais de chambre", "Frais de forfait", "Frais à la carte", "Autres frais", "% Revenue", "ADR", "REVPAC", "Moy. par nuit" })
                table.Columns.Add(column, typeof(decimal));
            foreach (string column in new[] { "Nuits accumulées", "Nuits disponibles pour échange", "Nuits gratuites accumulées", "Nuits gratuites utilisées", "Points accumulés", "Points utilisés" })
                table.Columns.Add(column, typeof(int));
            table.Columns.Add("ParentType", typeof(short));
            table.Columns.Add("TRANSACTION_TYPE", typeof(string));
            table.Columns.Add("Amount", typeof(decimal));

            // Each group that Top returns gives one reservation row and up to four transaction
            // rows.
            foreach (IGrouping<TKey, Stay> group in Top(groups, topX))
            {
                object[] key = keyColumns(group);
                Figures total = new Figures();
                int nightsAccumulated = 0, freeNightsAccumulated = 0, freeNightsUsed = 0, pointsAccumulated = 0, pointsUsed = 0;
                // Loyalty is worked out per member within the group and then added up, so the
                // free-night division uses each member's own NightsForFreeNight.
                foreach (IGrouping<int, Stay> member in group.GroupBy(stay => stay.MemberNumber))
                {
                    int nights = member.Sum(stay => stay.NightsAccumulated);
                    int nightsForFreeNight = member.First().NightsForFreeNight;
                    nightsAccumulated += nights;
                    // Integer division: 23 nights at 10 nights per free night give 2 free nights.
                    // A rate of 0 or less gives none.
                    freeNightsAccumulated += nightsForFreeNight > 0 ? nights / nightsForFreeNight : 0;
                    freeNightsUsed += member.Sum(stay => stay.FreeNightsUsed);
                    pointsAccumulated += member.Sum(stay => stay.PointsAccumulated);
                    // Points used are read once per member from its first stay instead of summed
                    // over its stays.
                    pointsUsed += member.First().PointsUsed;
                }
                // Counts and charges come from each stay's Total figures, added up over the whole
                // group.
                foreach (Stay stay in group)
                    total.Add(stay.Total);

                List<object> reservation = new List<object>(key);
                // The eight decimal columns hold 0, ParentType is null and Amount is 0 on the
                // reservation row. Nights available for trade are free nights accumulated minus
                // used, so 2 accumulated and 1 used give 1.
                reservation.AddRange(new object[] { total.Reservations, total.Nights, total.Clients, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m,
                                                    nightsAccumulated, freeNightsAccumulated - freeNightsUsed, freeNightsAccumulated, freeNightsUsed,
                                                    pointsAccumulated, pointsUsed, DBNull.Value, "reservation", 0m });
                table.Rows.Add(reservation.ToArray());

                // One transaction row per charge kind: room, package, daily charges (the periodic
                // figures) and other, each tagged with its parent type constant.
                foreach (KeyValuePair<short, decimal> charge in new[]
                {
                    new KeyValuePair<short, decimal>(ROOM_CHARGE_PARENT_TYPE, total.Room),
                    new KeyValuePair<short, decimal>(PACKAGE_CHARGE_PARENT_TYPE, total.Package),
                    new KeyValuePair<short, decimal>(DAILY_CHARGE_PARENT_TYPE, total.Periodic),
                    new KeyValuePair<short, decimal>(OTHER_CHARGE_PARENT_TYPE, total.Other)
                })
                {
                    // A charge kind with a zero total gets no row.
                    if (charge.Value == 0m)
                        continue;
                    List<object> transaction = new List<object>(key);
                    // Counts and loyalty columns hold 0, so these rows add nothing to the
                    // reservation row's figures when rows are added up by their first column.
                    transaction.AddRange(new object[] { 0, 0, 0, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0, 0, 0, 0, 0, 0, charge.Key, "transaction", charge.Value });
                    table.Rows.Add(transaction.ToArray());
                }
            }
            return table;
        }

        /// <summary>
        /// The year by member ("name - number"; the one whose number ends member when given): Membre, LineNo,
        /// Description, the twelve months, Total (see AnnualData, lines 1 to 7).
        /// </summary>
        public static DataTable AnnualMemberStatisticsData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable classes, decimal topX, string member)
        {
            // The member text is split on '-' and its last part trimmed, so "Name - 1234" gives
            // "1234". An empty or null member gives an empty number, which keeps every member.
            string[] parts = (member ?? string.Empty).Split('-');
            string number = parts[parts.Length - 1].Trim();
            List<Stay> stays = MemberStays(start, AnnualEnd(start, end), dateType, rentalType, classes)
                .Where(stay => number.Length == 0 || stay.MemberNumber.ToString(CultureInfo.InvariantCulture) == number).ToList();
            // The key joins name and number with " - ", the same form the member text takes, so
            // its last part is the number matched above.
            return AnnualData("Membre", stays, stay => stay.MemberName + " - " + stay.MemberNumber.ToString(CultureInfo.InvariantCulture), start, AnnualEnd(start, end), rentalType, topX, null);
        }

        /// <summary>
        /// The year by member class (the one named when given): Classe, LineNo, Description, the twelve months, Total
        /// (see AnnualData, lines 1 to 7).
        /// </summary>
        public static DataTable AnnualMemberClassStatisticsData(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable classes, decimal topX, string memberClass)
        {
            // An empty or null class name keeps every checked class.
            string name = (memberClass ?? string.Empty).Trim();
            List<Stay> stays = MemberStays(start, AnnualEnd(start, end), dateType, rentalType, classes)
                .Where(stay => name.Length == 0 || stay.MemberClass == name).ToList();
            return AnnualData("Classe", stays, stay => stay.MemberClass, start, AnnualEnd(start, end), rentalType, topX, null);
        }

        #endregion Members
    }
}
