/*
 * Serves as one shared gateway for reading and writing room rates, rate groups, room types, detail
 * rows and their statuses and logs, special events, configuration and per-user yield options in a
 * Firebird database. SetDsn must run first to build the connection string; obj() then lazily
 * creates the single instance and revives the shared model context that most queries use. Most
 * methods build SQL text, run it through that context and copy the entities into plain model
 * objects. The log loaders make a second query per row to pair each entry with the state that
 * follows it. A separate raw FbConnection is opened only by SubscribeToConnectionEvents and serves
 * the database-event listener and the FbCommand readers that call the yield stored procedures. All
 * entity writes go through the shared context, so each commit also saves whatever else is pending
 * on it.
 */
using FirebirdSql.Data.FirebirdClient;
using LormeRa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using Telerik.OpenAccess;

namespace Database
{
    /// <summary>
    /// Singleton: the constructor is private and obj() hands out one instance. Nearly all state
    /// lives in static fields, so even the instance methods work on the same context and
    /// connection.
    /// </summary>
    public sealed class Database
    {
        public const string UNKNOWN_VALUE = "???";
        /// <summary>
        /// This format produces exactly ten characters, so ConstructKey's {2,10} slot holds a date
        /// without padding. Every date argument passed to the stored procedures in this class is
        /// formatted with it.
        /// </summary>
        const string DATE_FORMAT = "yyyy-MM-dd";
        /// <summary>
        /// Each value is a power of two. IsInterfaceRate matches them against the OUTORIGIN column,
        /// and only their numeric values reach the SQL.
        /// </summary>
        private enum Origin
        {
            Expedia = 256,
            Synxis = 512,
            TravelClick = 1024
        }

        /// <summary>
        /// Shared model context used by most queries and by every entity write. OpenDatabase
        /// replaces it when its connection is null, closed or broken, and pending changes on the
        /// replaced instance are no longer reachable through this field.
        /// </summary>
        private static FirebirdYieldManagementModel dbContext;
        /// <summary>
        /// Lazy cache of every room type. The ref overload of ComputeYieldStatisticsDetail fills it
        /// once and never refreshes it. LoadRoomTypes and LoadRoomTypesByRecordNo declare locals
        /// with the same name that hide this field.
        /// </summary>
        private List<ROOM_TYPE> MyRoomTypes;
        private static Database database;
        /// <summary>
        /// Starts empty and is filled by SetDsn. The constructor and obj() test it to decide
        /// whether the class has been configured.
        /// </summary>
        private static string dsnConnectionString = string.Empty;
        /// <summary>
        /// Raw Firebird connection, separate from dbContext. It stays null until
        /// SubscribeToConnectionEvents opens it. ComputeYieldStatistics, the list overload of
        /// ComputeYieldStatisticsDetail, ComputeYieldStatisticsDetailCache and GetSoldCount all run
        /// their commands on it, so they need it open.
        /// </summary>
        private static FbConnection connection;
        /// <summary>
        /// Callback and identity captured by SubscribeToConnectionEvents; the event handler reads
        /// them each time CONNECTION_EVENT fires.
        /// </summary>
        private static EventHandler connectionEventCallback;
        private static string workstationName;
        private static int loginContactCode;

        /// <summary>
        /// Refuses to construct before SetDsn has supplied a connection string. obj() assigns the
        /// static only after this succeeds, so a failed attempt leaves the singleton null and the
        /// next obj() call tries again.
        /// </summary>
        private Database()
        {
            if (string.IsNullOrEmpty(dsnConnectionString))
                throw new ArgumentNullException("La valeur du DSN ne peux pas être nulle !");
        }


        /// <summary>
        /// Returns the shared instance, creating it on first use. On every call it also runs
        /// OpenDatabase, so fetching the instance through obj() before a batch of work replaces a
        /// dead context. Calling it before SetDsn throws from the constructor.
        /// </summary>
        public static Database obj()
        {
            if (database == null)
                database = new Database();
            // Reopening is skipped only when the stored connection string is empty.
            if (!string.IsNullOrEmpty(dsnConnectionString))
                OpenDatabase();
            return database;
        }

        /// <summary>
        /// Turns a DSN name into a full connection string through ConnectionString.GetFromDSN and
        /// stores it for later connections. It does not touch the existing dbContext or connection;
        /// each keeps the string it was built with until it is recreated.
        /// </summary>
        public static void SetDsn(string dsn)
        {
            if (String.IsNullOrEmpty(dsn))
                throw new ArgumentNullException("La valeur du DSN ne peux pas être nulle!");
            dsnConnectionString = new ConnectionString(new RegistryManagement()).GetFromDSN(dsn, "BELSATRA", "AlleRel");
        }

        /// <summary>
        /// Rebuilds dbContext only when it is missing or its connection is null, Closed or Broken.
        /// Any other state, such as Open, Connecting, Executing or Fetching, keeps the existing
        /// context.
        /// </summary>
        private static void OpenDatabase()
        {
            if (dbContext == null || dbContext.Connection == null || dbContext.Connection.State == ConnectionState.Closed || dbContext.Connection.State == ConnectionState.Broken)
                dbContext = new FirebirdYieldManagementModel(dsnConnectionString);
        }

        /// <summary>
        /// Builds the dictionary key that LoadRoomRatesDetailStatus stores and LoadRoomRatesDetail
        /// looks up, so both sides must use this method. Each part is right-aligned in ten
        /// characters. For example, rrRecordNo 5 and rgRecordNo 12 give nine spaces then 5, eight
        /// spaces then 12, then the ten-character yyyy-MM-dd date. A null record number becomes ten
        /// spaces; a null date throws InvalidOperationException at .Value.
        /// </summary>
        public string ConstructKey(int? rrRecordNo, int? rgRecordNo, DateTime? thisDate)
        {
            return String.Format("{0,10}{1,10}{2,10}", rrRecordNo, rgRecordNo, thisDate.Value.ToString(DATE_FORMAT));
        }

        /// <summary>
        /// Column positions within each row returned by the list overload of
        /// ComputeYieldStatisticsDetail; positions 4, 8 and 11 have no name here. If the
        /// procedure's output order changes, these indexes must change with it.
        /// </summary>
        const int IndexDate = 0;
        const int RoomType = 1;
        const int RRRecordNo = 2;
        const int SoldCount = 3;
        const int RoomCount = 5;
        const int OccupancyRate = 6;
        const int TotalRoomCharge = 7;
        const int Adr = 9;
        const int RevPar = 10;
        const int IndividualSold = 12;
        const int GroupSold = 13;
        const int AllotmentSold = 14;
        const int GroupTentativeSold = 15;
        const int AllotmentTentative = 16;
        const int OutOfService = 17;
        const int Unavailable = 18;
        #region Connection

        /// <summary>
        /// Records the callback and the workstation and user to watch, then opens the raw
        /// connection and starts listening. The statics are set before the listener exists, so the
        /// handler never sees an unset identity. Calling this again overwrites the callback and
        /// identity that every later handler invocation reads.
        /// </summary>
        public static void SubscribeToConnectionEvents(EventHandler callback, string inWorkstationName, int inLoginContactCode)
        {
            connectionEventCallback = callback;
            workstationName = inWorkstationName;
            loginContactCode = inLoginContactCode;
            OpenFirebirdConnection();
            WatchConnectionTable();
        }

        /// <summary>
        /// Creates the raw connection once, from the connection string current at that moment, and
        /// opens it whenever it is not open. A later SetDsn does not change a connection that
        /// already exists.
        /// </summary>
        private static void OpenFirebirdConnection()
        {
            if (connection == null)
            {
                connection = new FbConnection(dsnConnectionString);
            }
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
        }

        private static void WatchConnectionTable()
        {
            // Listens on the raw connection for the CONNECTION_EVENT database event. QueueEvents
            // must run after the handler is attached, or the first notification can be missed.
            // Firebird posts events to attachments through the server only, so the listener reaches the same database
            // through the local server even where the DSN opens the file embedded.
            FbRemoteEvent remoteEvent = new FbRemoteEvent(new FbConnectionStringBuilder(connection.ConnectionString) { ServerType = FbServerType.Default, DataSource = "localhost" }.ToString());
            remoteEvent.Open();
            remoteEvent.RemoteEventCounts += new EventHandler<FbRemoteEventCountsEventArgs>(connectionRemoteEvent_RemoteEventCounts);
            remoteEvent.QueueEvents(new string[] { "CONNECTION_EVENT" });
        }

        /// <summary>
        /// Runs on every CONNECTION_EVENT post, whichever session caused it, and re-queries the
        /// CONNECTION table. The callback is raised with null sender and null args only when the
        /// watched user on the watched workstation has no open session. While that stays true, it
        /// is raised again on every later event.
        /// </summary>
        private static void connectionRemoteEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            if (!IsUserConnected(workstationName, loginContactCode))
                connectionEventCallback(null, null);
        }

        /// <summary>
        /// Counts sessions with neither logout date nor logout time set, joined to their
        /// workstation by computer name and filtered by login user. One open session gives 1 and
        /// returns true; none gives 0 and returns false. A null count, for instance when the scalar
        /// is not a boxed long, compares false and so also reads as disconnected.
        /// </summary>
        private static bool IsUserConnected(string workstation, int loginCode)
        {
            bool isUserConnected = false;

            // The handler can fire long after the last obj() call, so the context is revived here
            // before querying.
            OpenDatabase();

            // Single quotes in the workstation name are doubled so the value stays one SQL string
            // literal. A null workstation throws NullReferenceException at Replace.
            string sql = "select count(*) from CONNECTION c, WORKSTATIONS w " +
                " where c.LOGOUT_DATE is null and c.LOGOUT_TIME is null and w.RECORD_NO=c.W_RECORD_NO " +
                    " and w.COMPUTER_NAME='" + workstation.Replace("'", "''") + "' and c.LOGIN_USER=" + loginCode.ToString();
            // The untyped query returns a list of object[] rows; row 0, column 0 holds the count.
            // Firebird returns that count as a 64-bit integer, hence the cast to long?.
            long? count = (((IList)dbContext.GetInternalScope().GetSqlQuery(sql).Execute())[0] as object[])[0] as long?;
            isUserConnected = count > 0;

            return isUserConnected;
        }
        #endregion

