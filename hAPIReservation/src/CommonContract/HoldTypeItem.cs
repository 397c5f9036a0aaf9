/*
 * Resolves a hold type code for a reservation and loads the matching HOLD_TYPE row into
 * DBHoldTypeRecord. Get maps a CRS code through REP_HOLD_TYPE by EXTERNAL_ID. With no CRS code or
 * no usable mapping, it falls back to the interface record's INVENTORY_CODE_3 and then to the
 * configuration code. The resolved code is then looked up in HOLD_TYPE. Private flags record
 * whether a CRS code was given and which lookup failed, and throwWarning turns them into an
 * exception at the end of Get, but only when a CRS code was supplied.
 */
using CommonDatabase;
using Belsatra;
using LormeRa;
using Structure;
using System;
using System.Collections.Generic;
using static CommonDatabase.DictionaryMessages;

namespace hAPIReservation.CommonContract
{
    public class HoldTypeItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Set once a non-blank CRS code is given; without one, lookup failures are only logged.
        /// None of these flags is cleared in this class, so they carry over between Get calls on
        /// the same instance.
        /// </summary>
        private bool notifyWarning = false;
        /// <summary>
        /// Set when no mapping row exists or the first row's code is blank.
        /// </summary>
        private bool recordMappingTableNotFoundException = false;
        /// <summary>
        /// Set only when the mapping flag is not already set, so a base-table miss after an
        /// unmapped CRS code is reported as a mapping failure.
        /// </summary>
        private bool recordBaseTableNotFoundException = false;
        private string crsHoldTypeCode = string.Empty;

        public HoldTypeItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(GetMessage(ErrorMessageId.ObjectIsNotSet) + " database/LogManager/informationContractLog");


            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;

