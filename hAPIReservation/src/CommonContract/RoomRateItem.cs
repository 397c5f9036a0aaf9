/*
 * Resolves a channel rate plan code to a ROOM_RATE and that rate's detail rows for a stay. Get
 * first checks the channel code, then looks it up in EXTERNAL_ROOM_RATE for one origin and
 * sub-hotel, which gives a ROOM_RATE record number and, when the row has one, a package header.
 * GetRoomRate then loads that room rate. If no record number was found, it tries the interface's
 * RATE_TYPE and then the configured default code. The private steps read their inputs from fields,
 * so Get or a UnitTest entry must set those fields before calling them. Every outcome is logged
 * against informationContractLog, and a stay with no room rate ends in an exception.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using Belsatra;
using static LormeRa.Constant;
using OTAReservation;
using Structure;

namespace hAPIReservation.CommonContract
{
    /// <summary>
    /// Maps the channel's rate plan code to a ROOM_RATE and collects that rate's detail rows for
    /// the stay dates.
    /// </summary>
    public class RoomRateItem
    {
        private readonly ICommonLogManager contractLogManager;
        /// <summary>
        /// Channel code. Every Get and every UnitTest entry sets it, and it is read by validation,
        /// by the lookup and by the final exception message.
        /// </summary>
        private string crsRatePlanCode;
        /// <summary>
        /// Record number of the matched ROOM_RATE, or 0 when the channel code was blank or matched
        /// nothing.
        /// </summary>
        private int externalRecordNo;
        private string defaultRatePlanCode;
        private int origin;
        private int subhotel;
        private readonly ICommonDatabase database;
        /// <summary>
        /// Set only by the seven-argument Get. A later six-argument call on the same instance still
        /// sees this value.
        /// </summary>
        private IInterfaceItem interfaceItem;
        private readonly InformationContractLog informationContractLog;

        public RoomRateItem(ICommonDatabase database, ICommonLogManager contractLogManager,
            InformationContractLog informationContractLog)
        {
            if (contractLogManager == null || database == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NECESAIRE_PARAMETRES) +
                                    " database/LogManager/informationContractLog");

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;

            DBRoomRateRecord = new ROOM_RATE();
            DBPackageHeaderRecord = new PACKAGE_HEADER();

            // Detail items are only ever appended, so calling Get twice on one instance adds the
            // second stay's rows to the first.
            DBRoomRateDetailItemList = new List<RoomRateDetailItem>();
            OTARoomRateDetailItemList = new List<OTARoomRateDetailItem>();
        }



        /// <summary>
        /// Replaced only when GetRoomRate finds a row. Otherwise Get throws and this keeps its
        /// empty instance.
        /// </summary>
        public ROOM_RATE DBRoomRateRecord { get; private set; }

        /// <summary>
        /// Replaced only when the matched external row points to a package header that exists.
        /// </summary>
        public PACKAGE_HEADER DBPackageHeaderRecord { get; private set; }

        public List<RoomRateDetailItem> DBRoomRateDetailItemList { get; }

        public List<OTARoomRateDetailItem> OTARoomRateDetailItemList { get; private set; }

        /// <summary>
        /// Has no interface step of its own. GetRoomRate still uses interfaceItem if an earlier
        /// seven-argument call set it.
        /// </summary>
        public void Get(DateTime startDate, DateTime endDate, string crsRatePlanCode, string defaultRatePlanCode, int origin,
            int subhotel)
        {
            this.crsRatePlanCode = crsRatePlanCode;
            this.defaultRatePlanCode = defaultRatePlanCode;
            this.origin = origin;
            this.subhotel = subhotel;

            // GetRatePlanCode throws when there is neither a matched external code nor a default
            // code. This happens before any room-rate lookup.
            externalRecordNo = GetRatePlanCode();

            GetRoomRate(startDate, endDate, externalRecordNo);
        }

        /// <summary>
        /// Same as the six-argument Get, but it stores interfaceItem so its RATE_TYPE can be tried
        /// before the default code.
        /// </summary>
        public void Get(DateTime startDate, DateTime endDate, string crsRatePlanCode, string defaultRatePlanCode, int origin,
            int subhotel, IInterfaceItem interfaceItem)
        {
            this.crsRatePlanCode = crsRatePlanCode;
            this.defaultRatePlanCode = defaultRatePlanCode;
            this.origin = origin;
            this.subhotel = subhotel;
            this.interfaceItem = interfaceItem;

            externalRecordNo = GetRatePlanCode();

            GetRoomRate(startDate, endDate, externalRecordNo);
        }

        /// <summary>
        /// The UnitTest entries set only the fields their private step reads, so tests can run one
        /// step alone. This one throws under the same condition as GetDefaultRateCode.
        /// </summary>
        public void GetDefaultRateCodeUnitTest(string crsRatePlanCode, string defaultRatePlanCode, int idEXTERNAL_ROOM_RATE)
        {
            this.crsRatePlanCode = crsRatePlanCode;
            this.defaultRatePlanCode = defaultRatePlanCode;

            GetDefaultRateCode(idEXTERNAL_ROOM_RATE);
        }

        public int GetDBExternalRateCodeUnitTest(string crsRatePlanCode, int myRatePlanCode,
            List<EXTERNAL_ROOM_RATE> myListDBROOM_RATE)
        {
            this.crsRatePlanCode = crsRatePlanCode;

            return GetDBExternalRateCode(myRatePlanCode, myListDBROOM_RATE);
        }

        public bool ValidateCrsRatePlanCodeUnitTest(string crsRatePlanCode)
        {
            this.crsRatePlanCode = crsRatePlanCode;

            return ValidateCrsRatePlanCode();
        }

        /// <summary>
        /// Returns 0 when the channel code is blank or has no EXTERNAL_ROOM_RATE row. In that case
        /// GetRoomRate uses the interface or default rate.
        /// </summary>
        private int GetRatePlanCode()
        {
            // Validation runs before the lookup, so a blank code never reaches the database. The
            // default check still runs afterwards. Example: a blank channel code with default
            // "DEF" gives 0 without throwing, and GetRoomRate then searches for "DEF".
            var ratePlanCode = 0;
            if (ValidateCrsRatePlanCode())
                ratePlanCode = GetExternalRateCode();

            GetDefaultRateCode(ratePlanCode);

            return ratePlanCode;
        }

        private bool ValidateCrsRatePlanCode()
        {
            // Whitespace-only codes count as blank, the same as null or empty.
            if (string.IsNullOrWhiteSpace(crsRatePlanCode))
            {
                contractLogManager.LogProblem(informationContractLog,
                    new Warning("",
                        DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.WARN_RATE_PLAN_CODE_IS_NULL_OR_NUMERIC)),
                    true);
                return false;
            }
            return true;
        }

        private void GetDefaultRateCode(int externalRoomRate)
        {
            // Fails only when both fallbacks are missing. A blank default is allowed if an
            // external code matched.
            if (string.IsNullOrWhiteSpace(defaultRatePlanCode) && externalRoomRate == 0)
            {
                contractLogManager.LogProblem(informationContractLog,
                    new Warning("",
                        DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.WARN_CONFIG_DEFAULT_RATE_PLAN_CODE)),
                    false);
                throw new Exception(DictionaryMessages.GetMessage(
                    DictionaryMessages.ErrorMessageId.ERROR_RATE_PLAN_CODE_IS_NULL_OR_WRONG));
            }
        }

        private int GetExternalRateCode()
        {
            var ratePlanCode = 0;
            // The lookup is scoped to origin and sub-hotel, so the same rate code set up for
            // another origin or hotel does not match.
            var dbRoomRateRecordList = GetDBExternalRateCodeList(crsRatePlanCode, origin, subhotel);

            ratePlanCode = GetDBExternalRateCode(ratePlanCode, dbRoomRateRecordList);

            return ratePlanCode;
        }

        /// <summary>
        /// The incoming ratePlanCode is returned unchanged when the list is null or empty; both
        /// callers pass 0. Example: a first row with RR_RECORD_NO 42 and a null PH_RECORD_NO
        /// returns 42 and loads no package header.
        /// </summary>
        private int GetDBExternalRateCode(int ratePlanCode, List<EXTERNAL_ROOM_RATE> dbRoomRateRecordList)
        {
            if (dbRoomRateRecordList != null && dbRoomRateRecordList.Count > 0)
            {
                // Takes the first matching row. The value is the room rate record number, not an
                // EXTERNAL_ROOM_RATE key.
                ratePlanCode = dbRoomRateRecordList[0].RR_RECORD_NO;

                // A null package reference is treated as 0, meaning no package.
                var phRecordNo = dbRoomRateRecordList[0].PH_RECORD_NO.HasValue ? dbRoomRateRecordList[0].PH_RECORD_NO.Value : 0;

                // Zero and negative package numbers skip the header lookup.
                if (phRecordNo > 0)
                {
                    GetDBPackageHeaderRecord(phRecordNo);

                    // DBPackageHeaderRecord keeps its empty instance when the header is not found,
                    // so its RECORD_NO differs and the warning is logged.
                    if (phRecordNo != DBPackageHeaderRecord.RECORD_NO)
                        contractLogManager.LogProblem(informationContractLog,
                            new Warning("",
                                DictionaryMessages.GetMessage(
                                    DictionaryMessages.WarningMessageId.WARN_PACKAGE_RATE_ID_NOT_FOUND,
                                    phRecordNo, dbRoomRateRecordList[0].RATE_CODE)), true);
                }
            }
            else
            {
                contractLogManager.LogProblem(informationContractLog,
                    new Warning("",
                        DictionaryMessages.GetMessage(
                            DictionaryMessages.WarningMessageId.WARN_EXTERNAL_ROOM_RATE_CODE_DOES_NOT_EXIST_TXT,
                            crsRatePlanCode)), true);
            }
            return ratePlanCode;
        }

        private List<EXTERNAL_ROOM_RATE> GetDBExternalRateCodeList(string crsRatePlanCode, int origin, int subHotelNo)
        {
            var dbRoomRateRecordList = new List<EXTERNAL_ROOM_RATE>();

            var myDBExternalRoomRateRecord = new EXTERNAL_ROOM_RATE();
            myDBExternalRoomRateRecord.RATE_CODE = crsRatePlanCode;

            // The probe's RATE_CODE is cut to the column size before the comparison, so an
            // over-long channel code is compared in its shortened form.
            database.LimitString(myDBExternalRoomRateRecord);
            dbRoomRateRecordList =
                database.LoadAllObjects<EXTERNAL_ROOM_RATE>(
                    item =>
                        item.RATE_CODE.Equals(myDBExternalRoomRateRecord.RATE_CODE) &&
                        item.ORIGIN.Equals(origin) && item.HOTEL_NO.Equals(subHotelNo));
            return dbRoomRateRecordList;
        }

        /// <summary>
        /// When no header is found, DBPackageHeaderRecord is left as it was, and
        /// GetDBExternalRateCode detects this by comparing RECORD_NO.
        /// </summary>
        private void GetDBPackageHeaderRecord(int phRecordNo)
        {
            var packageHeaderRecordList =
                database.LoadAllObjects<PACKAGE_HEADER>(item => item.RECORD_NO == phRecordNo);

            if (packageHeaderRecordList != null && packageHeaderRecordList.Count > 0)
                DBPackageHeaderRecord = packageHeaderRecordList[0];
        }

        private void GetRoomRate(DateTime startDate, DateTime endDate, int externalRecordNo)
        {
            List<ROOM_RATE> dbRoomRateRecordList = null;

            // A positive record number skips the interface step, even when interfaceItem is set.
            if (externalRecordNo > 0)
            {
                dbRoomRateRecordList =
                    database.LoadAllObjects<ROOM_RATE>(item => item.RECORD_NO.Equals(externalRecordNo));

                // A record number that no longer exists in ROOM_RATE falls back to the configured
                // default code.
                if (dbRoomRateRecordList.Count == 0)
                {
                    // A blank default code is possible here because GetDefaultRateCode accepted it
                    // once an external code matched. In that case this query can find nothing and
                    // the stay fails below.
                    dbRoomRateRecordList =
                        database.LoadAllObjects<ROOM_RATE>(item => item.RATE_CODE.Equals(defaultRatePlanCode));
                    LogDefaultRatePlanCode();
                }
            }
            else
            {
                // Without an external match, the interface's RATE_TYPE is tried before the
                // configured default.
                if (this.interfaceItem != null)
                {
                    if (this.interfaceItem.DBInterfaceRecord != null)
                    {
                        if (!string.IsNullOrWhiteSpace(this.interfaceItem.DBInterfaceRecord.RATE_TYPE))
                        {
                            dbRoomRateRecordList = database.LoadAllObjects<ROOM_RATE>(item => item.RATE_CODE.Equals(this.interfaceItem.DBInterfaceRecord.RATE_TYPE));
                            // This is logged even when the interface rate code found no rows.
                            LogInterfaceRatePlanCode();
                        }
                    }
                }

                // The null check covers the case where the interface step was skipped and the list
                // was never assigned.
                if (dbRoomRateRecordList == null || dbRoomRateRecordList.Count == 0)
                {
                    dbRoomRateRecordList =
                        database.LoadAllObjects<ROOM_RATE>(item => item.RATE_CODE.Equals(defaultRatePlanCode));
                    LogDefaultRatePlanCode();
                }                
            }


            // Only the first room rate row is used. Its detail rows are appended to
            // DBRoomRateDetailItemList. Example: a start on the 10th and an end on the 13th keep
            // the flagged rows for the 10th, 11th and 12th.
            if (dbRoomRateRecordList.Count > 0)
            {
                DBRoomRateRecord = dbRoomRateRecordList[0];
                // Keeps dates in the half-open range [startDate, endDate), so the departure night
                // is excluded. Only rows flagged '1' in IS_MAX_RECORD_NO are kept.
                foreach (var roomRatesDetail in DBRoomRateRecord.ROOM_RATES_DETAILs)
                    if ((roomRatesDetail.THIS_DATE >= startDate) && (roomRatesDetail.THIS_DATE < endDate) &&
                        (roomRatesDetail.IS_MAX_RECORD_NO == '1'))
                        DBRoomRateDetailItemList.Add(new RoomRateDetailItem(contractLogManager, roomRatesDetail));
            }
            else
            {
                // DBRoomRateRecord keeps its empty instance, and nothing is added to the detail
                // list before the throw, so callers must catch the exception to continue.
                contractLogManager.LogProblem(informationContractLog,
                    new Warning("",
                        DictionaryMessages.GetMessage(
                            DictionaryMessages.WarningMessageId.WARN_RATE_PLAN_CODE_DOES_NOT_EXIST_TXT, defaultRatePlanCode)),
                    false);
                // The exception names the channel code, or '' when it is blank, while the warning
                // names the default code.
                throw new Exception(DictionaryMessages.GetMessage(
                    DictionaryMessages.ErrorMessageId.ERROR_RATE_PLAN_CODE_DOES_NOT_EXIST_TXT,
                    string.IsNullOrWhiteSpace(crsRatePlanCode) ? "''" : crsRatePlanCode));
            }
        }

        /// <summary>
        /// The "CONFIGURATION" label tells the log reader that the code came from the configured
        /// default rather than from the channel.
        /// </summary>
        private void LogDefaultRatePlanCode()
        {
            contractLogManager.LogProblem(informationContractLog,
                        new Warning("",
                            DictionaryMessages.GetMessage(
                                DictionaryMessages.ProcessMessageId.PRS_EXTERNAL_RATE_CODE_IS_UNKNOWN_OR_UNDEFINED,
                                defaultRatePlanCode,"CONFIGURATION")),
                        false);
        }

        /// <summary>
        /// Reads interfaceItem.DBInterfaceRecord.RATE_TYPE without checks. The only caller runs it
        /// after confirming the item, its record and RATE_TYPE are all present.
        /// </summary>
        private void LogInterfaceRatePlanCode()
        {
            contractLogManager.LogProblem(informationContractLog,
                        new Warning("",
                            DictionaryMessages.GetMessage(
                                DictionaryMessages.ProcessMessageId.PRS_EXTERNAL_RATE_CODE_IS_UNKNOWN_OR_UNDEFINED,
                                interfaceItem.DBInterfaceRecord.RATE_TYPE, "INTERFACES")),
                        false);
        }
    }
}