        #region Room Rates Class
        /// <summary>
        /// The inner joins keep only classes with at least one rate attached to at least one rate
        /// group. Distinct collapses the duplicate rows those joins produce, and the result is
        /// ordered by description.
        /// </summary>
        public List<ROOM_RATES_CLAss> LoadRoomRatesClasses()
        {
            string sql = "select distinct room_rates_class.* from room_rates_class " +
                "join room_rates on room_rates_class.RECORD_NO = room_rates.CLASS_RECORD_NO " +
                "join room_rates_groups on room_rates.RECORD_NO = room_rates_groups.RR_RECORD_NO " +
                "order by room_rates_class.DESCRIPTION";

            return dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_CLAss)).Execute().Cast<ROOM_RATES_CLAss>().ToList();
        }
        #endregion

        #region Room Rates
        /// <summary>
        /// Returns only rates that appear in room_rates_groups, one row per rate thanks to
        /// distinct, ordered by rate code, each copied into a RoomRate.
        /// </summary>
        public List<RoomRate> LoadRoomRates()
        {
            List<RoomRate> MyRoomRates = new List<RoomRate>();

            string sql = "select distinct room_rates.* from room_rates " +
                "join room_rates_groups on room_rates.RECORD_NO = room_rates_groups.RR_RECORD_NO " +
                "order by room_rates.RATE_CODE";

            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATE)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    ROOM_RATE roomRate = (ROOM_RATE)iEnumerator.Current;
                    // The four customer descriptions travel as a single array, in field order 1 to
                    // 4.
                    MyRoomRates.Add(new RoomRate(
                                                roomRate.RECORD_NO,
                                                roomRate.RATE_CODE,
                                                roomRate.RELATION_TYPE,
                                                roomRate.RELATION_RR_RECORD_NO,
                                                roomRate.RELATION_RG_RECORD_NO,
                                                roomRate.RELATION_AMOUNT_TYPE,
                                                roomRate.INVENTORY_CODE,
                                                roomRate.HOTEL_DESCRIPTION_1,
                                                new string[] { roomRate.CUSTOMER_DESCRIPTION_1, roomRate.CUSTOMER_DESCRIPTION_2, roomRate.CUSTOMER_DESCRIPTION_3, roomRate.CUSTOMER_DESCRIPTION_4 },
                                                roomRate.DAYS_OF_WEEK_ARRIVAL_BITMAP,
                                                roomRate.DAYS_OF_WEEK_REQUIRED_BITMAP,
                                                roomRate.NUMBER_OF_NIGHTS_REQUIRED,
                                                roomRate.CHARGE_TYPE,
                                                roomRate.CHARGE_TOTAL_STAY_AT_CHECK_IN,
                                                roomRate.UPDATE_DATE,
                                                roomRate.UPDATE_TIME,
                                                roomRate.UPDATE_BY,
                                                roomRate.IS_ACTIVE,
                                                roomRate.RATE_TYPE,
                                                roomRate.CLASS_RECORD_NO));
                }
            return MyRoomRates;
        }

        /// <summary>
        /// Finds the earliest and latest THIS_DATE among base detail rows for one rate and group,
        /// where base means all three foreign numbers are zero and IS_MAX_RECORD_NO is '1'. Either
        /// side is null when no row matches; with a single matching row both sides hold the same
        /// date.
        /// </summary>
        public KeyValuePair<DateTime?, DateTime?> GetRoomRateRange(int rrRecordNo, int rgRecordNo)
        {
            string sql = "select FIRST 1 * from room_rates_detail" +
                " where RR_RECORD_NO=" + rrRecordNo.ToString(CultureInfo.InvariantCulture) +
                " and RG_RECORD_NO=" + rgRecordNo.ToString(CultureInfo.InvariantCulture) +
                " and GH_RECORD_NO = 0 and CNR_RECORD_NO = 0 and MRD_RECORD_NO = 0 and IS_MAX_RECORD_NO = '1' order by THIS_DATE, RECORD_NO";

            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_DETAIL)).Execute();

            // The second query is the first one with its ORDER BY flipped by text replacement. The
            // phrase "order by THIS_DATE" must stay spelled exactly that way in the SQL above, or
            // both queries return the minimum.
            IQueryResult listMax = dbContext.GetInternalScope().GetSqlQuery(sql.Replace("order by THIS_DATE", "order by THIS_DATE desc"), typeof(ROOM_RATES_DETAIL)).Execute();

            DateTime? theMin = (list == null || list.Count <= 0) ? null : (DateTime?)((list as IList)[0] as ROOM_RATES_DETAIL).THIS_DATE;
            DateTime? theMax = (listMax == null || listMax.Count <= 0) ? null : (DateTime?)((listMax as IList)[0] as ROOM_RATES_DETAIL).THIS_DATE;
            return new KeyValuePair<DateTime?, DateTime?>(theMin, theMax);
        }

        /// <summary>
        /// Lists rates that have no class or are not linked to any rate group, as pairs of record
        /// number and rate code ordered by rate code. Under SQL NOT IN rules, a null rr_record_no
        /// anywhere in room_rates_groups makes the second condition never true, leaving only the
        /// null-class test.
        /// </summary>
        public List<KeyValuePair<int, string>> GetOrphanRoomRatesRecordNo()
        {
            List<KeyValuePair<int, string>> orphanRoomRates = new List<KeyValuePair<int, string>>();

            string sql = "select distinct * from room_rates " +
                "where " +
                "(room_rates.CLASS_RECORD_NO is null) " +
                "or " +
                "(record_no not in (select room_rates_groups.rr_record_no from room_rates_groups)) " +
                "order by room_rates.rate_code";
            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATE)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    ROOM_RATE roomRate = (ROOM_RATE)iEnumerator.Current;
                    orphanRoomRates.Add(new KeyValuePair<int, string>(roomRate.RECORD_NO, roomRate.RATE_CODE));
                }

            return orphanRoomRates;
        }

        /// <summary>
        /// Looks up a rate by exact code, with quotes doubled; returns null when nothing matches.
        /// With no ORDER BY, the database decides which row comes back when several match. A null
        /// rateCode throws at Replace.
        /// </summary>
        public ROOM_RATE GetRoomRate(string rateCode)
        {
            string sql = "select FIRST 1 * from room_rates where room_rates.RATE_CODE = '" + rateCode.Replace("'", "''") + "'";

            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATE)).Execute();

            if (list != null && list.Count > 0)
                return (list as IList)[0] as ROOM_RATE;
            return null;
        }


        #endregion

        #region RoomRatesBrLog
        /// <summary>
        /// Both date bounds are inclusive and are written as yyyy-MM-dd literals built from
        /// invariant year, month and day parts. Each log row triggers another lookup through
        /// LoadOldRoomRatesBrLogs, so the number of queries grows with the number of rows.
        /// </summary>
        public List<RoomRatesBrLog> LoadRoomRatesBrLogs(DateTime startDate, DateTime endDate)
        {
            List<RoomRatesBrLog> MyRoomRatesBrLogs = new List<RoomRatesBrLog>();

            string sql =
                "select * from room_rates_br_log " +
                "where room_rates_br_log.LOG_DATE >= '" + startDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + startDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + startDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "' " +
                "and room_rates_br_log.LOG_DATE <= '" + endDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + endDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + endDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "' " +
                "order by room_rates_br_log.LOG_RECORD_NO";

            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_BR_LOG)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    ROOM_RATES_BR_LOG roomRatesBrLog = (ROOM_RATES_BR_LOG)iEnumerator.Current;
                    MyRoomRatesBrLogs.Add(new RoomRatesBrLog(roomRatesBrLog.LOG_RECORD_NO,
                                                            roomRatesBrLog.LOG_DATE,
                                                            roomRatesBrLog.LOG_TIME,
                                                            roomRatesBrLog.LOG_TYPE,
                                                            roomRatesBrLog.RECORD_NO,
                                                            roomRatesBrLog.DAYS_OF_WEEK_ARRIVAL_BITMAP,
                                                            roomRatesBrLog.DAYS_OF_WEEK_REQUIRED_BITMAP,
                                                            roomRatesBrLog.NUMBER_OF_NIGHTS_REQUIRED,
                                                            roomRatesBrLog.IS_ACTIVE,
                                                            roomRatesBrLog.UPDATE_BY,
                                                            LoadOldRoomRatesBrLogs(roomRatesBrLog.RECORD_NO, roomRatesBrLog.LOG_RECORD_NO)));
                }
            return MyRoomRatesBrLogs;
        }

        /// <summary>
        /// Returns the log entry right after logRecordNo for the same rate, meaning the smallest
        /// larger LOG_RECORD_NO. If none exists, it falls back to the rate's current room_rates
        /// row, marked with log number -1 and null log date, time and type, and it returns null
        /// when neither exists. Both results pass null as their own follow-up, so the chain is one
        /// level deep.
        /// </summary>
        private RoomRatesBrLog LoadOldRoomRatesBrLogs(int rrRecordNo, int logRecordNo)
        {
            string sql = "select FIRST 1 * from room_rates_br_log " +
                            " where RECORD_NO=" + rrRecordNo.ToString() + " and LOG_RECORD_NO>" + logRecordNo.ToString() +
                            " order by LOG_RECORD_NO";
            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_BR_LOG)).Execute();
            if (list != null && list.Count > 0)
            {
                ROOM_RATES_BR_LOG log = (list as IList)[0] as ROOM_RATES_BR_LOG;
                return new RoomRatesBrLog(log.LOG_RECORD_NO,
                                          log.LOG_DATE,
                                          log.LOG_TIME,
                                          log.LOG_TYPE,
                                          log.RECORD_NO,
                                          log.DAYS_OF_WEEK_ARRIVAL_BITMAP,
                                          log.DAYS_OF_WEEK_REQUIRED_BITMAP,
                                          log.NUMBER_OF_NIGHTS_REQUIRED,
                                          log.IS_ACTIVE,
                                          log.UPDATE_BY, null);
            }
            else
            {
                // No later log entry exists, so the live room_rates values represent the next
                // state.
                sql = "select FIRST 1 * from room_rates " +
                                " where RECORD_NO=" + rrRecordNo.ToString(CultureInfo.InvariantCulture);
                list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATE)).Execute();
                if (list != null && list.Count > 0)
                {
                    ROOM_RATE log = (list as IList)[0] as ROOM_RATE;
                    return new RoomRatesBrLog(-1, null, null, null,
                                              log.RECORD_NO,
                                              log.DAYS_OF_WEEK_ARRIVAL_BITMAP,
                                              log.DAYS_OF_WEEK_REQUIRED_BITMAP,
                                              log.NUMBER_OF_NIGHTS_REQUIRED,
                                              log.IS_ACTIVE,
                                              log.UPDATE_BY, null);
                }
                else return null;
            }
        }

        #endregion

        #region Rate Group
        /// <summary>
        /// Returns rate groups, optionally limited to those having a room type in the given
        /// comma-separated grouping codes. For example, "A,B" adds where room_types.grouping_code
        /// in ('A', 'B'), while an empty string adds no filter and returns every group. Codes are
        /// not trimmed, so "A, B" looks for ' B'. A null argument throws at Split.
        /// </summary>
        public List<RateGroup> LoadRateGroups(string groupingCodes)
        {
            List<RateGroup> MyRatesGroups = new List<RateGroup>();

            string[] groupingCode = groupingCodes.Split(new[] { ',' });
            String sql = "select distinct(rate_groups.record_no), " +
                                " rate_groups.rate_group from rate_groups" +
                                " left join room_types on rate_groups.record_no = room_types.rg_record_no ";
            // When a filter is added, the WHERE on a room_types column discards the rows the left
            // join padded with nulls, so groups without room types drop out. Without a filter
            // those groups remain.
            if (groupingCodes != "")
            {
                if (groupingCode.Count() > 0)
                {
                    sql += "where room_types.grouping_code in ('" + groupingCode[0].Replace("'", "''") + "'";
                    for (int i = 1; i < groupingCode.Count(); i++)
                    {
                        sql += ", '" + groupingCode[i].Replace("'", "''") + "'";
                    }
                    sql += ") ";
                }
                else sql += "where room_types.grouping_code = '" + groupingCodes.Replace("'", "''") + "' ";
            }
            sql += "order by rate_groups.RATE_GROUP";

            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(RATE_GROUP)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    RATE_GROUP rateGroupTmp = (RATE_GROUP)iEnumerator.Current;
                    MyRatesGroups.Add(new RateGroup(rateGroupTmp.RECORD_NO, rateGroupTmp.RATE_GROUP1));
                }
            return MyRatesGroups;
        }

        /// <summary>
        /// Returns room types with a non-empty code and a rental type other than 2, optionally only
        /// those of one rate group, ordered by code. The &lt;&gt; '' test also excludes null codes,
        /// because a comparison with null is never true.
        /// </summary>
        public List<ROOM_TYPE> LoadRoomTypes(int? rgRecordNo)
        {
            List<ROOM_TYPE> MyRoomTypes = new List<ROOM_TYPE>();

            string sql = "select * from room_types rt " +
                "where rt.room_type_code <> '' and rt.rental_type <> 2 " +
                (rgRecordNo.HasValue ? " and rg_record_no=" + Convert.ToString(rgRecordNo, CultureInfo.InvariantCulture) : string.Empty) +
                " order by rt.ROOM_TYPE_CODE";

            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_TYPE)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                    MyRoomTypes.Add((ROOM_TYPE)iEnumerator.Current);
            return MyRoomTypes;
        }

        /// <summary>
        /// Returns the room types whose rate group is linked to the given rate through
        /// room_rates_groups, using the same code and rental-type filters as LoadRoomTypes.
        /// Distinct removes duplicates when several links lead to the same type.
        /// </summary>
        public List<ROOM_TYPE> LoadRoomTypesByRecordNo(int rrRecordNo)
        {

            List<ROOM_TYPE> MyRoomTypes = new List<ROOM_TYPE>();

            string sql = "select distinct rt.* from room_types rt " +
                "join room_rates_groups rrg on rrg.rg_record_no = rt.rg_record_no " +
                "join room_rates rr on rr.record_no = rrg.rr_record_no " +
                "where rt.room_type_code <> '' and rt.rental_type <> 2 and rr.record_no=" + Convert.ToString(rrRecordNo, CultureInfo.InvariantCulture) +
                " order by rt.ROOM_TYPE_CODE";

            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_TYPE)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                    MyRoomTypes.Add((ROOM_TYPE)iEnumerator.Current);
            return MyRoomTypes;
        }


        #endregion

        #region Room Rates Groups
        /// <summary>
        /// Returns one rate's links to its rate groups, but only when the rate has a positive class
        /// number. Each link also gets its date span from GetRoomRateRange, which costs two extra
        /// queries per link.
        /// </summary>
        public List<RoomRatesGroup> LoadRoomRatesGroups(int rrRecordNo)
        {

            List<RoomRatesGroup> MyRoomRatesGroups = new List<RoomRatesGroup>();

            string sql = "select room_rates_groups.* from room_rates_groups" +
                " join room_rates on room_rates_groups.RR_RECORD_NO = room_rates.RECORD_NO" +
                " where room_rates_groups.RR_RECORD_NO = " + Convert.ToString(rrRecordNo, CultureInfo.InvariantCulture) +
                " and room_rates.CLASS_RECORD_NO is not null and room_rates.CLASS_RECORD_NO > 0";

            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_GROUP)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    ROOM_RATES_GROUP rateGroup = (ROOM_RATES_GROUP)iEnumerator.Current;
                    MyRoomRatesGroups.Add(new RoomRatesGroup(rateGroup.RECORD_NO, rateGroup.RR_RECORD_NO, rateGroup.RG_RECORD_NO, rateGroup.UPDATE_DATE, rateGroup.UPDATE_TIME, rateGroup.UPDATE_BY, rateGroup.IS_ACTIVE, GetRoomRateRange(rateGroup.RR_RECORD_NO, rateGroup.RG_RECORD_NO)));
                }
            return MyRoomRatesGroups;
        }


        #endregion

        #region Room Rates Detail
        /// <summary>
        /// Loads the base detail rows of one rate and group within an inclusive date range, ordered
        /// by date, and attaches the matching status when isLoadStatus is set. The status
        /// dictionary is fetched whether or not isLoadStatus is set.
        /// </summary>
        public List<RoomRatesDetail> LoadRoomRatesDetail(DateTime startDate, DateTime endDate, int rrRecordNo, int rgRecordNo, bool isLoadStatus)
        {
            List<RoomRatesDetail> MyRoomRatesDetail = new List<RoomRatesDetail>();

            string sql = "select * from room_rates_detail" +
                        " where RR_RECORD_NO = " + rrRecordNo.ToString(CultureInfo.InvariantCulture) +
                        " and  RG_RECORD_NO = " + rgRecordNo.ToString(CultureInfo.InvariantCulture) +
                        " and  THIS_DATE >= '" + startDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + startDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + startDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                        " and THIS_DATE <= '" + endDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + endDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + endDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                        " and GH_RECORD_NO = 0 and CNR_RECORD_NO = 0 and MRD_RECORD_NO = 0 and IS_MAX_RECORD_NO = '1' order by RR_RECORD_NO, RG_RECORD_NO, THIS_DATE";
            // The detail rows come back first; the status dictionary, keyed by the same rate,
            // group and date, is loaded by a separate query over the same range.
            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_DETAIL)).Execute();

            Dictionary<string, RoomRatesDetailStatus> listStatus = LoadRoomRatesDetailStatus(startDate, endDate, rrRecordNo, rgRecordNo);

            using (IMovableEnumerator iEnumerator = list.GetEnumerator())
            {
                while (iEnumerator.MoveNext())
                {
                    RoomRatesDetailStatus rrs = null;

                    ROOM_RATES_DETAIL roomRatesDetail = (ROOM_RATES_DETAIL)iEnumerator.Current;
                    // Statuses are matched through the ConstructKey of each detail row. When the
                    // dictionary has any entries, every detail row needs a status row with the
                    // same rate, group and date, or the indexer throws KeyNotFoundException. An
                    // empty dictionary leaves rrs null.
                    if (isLoadStatus && listStatus.Count > 0)
                    {
                        RoomRatesDetailStatus loadedStatus = listStatus[ConstructKey(roomRatesDetail.RR_RECORD_NO, roomRatesDetail.RG_RECORD_NO, roomRatesDetail.THIS_DATE)];
                        // The status is copied through the shorter RoomRatesDetailStatus
                        // constructor, and a null closed-to-departure flag becomes 0.
                        rrs = new RoomRatesDetailStatus(loadedStatus.RecordNo, (int)loadedStatus.ThisStatus, loadedStatus.MaximumReservation, loadedStatus.MinLos, loadedStatus.MaxLos, loadedStatus.ClosedToArrival, loadedStatus.ClosedToDeparture.HasValue ? loadedStatus.ClosedToDeparture.Value : (short)0, loadedStatus.UpdateBy);
                    }

                    MyRoomRatesDetail.Add(new RoomRatesDetail(roomRatesDetail.RECORD_NO,
                                        roomRatesDetail.RR_RECORD_NO,
                                        roomRatesDetail.RG_RECORD_NO,
                                        roomRatesDetail.GH_RECORD_NO,
                                        roomRatesDetail.CNR_RECORD_NO,
                                        roomRatesDetail.MRD_RECORD_NO,
                                        roomRatesDetail.THIS_DATE,
                                        roomRatesDetail.ADULTS_1_BASE,
                                        roomRatesDetail.ADULTS_2_BASE,
                                        roomRatesDetail.ADULTS_3_BASE,
                                        roomRatesDetail.ADULTS_4_BASE,
                                        roomRatesDetail.ADULTS_1_EXTRA,
                                        roomRatesDetail.ADULTS_2_EXTRA,
                                        roomRatesDetail.ADULTS_3_EXTRA,
                                        roomRatesDetail.ADULTS_4_EXTRA,
                                        roomRatesDetail.EXTRA_ADULT_BASE,
                                        roomRatesDetail.EXTRA_ADULT_EXTRA,
                                        roomRatesDetail.EXTRA_TEEN_BASE,
                                        roomRatesDetail.EXTRA_TEEN_EXTRA,
                                        roomRatesDetail.EXTRA_CHILD_BASE,
                                        roomRatesDetail.EXTRA_CHILD_EXTRA,
                                        roomRatesDetail.UPDATE_DATE,
                                        roomRatesDetail.UPDATE_TIME,
                                        roomRatesDetail.UPDATE_BY,
                                        roomRatesDetail.IS_MAX_RECORD_NO,
                                        rrs));
                }
            }
            return MyRoomRatesDetail;
        }

        /// <summary>
        /// Fetches the single base detail row for one date, rate and group (foreign numbers zero,
        /// IS_MAX_RECORD_NO '1'), or null when none exists.
        /// </summary>
        public ROOM_RATES_DETAIL GetRoomRatesDetail(DateTime thisDate, int rrRecordNo, int rgRecordNo)
        {
            string sql = "select FIRST 1 * from room_rates_detail" +
                        " where room_rates_detail.THIS_DATE = '" + thisDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + thisDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + thisDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                        " and room_rates_detail.RR_RECORD_NO = " + Convert.ToString(rrRecordNo, CultureInfo.InvariantCulture) +
                        " and room_rates_detail.RG_RECORD_NO = " + Convert.ToString(rgRecordNo, CultureInfo.InvariantCulture) +
                        " and room_rates_detail.GH_RECORD_NO = 0 and room_rates_detail.CNR_RECORD_NO = 0 and room_rates_detail.MRD_RECORD_NO = 0 and room_rates_detail.IS_MAX_RECORD_NO = '1'";

            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_DETAIL)).Execute();

            if (list != null && list.Count > 0)
                return (list as IList)[0] as ROOM_RATES_DETAIL;
            return null;
        }
        #endregion

        #region Room Rates Log Detail

        /// <summary>
        /// Returns detail log entries with LOG_DATE on or after startDate and strictly before
        /// endDate. Each entry is paired with the state that follows it: a later log entry for the
        /// same rate, group and date if one exists, otherwise the current base detail row,
        /// otherwise nothing.
        /// </summary>
        public List<RoomRatesDetailLog> LoadRoomRatesDetailLog(DateTime startDate, DateTime endDate)
        {
            List<RoomRatesDetailLog> MyRoomRatesDetailLog = new List<RoomRatesDetailLog>();

            // Building the literal from invariant year, month and day with zero padding gives
            // yyyy-MM-dd whatever the machine's locale.
            String sdate = startDate.Year.ToString(CultureInfo.InvariantCulture) + "-" +
                            startDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" +
                            startDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0');
            String edate = endDate.Year.ToString(CultureInfo.InvariantCulture) + "-" +
                            endDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" +
                            endDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0');

            // Columns come back by position. The code expects rrdl1 in positions 0 to 30, rrdl2 in
            // 31 to 61 and rrd from 62 on, so adding or reordering columns in any of these tables
            // shifts every index used below.
            string sql = string.Format($@"
select * from room_rates_detail_log as rrdl1
left join room_rates_detail_log as rrdl2 on rrdl2.RR_RECORD_NO=rrdl1.RR_RECORD_NO and rrdl2.RG_RECORD_NO=rrdl1.RG_RECORD_NO and rrdl2.THIS_DATE=rrdl1.THIS_DATE and rrdl2.LOG_RECORD_NO>rrdl1.LOG_RECORD_NO
left join room_rates_detail as rrd on rrd.RR_RECORD_NO=rrdl1.RR_RECORD_NO and  rrd.RG_RECORD_NO =rrdl1.RG_RECORD_NO and  rrd.THIS_DATE  = rrdl1.THIS_DATE and rrd.GH_RECORD_NO = 0 and rrd.CNR_RECORD_NO = 0 and rrd.MRD_RECORD_NO = 0 and rrd.IS_MAX_RECORD_NO = '1' 
where rrdl1.LOG_DATE >= '{sdate}' and rrdl1.LOG_DATE < '{edate}' order by rrdl1.LOG_RECORD_NO");

            // The query is untyped: each result is an object[] that the loop below reads by
            // position.
            ArrayList listObject = dbContext.GetInternalScope().GetSqlQuery(sql).Execute().ToList();

            foreach (object[] obj in listObject)
            {
                RoomRatesDetailLog rrdl = null;
                // A non-null log number in the rrdl2 block means a later log entry exists. Its
                // time columns arrive as TimeSpan and become DateTime by being added to
                // DateTime.MinValue. The one-character flag is parsed with Convert.ToChar, which
                // needs a string of exactly one character.
                if ((int?)obj[31] != null)
                {
                    rrdl = new RoomRatesDetailLog((int)obj[31],
                                             (DateTime?)obj[32],
                                             obj[33] != null ? DateTime.MinValue + (TimeSpan?)obj[33] : null,
                                             (string)obj[34],
                                             (int?)obj[35],
                                             (int?)obj[36],
                                             (int?)obj[37],
                                             (int?)obj[38],
                                             (int?)obj[39],
                                             (int?)obj[40],
                                             (DateTime?)obj[41],
                                             (decimal?)obj[42],
                                             (decimal?)obj[43],
                                             (decimal?)obj[44],
                                             (decimal?)obj[45],
                                             (decimal?)obj[46],
                                             (decimal?)obj[47],
                                             (decimal?)obj[48],
                                             (decimal?)obj[49],
                                             (decimal?)obj[50],
                                             (decimal?)obj[51],
                                             (decimal?)obj[52],
                                             (decimal?)obj[53],
                                             (decimal?)obj[54],
                                             (decimal?)obj[55],
                                             (DateTime?)obj[56],
                                             obj[57] != null ? DateTime.MinValue + (TimeSpan?)obj[57] : null,
                                             (int?)obj[58],
                                             obj[59] != null ? Convert.ToChar(obj[59].ToString()) : (char?)null,
                                             null);
                }
                else if ((int?)obj[62] != null)
                {
                    // With no later log entry but a current detail row, that row is represented
                    // with log number -1 and no log metadata. Its date comes from rrdl1 and its
                    // amounts and updater from the rrd block.
                    rrdl = new RoomRatesDetailLog(-1,
                                             null,
                                             null,
                                             null,
                                             null,
                                             null,
                                             null,
                                             null,
                                             null,
                                             null,
                                             (DateTime?)obj[10],
                                             (decimal?)obj[69],
                                             (decimal?)obj[70],
                                             (decimal?)obj[71],
                                             (decimal?)obj[72],
                                             (decimal?)obj[73],
                                             (decimal?)obj[74],
                                             (decimal?)obj[75],
                                             (decimal?)obj[76],
                                             (decimal?)obj[77],
                                             (decimal?)obj[78],
                                             (decimal?)obj[79],
                                             (decimal?)obj[80],
                                             (decimal?)obj[81],
                                             (decimal?)obj[82],
                                             null,
                                             null,
                                             (int?)obj[85],
                                             null,
                                             null);
                }
                // The row's own log entry always comes from positions 0 to 28, and its log number
                // is unboxed as a plain int. rrdl stays null when there is neither a later log
                // entry nor a current detail row.
                MyRoomRatesDetailLog.Add(new RoomRatesDetailLog((int)obj[0],
                                         (DateTime?)obj[1],
                                         obj[2] != null ? DateTime.MinValue + (TimeSpan?)obj[2] : null,
                                         (string)obj[3],
                                         (int?)obj[4],
                                         (int?)obj[5],
                                         (int?)obj[6],
                                         (int?)obj[7],
                                         (int?)obj[8],
                                         (int?)obj[9],
                                         (DateTime?)obj[10],
                                         (decimal?)obj[11],
                                         (decimal?)obj[12],
                                         (decimal?)obj[13],
                                         (decimal?)obj[14],
                                         (decimal?)obj[15],
                                         (decimal?)obj[16],
                                         (decimal?)obj[17],
                                         (decimal?)obj[18],
                                         (decimal?)obj[19],
                                         (decimal?)obj[20],
                                         (decimal?)obj[21],
                                         (decimal?)obj[22],
                                         (decimal?)obj[23],
                                         (decimal?)obj[24],
                                         (DateTime?)obj[25],
                                         obj[26] != null ? DateTime.MinValue + (TimeSpan?)obj[26] : null,
                                         (int?)obj[27],
                                         obj[28] != null ? Convert.ToChar(obj[28].ToString()) : (char?)null,
                                         rrdl));
            }
            return MyRoomRatesDetailLog;
        }

        #endregion

        #region Room Rates Detail Status
        /// <summary>
        /// Builds a dictionary of status rows for one rate and group over an inclusive date range,
        /// keyed by ConstructKey. Any exception stops the loading, including a duplicate key when
        /// two status rows share rate, group and date. The dictionary is then returned with
        /// whatever was added before the exception.
        /// </summary>
        public Dictionary<string, RoomRatesDetailStatus> LoadRoomRatesDetailStatus(DateTime startDate, DateTime endDate, int rrRecordNo, int rgRecordNo)
        {
            Dictionary<string, RoomRatesDetailStatus> dicRoomRatesDetailStatus = new Dictionary<string, RoomRatesDetailStatus>();
            string sql = "select * from room_rates_detail_status" +
                        " where RR_RECORD_NO = " + rrRecordNo.ToString(CultureInfo.InvariantCulture) +
                        " and  RG_RECORD_NO = " + rgRecordNo.ToString(CultureInfo.InvariantCulture) +
                        " and  THIS_DATE >= '" + startDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + startDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + startDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                        " and THIS_DATE <= '" + endDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + endDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + endDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                        " and GH_RECORD_NO = 0 and CNR_RECORD_NO = 0 and MRD_RECORD_NO = 0";
            try
            {
                IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_DETAIL_Status)).Execute();

                using (IMovableEnumerator iEnumerator = list.GetEnumerator())
                { 
                    while (iEnumerator.MoveNext())
                    {
                        ROOM_RATES_DETAIL_Status roomRatesDetailStatus = (ROOM_RATES_DETAIL_Status)iEnumerator.Current;
                        dicRoomRatesDetailStatus.Add(ConstructKey(roomRatesDetailStatus.RR_RECORD_NO, roomRatesDetailStatus.RG_RECORD_NO, roomRatesDetailStatus.THIS_DATE),
                            new RoomRatesDetailStatus(
                                roomRatesDetailStatus.RECORD_NO,
                                roomRatesDetailStatus.RR_RECORD_NO,
                                roomRatesDetailStatus.RG_RECORD_NO,
                                roomRatesDetailStatus.GH_RECORD_NO,
                                roomRatesDetailStatus.CNR_RECORD_NO,
                                roomRatesDetailStatus.MRD_RECORD_NO,
                                roomRatesDetailStatus.THIS_DATE,
                                roomRatesDetailStatus.THIS_STATUS,
                                roomRatesDetailStatus.MAXIMUM_RESERVATIONS,
                                roomRatesDetailStatus.MIN_LOS,
                                roomRatesDetailStatus.MAX_LOS,
                                roomRatesDetailStatus.CLOSED_TO_ARRIVAL,
                                roomRatesDetailStatus.CLOSED_TO_DEPARTURE,
                                roomRatesDetailStatus.UPDATE_BY
                                ));
                    }
                }
            }
            catch (Exception)
            {
            }
            return dicRoomRatesDetailStatus;
        }

        /// <summary>
        /// Same pattern as LoadOldRoomRatesBrLogs, for statuses. It returns the next status log
        /// entry after logRecordNo for the same rate, group and date. Failing that, it returns the
        /// current status row tagged -1 and dated thisDate, and otherwise null.
        /// </summary>
        private RoomRatesDetailStatusLog LoadOldRoomRatesDetailStatusLog(int rrRecordNo, int rgRecordNo, DateTime thisDate, int logRecordNo)
        {
            string sql = "select FIRST 1 * from room_rates_detail_status_log " +
                            " where RR_RECORD_NO=" + rrRecordNo.ToString() + " and RG_RECORD_NO=" + rgRecordNo.ToString() + " and THIS_DATE='" + thisDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + thisDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + thisDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                            " and LOG_RECORD_NO>" + logRecordNo.ToString() +
                            " order by LOG_RECORD_NO";

            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_DETAIL_STATUS_LOG)).Execute();

            if (list.Count > 0)
            {
                ROOM_RATES_DETAIL_STATUS_LOG item = (list as IList)[0] as ROOM_RATES_DETAIL_STATUS_LOG;
                int? thisStatus = item.THIS_STATUS;

                return new RoomRatesDetailStatusLog(
                        item.LOG_RECORD_NO,
                        item.LOG_DATE,
                        item.LOG_TIME,
                        item.LOG_TYPE,
                        item.RECORD_NO,
                        item.RR_RECORD_NO,
                        item.RG_RECORD_NO,
                        item.GH_RECORD_NO,
                        item.CNR_RECORD_NO,
                        item.MRD_RECORD_NO,
                        item.THIS_DATE,
                        thisStatus,
                        item.MAXIMUM_RESERVATIONS,
                        item.MIN_LOS,
                        item.MAX_LOS,
                        item.CLOSED_TO_ARRIVAL,
                        item.CLOSED_TO_DEPARTURE,
                        item.UPDATE_BY, null);
            }
            else
            {
                sql = "select FIRST 1 * from room_rates_detail_status" +
                            " where RR_RECORD_NO = " + rrRecordNo.ToString(CultureInfo.InvariantCulture) +
                            " and  RG_RECORD_NO = " + rgRecordNo.ToString(CultureInfo.InvariantCulture) +
                            " and  THIS_DATE  = '" + thisDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + thisDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + thisDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                            " and GH_RECORD_NO = 0 and CNR_RECORD_NO = 0 and MRD_RECORD_NO = 0";

                list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_DETAIL_Status)).Execute();

                if (list.Count > 0)
                {
                    ROOM_RATES_DETAIL_Status item = (list as IList)[0] as ROOM_RATES_DETAIL_Status;
                    return new RoomRatesDetailStatusLog(-1, null, null, null, null, null, null, null, null, null, thisDate, item.THIS_STATUS, item.MAXIMUM_RESERVATIONS, item.MIN_LOS, item.MAX_LOS, item.CLOSED_TO_ARRIVAL, item.CLOSED_TO_DEPARTURE, item.UPDATE_BY, null);
                }
                else return null;
            }
        }

        /// <summary>
        /// Adds a status row with default values: status 0, maximum reservations -1, minimum stay
        /// 1, maximum stay 0 and both closed flags 0. It commits at once on the shared context, so
        /// any other pending changes are committed with it.
        /// </summary>
        public void InsertRoomRatesDetailStatus(DateTime thisDate, int rrRecordNo, int rgRecordNo)
        {
            ROOM_RATES_DETAIL_Status newEvent = new ROOM_RATES_DETAIL_Status();
            newEvent.RECORD_NO = 0;
            newEvent.RR_RECORD_NO = rrRecordNo;
            newEvent.RG_RECORD_NO = rgRecordNo;
            newEvent.GH_RECORD_NO = 0;
            newEvent.CNR_RECORD_NO = 0;
            newEvent.MRD_RECORD_NO = 0;
            newEvent.THIS_DATE = thisDate;
            newEvent.THIS_STATUS = 0;
            newEvent.MAXIMUM_RESERVATIONS = -1;
            newEvent.MIN_LOS = 1;
            newEvent.MAX_LOS = 0;
            newEvent.CLOSED_TO_ARRIVAL = 0;
            newEvent.CLOSED_TO_DEPARTURE = 0;
            newEvent.REP_UPDATE_DATE = DateTime.Now;
            newEvent.REP_UPDATE_TIME = DateTime.Now;

            dbContext.Add(newEvent);
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Returns the raw status entities for one rate and group over an inclusive date range, in
        /// no defined order.
        /// </summary>
        public List<ROOM_RATES_DETAIL_Status> GetRoomRatesDetailStatus(DateTime startDate, DateTime endDate, int rrRecordNo, int rgRecordNo)
        {
            string sql = "select * from room_rates_detail_status" +
                        " where room_rates_detail_status.THIS_DATE >= '" + startDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + startDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + startDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                        " and room_rates_detail_status.THIS_DATE <= '" + endDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + endDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + endDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                        " and room_rates_detail_status.RR_RECORD_NO = " + Convert.ToString(rrRecordNo, CultureInfo.InvariantCulture) +
                        " and room_rates_detail_status.RG_RECORD_NO = " + Convert.ToString(rgRecordNo, CultureInfo.InvariantCulture) +
                        " and room_rates_detail_status.GH_RECORD_NO = 0 and room_rates_detail_status.CNR_RECORD_NO = 0 and room_rates_detail_status.MRD_RECORD_NO = 0";

            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_DETAIL_Status)).Execute();
            return list.Cast<ROOM_RATES_DETAIL_Status>().ToList();
        }
        #endregion

        #region Room Rates Detail Status Log
        /// <summary>
        /// Returns status log entries with LOG_DATE on or after startDate and before endDate,
        /// ordered by log number. Each entry is paired through LoadOldRoomRatesDetailStatusLog with
        /// the state that follows it. That call unwraps RR_RECORD_NO, RG_RECORD_NO and THIS_DATE,
        /// so a log row with any of them null throws InvalidOperationException.
        /// </summary>
        public List<RoomRatesDetailStatusLog> LoadRoomRatesDetailStatusLog(DateTime startDate, DateTime endDate)
        {
            List<RoomRatesDetailStatusLog> MyRoomRatesDetailStatusLog = new List<RoomRatesDetailStatusLog>();

            string sql = "select * from room_rates_detail_status_log" +
                        " where LOG_DATE >= '" + startDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + startDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + startDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "'" +
                        " and LOG_DATE < '" + endDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + endDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + endDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "' order by LOG_RECORD_NO";

            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_RATES_DETAIL_STATUS_LOG)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    ROOM_RATES_DETAIL_STATUS_LOG roomRatesDetailStatusLog = (ROOM_RATES_DETAIL_STATUS_LOG)iEnumerator.Current;
                    MyRoomRatesDetailStatusLog.Add(new RoomRatesDetailStatusLog(
                            roomRatesDetailStatusLog.LOG_RECORD_NO,
                            roomRatesDetailStatusLog.LOG_DATE,
                            roomRatesDetailStatusLog.LOG_TIME,
                            roomRatesDetailStatusLog.LOG_TYPE,
                            roomRatesDetailStatusLog.RECORD_NO,
                            roomRatesDetailStatusLog.RR_RECORD_NO,
                            roomRatesDetailStatusLog.RG_RECORD_NO,
                            roomRatesDetailStatusLog.GH_RECORD_NO,
                            roomRatesDetailStatusLog.CNR_RECORD_NO,
                            roomRatesDetailStatusLog.MRD_RECORD_NO,
                            roomRatesDetailStatusLog.THIS_DATE,
                            (int?)roomRatesDetailStatusLog.THIS_STATUS,
                            roomRatesDetailStatusLog.MAXIMUM_RESERVATIONS,
                            roomRatesDetailStatusLog.MIN_LOS,
                            roomRatesDetailStatusLog.MAX_LOS,
                            roomRatesDetailStatusLog.CLOSED_TO_ARRIVAL,
                            roomRatesDetailStatusLog.CLOSED_TO_DEPARTURE,
                            roomRatesDetailStatusLog.UPDATE_BY,
                            LoadOldRoomRatesDetailStatusLog((int)roomRatesDetailStatusLog.RR_RECORD_NO, (int)roomRatesDetailStatusLog.RG_RECORD_NO, (DateTime)roomRatesDetailStatusLog.THIS_DATE, roomRatesDetailStatusLog.LOG_RECORD_NO)));
                }
            return MyRoomRatesDetailStatusLog;
        }

        #endregion

        #region Contacts

        /// <summary>
        /// Joins first and last name with a space and returns an empty string when no contact
        /// matches. A null part contributes nothing, so a missing first name yields a leading space
        /// before the last name.
        /// </summary>
        public string GetContactName(int contactCode)
        {
            string contactName = "";

            string sql = "select FIRST 1 * from contacts where contact_code=" + contactCode.ToString();
            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(CONTACT)).Execute();

            if (list != null && list.Count > 0)
            {
                CONTACT contact = (list as IList)[0] as CONTACT;

                contactName = contact.FIRST_NAME + " " + contact.LAST_NAME;
            }
            return contactName;
        }
        #endregion

        #region Yield Statistics

        /// <summary>
        /// Runs COMPUTE_YIELD_AVAILABILITY_LOG on the raw connection and reads four figures from
        /// the first returned row. The argument order is audit date, start date, 1, rate list,
        /// grouping codes, four 1 flags, then group tentative, allotment and out of service. That
        /// order differs from this method's parameter order.
        /// </summary>
        public void ComputeYieldStatistics(DateTime inAuditDate, DateTime inStartDate, string inRRRecordNo, string inGroupingCodes, bool includeOutOfService, bool includeGroupTentative, bool includeAllotment,
                                           ref decimal outOccupancyRate, ref decimal outAdr, ref decimal outRevPar, ref decimal outTotalRoomCharge)
        {
            // Outputs start at zero, so a failed read below leaves 0 rather than the caller's
            // earlier value.
            outOccupancyRate = 0.0m;
            outAdr = 0.0m;
            outRevPar = 0.0m;
            outTotalRoomCharge = 0.0m;

            // Booleans become 0 or 1, and quotes in the text arguments are doubled. A null
            // inRRRecordNo throws at ToString, while null grouping codes are sent as an empty
            // string.
            string sql = "select * from COMPUTE_YIELD_AVAILABILITY_LOG('" + inAuditDate.ToString(DATE_FORMAT) + "','" + inStartDate.ToString(DATE_FORMAT) + "',1,'" + inRRRecordNo.ToString().Replace("'", "''") + "','" + (inGroupingCodes ?? string.Empty).Replace("'", "''") + "',1,1,1,1," +
                         (includeGroupTentative ? (short)1 : (short)0) + "," + (includeAllotment ? (short)1 : (short)0) + "," + (includeOutOfService ? (short)1 : (short)0) + ")";

            List<List<object>> dataTable = new List<List<Object>>();

            using (var fbComm = new FbCommand(sql, connection))
            {
                using (var reader = fbComm.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new List<Object>();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row.Add(reader.GetValue(i));
                        dataTable.Add(row);
                    }
                }
            }
            // Each output is read in its own try block. A missing first row, or a value that is
            // not a boxed decimal (including DBNull for SQL null), sets only that output to 0. The
            // total room charge is read from the column at the RoomCount position, 5.
            try
            {
                outTotalRoomCharge = (decimal)dataTable[0][RoomCount];
            }
            catch (Exception)
            {
                outTotalRoomCharge = 0;
            }
            try
            {
                outOccupancyRate = (decimal)dataTable[0][0];
            }
            catch (Exception)
            {
                outOccupancyRate = 0;
            }
            try
            {
                outAdr = (decimal)dataTable[0][1];
            }
            catch (Exception)
            {
                outAdr = 0;
            }
            try
            {
                outRevPar = (decimal)dataTable[0][2];
            }
            catch (Exception)
            {
                outRevPar = 0;
            }
        }

        /// <summary>
        /// Adds the per-row figures from the list overload into the caller's variables. sold and
        /// roomCount are only added to, and outOccupancyRate, outAdr and outRevPar are not reset,
        /// so callers must zero them before each call; only outTotalRoomCharge starts again at 0.
        /// Occupancy and ADR are summed across rows, not averaged.
        /// </summary>
        public void ComputeYieldStatisticsDetail(bool followAuditDate, bool isDetail, DateTime inAuditDate, DateTime inStartDate, int numberDays, string inRRRecordNo, string inGroupingCodes, int inRGRecordNo, bool includeOutOfService, bool includeGroupTentative, bool includeAllotment,
                                           ref int sold, ref int roomCount, ref decimal outOccupancyRate, ref decimal outAdr, ref decimal outRevPar, ref decimal outTotalRoomCharge)
        {
            outTotalRoomCharge = 0.0m;
            string sql;

            // All room types, virtual or not, are loaded once into the instance cache and reused
            // by later calls.
            if (MyRoomTypes == null)
            {
                MyRoomTypes = new List<ROOM_TYPE>();

                sql = "select * from room_types rt ";

                using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(ROOM_TYPE)).Execute().GetEnumerator())
                    while (iEnumerator.MoveNext())
                        MyRoomTypes.Add((ROOM_TYPE)iEnumerator.Current);
            }

            List<List<object>> listObject = ComputeYieldStatisticsDetail(followAuditDate, isDetail, inAuditDate, inStartDate, numberDays, inRRRecordNo,
                                                                        inGroupingCodes, inRGRecordNo, includeOutOfService, includeGroupTentative, includeAllotment);

            foreach (List<object> row in listObject)
            {
                // Virtual room types are scaled by their link quantity. With SoldCount 2 and a
                // quantity of 3, sold rises by 6; out-of-service 1 with unavailable 0 lowers
                // roomCount by 3. Their own RoomCount column is not added. A null quantity throws
                // InvalidOperationException on the cast.
                if (MyRoomTypes.Any(roomType => (roomType.ROOM_TYPE_CODE == (String)row[RoomType] && roomType.IS_VIRTUAL == 1)))
                {
                    // GET_ROOM_TYPE_LINK_QTY receives 0, the room type code and the start date; a
                    // null code is sent as empty.
                    sql = "SELECT * FROM GET_ROOM_TYPE_LINK_QTY(0, '" + ((String)row[RoomType] ?? string.Empty).Replace("'", "''") + "', '" + inStartDate.ToString(DATE_FORMAT) + "')";
                    int? qty = ((dbContext.GetInternalScope().GetSqlQuery(sql).Execute())[0] as object[])[0] as int?;
                    sold += ((int)row[SoldCount]) * ((int)qty);
                    roomCount -= ((int)row[OutOfService]) * ((int)qty);
                    roomCount -= ((int)row[Unavailable]) * ((int)qty);
                }
                else
                {
                    // Ordinary room types add their sold and room counts directly. Each cast in
                    // this loop throws InvalidCastException if the reader returned DBNull for that
                    // column.
                    sold += (int)row[SoldCount];
                    roomCount += (int)row[RoomCount];
                }
                // Total room charge, occupancy and ADR are added for both kinds of room type.
                outTotalRoomCharge += (decimal)row[TotalRoomCharge];

                outOccupancyRate += (decimal)row[OccupancyRate];
                outAdr += (decimal)row[Adr];

            }
            // RevPar is total room charge divided by net room count, added to whatever the caller
            // passed in; for example, 1500 over 20 rooms adds 75. With no rooms it is left
            // unchanged, which avoids a division by zero.
            if (roomCount > 0)
                outRevPar += (outTotalRoomCharge / roomCount);
        }


        /// <summary>
        /// Runs SYNCHRONIZE_DATA_LOG on the raw connection and writes the statement to the console
        /// first. It passes the audit date twice, then the start and end dates and two zeros.
        /// SubscribeToConnectionEvents must have opened the connection beforehand.
        /// </summary>
        public void ComputeYieldStatisticsDetailCache(DateTime inAuditDate, DateTime inStartDate, DateTime inEndDate)
        {
            string sql = "execute procedure SYNCHRONIZE_DATA_LOG ('" + inAuditDate.ToString(DATE_FORMAT) + "','" + inAuditDate.ToString(DATE_FORMAT) + "','" + inStartDate.ToString(DATE_FORMAT) + "','" + inEndDate.ToString(DATE_FORMAT) + "',0,0)";

            Console.WriteLine(sql);
            using (var fbComm = new FbCommand(sql, connection))
            {
                fbComm.ExecuteReader();
            }
        }

        /// <summary>
        /// Calls COMPUTE_YIELD_AVAIL_LOG_DETAIL and returns each row as a list of column values in
        /// reader order, read through the index constants above. The procedure receives
        /// followAuditDate, isDetail and recomputeDataFlag as 0 or 1, then the dates and day count.
        /// Next come the rate list, grouping codes and rate group, four 1 flags and the three
        /// include flags.
        /// </summary>
        public List<List<Object>> ComputeYieldStatisticsDetail(bool followAuditDate, bool isDetail, DateTime inAuditDate, DateTime inStartDate, int numberDays, string inRRRecordNo, string inGroupingCodes, int inRGRecordNo, bool includeOutOfService, bool includeGroupTentative, bool includeAllotment, bool recomputeDataFlag = false)
        {
            string sql = "select * from COMPUTE_YIELD_AVAIL_LOG_DETAIL(" + (followAuditDate ? 1 : 0) + "," + (isDetail ? 1 : 0) + "," + (recomputeDataFlag ? 1 : 0) + ",'" + inAuditDate.ToString(DATE_FORMAT) + "','" + inStartDate.ToString(DATE_FORMAT) + "'," + numberDays + ",'" + inRRRecordNo.ToString().Replace("'", "''") + "','" + (inGroupingCodes ?? string.Empty).Replace("'", "''") + "'," + inRGRecordNo + ",1,1,1,1," +
                         (includeGroupTentative ? (short)1 : (short)0) + "," + (includeAllotment ? (short)1 : (short)0) + "," + (includeOutOfService ? (short)1 : (short)0) + ")";
            List<List<object>> dataTable = new List<List<Object>>();
            using (var fbComm = new FbCommand(sql, connection))
            {
                using (var reader = fbComm.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // GetValue returns DBNull.Value for SQL nulls, so consumers see DBNull
                        // rather than null in these rows.
                        var row = new List<object>(reader.FieldCount);
                        for (int i = 0; i < reader.FieldCount; i++)
                            row.Add(reader.GetValue(i));
                        dataTable.Add(row);
                    }
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Returns room type and room count pairs linked to one virtual room type in
        /// ROOM_TYPES_LINK_LOG, one list per row, read over the raw connection. A null argument is
        /// looked up as the empty code.
        /// </summary>
        public List<List<object>> GetSoldCount(String vRoomType)
        {
            List<List<object>> dataTable = new List<List<Object>>();

            string sql = "SELECT ROOM_TYPE, ROOM_COUNT FROM ROOM_TYPES_LINK_LOG WHERE virtual_room_type = '" + (vRoomType ?? string.Empty).Replace("'", "''") + "'";

            using (var fbComm = new FbCommand(sql, connection))
            {
                using (var reader = fbComm.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new List<object>(reader.FieldCount);
                        for (int i = 0; i < reader.FieldCount; i++)
                            row.Add(reader.GetValue(i));
                        dataTable.Add(row);
                    }
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Passes the new base amounts straight to the model's UPDATEROOMRATESDETAILYIELD procedure
        /// wrapper; no query or mapping happens here.
        /// </summary>
        public void UpdateRoomRatesDetailYield(DateTime inThisDate, int inRrRecordNo, int inRgRecordNo, short inRateBitmap, decimal inAdults1Base, decimal inAdults2Base, decimal inAdults3Base, decimal inAdults4Base,
                                               decimal inExtraAdultBase, decimal inExtraTeenBase, decimal inExtraChildBase, int inLoginUser)
        {
            dbContext.UPDATEROOMRATESDETAILYIELD(inThisDate, inRrRecordNo, inRgRecordNo, inRateBitmap, inAdults1Base, inAdults2Base, inAdults3Base, inAdults4Base,
                                                  inExtraAdultBase, inExtraTeenBase, inExtraChildBase, inLoginUser);
        }
        #endregion

        /// <summary>
        /// Reads the first configuration row into the out parameters. When the table is empty the
        /// defaults remain: the current time as audit date and 0 for the other three. Exceptions
        /// reach the caller.
        /// </summary>
        public void LoadHotel(out DateTime? auditDate, out int referenceRRRecordNo, out int serialNumber, out int? updateBy)
        {
            auditDate = DateTime.Now;
            referenceRRRecordNo = 0;
            serialNumber = 0;
            updateBy = 0;
            try
            {
                string sql = "select first 1 * from configuration";

                IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(CONFIGURATION)).Execute();

                if (list != null && list.Count > 0)
                {
                    CONFIGURATION config = (list as IList)[0] as CONFIGURATION;
                    auditDate = config.AUDIT_DATE;
                    referenceRRRecordNo = config.REFERENCE_RR_RECORD_NO;
                    serialNumber = config.SERIAL_NUMBER;
                    updateBy = config.UPDATE_BY;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Changes the reference rate only when it differs. A new value also sets the updater and
        /// commits through the shared context, saving any other pending changes as well. An equal
        /// value discards pending changes instead, and an empty configuration table makes the
        /// method do nothing.
        /// </summary>
        public void UpdateReferenceRate(int referenceRRRecordNo, int updateBy)
        {
            try
            {
                string sql = "select first 1 * from configuration";

                IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(CONFIGURATION)).Execute();

                if (list != null && list.Count > 0)
                {
                    CONFIGURATION config = (list as IList)[0] as CONFIGURATION;

                    if (config.REFERENCE_RR_RECORD_NO != referenceRRRecordNo)
                    {
                        config.REFERENCE_RR_RECORD_NO = referenceRRRecordNo;
                        config.UPDATE_BY = updateBy;
                        dbContext.SaveChanges();
                    }
                    else
                    { //because it triggers the update date   and record by modification and update or save changes 
                        dbContext.ClearChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Discards the shared context's pending changes; an exception from the context is caught
        /// and not rethrown.
        /// </summary>
        public void ClearChanges()
        {
            try
            {
                dbContext.ClearChanges();
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Commits every pending change on the shared context. An exception is caught and not
        /// rethrown, so the call returns normally whether or not the save worked. Callers such as
        /// SetYieldOption and RemoveSpecialEvent inherit that behaviour.
        /// </summary>
        public void SaveChanges()
        {
            try
            {
                dbContext.SaveChanges();
            }
            catch (Exception exc)
            {

            }
        }
        #region Special Event
        /// <summary>
        /// Copies every argument into a new special event, including the caller-chosen record
        /// number, and commits at once. It calls the context's SaveChanges directly rather than the
        /// wrapper, so a failed save reaches the caller.
        /// </summary>
        public void InsertSpecialEvent(int recordNo, string name, string description, short periodicity, int frequency, int? durationDay, int? durationMonth, short periodApplicableType, short? periodApplicableStartDay, short? periodApplicableWeekDay, short? periodApplicableMonth, short? periodApplicableWeekBitmap, DateTime startDate, short endDateType, int? numberOccurences, DateTime? endDate, DateTime? createDate, DateTime? createTime, int? createBy, DateTime? updateDate, DateTime? updateTime, int? updateBy)
        {
            SPECIAL_EVENT newEvent = new SPECIAL_EVENT();
            newEvent.RECORD_NO = recordNo;
            newEvent.NAME = name;
            newEvent.DESCRIPTION = description;
            newEvent.PERIODICITY = periodicity;
            newEvent.FREQUENCY = frequency;
            newEvent.DURATION_DAY = durationDay;
            newEvent.DURATION_MONTH = durationMonth;
            newEvent.PERIOD_APPLICABLE_TYPE = periodApplicableType;
            newEvent.PERIOD_APPLICABLE_START_DAY = periodApplicableStartDay;
            newEvent.PERIOD_APPLICABLE_WEEK_DAY = periodApplicableWeekDay;
            newEvent.PERIOD_APPLICABLE_MONTH = periodApplicableMonth;
            newEvent.PERIOD_APPLICABLE_WEEK_BITMAP = periodApplicableWeekBitmap;
            newEvent.START_DATE = startDate;
            newEvent.END_DATE_TYPE = endDateType;
            newEvent.NUMBER_OCCURENCES = numberOccurences;
            newEvent.END_DATE = endDate;
            newEvent.CREATE_DATE = createDate;
            newEvent.CREATE_TIME = createTime;
            newEvent.CREATE_BY = createBy;
            newEvent.UPDATE_DATE = updateDate;
            newEvent.UPDATE_TIME = updateTime;
            newEvent.UPDATE_BY = updateBy;

            dbContext.Add(newEvent);
            dbContext.SaveChanges();
        }

        /// <summary>
        /// A non-negative recordNo fetches that event; a negative one, such as -1, fetches the
        /// event with the highest record number. Either way the method returns null when nothing
        /// matches.
        /// </summary>
        public SPECIAL_EVENT GetSpecialEvent(int recordNo)
        {
            string sql = string.Empty;
            IQueryResult list = null;

            if (recordNo >= 0)
            {
                sql = "select FIRST 1 * from special_events where special_events.RECORD_NO = " + Convert.ToString(recordNo, CultureInfo.InvariantCulture);
                list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(SPECIAL_EVENT)).Execute();
                if (list != null && list.Count > 0)
                    return (list as IList)[0] as SPECIAL_EVENT;
            }
            else
            {
                sql = "select FIRST 1 * from special_events order by special_events.RECORD_NO desc";
                list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(SPECIAL_EVENT)).Execute();
                if (list != null && list.Count > 0)
                    return (list as IList)[0] as SPECIAL_EVENT;
            }
            return null;
        }

        /// <summary>
        /// Deletes the event with this record number, if present, and commits through the
        /// SaveChanges wrapper; a missing record makes it do nothing.
        /// </summary>
        public void RemoveSpecialEvent(int recordNo)
        {
            string sql = "select FIRST 1 * from special_events where special_events.RECORD_NO = " + Convert.ToString(recordNo, CultureInfo.InvariantCulture);
            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(SPECIAL_EVENT)).Execute();
            if (list != null && list.Count > 0)
            {
                dbContext.GetInternalScope().Remove((list as IList)[0]);
                SaveChanges();
            }
        }

        /// <summary>
        /// Returns every special event, in whatever order the database yields them.
        /// </summary>
        public List<SpecialEvent> LoadSpecialAllEvents()
        {
            List<SpecialEvent> MyEvents = new List<SpecialEvent>();

            string sql = "select * from special_events";

            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(SPECIAL_EVENT)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    SPECIAL_EVENT se = (SPECIAL_EVENT)iEnumerator.Current;
                    MyEvents.Add(new SpecialEvent(
                        se.RECORD_NO,
                        se.NAME,
                        se.DESCRIPTION,
                        se.PERIODICITY,
                        se.FREQUENCY,
                        se.DURATION_DAY,
                        se.DURATION_MONTH,
                        se.PERIOD_APPLICABLE_TYPE,
                        se.PERIOD_APPLICABLE_START_DAY,
                        se.PERIOD_APPLICABLE_WEEK_DAY,
                        se.PERIOD_APPLICABLE_MONTH,
                        se.PERIOD_APPLICABLE_WEEK_BITMAP,
                        se.START_DATE,
                        se.END_DATE_TYPE,
                        se.NUMBER_OCCURENCES,
                        se.END_DATE,
                        se.CREATE_DATE,
                        se.CREATE_TIME,
                        se.CREATE_BY,
                        se.UPDATE_DATE,
                        se.UPDATE_TIME,
                        se.UPDATE_BY
                        ));
                }
            return MyEvents;
        }

        /// <summary>
        /// Calls the LOAD_SPECIAL_EVENTS procedure with three inputs (start date, end date and
        /// periodicity 0) and 23 output parameters, matching the 26 SqlParameter entries. Each
        /// result row is an object[]. Position 0 (OUTDATE) is skipped, and positions 1 to 22 map to
        /// the SpecialEvent fields in order.
        /// </summary>
        public List<SpecialEvent> LoadSpecialEvents(DateTime startDate, DateTime endDate)
        {
            SqlParameter param1 = new SqlParameter("INSTARTDATE", OpenAccessType.Date);
            SqlParameter param2 = new SqlParameter("INENDDATE", OpenAccessType.Date);
            SqlParameter param3 = new SqlParameter("INPERIODICITY", OpenAccessType.Integer);
            SqlParameter param4 = new SqlParameter("OUTDATE", OpenAccessType.Date, ParameterMode.Output);
            SqlParameter param5 = new SqlParameter("OUTRECORDNO", OpenAccessType.Integer, ParameterMode.Output);
            SqlParameter param6 = new SqlParameter("OUTNAME", OpenAccessType.AnsiStringVariableLength, ParameterMode.Output);
            SqlParameter param7 = new SqlParameter("OUTDESCRIPTION", OpenAccessType.AnsiStringVariableLength, ParameterMode.Output);
            SqlParameter param8 = new SqlParameter("OUTPERIODICITY", OpenAccessType.SmallInt, ParameterMode.Output);
            SqlParameter param9 = new SqlParameter("OUTFREQUENCY", OpenAccessType.Integer, ParameterMode.Output);
            SqlParameter param10 = new SqlParameter("OUTDURATIONDAY", OpenAccessType.Integer, ParameterMode.Output);
            SqlParameter param11 = new SqlParameter("OUTDURATIONMONTH", OpenAccessType.Integer, ParameterMode.Output);
            SqlParameter param12 = new SqlParameter("OUTPERIODAPPLICABLETYPE", OpenAccessType.SmallInt, ParameterMode.Output);
            SqlParameter param13 = new SqlParameter("OUTPERIODAPPLICABLESTARTDAY", OpenAccessType.SmallInt, ParameterMode.Output);
            SqlParameter param14 = new SqlParameter("OUTPERIODAPPLICABLEWEEKDAY", OpenAccessType.SmallInt, ParameterMode.Output);
            SqlParameter param15 = new SqlParameter("OUTPERIODAPPLICABLEMONTH", OpenAccessType.SmallInt, ParameterMode.Output);
            SqlParameter param16 = new SqlParameter("OUTPERIODAPPLICABLEWEEKBITMAP", OpenAccessType.SmallInt, ParameterMode.Output);
            SqlParameter param17 = new SqlParameter("OUTSTARTDATE", OpenAccessType.Date, ParameterMode.Output);
            SqlParameter param18 = new SqlParameter("OUTENDDATETYPE", OpenAccessType.SmallInt, ParameterMode.Output);
            SqlParameter param19 = new SqlParameter("OUTNUMBEROCCURENCES", OpenAccessType.Integer, ParameterMode.Output);
            SqlParameter param20 = new SqlParameter("OUTENDDATE", OpenAccessType.Date, ParameterMode.Output);
            SqlParameter param21 = new SqlParameter("OUTCREATEDATE", OpenAccessType.Date, ParameterMode.Output);
            SqlParameter param22 = new SqlParameter("OUTCREATETIME", OpenAccessType.Time, ParameterMode.Output);
            SqlParameter param23 = new SqlParameter("OUTCREATEBY", OpenAccessType.Integer, ParameterMode.Output);
            SqlParameter param24 = new SqlParameter("OUTUPDATEDATE", OpenAccessType.Date, ParameterMode.Output);
            SqlParameter param25 = new SqlParameter("OUTUPDATETIME", OpenAccessType.Time, ParameterMode.Output);
            SqlParameter param26 = new SqlParameter("OUTUPDATEBY", OpenAccessType.Integer, ParameterMode.Output);

            // Only positions 0 to 22 of this all-null array are passed, one per output parameter,
            // to fill out the argument list.
            object[] row = new object[25];
            IDictionary<string, object> outParams;

            // The values after outParams line up with the SqlParameter list in order: three
            // inputs, then the 23 output slots.
            object[] rs = dbContext.ExecuteStoredProcedure<object>("'LOAD_SPECIAL_EVENTS' ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?", new List<SqlParameter>
        {param1, param2,param3, param4, param5, param6, param7, param8, param9, param10,
        param11, param12,param13, param14, param15, param16, param17, param18, param19, param20,
        param21,param22, param23, param24, param25, param26 }, out outParams, startDate, endDate, 0, row[0], row[1], row[2], row[3],
                                                                                                            row[4], row[5], row[6], row[7],
                                                                                                            row[8], row[9], row[10], row[11],
                                                                                                            row[12], row[13], row[14], row[15],
                                                                                                            row[16], row[17], row[18], row[19],
                                                                                                            row[20], row[21], row[22]);
            List<SpecialEvent> result = new List<SpecialEvent>();
            for (int i = 0; i < rs.Count(); i++)
            {
                object[] list = rs[i] as object[];
                // Required fields are unboxed directly and throw on null. Optional ones use as,
                // which yields null both for null and for a value of a different boxed type. The
                // start date is converted with invariant culture.
                result.Add(new SpecialEvent((int)list[1], list[2] as string, list[3] as string, (short)list[4], (int)list[5], list[6] as int?, list[7] as int?, (short)list[8], list[9] as short?, list[10] as short?,
                    list[11] as short?, list[12] as short?, Convert.ToDateTime(list[13], CultureInfo.InvariantCulture), (short)list[14], list[15] as int?, list[16] as DateTime?, list[17] as DateTime?, list[18] as DateTime?, list[19] as int?,
                    list[20] as DateTime?, list[21] as DateTime?, list[22] as int?));
            }
            return result;
        }

        #endregion

        #region Others
        /// <summary>
        /// Returns true when REP_GET_RATE_CODES lists this rate with any of five origin codes: the
        /// three Origin values plus two further numeric codes. A count that is not a boxed long
        /// reads as false.
        /// </summary>
        public bool IsInterfaceRate(int rrRecordNo)
        {
            string sql = "select count(*) from REP_GET_RATE_CODES where OUTRRRECORDNO=" + rrRecordNo.ToString() + " and OUTORIGIN in(" + ((int)Origin.Expedia).ToString() + "," + ((int)Origin.Synxis).ToString() + "," + ((int)Origin.TravelClick).ToString() + "," + 4194304.ToString() + "," + ((int)Origin.TravelClick * 16).ToString() + ")";
            long? count = ((dbContext.GetInternalScope().GetSqlQuery(sql).Execute())[0] as object[])[0] as long?;
            return count > 0;
        }

        #endregion

        #region ConfigurationBrLog
        /// <summary>
        /// Returns configuration change log entries with LOG_DATE inside an inclusive range,
        /// ordered by log number. Each entry is paired through LoadOldConfigurationBrLogs with the
        /// state that follows it.
        /// </summary>
        public List<ConfigurationBrLog> LoadConfigurationBrLogs(DateTime startDate, DateTime endDate)
        {
            List<ConfigurationBrLog> configurationBrLogs = new List<ConfigurationBrLog>();
            string sql = "select * from configuration_br_log " +
                "where configuration_br_log.LOG_DATE >= '" + startDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + startDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + startDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "' " +
                "and configuration_br_log.LOG_DATE <= '" + endDate.Year.ToString(CultureInfo.InvariantCulture) + "-" + endDate.Month.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "-" + endDate.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "' " +
                "order by configuration_br_log.LOG_RECORD_NO";
            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(CONFIGURATION_BR_LOG)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    CONFIGURATION_BR_LOG bl = (CONFIGURATION_BR_LOG)iEnumerator.Current;
                    configurationBrLogs.Add(new ConfigurationBrLog(
                        bl.LOG_RECORD_NO,
                                                                    bl.LOG_DATE,
                                                                    bl.LOG_TIME,
                                                                    bl.REFERENCE_RR_RECORD_NO,
                                                                    bl.UPDATE_BY,
                                                                    LoadOldConfigurationBrLogs(bl.LOG_RECORD_NO)));
                }
            return configurationBrLogs;
        }

        /// <summary>
        /// The next state is the next log entry overall, since no key filters the query. Without
        /// one, the first configuration row is returned tagged -1, and null comes back when
        /// configuration is empty.
        /// </summary>
        private ConfigurationBrLog LoadOldConfigurationBrLogs(int logRecordNo)
        {
            string sql = "select FIRST 1 * from configuration_br_log " +
                            " where LOG_RECORD_NO>" + logRecordNo.ToString() +
                            " order by LOG_RECORD_NO";
            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(CONFIGURATION_BR_LOG)).Execute();
            if (list.Count > 0)
            {
                CONFIGURATION_BR_LOG log = (list as IList)[0] as CONFIGURATION_BR_LOG;
                return new ConfigurationBrLog(log.LOG_RECORD_NO,
                                            log.LOG_DATE,
                                            log.LOG_TIME,
                                            log.REFERENCE_RR_RECORD_NO,
                                            log.UPDATE_BY, null);
            }
            else
            {
                sql = "select FIRST 1 * from configuration";
                list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(CONFIGURATION)).Execute();
                if (list.Count > 0)
                {
                    CONFIGURATION log = (list as IList)[0] as CONFIGURATION;
                    return new ConfigurationBrLog(-1, null, null,
                                              log.REFERENCE_RR_RECORD_NO,
                                              log.UPDATE_BY, null);
                }
                else return null;
            }
        }
        #endregion

        #region Reservation rule
        /// <summary>
        /// Returns every reservation rule, unordered. The three hotel descriptions and the four
        /// confirmation letters are each packed into an array in field order.
        /// </summary>
        public List<ReservationRule> LoadReservationRules()
        {
            List<ReservationRule> MyReservationRules = new List<ReservationRule>();

            string sql = "select * from reservation_rules";
            using (IMovableEnumerator iEnumerator = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(RESERVATION_RULE)).Execute().GetEnumerator())
                while (iEnumerator.MoveNext())
                {
                    RESERVATION_RULE rule = (RESERVATION_RULE)iEnumerator.Current;
                    MyReservationRules.Add(new ReservationRule(rule.SEQ_NO,
                                                                rule.START_DATE,
                                                                rule.END_DATE,
                                                                rule.EFFECTIVE_NIGHTS_BITMAP,
                                                                new[] { rule.HOTEL_DESCRIPTION_1, rule.HOTEL_DESCRIPTION_2, rule.HOTEL_DESCRIPTION_3 },
                                                                rule.MINIMUM_STAY_NIGHTS,
                                                                rule.MINIMUM_DEPOSIT_AMOUNT,
                                                                rule.MINIMUM_DEPOSIT_PERCENTAGE,
                                                                rule.MINIMUM_DEPOSIT_NIGHTS,
                                                                rule.GUARANTEE_REQUIRED,
                                                                rule.OVERBOOKING_AMOUNT,
                                                                rule.ROOM_REQUIRED,
                                                                new int?[] { rule.CONFIRMATION_LETTER_1, rule.CONFIRMATION_LETTER_2, rule.CONFIRMATION_LETTER_3, rule.CONFIRMATION_LETTER_4 },
                                                                rule.UPDATE_DATE,
                                                                rule.UPDATE_TIME,
                                                                rule.UPDATE_BY,
                                                                rule.CHECK_IN_TIME_REQUIRED,
                                                                rule.CHECK_OUT_TIME_REQUIRED,
                                                                rule.TELEPHONE_1_REQUIRED,
                                                                rule.TRAVEL_AGENT_REQUIRED,
                                                                rule.CITY_ID_REQUIRED,
                                                                rule.CONFIRMATION_LETTER_REQUIRED,
                                                                rule.GROUPING_CODE,
                                                                rule.APPLY_CLOSED_BANQUET_ROOMS,
                                                                rule.GROUP_REQUIRED,
                                                                rule.DISCOUNT_REQUIRED,
                                                                rule.PACKAGE_REQUIRED,
                                                                rule.LANGUAGE_REQUIRED,
                                                                rule.SALUTATION_REQUIRED,
                                                                rule.SEXE_REQUIRED,
                                                                rule.COMPANY_REQUIRED,
                                                                rule.ADDRESS_REQUIRED,
                                                                rule.TELEPHONE_2_REQUIRED,
                                                                rule.FAX_REQUIRED,
                                                                rule.EMAIL_REQUIRED,
                                                                rule.CITY_LEDGER_REQUIRED,
                                                                rule.POSTAL_CODE_REQUIRED,
                                                                rule.COUNTRY_REQUIRED,
                                                                rule.PROVINCE_REQUIRED
                                                                ));
                }
            return MyReservationRules;
        }
        #endregion

        #region Yield Options
        /// <summary>
        /// Returns the user's first yield options row, or null when the user has none.
        /// </summary>
        public YIELD_OPTION GetYieldOption(int userCode)
        {

            string sql = "select FIRST 1 * from yield_options where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture);

            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_OPTION)).Execute();

            if (list != null && list.Count > 0)
                return (list as IList)[0] as YIELD_OPTION;
            return null;
        }

        /// <summary>
        /// Creates the user's yield options row if it is missing, stamped with creation date, time
        /// and creator. It then stores every flag as 1 or 0 and commits through the SaveChanges
        /// wrapper. The per-rate and per-grouping-code tables link to this row, so it must exist
        /// before SetYieldOptionRoomRate or SetYieldOptionGroupingCode can add anything.
        /// </summary>
        public void SetYieldOption(int userCode, bool includeAllRate, bool includeAllGroupingCode, bool includeOutOfService, bool
                                     includeGroupTentative, bool includeAllotment, bool isIndividualSold, bool isGroupSold, bool isAllotmentSold, bool isGroupTentativeSold, bool isAllotmentTentativeSold, bool isOutOfServiceSold, bool isUnavailableSold)
        {
            YIELD_OPTION yieldOptions = null;
            string sql = "select FIRST 1 * from yield_options where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture);
            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_OPTION)).Execute();
            if (list != null && list.Count > 0)
                yieldOptions = (list as IList)[0] as YIELD_OPTION;

            if (yieldOptions == null)
            {
                yieldOptions = new YIELD_OPTION();
                yieldOptions.RECORD_NO = 0;
                yieldOptions.USER_CODE = userCode;
                yieldOptions.CREATED_DATE = DateTime.Now;
                yieldOptions.CREATED_TIME = DateTime.Now;
                yieldOptions.CREATED_BY = userCode;

                dbContext.Add(yieldOptions);
            }
            else
            {
                yieldOptions.USER_CODE = userCode;
            }
            yieldOptions.INCLUDE_ALL_RATES = includeAllRate ? (short)1 : (short)0;
            yieldOptions.INCLUDE_ALL_GROUPING_CODES = includeAllGroupingCode ? (short)1 : (short)0;
            yieldOptions.INCLUDE_GROUP_TENTATIVE = includeGroupTentative ? (short)1 : (short)0;
            yieldOptions.INCLUDE_ALLOTMENT = includeAllotment ? (short)1 : (short)0;
            yieldOptions.INCLUDE_OUT_OF_SERVICE = includeOutOfService ? (short)1 : (short)0;
            yieldOptions.SOLD_INDIVIDUAL = isIndividualSold ? (short)1 : (short)0;
            yieldOptions.SOLD_GROUP = isGroupSold ? (short)1 : (short)0;
            yieldOptions.SOLD_ALLOTMENT = isAllotmentSold ? (short)1 : (short)0;
            yieldOptions.SOLD_GROUP_TENTATIVE = isGroupTentativeSold ? (short)1 : (short)0;
            yieldOptions.SOLD_ALLOTMENT_TENTATIVE = isAllotmentTentativeSold ? (short)1 : (short)0;
            yieldOptions.SOLD_OUT_OF_SERVICE = isOutOfServiceSold ? (short)1 : (short)0;
            yieldOptions.SOLD_NOT_AVAILABLE = isUnavailableSold ? (short)1 : (short)0;

            SaveChanges();
        }

        /// <summary>
        /// Returns every per-rate option row of the user, found through the join on
        /// YIELD_OPTIONS_RECORD_NO.
        /// </summary>
        public List<YIELD_ROOM_RATES_OPTION> GetYieldOptionsRoomRate(int userCode)
        {
            string sql = "select yield_room_rates_options.* from yield_room_rates_options join yield_options on yield_room_rates_options.YIELD_OPTIONS_RECORD_NO = yield_options.RECORD_NO where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture);
            return dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_ROOM_RATES_OPTION)).Execute().Cast<YIELD_ROOM_RATES_OPTION>().ToList();
        }

        /// <summary>
        /// Adds a per-rate option for the user when none exists for this rate. When the user has no
        /// yield options row nothing is added, yet SaveChanges still runs and commits any other
        /// pending changes.
        /// </summary>
        public void SetYieldOptionRoomRate(int userCode, int rrRecordNo)
        {
            YIELD_ROOM_RATES_OPTION roomRateOption = null;
            string sql = "select FIRST 1 yield_room_rates_options.* from yield_room_rates_options join yield_options on yield_room_rates_options.YIELD_OPTIONS_RECORD_NO = yield_options.RECORD_NO where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture) + " and yield_room_rates_options.RR_RECORD_NO = " + Convert.ToString(rrRecordNo, CultureInfo.InvariantCulture);
            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_ROOM_RATES_OPTION)).Execute();
            if (list != null && list.Count > 0)
                roomRateOption = (list as IList)[0] as YIELD_ROOM_RATES_OPTION;

            if (roomRateOption == null)
            {
                roomRateOption = new YIELD_ROOM_RATES_OPTION();
                roomRateOption.RECORD_NO = 0;
                sql = "select FIRST 1 * from yield_options where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture);
                list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_OPTION)).Execute();
                if (list != null && list.Count > 0)
                {
                    YIELD_OPTION option = (list as IList)[0] as YIELD_OPTION;
                    roomRateOption.YIELD_OPTIONS_RECORD_NO = option.RECORD_NO;
                    // Both the foreign-key number and the navigation reference are set, so the new
                    // row points at the same options row either way.
                    roomRateOption.YIELD_OPTION = option;
                    roomRateOption.RR_RECORD_NO = rrRecordNo;
                    roomRateOption.CREATED_DATE = DateTime.Now;
                    roomRateOption.CREATED_TIME = DateTime.Now;
                    roomRateOption.CREATED_BY = userCode;
                    dbContext.Add(roomRateOption);
                }
            }
            else
            {
                roomRateOption.RR_RECORD_NO = rrRecordNo;
            }
            SaveChanges();
        }

        /// <summary>
        /// Deletes every per-rate option row of the user and commits through the wrapper; nothing
        /// is committed when the user has none.
        /// </summary>
        public void DeleteYieldOptionRoomRate(int userCode)
        {
            string sql = "select yield_room_rates_options.* from yield_room_rates_options join yield_options on yield_room_rates_options.YIELD_OPTIONS_RECORD_NO = yield_options.RECORD_NO where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture);
            List<YIELD_ROOM_RATES_OPTION> roomRatesOption = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_ROOM_RATES_OPTION)).Execute().Cast<YIELD_ROOM_RATES_OPTION>().ToList();
            if (roomRatesOption != null && roomRatesOption.Count > 0)
            {
                dbContext.Delete(roomRatesOption);
                SaveChanges();
            }
        }

        /// <summary>
        /// Asks Firebird's LIST aggregate for the distinct non-empty grouping codes joined by
        /// commas, then splits them back apart. With no such room types LIST yields null and the
        /// result is an empty list. A code that itself contains a comma comes back as two entries,
        /// and order is not guaranteed.
        /// </summary>
        public List<string> GetRoomGroupingCodes()
        {
            List<string> values = new List<string>();
            string sql;
            string value = string.Empty;

            sql = "select list(distinct(grouping_code)) from room_types where coalesce(grouping_code, '') != ''";
            value = ((dbContext.GetInternalScope().GetSqlQuery(sql).Execute())[0] as object[])[0] as string;
            if (value != null)
            {
                foreach (String s in value.Split(new[] { ',' }))
                    values.Add(s);
            }

            return values;
        }

        /// <summary>
        /// Returns every grouping-code option row of the user, found through the join on
        /// YIELD_OPTIONS_RECORD_NO.
        /// </summary>
        public List<YIELD_GROUPING_CODE_OPTION> GetYieldOptionsGroupingCode(int userCode)
        {
            string sql = "select yield_grouping_code_options.* from yield_grouping_code_options join yield_options on yield_grouping_code_options.YIELD_OPTIONS_RECORD_NO = yield_options.RECORD_NO where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture);
            return dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_GROUPING_CODE_OPTION)).Execute().Cast<YIELD_GROUPING_CODE_OPTION>().ToList();
        }

        /// <summary>
        /// Same pattern as SetYieldOptionRoomRate, keyed by grouping code. It adds a row linked to
        /// the user's options when none exists, adds nothing when the user has no options row, and
        /// commits through the SaveChanges wrapper. Quotes in the code are doubled, and a null code
        /// throws at Replace.
        /// </summary>
        public void SetYieldOptionGroupingCode(int userCode, string groupingCode)
        {
            YIELD_GROUPING_CODE_OPTION groupingCodeOption = null;
            string sql = "select FIRST 1 yield_grouping_code_options.* from yield_grouping_code_options join yield_options on yield_grouping_code_options.YIELD_OPTIONS_RECORD_NO = yield_options.RECORD_NO where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture) + " and yield_grouping_code_options.GROUPING_CODE = '" + groupingCode.Replace("'", "''") + "'";
            IQueryResult list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_GROUPING_CODE_OPTION)).Execute();
            if (list != null && list.Count > 0)
                groupingCodeOption = (list as IList)[0] as YIELD_GROUPING_CODE_OPTION;

            if (groupingCodeOption == null)
            {
                groupingCodeOption = new YIELD_GROUPING_CODE_OPTION();
                groupingCodeOption.RECORD_NO = 0;
                sql = "select FIRST 1 * from yield_options where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture);
                list = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_OPTION)).Execute();
                if (list != null && list.Count > 0)
                {
                    YIELD_OPTION option = (list as IList)[0] as YIELD_OPTION;
                    groupingCodeOption.YIELD_OPTIONS_RECORD_NO = option.RECORD_NO;
                    groupingCodeOption.YIELD_OPTION = option;
                    groupingCodeOption.GROUPING_CODE = groupingCode;
                    groupingCodeOption.CREATED_DATE = DateTime.Now;
                    groupingCodeOption.CREATED_TIME = DateTime.Now;
                    groupingCodeOption.CREATED_BY = userCode;
                    dbContext.Add(groupingCodeOption);
                }
            }
            else
            {
                groupingCodeOption.GROUPING_CODE = groupingCode;
            }
            SaveChanges();
        }

        /// <summary>
        /// Deletes every grouping-code option row of the user and commits through the wrapper;
        /// nothing is committed when the user has none.
        /// </summary>
        public void DeleteYieldOptionGroupingCode(int userCode)
        {
            string sql = "select yield_grouping_code_options.* from yield_grouping_code_options join yield_options on yield_grouping_code_options.YIELD_OPTIONS_RECORD_NO = yield_options.RECORD_NO where yield_options.USER_CODE = " + Convert.ToString(userCode, CultureInfo.InvariantCulture);
            List<YIELD_GROUPING_CODE_OPTION> groupingCodeOtions = dbContext.GetInternalScope().GetSqlQuery(sql, typeof(YIELD_GROUPING_CODE_OPTION)).Execute().Cast<YIELD_GROUPING_CODE_OPTION>().ToList();
            if (groupingCodeOtions != null && groupingCodeOtions.Count > 0)
            {
                dbContext.Delete(groupingCodeOtions);
                SaveChanges();
            }
        }
        #endregion

    }
}
