/*
 * Gives callers one shared ORM context per database, through which they load entity tables, run
 * stored procedures, read generator values and save objects. Contexts live in a static dictionary
 * keyed by the database name parsed from the connection string. Two more static maps sit under the
 * same key: one from entity type to its queryable table, and one from entity type to its column
 * metadata. Many query and procedure wrappers call OpenDatabase first, which drops broken
 * contexts, reuses or rebuilds the context for the database and re-registers its maps; the methods
 * that skip this step rely on SetConnectionString having run before. SaveChanges, ClearChanges,
 * context creation and connection checks are serialized on the static databaseLock. SaveObject
 * trims string properties to column lengths before it validates the object and adds it to the
 * context.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Telerik.OpenAccess.Metadata.Relational;
using Belsatra.Monitoring;
using Telerik.OpenAccess;
using System.Data;
using System.Diagnostics;
using System.IO;

namespace Belsatra.Model
{
    /// <summary>
    /// Each instance holds its own connection string and a context reference, and that context may
    /// be shared with other instances through the static caches.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Maps a database name to its context. SetDBContext fills it through AddContext, and
        /// CleanUpContext removes broken contexts from it at each OpenDatabase call.
        /// </summary>
        private static readonly ConcurrentDictionary<string, EntitiesModel> contextHashTable = new ConcurrentDictionary<string, EntitiesModel>();
        /// <summary>
        /// Maps a database name to a Hashtable from entity type to that context's queryable table
        /// set. LoadAllObjects reads it.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Hashtable> tableHashTables = new ConcurrentDictionary<string, Hashtable>();
        /// <summary>
        /// Maps a database name to a Hashtable from entity type to its table's column list.
        /// LimitString reads it to decide which strings to truncate.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Hashtable> metaTableHashTables = new ConcurrentDictionary<string, Hashtable>();

        /// <summary>
        /// OpenDatabase may replace this reference, including with a context that another instance
        /// cached for the same database.
        /// </summary>
        private EntitiesModel dbContext;

        /// <summary>
        /// SetConnectionString sets this value, and the database name parsed from it selects the
        /// entries in all three static caches.
        /// </summary>
        public string DBConnectionString = string.Empty;

        /// <summary>
        /// Being static, this one lock serializes commits, change clearing, context creation and
        /// connection checks across all instances and databases. Monitor locks are re-entrant, so
        /// nested use on one thread does not block.
        /// </summary>
        public static readonly object databaseLock = new object();

        /// <summary>
        /// Debug appends to this path only while the file already exists, so deleting the file
        /// turns tracing off.
        /// </summary>
        private static readonly string debugFile = @"C:\Temp\DEBUG.txt";

        /// <summary>
        /// GetNextId concatenates generator names into SQL text, so only an identifier shape is
        /// accepted: a letter or underscore first, then letters, digits, underscores or dollar
        /// signs. ROOM_GEN passes, while a name with a space, parenthesis or quote fails.
        /// </summary>
        private static readonly Regex generatorNamePattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_$]*$");

        /// <summary>
        /// Copies the four values of the procedure's first result row into the ref parameters, then
        /// commits. Because the outputs are zeroed first, a null or empty result leaves all four at
        /// 0 and returns before the commit.
        /// </summary>
        public void AutoIncMasterDetail(int? inMasterCode, short inReservationType, string inWorkStation, short inFetchFolioCode, ref int? outRecordNo, ref int? outMasterCode, ref int? outItemNumber, ref int? outFolioCode)
        {
            outRecordNo = 0;
            outMasterCode = 0;
            outItemNumber = 0;
            outFolioCode = 0;

            Database.OpenDatabase(DBConnectionString, ref dbContext);

            var q = dbContext.AutoIncMasterDetail(inMasterCode, inReservationType, inWorkStation, inFetchFolioCode);
            if (q == null || q.Count == 0)
                return;

            // Only the first row is read, and any further rows are ignored.
            outRecordNo = q[0].OUTRECORDNO;
            outMasterCode = q[0].OUTMASTERCODE;
            outItemNumber = q[0].OUTITEMNUMBER;
            outFolioCode = q[0].OUTFOLIOCODE;
            SaveChanges();
        }

        /// <summary>
        /// Discards the uncommitted changes held by the context. A failure is logged and reported
        /// as false instead of being thrown. dbContext must already be set.
        /// </summary>
        public bool ClearObjectChanges()
        {
            var isSucceed = true;
            try
            {
                lock(databaseLock)
                {
                    dbContext.ClearChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
                isSucceed = false;
            }
            return isSucceed;
        }

        /// <summary>
        /// Disposes every cached context of every database, not only this instance's, so other
        /// instances that share those contexts lose them too.
        /// </summary>
        public void CloseConnection()
        {
            foreach (EntitiesModel myDb in contextHashTable.Values)
            {
                myDb.DisposeDatabase(@"ApplicationShutdown");
                myDb.Dispose();
            }
        }

        /// <summary>
        /// Returns occupancy rate, outAdr and outRevPar through the ref parameters, which start at
        /// 0 and are then filled by the procedure call. A commit follows the call.
        /// </summary>
        public void ComputeYieldAvailability(DateTime inAuditDate, DateTime inStartDate, String inRRRecordNo, ref decimal outOccupancyRate, ref decimal outAdr, ref decimal outRevPar)
        {
            // These receive procedure outputs that this method does not pass back to its caller.
            DateTime outAvailabilityStart = DateTime.Now;
            decimal outTotalRooms = 0.0M;

            outOccupancyRate = 0.0M;
            outAdr = 0.0M;
            outRevPar = 0.0M;

            Database.OpenDatabase(DBConnectionString, ref dbContext);

            // The literal 1 and 0 arguments are fixed here, so callers cannot change them.
            dbContext.ComputeYieldAvailabilityLog(inAuditDate, inStartDate, 1, inRRRecordNo, 1, 1, 1, 1, 0, 0, 1, ref outOccupancyRate, ref outAdr, ref outRevPar, ref outTotalRooms, ref outAvailabilityStart);
            SaveChanges();
        }

        /// <summary>
        /// With isCommit false the delete stays pending until a later SaveChanges, and
        /// ClearObjectChanges would discard it.
        /// </summary>
        public void DeleteObject(Object obj, bool isCommit)
        {
            dbContext.Delete(obj);
            if (isCommit) SaveChanges();
        }

        /// <summary>
        /// Returns the database's last sequence number as text. Exactly one row with a non-null
        /// value is required; zero rows, several rows or a null value throw. This method uses
        /// dbContext as it stands, without OpenDatabase.
        /// </summary>
        public String GetDBEchoToken()
        {
            var echoToken = String.Empty;
            var resultSet = dbContext.GetDBEchoToken();
            if (resultSet.Count == 1)
            {
                if (resultSet[0].DBLastSequenceNumber.HasValue)
                    echoToken = resultSet[0].DBLastSequenceNumber.Value.ToString();
                else
                    throw new Exception("Echo token is null from the DB server.");
            }
            else
                throw new Exception("Unable to get echo token from the DB server.");

            return echoToken;
        }

        /// <summary>
        /// Takes the text after the first lower-case "database=" up to the next semicolon. For
        /// "user=sa;database=HOTEL;pwd=x", "database=" starts at 8, so ndx becomes 17, the
        /// semicolon is at 22, and the result is "HOTEL".
        /// </summary>
        public static string GetDatabaseName(string connectionString)
        {
            var databaseName = String.Empty;

            try
            {
                // To get database name from connection string
                var ndx = connectionString.IndexOf("database=");
                // 9 is the length of "database=". The match is case-sensitive, and when the key is
                // absent IndexOf gives -1, so parsing starts at index 8.
                ndx = ndx + 9;
                // When no semicolon follows the name, ndx2 is -1 and Substring throws. A null
                // string also throws. In both cases the catch logs the error and the method
                // returns an empty name, which OpenDatabase then uses as a cache key.
                var ndx2 = connectionString.IndexOf(";", ndx);

                databaseName = connectionString.Substring(ndx, ndx2 - ndx);
            }
            catch (Exception ex) { Log.Write(ex); }

            return databaseName;
        }

        /// <summary>
        /// This is a direct pass-through with no OpenDatabase call, so SetConnectionString or
        /// another opening method must have run first.
        /// </summary>
        public List<CONTACT> GetContactsBinary()
        {
            return dbContext.GetContactsBinary();
        }

        /// <summary>
        /// Missing version fields become 0, DateTime.MinValue or TimeSpan.MinValue. Only the first
        /// row is used, and a null first row yields an item with every field at its default.
        /// </summary>
        public GetCurrentVersionItem GetCurrentVersion()
        {
            Database.OpenDatabase(DBConnectionString, ref dbContext);

            var queryResult = dbContext.GetCurrentVersion();
            GetCurrentVersionItem getCurrentVersionItem = null;
            if (queryResult[0] == null)
                getCurrentVersionItem = new GetCurrentVersionItem(0, 0, 0, DateTime.MinValue, TimeSpan.MinValue);
            else
                getCurrentVersionItem = new GetCurrentVersionItem(queryResult[0].OUTMAJORVERSION.HasValue ? queryResult[0].OUTMAJORVERSION.Value : 0, queryResult[0].OUTMINORVERSION.HasValue ? queryResult[0].OUTMINORVERSION.Value : 0, queryResult[0].OUTBUILDNUMBER.HasValue ? queryResult[0].OUTBUILDNUMBER.Value : 0, queryResult[0].OUTCREATEDDATE.HasValue ? queryResult[0].OUTCREATEDDATE.Value : DateTime.MinValue, queryResult[0].OUTCREATEDTIME.HasValue ? queryResult[0].OUTCREATEDTIME.Value : TimeSpan.MinValue);
            return getCurrentVersionItem;
        }

        public DateTime GetDBServerDateTime()
        {
            // A broken context is rebuilt before the server is queried.
            VerifyConnection();
            var dbServerDateTime = DateTime.MinValue;
            var resultSet = dbContext.GetDBServerDateTime();
            if (resultSet.Count == 1)
            {
                // Year, month and day come from the date value; hours, minutes and seconds come
                // from the time value, so fractions of a second are dropped. Exactly one row with
                // both values is required, and anything else throws.
                if (resultSet[0].DBServerDate.HasValue && resultSet[0].DBServerTime.HasValue)
                    dbServerDateTime = new DateTime(resultSet[0].DBServerDate.Value.Year
                        , resultSet[0].DBServerDate.Value.Month
                        , resultSet[0].DBServerDate.Value.Day
                        , resultSet[0].DBServerTime.Value.Hours
                        , resultSet[0].DBServerTime.Value.Minutes
                        , resultSet[0].DBServerTime.Value.Seconds);
                else
                    throw new Exception("Date and time are nulls from the DB server.");
            }
            else
                throw new Exception("Unable to get date and time from the DB server.");

            return dbServerDateTime;
        }

        /// <summary>
        /// Increments the named generator by one and returns the new value. Any failure, including
        /// a null or malformed name, is logged and returns 0. A result that is not exactly one row
        /// also returns 0, without logging.
        /// </summary>
        public int GetNextId(string idGeneratorName)
        {
            var nextId = 0;
            try
            {
                // The name is checked before any SQL is built because it is inserted straight into
                // the statement text.
                if (idGeneratorName == null || !generatorNamePattern.IsMatch(idGeneratorName))
                    throw new ArgumentException("Invalid generator name.", "idGeneratorName");

                IObjectScope scope = dbContext.GetInternalScope();

                // Selecting from the single-row system table yields one row that holds the
                // incremented value.
                IQuery query = scope.GetSqlQuery(@"select gen_id(" + idGeneratorName + ",1) from rdb$database", null, null);
                IQueryResult result = query.Execute();

                if (result.Count == 1)
                {
                    using (IMovableEnumerator enumerator = result.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            object[] o = (object[])enumerator.Current;

                            // Convert.ToInt32 throws OverflowException for a value outside the int
                            // range, and the catch turns that into 0.
                            nextId = Convert.ToInt32(o[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
                nextId = 0;
            }
            return nextId;
        }

        /// <summary>
        /// Truncates, in place, the string properties of the object to the column lengths recorded
        /// for type T. The method throws when T has no metadata entry, which happens when
        /// SetDBContext does not list T or finds no persistent type with T's full name.
        /// </summary>
        public void LimitString<T>(object belsatraObjectClass)
        {
            var myDatabase = GetDatabaseName(DBConnectionString);
            var metaTableHashTable = GetMetaTableHashTable(myDatabase);
            var oMetaTableColumn = (IList<MetaColumn>)metaTableHashTable[typeof(T)];
            
            if (oMetaTableColumn == null) 
                throw new Exception("For programmers: Table " + typeof(T).FullName + " from metaTableHashTable doesn't found.  You have to fix this in the SetDBContext method with the hashTableDB attribute.");

            for (int i = 0; i < oMetaTableColumn.Count; i++)
            {
                // Only columns whose AdoType is 1001 or 1002 are trimmed, and each column's Length
                // gives the limit.
                if (oMetaTableColumn[i].AdoType == 1001 || oMetaTableColumn[i].AdoType == 1002)
                    GetPropValue(ref belsatraObjectClass, oMetaTableColumn[i].Name, oMetaTableColumn[i].Length.Value);
            }
        }

        /// <summary>
        /// Reopens the context, then returns every row of T's table, optionally filtered by where
        /// and sorted ascending by orderBy. The table comes from the type map built in
        /// SetDBContext, so an unregistered T throws.
        /// </summary>
        public List<T> LoadAllObjects<T>(System.Linq.Expressions.Expression<Func<T, bool>> where = null, System.Linq.Expressions.Expression<Func<T, Object>> orderBy = null)
        {
            Database.OpenDatabase(DBConnectionString, ref dbContext);
            var myDatabase = GetDatabaseName(DBConnectionString);
            var myHashTable = GetTableHashTable(myDatabase);
            List<T> lstObjOutput = null;
            IQueryable<T> valueTable = null;

            valueTable = (IQueryable<T>)myHashTable[typeof(T)];
            if (valueTable == null) 
                throw new Exception("For programmers: Table " + typeof(T).FullName + " from metaTableHashTable wasn't found. You have to fix this in the SetDBContext method with the hashTableDB attribute.");

            // The four branches cover each combination of filter and sort. ToList executes the
            // query, so the rows are materialized before the method returns.
            if (where == null)
            {
                if (orderBy == null)
                    lstObjOutput = valueTable.Select(row => row).ToList();
                else
                    lstObjOutput = valueTable.Select(row => row).OrderBy(orderBy).ToList();
            }
            else
            {
                if (orderBy == null)
                    lstObjOutput = valueTable.Where(where).ToList();
                else
                    lstObjOutput = valueTable.Where(where).OrderBy(orderBy).ToList();
            }

            return lstObjOutput;
        }

        /// <summary>
        /// Converts each row from the guest folio procedure into an item, field for field with
        /// nulls kept, then commits the context.
        /// </summary>
        public List<LoadGuestFolioReservationItem> LoadGuestFolioReservation()
        {
            Database.OpenDatabase(DBConnectionString, ref dbContext);

            var resultSet = dbContext.LoadLoadGuestFolioReservation();
            var queryResult = new List<LoadGuestFolioReservationItem>();
            foreach (var row in resultSet)
            {
                queryResult.Add(new LoadGuestFolioReservationItem(row.OUTRECORDNO, row.OUTACTIONTYPE, row.OUTFIELDBITMAP, row.OUTID, row.OUTMDRECORDNO, row.OUTRESERVATIONNUMBER, row.OUTCHECKINDATE, row.OUTCHECKOUTDATE, row.OUTRATECODE, row.OUTROOMCODE, row.OUTROOMNUMBER, row.OUTADULTS, row.OUTTEENS, row.OUTCHILDREN, row.OUTSOURCE, row.OUTMARKETSEGMENT, row.OUTTITLE, row.OUTFIRSTNAME, row.OUTLASTNAME, row.OUTEMAILADDRESS, row.OUTRECEIVEMARKETINGEMAIL, row.OUTSTREET, row.OUTCITY, row.OUTSTATE, row.OUTCOUNTRY, row.OUTPREFERREDLANGUAGE, row.OUTISMEMBER, row.OUTPACKAGE, row.OUTGUESTFOLIOUSERFIELD1, row.OUTGUESTFOLIOUSERFIELD2, row.OUTGUESTFOLIOUSERFIELD3, row.OUTGUESTFOLIOUSERFIELD4, row.OUTGUESTFOLIOUSERFIELD5, row.OUTMDNOTES, row.OUTCONTACTNOTES, row.OUTDEPOSITAMOUNT, row.OUTCONTACTCODE));
            }

            SaveChanges();

            return queryResult;
        }

        /// <summary>
        /// Converts each mailing member row into an item with its fields unchanged, then commits
        /// the context.
        /// </summary>
        public List<LoadMailingMemberItem> LoadMailingMember()
        {
            Database.OpenDatabase(DBConnectionString, ref dbContext);

            var resultSet = dbContext.LoadMailingMember();
            var queryResult = new List<LoadMailingMemberItem>();
            foreach (var row in resultSet)
            {
                queryResult.Add(new LoadMailingMemberItem(row.OUTRECORDNO, row.OUTID, row.OUTCONTACTCODE, row.OUTEMAILADDRESS, row.OUTFIRSTNAME, row.OUTLASTNAME, row.OUTLANGUAGECODE, row.OUTGENDER, row.OUTBIRTHDATE, row.OUTPOSTALCODE, row.OUTNOTE, row.OUTCUSTOMFIELD1, row.OUTCUSTOMFIELD2, row.OUTCUSTOMFIELD3, row.OUTCUSTOMFIELD4, row.OUTCUSTOMFIELD5, row.OUTGROUPLIST, row.OUTACTIONTYPE));
            }

            SaveChanges();

            return queryResult;
        }

        /// <summary>
        /// Null strings become empty, null counts become 0 and a null date becomes
        /// DateTime.MinValue. The three closed flags become true only when the value is exactly 1;
        /// null, 0 or any other value gives false. No commit follows, unlike in RepComputePrice.
        /// </summary>
        public List<RepComputeAvailabilityItem> RepComputeAvailability(DateTime? inStartDate, DateTime? inEndDate, DateTime? inLastUpdateDate, DateTime? inLastUpdateTime, string inParentLink, int inGHRecordNo, short inActionType, short inComputeBlockFlag, int inOrigin)
        {
            Database.OpenDatabase(DBConnectionString, ref dbContext);

            var resultSet = dbContext.RepComputeAvailability(inStartDate, inEndDate, inLastUpdateDate, inLastUpdateTime, inParentLink, inGHRecordNo, inActionType, inComputeBlockFlag, inOrigin);
            var queryResult = new List<RepComputeAvailabilityItem>();

            foreach (var row in resultSet)
            {
                queryResult.Add(new RepComputeAvailabilityItem(row.OUTROOMCATEGORY == null ? string.Empty : row.OUTROOMCATEGORY, row.OUTRRCEXTERNALID == null ? string.Empty : row.OUTRRCEXTERNALID, row.OUTBLOCKCODE == null ? string.Empty : row.OUTBLOCKCODE, row.OUTBLOCKDESCRIPTION == null ? string.Empty : row.OUTBLOCKDESCRIPTION, row.OUTDATE.HasValue ? row.OUTDATE.Value : DateTime.MinValue, row.OUTPHYSICALCOUNT.HasValue ? row.OUTPHYSICALCOUNT.Value : 0, row.OUTDEFINITIVEAVAILABILITY.HasValue ? row.OUTDEFINITIVEAVAILABILITY.Value : 0, row.OUTDEFINITESOLD.HasValue ? row.OUTDEFINITESOLD.Value : 0, row.OUTGROUPDEFINITIVESOLD.HasValue ? row.OUTGROUPDEFINITIVESOLD.Value : 0, row.OUTGROUPPICKUP.HasValue ? row.OUTGROUPPICKUP.Value : 0, row.OUTGROUPTENTATIVESOLD.HasValue ? row.OUTGROUPTENTATIVESOLD.Value : 0, row.OUTALLOTMENTTENTATIVESOLD.HasValue ? row.OUTALLOTMENTTENTATIVESOLD.Value : 0, row.OUTOUTOFORDERCOUNT.HasValue ? row.OUTOUTOFORDERCOUNT.Value : 0, row.OUTRATEPLANCODE == null ? string.Empty : row.OUTRATEPLANCODE, row.OUTRATECODE == null ? string.Empty : row.OUTRATECODE, row.OUTCLOSEDONARRIVAL.HasValue ? row.OUTCLOSEDONARRIVAL.Value == 1 ? true : false : false, row.OUTCLOSEDONDEPARTURE.HasValue ? row.OUTCLOSEDONDEPARTURE.Value == 1 ? true : false : false, row.OUTCLOSEDONSTAY.HasValue ? row.OUTCLOSEDONSTAY.Value == 1 ? true : false : false, row.OUTMINLOS.HasValue ? row.OUTMINLOS.Value : 0, row.OUTMAXLOS.HasValue ? row.OUTMAXLOS.Value : 0));
            }

            return queryResult;
        }

        /// <summary>
        /// Every output first gets a default, with DateTime.Now for the dates, and the procedure
        /// then overwrites the values through ref. A commit follows the call.
        /// </summary>
        public void RepComputeBookingRule(short inActionType, DateTime inLastUpdateDate, DateTime inLastUpdateTime, int inOrigin, ref string outRoomCategory, ref string outRRCExternalId, ref string outRatePlanCode, ref string outRateCode, ref DateTime outInventoryStartDate, ref DateTime outInventoryEndDate, ref short outEffectiveNightsBitmap, ref short outRestrictionType, ref short outRestrictionStatus, ref int outMinLOS, ref int outMaxLOS, ref short outClosedToArrival, ref short outClosedToDeparture, ref DateTime outRestrictionStartDate, ref DateTime outRestrictionEndDate, ref DateTime outThisDate)
        {
            outRoomCategory = string.Empty;
            outRRCExternalId = string.Empty;
            outRatePlanCode = string.Empty;
            outRateCode = string.Empty;
            outInventoryStartDate = DateTime.Now;
            outInventoryEndDate = DateTime.Now;
            outEffectiveNightsBitmap = 0;
            outRestrictionType = 0;
            outRestrictionStatus = 0;
            outMinLOS = 0;
            outMaxLOS = 0;
            outClosedToArrival = 0;
            outClosedToDeparture = 0;
            outRestrictionStartDate = DateTime.Now;
            outRestrictionEndDate = DateTime.Now;
            outThisDate = DateTime.Now;

            Database.OpenDatabase(DBConnectionString, ref dbContext);

            dbContext.RepComputeBookingRule(inActionType, inLastUpdateDate, inLastUpdateTime, inOrigin, ref outRoomCategory, ref outRRCExternalId, ref outRatePlanCode, ref outRateCode, ref outInventoryStartDate, ref outInventoryEndDate, ref outEffectiveNightsBitmap, ref outRestrictionType, ref outRestrictionStatus, ref outMinLOS, ref outMaxLOS, ref outClosedToArrival, ref outClosedToDeparture, ref outRestrictionStartDate, ref outRestrictionEndDate, ref outThisDate);
            SaveChanges();
        }

        /// <summary>
        /// Nulls are replaced as in RepComputeAvailability, with money fields defaulting to 0.0M.
        /// The closed flags stay numeric instead of becoming booleans, and a commit follows the
        /// mapping.
        /// </summary>
        public List<RepComputePriceItem> RepComputePrice(DateTime? inStartDate, DateTime? inEndDate, DateTime? inLastUpdateDate, DateTime? inLastUpdateTime, string inParentLink, int inGHRecordNo, short inActionType, int inOrigin)
        {
            Database.OpenDatabase(DBConnectionString, ref dbContext);

            var resultSet = dbContext.RepComputePrice(inStartDate, inEndDate, inLastUpdateDate, inLastUpdateTime, inParentLink, inGHRecordNo, inActionType, inOrigin);
            var queryResult = new List<RepComputePriceItem>();

            foreach (var row in resultSet)
            {
                queryResult.Add(new RepComputePriceItem(row.OUTROOMCATEGORY == null ? string.Empty : row.OUTROOMCATEGORY, row.OUTRRCEXTERNALID == null ? string.Empty : row.OUTRRCEXTERNALID, row.OUTRATEPLANCODE == null ? string.Empty : row.OUTRATEPLANCODE, row.OUTRATECODE == null ? string.Empty : row.OUTRATECODE, row.OUTDATE.HasValue ? row.OUTDATE.Value : DateTime.MinValue, row.OUTADULTS1BASE.HasValue ? row.OUTADULTS1BASE.Value : 0.0M, row.OUTADULTS2BASE.HasValue ? row.OUTADULTS2BASE.Value : 0.0M, row.OUTADULTS3BASE.HasValue ? row.OUTADULTS3BASE.Value : 0.0M, row.OUTADULTS4BASE.HasValue ? row.OUTADULTS4BASE.Value : 0.0M, row.OUTADULTS1EXTRA.HasValue ? row.OUTADULTS1EXTRA.Value : 0.0M, row.OUTADULTS2EXTRA.HasValue ? row.OUTADULTS2EXTRA.Value : 0.0M, row.OUTADULTS3EXTRA.HasValue ? row.OUTADULTS3EXTRA.Value : 0.0M, row.OUTADULTS4EXTRA.HasValue ? row.OUTADULTS4EXTRA.Value : 0.0M, row.OUTEXTRAADULTBASE.HasValue ? row.OUTEXTRAADULTBASE.Value : 0.0M, row.OUTEXTRAADULTEXTRA.HasValue ? row.OUTEXTRAADULTEXTRA.Value : 0.0M, row.OUTEXTRATEENBASE.HasValue ? row.OUTEXTRATEENBASE.Value : 0.0M, row.OUTEXTRATEENEXTRA.HasValue ? row.OUTEXTRATEENEXTRA.Value : 0.0M, row.OUTEXTRACHILDBASE.HasValue ? row.OUTEXTRACHILDBASE.Value : 0.0M, row.OUTEXTRACHILDEXTRA.HasValue ? row.OUTEXTRACHILDEXTRA.Value : 0.0M, row.OUTMINTOTALOCCUPANCY.HasValue ? row.OUTMINTOTALOCCUPANCY.Value : 0, row.OUTMAXTOTALOCCUPANCY.HasValue ? row.OUTMAXTOTALOCCUPANCY.Value : 0, row.OUTCLOSEDONARRIVAL.HasValue ? row.OUTCLOSEDONARRIVAL.Value : 0, row.OUTCLOSEDONDEPARTURE.HasValue ? row.OUTCLOSEDONDEPARTURE.Value : 0, row.OUTCLOSEDONSTAY.HasValue ? row.OUTCLOSEDONSTAY.Value : 0, row.OUTMINLOS.HasValue ? row.OUTMINLOS.Value : 0, row.OUTMAXLOS.HasValue ? row.OUTMAXLOS.Value : 0));
            }

            SaveChanges();

            return queryResult;
        }

        /// <summary>
        /// Each row gives one amount and date, with 0 and DateTime.MinValue for nulls. Nothing is
        /// committed here.
        /// </summary>
        public List<RepUpdatePackageItem> RepUpdatePackage(short reservationMode, int mdRecordNo, DateTime checkInDate, DateTime checkOutDate, int adult, int teen, int child, string packageCode)
        {
            var queryResult = new List<RepUpdatePackageItem>();
            Database.OpenDatabase(DBConnectionString, ref dbContext);

            var resultSet = dbContext.RepUpdatePackage(reservationMode, mdRecordNo, checkInDate, checkOutDate, adult, teen, child, packageCode);
            foreach (var row in resultSet)
                queryResult.Add(new RepUpdatePackageItem(row.OUTPACKAGEAMOUNT.HasValue ? row.OUTPACKAGEAMOUNT.Value : 0M, row.OUTDATE.HasValue ? row.OUTDATE.Value : DateTime.MinValue));

            return queryResult;
        }

        /// <summary>
        /// Adds or updates obj, which is expected to implement IExtend. Strings are first trimmed
        /// to column lengths and the object gets this Database. If ValidateInsert accepts the
        /// object, it is added to the context as new; otherwise ValidateUpdate decides whether it
        /// can be saved as an existing object.
        /// </summary>
        public void SaveObject<T>(object obj, bool isCommit)
        {
            LimitString<T>(obj);
            var objM = obj as IExtend;
            objM.Database = this;
            var isValid = objM.ValidateInsert();
            
            if (isValid)
                dbContext.Add(obj);
            else 
                isValid = objM.ValidateUpdate();

            // A valid object is committed only when isCommit is true, and IsModified is cleared
            // only after the commit returns. With isCommit false the object stays pending in the
            // context.
            if (isValid)
            {
                if (isCommit)
                {
                    SaveChanges();
                    objM.IsModified = false;
                }
            }
            else
            {
                // An invalid object throws only when it is marked modified. An invalid object that
                // is not modified is left alone without error.
                if (objM.IsModified == true)
                    throw new Exception(@"Validation error, can't save " + typeof(T).FullName + @" object.");
            }
        }

        /// <summary>
        /// Must run before the methods that use dbContext without opening it. A blank string throws
        /// before any state changes; otherwise the string is stored and a context is opened or
        /// reused for its database.
        /// </summary>
        public void SetConnectionString(string connectionString)
        {
            CheckError(connectionString);
            DBConnectionString = connectionString;
            Database.OpenDatabase(connectionString, ref dbContext);
        }

        /// <summary>
        /// Runs on the current context without reopening it and returns the context call's result
        /// unchanged. UpdateRepSetupStatus below works the same way.
        /// </summary>
        public int UpdateRepBookingRuleSetup(int origin)
        {
            return dbContext.UpdateRepBookingRuleSetup(origin);
        }

        public int UpdateRepSetupStatus(int recordNo, int subHotelNo)
        {
            return dbContext.UpdateRepSetupStatus(recordNo, subHotelNo);
        }

        /// <summary>
        /// Detaches only this instance, while the cached contexts and maps for the database stay in
        /// the static dictionaries. SetConnectionString must run again before dbContext is used.
        /// </summary>
        public void ClearInfo()
        {
            DBConnectionString = string.Empty;
            dbContext = null;
        }

        private static void Debug(string line)
        {
            // Écrit seulement si le fichier C:\Temp\DEBUG.txt existe
            if (File.Exists(debugFile))
            {
                File.AppendAllText(debugFile, line + Environment.NewLine);
            }
        }

        /// <summary>
        /// Asks the server whether the connection still exists. If it does not, the context is
        /// disposed and rebuilt through OpenDatabase with forceContextRestart. dbContext must not
        /// be null.
        /// </summary>
        public void VerifyConnection()
        {
            bool isOpen = dbContext.DatabaseConnectionExists();
            if (!isOpen)
            {
                Debug("VerifyConnection: La connexion est brisée. Récreation du contexte Telerik.");
                Database.OpenDatabase(DBConnectionString, ref dbContext, true);
            }
        }

        #region Private methods
        private void CheckError(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
                throw new ArgumentNullException(@"connectionString", @"Database connection string (DSN) was not properly configured.");
        }

        /// <summary>
        /// Each ConvertNull overload maps null to the same default that the mapping methods write
        /// inline: DateTime.MinValue, 0 or an empty string.
        /// </summary>
        private DateTime ConvertNull(DateTime? field)
        {
            return field ?? DateTime.MinValue;
        }

        private int ConvertNull(int? field)
        {
            return field ?? 0;
        }

        private short ConvertNull(Int16? field)
        {
            return field ?? 0;
        }

        private string ConvertNull(string field)
        {
            return field ?? string.Empty;
        }

        /// <summary>
        /// Points context at a usable context for the connection string's database, with one
        /// context shared per database across instances. Broken contexts are dropped from the cache
        /// first, and then the cache entry for the database name and the caller's current context
        /// decide whether to build, keep or adopt a context.
        /// </summary>
        private static void OpenDatabase(string connectionString, ref EntitiesModel context, bool forceContextRestart = false)
        {
            // This runs before the lookup so that a cached but broken context is not handed out.
            // The removed contexts are not disposed.
            CleanUpContext();
            var myDatabaseName = GetDatabaseName(connectionString);

            // With forceContextRestart the caller's context is disposed and nulled, so the
            // branches below treat the caller as holding no context.
            if (forceContextRestart && context != null)
            {
                context.DisposeDatabase();
                context.Dispose();
                context = null;
            }

            // Only when nothing is cached at all and the caller holds no context is a context
            // built without a lookup. For database "HOTEL" this gives a new context named "HOTEL",
            // registered in all three maps.
            if (context == null && contextHashTable.Count == 0)
            {
                NewEntitiesModel(connectionString, ref context);
                context.Name = myDatabaseName;
                SetDBContext(myDatabaseName, context);
            }
            else
            {
                // In every other case, the cache entry for this database name decides what
                // happens.
                var connection = GetContext(myDatabaseName);
                if (connection == null)
                {
                    // When the database has no cached context, a new one is built and replaces the
                    // caller's reference, even if the caller held a context for another database.
                    SaveContext(context);

                    NewEntitiesModel(connectionString, ref context);
                    context.Name = myDatabaseName;
                    SetDBContext(myDatabaseName, context);
                }
                else if (context != null && connection.Equals(context))
                {
                    // Here the caller already holds the cached context, so the context and its
                    // maps are rebuilt only when the connection is broken. Unlike the other
                    // branches, this one does not set the new context's Name.
                    if (IsConnectionBroken(context))
                    {
                        NewEntitiesModel(connectionString, ref context);
                        SetDBContext(myDatabaseName, context);
                    }
                }
                else
                {
                    // In the remaining case the caller holds a different context or none, and
                    // switches to the cached context.
                    SaveContext(context);

                    // After adoption, a broken context is swapped for a new one. The maps are then
                    // registered for whichever context results, which also replaces the cache
                    // entry.
                    context = connection;
                    if (IsConnectionBroken(context))
                        NewEntitiesModel(connectionString, ref context);
                    SetDBContext(myDatabaseName, context);
                }
            }
        }

        /// <summary>
        /// Building contexts under databaseLock keeps construction from overlapping with commits
        /// and connection checks on other threads.
        /// </summary>
        private static void NewEntitiesModel(string connectionString, ref EntitiesModel context)
        {
            lock (databaseLock)
            {
                context = new EntitiesModel(connectionString);
            }
        }

        /// <summary>
        /// Reports a context as broken when it has no connection, no connection string, or a Closed
        /// or Broken state, or when DatabaseConnectionExists returns false. The connection states
        /// are written to the debug log along the way. context must not be null.
        /// </summary>
        public static bool IsConnectionBroken(EntitiesModel context)
        {

            lock (databaseLock)
            {
                Log.Write("IsConnectionBroken Called",Belsatra.Monitoring.Severity.Debug);
                if (context.Connection != null)
                {

                    Log.Write(string.Format( "context.Connection.State={0}" , context.Connection.State) ,Belsatra.Monitoring.Severity.Debug);
                    Log.Write(string.Format("context.Connection.StoreConnection.State={0}", context.Connection.StoreConnection.State) ,Belsatra.Monitoring.Severity.Debug);
                }
                if (context.Connection == null || context.Connection.ConnectionString == null  || context.Connection.State == ConnectionState.Closed || context.Connection.State == ConnectionState.Broken)
                {
                    Log.Write("IsConnectionBroken RETURNED=true", Belsatra.Monitoring.Severity.Debug);
                    return true;
                }

                // A connection whose state looks usable is still checked against the server.
                if (!context.DatabaseConnectionExists())
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Stores or replaces the context for a database name, so the latest registration wins.
        /// </summary>
        private static void AddContext(string databaseName, EntitiesModel context)
        {
            contextHashTable.AddOrUpdate(databaseName, context
                , (key, existingVal) => context);
        }

        /// <summary>
        /// Returns null when no context is cached for the database name.
        /// </summary>
        private static EntitiesModel GetContext(string databaseName)
        {
            EntitiesModel connection;
            contextHashTable.TryGetValue(databaseName, out connection);
            return connection;
        }

        /// <summary>
        /// Removes every cached context whose connection is broken. Keys are collected first and
        /// removed in a second pass, so the dictionary is not changed while it is being scanned.
        /// </summary>
        private static void CleanUpContext()
        {
            var lstDeadDB = new BlockingCollection<string>();
            // ConcurrentDictionary.Keys returns a snapshot of the keys, so the loop iterates over
            // a fixed list.
            var lstKeys = contextHashTable.Keys;
            foreach (var key in lstKeys)
            {
                var context = GetContext(key);
                if (IsConnectionBroken(context))
                    lstDeadDB.TryAdd(key);
            }

            foreach (var key in lstDeadDB)
            {
                EntitiesModel myDeadContext;
                contextHashTable.TryRemove(key, out myDeadContext);
            }
        }

        /// <summary>
        /// Cuts a string property of obj to maxLength characters when it is longer; for maxLength
        /// 5, "Montreal" becomes "Montr". Null, empty and whitespace values are left unchanged. The
        /// name is split on dots, but each part is looked up directly on obj's own type, and names
        /// with no matching property are skipped.
        /// </summary>
        private static void GetPropValue(ref object obj, string attributeName, int maxLength)
        {
            var properties = attributeName.Split('.');
            foreach (var propName in properties)
            {
                var propNameData = propName;
                // A column named ZIP_CODE is read from and written to the property ZIP_CODE1.
                if (propName.Equals(@"ZIP_CODE")) propNameData = @"ZIP_CODE1";

                var classObj = obj.GetType().GetProperty(propNameData);
                if (classObj != null)
                {
                    var dataReceived = (string)classObj.GetValue(obj, null);
                    if (!string.IsNullOrWhiteSpace(dataReceived) && dataReceived.Length > maxLength)
                    {
                        classObj.SetValue(obj, dataReceived.Substring(0, maxLength), null);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the database name of the given context and returns early when its connection is
        /// broken. Errors, including a null context, are logged and not rethrown, and the lookup
        /// then runs with an empty name.
        /// </summary>
        private static void SaveContext(EntitiesModel context)
        {
            var currentContextName = String.Empty;
            try
            {
                if (IsConnectionBroken(context))
                {
                    currentContextName = string.Empty;
                    return;
                }
                currentContextName = GetDatabaseName(context.Connection.ConnectionString);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
            var currentContext = GetContext(currentContextName);
            if (currentContext != null) currentContext = context;
        }

        /// <summary>
        /// Builds the type-to-table map for every listed entity type, then the type-to-columns map
        /// from the context metadata, and stores the context itself last. LoadAllObjects and
        /// LimitString can serve only the types added here.
        /// </summary>
        private static void SetDBContext(string myDatabaseName, EntitiesModel context)
        {
            // Hashtable.Add throws on a repeated key, so each entity type may appear only once in
            // this list.
            var hashTableDB = new Hashtable();
            hashTableDB.Add(typeof(AMENITy), context.AMENITies);
            hashTableDB.Add(typeof(CFG_CREDIT_CARD), context.CFG_CREDIT_CARDs);
            hashTableDB.Add(typeof(CHARGE_TYPE), context.CHARGE_TYPEs);
            hashTableDB.Add(typeof(CLIENT_PROFILE_CONFIG), context.CLIENT_PROFILE_CONFIGs);
            hashTableDB.Add(typeof(CITY), context.CITies);
            hashTableDB.Add(typeof(COMPANY), context.COMPANies);
            hashTableDB.Add(typeof(CONFIGURATION), context.CONFIGURATIONs);
            hashTableDB.Add(typeof(CONFIGURATION_EMAIL), context.CONFIGURATION_EMAILs);
            hashTableDB.Add(typeof(CONFIGURATION_FTP_IMAGE), context.CONFIGURATION_FTP_IMAGEs);
            hashTableDB.Add(typeof(CONTACT), context.CONTACTs);
            hashTableDB.Add(typeof(CONTACTS_GUEST), context.CONTACTS_GUESTs);
            hashTableDB.Add(typeof(CONTACTS_USER_FIELD), context.CONTACTS_USER_FIELDs);
            hashTableDB.Add(typeof(COUNTRY), context.COUNTRies);
            hashTableDB.Add(typeof(CURRENCY_CODE), context.CURRENCY_CODEs);
            hashTableDB.Add(typeof(DAILY_CHARGE), context.DAILY_CHARGEs);
            hashTableDB.Add(typeof(DAILY_CHARGES_EXTRA), context.DAILY_CHARGES_EXTRAs);
            hashTableDB.Add(typeof(EXTERNAL_ROOM_RATE), context.EXTERNAL_ROOM_RATEs);
            hashTableDB.Add(typeof(ERROR_MESSAGE), context.ERROR_MESSAGEs);
            hashTableDB.Add(typeof(ERROR_STRATEGy), context.ERROR_STRATEGies);
            hashTableDB.Add(typeof(TALMEVAN_ERROR), context.TALMEVAN_ERRORs);
            hashTableDB.Add(typeof(GIFT_CERTIFICATE), context.GIFT_CERTIFICATEs);
            hashTableDB.Add(typeof(GUEST_FOLIO_REPLICATION), context.GUEST_FOLIO_REPLICATIONs);
            hashTableDB.Add(typeof(HOLD_TYPE), context.HOLD_TYPEs);
            hashTableDB.Add(typeof(INTERFACE), context.INTERFACEs);
            hashTableDB.Add(typeof(INTERFACES_EXTRA), context.INTERFACES_EXTRAs);
            hashTableDB.Add(typeof(INTERFACES_LOG), context.INTERFACES_LOGs);
            hashTableDB.Add(typeof(INTERFACES_PRE_AUTO_RULE), context.INTERFACES_PRE_AUTO_RULEs);
            hashTableDB.Add(typeof(INTERFACES_Status), context.INTERFACES_Status);
            hashTableDB.Add(typeof(INVENTORY), context.INVENTORies);
            hashTableDB.Add(typeof(INVENTORY_CHARGE_TYPES_PRICE), context.INVENTORY_CHARGE_TYPES_PRICEs);
            hashTableDB.Add(typeof(LANGUAGE_CODE), context.LANGUAGE_CODEs);
            hashTableDB.Add(typeof(LOOKUP), context.LOOKUPs);
            hashTableDB.Add(typeof(M_CARD), context.M_CARDs);
            hashTableDB.Add(typeof(M_CARD_CONTACT), context.M_CARD_CONTACTs);
            hashTableDB.Add(typeof(M_CARD_PRE_AUTO), context.M_CARD_PRE_AUTOs);
            hashTableDB.Add(typeof(M_CARD_PRE_AUTO_PRINT), context.M_CARD_PRE_AUTO_PRINTs);
            hashTableDB.Add(typeof(M_CARD_PRINT), context.M_CARD_PRINTs);
            hashTableDB.Add(typeof(M_CARD_RESA), context.M_CARD_RESAs);
            hashTableDB.Add(typeof(M_CARD_TRX), context.M_CARD_TRXes);
            hashTableDB.Add(typeof(MAILING_CONTACT_GROUP), context.MAILING_CONTACT_GROUPs);
            hashTableDB.Add(typeof(MAILING_GROUP), context.MAILING_GROUPs);
            hashTableDB.Add(typeof(MAILING_REPLICATION), context.MAILING_REPLICATIONs);
            hashTableDB.Add(typeof(MAINTENANCE), context.MAINTENANCEs);
            hashTableDB.Add(typeof(MASTER_DETAIL), context.MASTER_DETAILs);
            hashTableDB.Add(typeof(MASTER_DETAIL_AMENITy), context.MASTER_DETAIL_AMENITies);
            hashTableDB.Add(typeof(MASTER_DETAIL_EXTRA), context.MASTER_DETAIL_EXTRAs);
            hashTableDB.Add(typeof(MASTER_DETAIL_PACKAGE_HEADER), context.MASTER_DETAIL_PACKAGE_HEADERs);
            hashTableDB.Add(typeof(MASTER_DETAIL_RATE), context.MASTER_DETAIL_RATEs);
            hashTableDB.Add(typeof(MASTER_DETAIL_RATES_EXTRA), context.MASTER_DETAIL_RATES_EXTRAs);
            hashTableDB.Add(typeof(MASTER_LINE), context.MASTER_LINEs);
            hashTableDB.Add(typeof(MESSAGE), context.MESSAGEs);
            hashTableDB.Add(typeof(OTHER_NAME), context.OTHER_NAMEs);
            hashTableDB.Add(typeof(PACKAGE_HEADER), context.PACKAGE_HEADERs);
            hashTableDB.Add(typeof(PAYMENT_TYPE), context.PAYMENT_TYPEs);
            hashTableDB.Add(typeof(PHONE_NUMBER), context.PHONE_NUMBERs);
            hashTableDB.Add(typeof(PINPAD), context.PINPADs);
            hashTableDB.Add(typeof(PRINTER), context.PRINTERs);
            hashTableDB.Add(typeof(PROVINCE), context.PROVINCEs);
            hashTableDB.Add(typeof(REP_BOOKING_RULES_SETUP), context.REP_BOOKING_RULES_SETUPs);
            hashTableDB.Add(typeof(REP_DETAIL), context.REP_DETAILs);
            hashTableDB.Add(typeof(REP_HOLD_TYPE), context.REP_HOLD_TYPEs);
            hashTableDB.Add(typeof(REP_OPTION), context.REP_OPTIONs);
            hashTableDB.Add(typeof(REP_ROOM_CATEGORy), context.REP_ROOM_CATEGORies);
            hashTableDB.Add(typeof(REP_SETUP), context.REP_SETUPs);
            hashTableDB.Add(typeof(ROOM), context.ROOMs);
            hashTableDB.Add(typeof(ROOM_RATE), context.ROOM_RATEs);
            hashTableDB.Add(typeof(ROOM_RATES_DETAIL), context.ROOM_RATES_DETAILs);
            hashTableDB.Add(typeof(ROOM_TYPE), context.ROOM_TYPEs);
            hashTableDB.Add(typeof(ROOMS_AMENITy), context.ROOMS_AMENITies);
            hashTableDB.Add(typeof(TAX_CFG), context.TAX_CFGs);
            hashTableDB.Add(typeof(TAX_CLAss), context.TAX_CLAsses);
            hashTableDB.Add(typeof(TAX_CLASS_CFG), context.TAX_CLASS_CFGs);
            hashTableDB.Add(typeof(TAX_MASTER_LINE), context.TAX_MASTER_LINEs);
            hashTableDB.Add(typeof(TAX_RULE), context.TAX_RULEs);
            hashTableDB.Add(typeof(TAX_RULES_CUMULATIVE), context.TAX_RULES_CUMULATIVEs);
            hashTableDB.Add(typeof(TAX_TRAVEL_AGENT_COMMISSION), context.TAX_TRAVEL_AGENT_COMMISSIONs);
            hashTableDB.Add(typeof(TRAVEL_AGENT), context.TRAVEL_AGENTs);
            hashTableDB.Add(typeof(WEB_CONFIG), context.WEB_CONFIGs);
            hashTableDB.Add(typeof(WEB_CUSTOMER_DESCRIPTION), context.WEB_CUSTOMER_DESCRIPTIONs);
            hashTableDB.Add(typeof(WORKSTATION), context.WORKSTATIONs);
            hashTableDB.Add(typeof(ZIP_CODE), context.ZIP_CODEs);
            hashTableDB.Add(typeof(INTERFACES_PAYMENT_TYPE), context.INTERFACES_PAYMENT_TYPEs);
            hashTableDB.Add(typeof(INTERFACES_INVENTORY), context.INTERFACES_INVENTORies);
            hashTableDB.Add(typeof(MASTER_DETAIL_INTERFACE), context.MASTER_DETAIL_INTERFACEs);
            AddHashTable(myDatabaseName, hashTableDB);

            var metaTableHashtableDB = new Hashtable();
            // A type gets column metadata only if a persistent type has the same full name, which
            // Type.ToString returns. Types with no match get no entry, and LimitString throws for
            // them later.
            foreach (DictionaryEntry o in hashTableDB)
            {
                foreach (var persistentType in context.Metadata.PersistentTypes)
                    if (persistentType.FullName.Equals(o.Key.ToString()))
                    {
                        metaTableHashtableDB.Add(o.Key, persistentType.Table.Columns);
                        break;
                    }
            }
            AddMetaTableHashTable(myDatabaseName, metaTableHashtableDB);
            
            // The context is stored only after both maps exist for this database name.
            AddContext(myDatabaseName, context);
        }

        /// <summary>
        /// Replaces any earlier type map for the database, so the latest registration wins.
        /// </summary>
        private static void AddHashTable(string databaseName, Hashtable hashTableDB)
        {
            tableHashTables.AddOrUpdate(databaseName, hashTableDB
                , (key, existingVal) => hashTableDB);
        }

        /// <summary>
        /// Replaces any earlier metadata map for the database in the same way.
        /// </summary>
        private static void AddMetaTableHashTable(string databaseName, Hashtable hashTableDB)
        {
            metaTableHashTables.AddOrUpdate(databaseName, hashTableDB
                , (key, existingVal) => hashTableDB);
        }

        /// <summary>
        /// Returns null for a database with no registered type map.
        /// </summary>
        private static Hashtable GetTableHashTable(string databaseName)
        {
            Hashtable myHashTable;
            tableHashTables.TryGetValue(databaseName, out myHashTable);
            return myHashTable;
        }

        /// <summary>
        /// Returns null for a database with no registered metadata map.
        /// </summary>
        private static Hashtable GetMetaTableHashTable(string databaseName)
        {
            Hashtable metaTableHashTable;
            metaTableHashTables.TryGetValue(databaseName, out metaTableHashTable);
            return metaTableHashTable;
        }

        #endregion
        /// <summary>
        /// Commits the pending changes of the current context under databaseLock, and exceptions
        /// from the commit reach the caller. dbContext must already be set.
        /// </summary>
        public void SaveChanges()
        {
            lock (databaseLock)
            {
                dbContext.SaveChanges();
            }
        }
}
}