            DBHoldTypeRecord = new HOLD_TYPE();
        }

        public HOLD_TYPE DBHoldTypeRecord { get; private set; }

        public void Get(INTERFACE dbInterfaceRecord, string configurationHoldTypeCode, Constant.Protocol protocol, string crsHoldTypeCode)
        {
            // A null interface record throws before any state changes.
            ValidateInformation(dbInterfaceRecord);

            this.crsHoldTypeCode = crsHoldTypeCode;
            // Example: a CRS code is given but unmapped, and INVENTORY_CODE_3 is set. That default
            // is used and loaded, yet throwWarning still throws the mapping exception because
            // notifyWarning and the mapping flag are both true.
            var holdTypeCode = GetHoldTypeCode(crsHoldTypeCode, dbInterfaceRecord, configurationHoldTypeCode, protocol);
            // When no code resolves, no HOLD_TYPE lookup runs and DBHoldTypeRecord keeps its
            // previous value.
            if (!string.IsNullOrWhiteSpace(holdTypeCode)) GetHoldType(holdTypeCode);
            throwWarning();
        }

        /// <summary>
        /// Test wrappers that forward to private methods; they set the same flags as Get.
        /// </summary>
        public string GetHoldTypeCodeFromListUnitTest(List<REP_HOLD_TYPE> dbRepHoldTypeRecordList)
        {
            return GetHoldTypeCodeFromList(dbRepHoldTypeRecordList);
        }
        public string GetDefaultHoldTypeCodeUnitTest(INTERFACE dbInterfaceRecord, string configurationHoldTypeCode, Constant.Protocol protocol)
        {
            return GetDefaultHoldTypeCode(dbInterfaceRecord, configurationHoldTypeCode, protocol);
        }
        private void GetHoldType(string holdTypeCode)
        {
            var myHoldTypeRecord = new HOLD_TYPE();
            myHoldTypeRecord.HOLD_TYPE_CODE = holdTypeCode;
            database.LimitString<HOLD_TYPE>(myHoldTypeRecord);
            var dbHoldTypeRecordList = database.LoadAllObjects<HOLD_TYPE>(item => item.HOLD_TYPE_CODE.Equals(myHoldTypeRecord.HOLD_TYPE_CODE));
            // The first match wins. With no match, DBHoldTypeRecord stays unchanged and the miss
            // is logged here.
            if (dbHoldTypeRecordList.Count > 0) { DBHoldTypeRecord = dbHoldTypeRecordList[0]; }
            else
            {
                recordBaseTableNotFoundException = !recordMappingTableNotFoundException;
                LogProblem(GetMessage(ErrorMessageId.HoldTypeCodeNotFoundInBaseTable, holdTypeCode));
            }

        }

        private void throwWarning()
        {
            if (!notifyWarning) return;
            // A mapping failure takes precedence over a base-table failure. Both messages quote
            // the CRS code, not the resolved code.
            if (recordMappingTableNotFoundException) throw new Exception(GetMessage(ErrorMessageId.MappingHoldTypeCodeException, crsHoldTypeCode));
            if (recordBaseTableNotFoundException) throw new Exception(GetMessage(ErrorMessageId.BaseTableHoldTypeCodeException, crsHoldTypeCode));
        }

        private void ValidateInformation(INTERFACE dbInterfaceRecord)
        {
            if (dbInterfaceRecord == null) throw new Exception(GetMessage(ErrorMessageId.InterfaceRecordNotFound));
        }

        private string GetHoldTypeCode(string crsHoldTypeCode, INTERFACE dbInterfaceRecord, string configurationHoldTypeCode, Constant.Protocol protocol)
        {
            var holdType = string.Empty;
            if (!string.IsNullOrWhiteSpace(crsHoldTypeCode))
            {
                notifyWarning = true;

                var myRepHoldTypeRecord = new REP_HOLD_TYPE();
                myRepHoldTypeRecord.EXTERNAL_ID = crsHoldTypeCode;
                database.LimitString<REP_HOLD_TYPE>(myRepHoldTypeRecord);
                var dbRepHoldTypeRecordList = database.LoadAllObjects<REP_HOLD_TYPE>(item => item.EXTERNAL_ID.Equals(myRepHoldTypeRecord.EXTERNAL_ID));

                holdType = GetHoldTypeCodeFromList(dbRepHoldTypeRecordList);
                // A blank mapped code falls through to the defaults, after the mapping flag has
                // already been set.
                if (!string.IsNullOrWhiteSpace(holdType)) return holdType;
            }

            return GetDefaultHoldTypeCode(dbInterfaceRecord, configurationHoldTypeCode, protocol);
        }

        private string GetHoldTypeCodeFromList(List<REP_HOLD_TYPE> dbRepHoldTypeRecordList)
        {
            var holdType = string.Empty;
            // Only the first mapping row is considered.
            if (dbRepHoldTypeRecordList.Count == 0 || string.IsNullOrWhiteSpace(dbRepHoldTypeRecordList[0].HOLD_TYPE_CODE)) recordMappingTableNotFoundException = true;
            else holdType = dbRepHoldTypeRecordList[0].HOLD_TYPE_CODE;
            return holdType;

        }

        private string GetDefaultHoldTypeCode(INTERFACE dbInterfaceRecord, string configurationHoldTypeCode, Constant.Protocol protocol)
        {
            var holdType = string.Empty;
            // INVENTORY_CODE_3 is tried first, then configurationHoldTypeCode, and whichever is
            // used is logged as a default. With neither, two problems are logged and an empty code
            // is returned.
            if (!string.IsNullOrWhiteSpace(dbInterfaceRecord.INVENTORY_CODE_3))
            {
                holdType = dbInterfaceRecord.INVENTORY_CODE_3;
                LogProblem(GetMessage(ErrorMessageId.DefaultValueForHoldTypeCodeInInterfaceRecord, holdType));
            }
            else if (!string.IsNullOrWhiteSpace(configurationHoldTypeCode))
            {
                holdType = configurationHoldTypeCode;
                LogProblem(GetMessage(ErrorMessageId.DefaultValueForHoldTypeCodeInConfigurationrecord, holdType));
            }
            else if (string.IsNullOrWhiteSpace(holdType))
            {
                LogProblem(GetMessage(ErrorMessageId.NoDefaultValueForHoldTypeCodeFound));
                LogProblem(GetMessage(ErrorMessageId.NoCdSpecified));
            }

            return holdType;

        }

        private void LogProblem(string message)
        {
            contractLogManager.LogProblem(informationContractLog, string.Empty, message);
        }
    }
}
