/*
 * Reads stays from a Firebird database and turns each one into dated Figures that reports add up.
 * ReadStays builds one filter through StayCondition and GroupingCodesCondition and runs three
 * queries with it: the stay lines, their daily rates and their folio charges. It groups the rates
 * and charges by record number and hands each stay to SpreadFigures, which fills the stay's Dated
 * list. SumBy then folds the Dated entries of many stays into totals under a key the caller
 * chooses, and Top and Ratio shape the report values.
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
    /// The stays that the statistics are computed from, and the rules they rest on:
    /// - a stay is a reservation line (MASTER_DETAIL) in house (4), reserved (6) or checked out (9), neither a master
    ///   nor a desk folio, whose room type (ROOM_TYPES) is of the rental type and one of the chosen grouping codes;
    ///   the cancellation report reads the cancelled ones (101, and 103 cancelled on line) instead;
    /// - the date type chooses the date the period applies to: arrival, departure, reservation date, or the stay
    ///   itself (the stay overlaps the period, and only its nights and charges within the period count);
    /// - its nights are the days from arrival to departure (a day use has none, its day still counts for revenue);
    ///   its clients are its adults, teens and children; its person nights are its nights times its clients;
    /// - its room revenue is the rate of each of its days (MASTER_DETAIL_RATES); its package, à la carte and other
    ///   revenues are the charges of its folio (MASTER_LINES, not voided) by PARENT_TYPE: package 9 or 29, à la
    ///   carte 1 or 30, other 10 or 31.
    /// </summary>
    public static partial class Sql
    {
        /// <summary>
        /// One PARENT_TYPE code per charge kind; the charge query and SpreadFigures write their
        /// codes as literals, each kind with a second code, so changing a value here does not
        /// change which lines are read or how they are sorted.
        /// </summary>
        internal const short ROOM_CHARGE_PARENT_TYPE = 4;
        internal const short PACKAGE_CHARGE_PARENT_TYPE = 9;
        internal const short DAILY_CHARGE_PARENT_TYPE = 1;
        internal const short OTHER_CHARGE_PARENT_TYPE = 10;

        /// <summary>
        /// The figures of one stay, or of several added up.
        /// </summary>
        internal class Figures
        {
            public int Reservations;
            public int Nights;
            public int Clients;
            public int PersonNights;
            public decimal Room;
            public decimal Package;
            public decimal Periodic;
            public decimal Other;

            /// <summary>
            /// Computed on every read from the four amounts, so it always follows Add without a
            /// field of its own.
            /// </summary>
            public decimal Revenue
            {
                get { return Room + Package + Periodic + Other; }
            }

            /// <summary>
            /// Adds into this instance and leaves the argument as it is; Stay.Total and SumBy both
            /// accumulate by calling it on a fresh Figures.
            /// </summary>
            public void Add(Figures figures)
            {
                Reservations += figures.Reservations;
                Nights += figures.Nights;
                Clients += figures.Clients;
                PersonNights += figures.PersonNights;
                Room += figures.Room;
                Package += figures.Package;
                Periodic += figures.Periodic;
                Other += figures.Other;
            }
        }

        /// <summary>
        /// One stay: what the reports group it by, and its figures by date. With the stay date type each counted
        /// night and each charge is on its own date (the reservation and its clients on the first counted night);
        /// otherwise everything is on the date the period applies to.
        /// </summary>
        internal class Stay
        {
            public int RecordNo;
            public int ContactCode;
            public short ReservationType;
            public DateTime ReservationDate;
            public TimeSpan? ReservationTime;
            public DateTime CheckIn;
            public DateTime CheckOut;
            public int Adults;
            public string GroupCode;
            public string GroupClass;
            public string RoomType;
            public string RateCode;
            public string RateClass;
            public string Salutation;
            public string PostalCode;
            public string Country;
            public string Province;
            public string CompanyName;
            public int CompanyCode;
            public string Source;
            public string TravelAgent;
            public string CardNumber;
            public int MemberNumber;
            public DateTime? MemberCreated;
            public string MemberName;
            public string MemberClass;
            public int NightsForFreeNight;
            public int PointsUsed;
            public int NightsAccumulated;
            public int PointsAccumulated;
            public int FreeNightsUsed;
            public bool HasCharges;
            /// <summary>
            /// A list rather than a dictionary, so one date can carry several entries (a night and
            /// the charges of that day); anything grouping by date must add them up, as SumBy does.
            /// </summary>
            public readonly List<KeyValuePair<DateTime, Figures>> Dated = new List<KeyValuePair<DateTime, Figures>>();

            /// <summary>
            /// Built anew on each read by adding every Dated entry; with the stay date type that
            /// covers only the nights and charges inside the period.
            /// </summary>
            public Figures Total
            {
                get
                {
                    Figures total = new Figures();
                    foreach (KeyValuePair<DateTime, Figures> dated in Dated)
                        total.Add(dated.Value);
                    return total;
                }
            }
        }

        /// <summary>
        /// The codes checked in a list (CheckedItems) as parameters "@g0, @g1 ..."; null is every code.
        /// </summary>
        private static string GroupingCodesCondition(string column, IEnumerable codes, List<FbParameter> parameters)
        {
            // No list means no filtering at all, whereas an empty list yields "1 = 0" below and so
            // selects no lines.
            if (codes == null)
                return "1 = 1";
            List<string> names = new List<string>();
            foreach (object code in codes)
            {
                // Names are numbered by how many are already made, e.g. codes A and B give
                // "rt.GROUPING_CODE in (@g0, @g1)" with two parameters appended to the caller's
                // list.
                string name = "@g" + names.Count.ToString(CultureInfo.InvariantCulture);
                names.Add(name);
                parameters.Add(new FbParameter(name, Convert.ToString(code, CultureInfo.InvariantCulture)));
            }
            return names.Count == 0 ? "1 = 0" : column + " in (" + string.Join(", ", names) + ")";
        }

        /// <summary>
        /// The reservation lines of the period, date type, rental type and grouping codes (null: all).
        /// </summary>
        private static string StayCondition(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, bool cancelled, List<FbParameter> parameters)
        {
            // Only the date part is bound, and "between" includes both ends, so a period of the
            // 1st to the 31st keeps lines dated the 31st.
            parameters.Add(new FbParameter("@start", start.Date));
            parameters.Add(new FbParameter("@end", end.Date));
            // The room rental type is matched as 0 and every other rental type as 1.
            parameters.Add(new FbParameter("@rental", rentalType == solraTixForm.RentalType.Room ? 0 : 1));
            string dateCondition;
            switch (dateType)
            {
                case solraTixForm.DateType.DepartureDate:
                    dateCondition = "md.CHECK_OUT_DATE between @start and @end";
                    break;
                case solraTixForm.DateType.ReservationDate:
                    dateCondition = "md.RESERVATION_DATE between @start and @end";
                    break;
                case solraTixForm.DateType.StayDate:
                    // An overlap test; maxvalue treats a day use (check out on the arrival day) as
                    // lasting one day, e.g. arrival and departure both on the 10th compare 11 >
                    // @start, so it counts for a period starting on the 10th.
                    dateCondition = "md.CHECK_IN_DATE <= @end and maxvalue(md.CHECK_OUT_DATE, md.CHECK_IN_DATE + 1) > @start";
                    break;
                default:
                    // Arrival date, and any date type not named above.
                    dateCondition = "md.CHECK_IN_DATE between @start and @end";
                    break;
            }
            // The cancelled flag swaps only the reservation types; masters, desk folios, rental
            // type, codes and dates are filtered the same way in both cases.
            return "md.RESERVATION_TYPE in " + (cancelled ? "(101, 103)" : "(4, 6, 9)") +
                   " and coalesce(md.IS_MASTER_FOLIO, 0) = 0 and coalesce(md.IS_DESK_FOLIO, 0) = 0 and rt.RENTAL_TYPE = @rental and " +
                   GroupingCodesCondition("rt.GROUPING_CODE", codes, parameters) + " and " + dateCondition;
        }

        /// <summary>
        /// Reads the stays of the period with their rates and charges, and spreads their figures by date.
        /// </summary>
        internal static List<Stay> ReadStays(DateTime start, DateTime end, solraTixForm.DateType dateType, solraTixForm.RentalType rentalType, IEnumerable codes, bool cancelled = false)
        {
            // Shared by all three queries so the rates and charges come from exactly the lines the
            // stay query returns.
            const string from = " from MASTER_DETAIL md join ROOM_TYPES rt on rt.ROOM_TYPE_CODE = md.ROOM_TYPE ";
            List<FbParameter> parameters = new List<FbParameter>();
            // StayCondition appends its parameters to the list it is given, so each query below
            // gets a fresh list and its own call.
            string where = " where " + StayCondition(start, end, dateType, rentalType, codes, cancelled, parameters);
            // Ordered by record number, which is the order of the returned list; lookup columns
            // whose row is missing come back as '' or 0 through coalesce, and the travel agent
            // falls back to its raw code when it has no description.
            DataTable stays = FetchData(
                "select md.RECORD_NO, md.CONTACT_CODE, md.RESERVATION_TYPE, md.RESERVATION_DATE, md.RESERVATION_TIME, md.CHECK_IN_DATE, " +
                "md.CHECK_OUT_DATE, coalesce(md.NUMBER_ADULTS, 0) as ADULTS, coalesce(md.NUMBER_TEENS, 0) + coalesce(md.NUMBER_CHILDREN, 0) as YOUNG, " +
                "coalesce(md.GROUP_CODE, '') as GROUP_CODE, coalesce(gh.GROUP_CLASS, '') as GROUP_CLASS, md.ROOM_TYPE, coalesce(md.RATE_TYPE, '') as RATE_CODE, " +
                "coalesce((select first 1 rc.DESCRIPTION from ROOM_RATES rr join ROOM_RATES_CLASS rc on rc.RECORD_NO = rr.CLASS_RECORD_NO " +
                "where rr.RATE_CODE = md.RATE_TYPE), '') as RATE_CLASS, coalesce(c.SALUTATION, '') as SALUTATION, " +
                "coalesce(upper(trim(c.POSTAL_CODE)), '') as POSTAL_CODE, coalesce(ci.COUNTRY, '') as COUNTRY, coalesce(ci.PROVINCE, '') as PROVINCE, " +
                "coalesce(co.COMPANY_NAME, '') as COMPANY_NAME, coalesce(co.COMPANY_CODE, 0) as COMPANY_CODE, coalesce(mde.SOURCE, '') as SOURCE, " +
                "coalesce((select first 1 ta.DESCRIPTION from TRAVEL_AGENTS ta where ta.ACCOUNT_CODE = md.TRAVEL_AGENT), md.TRAVEL_AGENT, '') as TRAVEL_AGENT, " +
                "(select first 1 mc.NUMBER from M_CARD mc where mc.MC_RECORD_NO = md.MC_RECORD_NO) as CARD_NUMBER, " +
                "coalesce(m.MEMBER_NUMBER, 0) as MEMBER_NUMBER, m.CREATED_DATE as MEMBER_CREATED, coalesce(c.LAST_NAME, '') || ' ' || coalesce(c.FIRST_NAME, '') as CONTACT_NAME, " +
                "coalesce(mr.DESCRIPTION, '') as MEMBER_CLASS, coalesce(mr.NIGHTS_FOR_FREE_NIGHT, 0) as NIGHTS_FOR_FREE_NIGHT, " +
                "coalesce(m.POINTS_USED, 0) as POINTS_USED, coalesce(mde.NIGHTS_ACCUMULATED, 0) as NIGHTS_ACCUMULATED, " +
                "coalesce(mde.POINTS_ACCUMULATED, 0) as POINTS_ACCUMULATED, coalesce(mde.FREE_NIGHTS_USED, 0) as FREE_NIGHTS_USED" +
                from +
                "left join CONTACTS c on c.CONTACT_CODE = md.CONTACT_CODE left join CITY ci on ci.CITY_ID = c.CITY_ID " +
                "left join COMPANY co on co.COMPANY_CODE = c.COMPANY_CODE left join MASTER_DETAIL_EXTRA mde on mde.MD_RECORD_NO = md.RECORD_NO " +
                "left join GROUP_HEADERS gh on gh.GROUP_CODE = md.GROUP_CODE left join MEMBERS m on m.CONTACT_CODE = md.CONTACT_CODE " +
                "left join MEMBERSHIP_RULES mr on mr.RECORD_NO = m.MR_RECORD_NO" + where + " order by md.RECORD_NO",
                parameters.ToArray());

            parameters = new List<FbParameter>();
            where = " where " + StayCondition(start, end, dateType, rentalType, codes, cancelled, parameters);
            // Rates are matched by master code and item number, one row per dated charge of the
            // line.
            DataTable rates = FetchData("select md.RECORD_NO, r.THIS_DATE, r.CHARGE" + from +
                                        "join MASTER_DETAIL_RATES r on r.MASTER_CODE = md.MASTER_CODE and r.ITEM_NUMBER = md.ITEM_NUMBER" + where,
                                        parameters.ToArray());

            parameters = new List<FbParameter>();
            where = " where " + StayCondition(start, end, dateType, rentalType, codes, cancelled, parameters);
            // Charges are matched by folio; a line is dated by its charged date, or its posted
            // date when that is null, and only unvoided lines of the six handled codes are read.
            DataTable lines = FetchData("select md.RECORD_NO, coalesce(ml.CHARGED_DATE, ml.POSTED_DATE), ml.PARENT_TYPE, ml.AMOUNT" + from +
                                        "join MASTER_LINES ml on ml.FOLIO_CODE = md.FOLIO_CODE" + where +
                                        " and coalesce(ml.IS_VOIDED, 0) = 0 and ml.PARENT_TYPE in (1, 30, 9, 29, 10, 31)",
                                        parameters.ToArray());

            // Both lookups key on the record number in column 0; a stay with no rows gets an empty
            // sequence from the indexer, and so zero room or charge revenue.
            ILookup<int, DataRow> ratesByStay = rates.Rows.Cast<DataRow>().ToLookup(row => Convert.ToInt32(row[0], CultureInfo.InvariantCulture));
            ILookup<int, DataRow> linesByStay = lines.Rows.Cast<DataRow>().ToLookup(row => Convert.ToInt32(row[0], CultureInfo.InvariantCulture));

            List<Stay> result = new List<Stay>();
            foreach (DataRow row in stays.Rows)
            {
                Stay stay = new Stay
                {
                    RecordNo = Convert.ToInt32(row["RECORD_NO"], CultureInfo.InvariantCulture),
                    ContactCode = row["CONTACT_CODE"] == DBNull.Value ? 0 : Convert.ToInt32(row["CONTACT_CODE"], CultureInfo.InvariantCulture),
                    ReservationType = Convert.ToInt16(row["RESERVATION_TYPE"], CultureInfo.InvariantCulture),
                    ReservationDate = row["RESERVATION_DATE"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row["RESERVATION_DATE"], CultureInfo.InvariantCulture),
                    ReservationTime = row["RESERVATION_TIME"] == DBNull.Value ? (TimeSpan?)null : (TimeSpan)row["RESERVATION_TIME"],
                    CheckIn = Convert.ToDateTime(row["CHECK_IN_DATE"], CultureInfo.InvariantCulture),
                    Adults = Convert.ToInt32(row["ADULTS"], CultureInfo.InvariantCulture),
                    GroupCode = Text(row["GROUP_CODE"]),
                    GroupClass = Text(row["GROUP_CLASS"]),
                    RoomType = Text(row["ROOM_TYPE"]),
                    RateCode = Text(row["RATE_CODE"]),
                    RateClass = Text(row["RATE_CLASS"]),
                    Salutation = Text(row["SALUTATION"]),
                    PostalCode = Text(row["POSTAL_CODE"]),
                    Country = Text(row["COUNTRY"]),
                    Province = Text(row["PROVINCE"]),
                    CompanyName = Text(row["COMPANY_NAME"]),
                    CompanyCode = Convert.ToInt32(row["COMPANY_CODE"], CultureInfo.InvariantCulture),
                    Source = Text(row["SOURCE"]),
                    TravelAgent = Text(row["TRAVEL_AGENT"]),
                    CardNumber = row["CARD_NUMBER"] == DBNull.Value ? null : Text(row["CARD_NUMBER"]),
                    MemberNumber = Convert.ToInt32(row["MEMBER_NUMBER"], CultureInfo.InvariantCulture),
                    MemberCreated = row["MEMBER_CREATED"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["MEMBER_CREATED"], CultureInfo.InvariantCulture),
                    MemberName = Text(row["CONTACT_NAME"]),
                    MemberClass = Text(row["MEMBER_CLASS"]),
                    NightsForFreeNight = Convert.ToInt32(row["NIGHTS_FOR_FREE_NIGHT"], CultureInfo.InvariantCulture),
                    PointsUsed = Convert.ToInt32(row["POINTS_USED"], CultureInfo.InvariantCulture),
                    NightsAccumulated = Convert.ToInt32(row["NIGHTS_ACCUMULATED"], CultureInfo.InvariantCulture),
                    PointsAccumulated = Convert.ToInt32(row["POINTS_ACCUMULATED"], CultureInfo.InvariantCulture),
                    FreeNightsUsed = Convert.ToInt32(row["FREE_NIGHTS_USED"], CultureInfo.InvariantCulture)
                };
                // A missing departure is taken as the arrival day, which makes the stay a day use
                // with no nights.
                stay.CheckOut = row["CHECK_OUT_DATE"] == DBNull.Value ? stay.CheckIn : Convert.ToDateTime(row["CHECK_OUT_DATE"], CultureInfo.InvariantCulture);
                // Teens and children come summed from the query as YOUNG; only the adults are kept
                // on the stay.
                int clients = stay.Adults + Convert.ToInt32(row["YOUNG"], CultureInfo.InvariantCulture);
                // The period is passed as dates only, matching the day values SpreadFigures
                // compares it with.
                SpreadFigures(stay, clients, ratesByStay[stay.RecordNo], linesByStay[stay.RecordNo], start.Date, end.Date, dateType);
                result.Add(stay);
            }
            return result;
        }

        /// <summary>
        /// DBNull becomes an empty string and any other value is trimmed, so padded text from the
        /// database compares equal to its plain form.
        /// </summary>
        private static string Text(object value)
        {
            return value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>
        /// Puts the stay's reservation, clients, nights, rates and charges on their dates (see Stay).
        /// </summary>
        private static void SpreadFigures(Stay stay, int clients, IEnumerable<DataRow> rates, IEnumerable<DataRow> lines, DateTime start, DateTime end, solraTixForm.DateType dateType)
        {
            // A departure on or before the arrival means no night, though the single day below
            // still keeps its rate.
            bool staysOvernight = stay.CheckOut > stay.CheckIn;
            List<DateTime> days = new List<DateTime>();
            // Walks from arrival up to the day before departure, and always includes the arrival
            // day, e.g. arrival on the 10th and departure on the 13th give the 10th, 11th and
            // 12th; a day use gives just the 10th.
            for (DateTime day = stay.CheckIn; day < stay.CheckOut || day == stay.CheckIn; day = day.AddDays(1))
                days.Add(day);
            bool byDate = dateType == solraTixForm.DateType.StayDate;
            if (byDate)
                days = days.Where(day => day >= start && day <= end).ToList();

            Dictionary<DateTime, decimal> rateOfDay = new Dictionary<DateTime, decimal>();
            foreach (DataRow rate in rates)
            {
                // Several rate rows on one date are added together and a null charge counts as
                // zero; rates on dates not in the days list are never looked up, so they add
                // nothing.
                DateTime day = Convert.ToDateTime(rate[1], CultureInfo.InvariantCulture).Date;
                decimal charge;
                rateOfDay.TryGetValue(day, out charge);
                rateOfDay[day] = charge + (rate[2] == DBNull.Value ? 0m : Convert.ToDecimal(rate[2], CultureInfo.InvariantCulture));
            }

            List<KeyValuePair<DateTime, Figures>> charges = new List<KeyValuePair<DateTime, Figures>>();
            foreach (DataRow line in lines)
            {
                if (line[1] == DBNull.Value)
                    continue;
                DateTime day = Convert.ToDateTime(line[1], CultureInfo.InvariantCulture).Date;
                // Out-of-period charges are dropped only with the stay date type; otherwise every
                // charge of the folio counts, whatever its date.
                if (byDate && (day < start || day > end))
                    continue;
                decimal amount = line[3] == DBNull.Value ? 0m : Convert.ToDecimal(line[3], CultureInfo.InvariantCulture);
                Figures figures = new Figures();
                switch (Convert.ToInt16(line[2], CultureInfo.InvariantCulture))
                {
                    case 9:
                    case 29:
                        figures.Package = amount;
                        break;
                    case 1:
                    case 30:
                        figures.Periodic = amount;
                        break;
                    // Only codes 10 and 31 reach here, since the charge query reads no other
                    // codes.
                    default:
                        figures.Other = amount;
                        break;
                }
                // Set by any non-zero amount, negative ones included, and only by lines that
                // passed the period check.
                stay.HasCharges |= amount != 0m;
                charges.Add(new KeyValuePair<DateTime, Figures>(day, figures));
            }

            if (byDate)
            {
                bool first = true;
                foreach (DateTime day in days)
                {
                    decimal charge;
                    rateOfDay.TryGetValue(day, out charge);
                    Figures figures = new Figures
                    {
                        Reservations = first ? 1 : 0,
                        Clients = first ? clients : 0,
                        Nights = staysOvernight ? 1 : 0,
                        PersonNights = staysOvernight ? clients : 0,
                        Room = charge
                    };
                    first = false;
                    stay.Dated.Add(new KeyValuePair<DateTime, Figures>(day, figures));
                }
                // Charge entries follow the night entries, each on its own date.
                stay.Dated.AddRange(charges);
            }
            else
            {
                // Counts the days kept above, e.g. 3 nights for 2 clients give Nights 3 and
                // PersonNights 6; a day use gives 0 nights.
                int nights = staysOvernight ? days.Count : 0;
                Figures figures = new Figures
                {
                    Reservations = 1,
                    Clients = clients,
                    Nights = nights,
                    PersonNights = nights * clients,
                    Room = days.Sum(day => rateOfDay.ContainsKey(day) ? rateOfDay[day] : 0m)
                };
                // Rates and charges are all folded into one entry, so the date they fall on is
                // lost here.
                foreach (KeyValuePair<DateTime, Figures> charge in charges)
                    figures.Add(charge.Value);
                // The arrival date is the default, matching the default case of StayCondition.
                DateTime keyDate = dateType == solraTixForm.DateType.DepartureDate ? stay.CheckOut
                                 : dateType == solraTixForm.DateType.ReservationDate ? stay.ReservationDate
                                 : stay.CheckIn;
                stay.Dated.Add(new KeyValuePair<DateTime, Figures>(keyDate.Date, figures));
            }
        }

        /// <summary>
        /// Adds up the stays' figures by the key each stay (or each of its dates) gives; an empty key is kept.
        /// </summary>
        internal static Dictionary<string, Figures> SumBy(IEnumerable<Stay> stays, Func<Stay, DateTime, string> key)
        {
            Dictionary<string, Figures> sums = new Dictionary<string, Figures>();
            foreach (Stay stay in stays)
                foreach (KeyValuePair<DateTime, Figures> dated in stay.Dated)
                {
                    // A null key is filed under the empty string rather than failing, and each key
                    // gets its own Figures the first time it is seen; the key gets the entry's
                    // date too, so it can group by date as well as by stay.
                    string name = key(stay, dated.Key) ?? string.Empty;
                    Figures figures;
                    if (!sums.TryGetValue(name, out figures))
                        sums.Add(name, figures = new Figures());
                    figures.Add(dated.Value);
                }
            return sums;
        }

        /// <summary>
        /// The first topX entries (all when topX is 0).
        /// </summary>
        private static IEnumerable<T> Top<T>(IEnumerable<T> rows, decimal topX)
        {
            // Takes the first rows in the order given, so callers must sort first; the count is
            // truncated, e.g. 2.7 takes 2, and zero or a negative value returns every row.
            return topX > 0 ? rows.Take((int)topX) : rows;
        }

        private static decimal Ratio(decimal value, decimal divisor)
        {
            // A zero divisor gives 0 instead of throwing, e.g. Ratio(500, 0) is 0 and Ratio(500,
            // 4) is 125.
            return divisor == 0m ? 0m : value / divisor;
        }
    }
}
