/*
 * Reads and saves INTERFACES_PRE_AUTO_RULE rows for an interface number, optionally narrowed by
 * hold type code. The Get variants look rows up and either place the first match in
 * DBInterfacePreAutoRuleRecord or throw a not-found message. LoadAllObjects fills
 * DBInterfacesPreAutoRule with every row. Save writes the current record when
 * CommonContract.ValidateRequestDatabase allows it, then logs the update. LoadInterfaceUnitTest
 * pushes a given record, or null, through the same private path the two-argument Get uses.
 */
using Belsatra;
using static LormeRa.Constant;
using System;
using System.Collections.Generic;

namespace CommonDatabase
{
    public class InterfacePreAutoRuleItem : IInterfacePreAutoRuleItem
    {
        private readonly ICommonLogManager logManager;
        private readonly ICommonDatabase dataBase;
        /// <summary>
        /// Hands the record straight to LoadInterface, so a null argument raises the same not-found
        /// exception as a failed lookup.
        /// </summary>
        public void LoadInterfaceUnitTest(int interfaceNumber, string holdTypeCode, INTERFACES_PRE_AUTO_RULE dbInterfacePreAutoRule)
        {
            LoadInterface(interfaceNumber, holdTypeCode, dbInterfacePreAutoRule);
        }

        private void LoadInterface(int interfaceNumber, string holdTypeCode, INTERFACES_PRE_AUTO_RULE dbInterfacePreAutoRule)
        {
            // A non-null record becomes the current record. A null one leaves
            // DBInterfacePreAutoRuleRecord unchanged and ends in an InterfacePreAutoRuleNotFound
            // exception carrying the interface number and hold type code, for example "7" and
            // "ABC".
            if (dbInterfacePreAutoRule != null)
            {
                DBInterfacePreAutoRuleRecord = dbInterfacePreAutoRule;
            }
            else
            {
                dbInterfacePreAutoRule = new INTERFACES_PRE_AUTO_RULE();
                dbInterfacePreAutoRule.INTERFACE_NUMBER = interfaceNumber;
                dbInterfacePreAutoRule.HOLD_TYPE_CODE = holdTypeCode;
                dbInterfacePreAutoRule.AMOUNT = decimal.Zero;
                dbInterfacePreAutoRule.MAX_AMOUNT = decimal.Zero;
                dbInterfacePreAutoRule.PRE_AUTO_RULE_NO = 0;
                dbInterfacePreAutoRule.RECORD_NO = 0;
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InterfacePreAutoRuleNotFound, interfaceNumber.ToString(), holdTypeCode));
            }
        }

        public INTERFACES_PRE_AUTO_RULE DBInterfacePreAutoRuleRecord
        {
            get;
            set;
        }

        public List<INTERFACES_PRE_AUTO_RULE> DBInterfacesPreAutoRule { get; private set; }

        /// <summary>
        /// Nothing in this class assigns request, so Save always passes RequestEnum.Nothing to the
        /// validation and the decision rests on the record's IsModified.
        /// </summary>
        RequestEnum request = RequestEnum.Nothing;
        /// <summary>
        /// This constructor leaves dataBase, logManager and both record properties null.
        /// LoadAllObjects tolerates this through its null check, and so does the logging step in
        /// Save.
        /// </summary>
        public InterfacePreAutoRuleItem() { }

        public InterfacePreAutoRuleItem(ICommonLogManager logManager, ICommonDatabase dataBase)
        {
            if (dataBase == null || logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager");
            this.logManager = logManager;
            this.dataBase = dataBase;

            DBInterfacePreAutoRuleRecord = new INTERFACES_PRE_AUTO_RULE();
            DBInterfacesPreAutoRule = new List<INTERFACES_PRE_AUTO_RULE>();
        }

        public void Get(int interfaceNumber)
        {
            // Matches on interface number only and ignores hold type, so the first matching row
            // wins; a not-found message carries an empty hold type.
            List<INTERFACES_PRE_AUTO_RULE> LIST_Interface1 = dataBase.LoadAllObjects<INTERFACES_PRE_AUTO_RULE>(item => item.INTERFACE_NUMBER.Equals(interfaceNumber));

            if (LIST_Interface1 != null && LIST_Interface1.Count > 0)
                DBInterfacePreAutoRuleRecord = LIST_Interface1[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InterfacePreAutoRuleNotFound, interfaceNumber.ToString(), string.Empty));
        }

        public void Get(int interfaceNumber, string holdTypeCode)
        {
            List<INTERFACES_PRE_AUTO_RULE> LIST_Interface1 = dataBase.LoadAllObjects<INTERFACES_PRE_AUTO_RULE>(item => item.INTERFACE_NUMBER.Equals(interfaceNumber) && item.HOLD_TYPE_CODE.Equals(holdTypeCode));
             // With no match null is passed, so LoadInterface throws; otherwise the first match is
             // passed and becomes the current record.
             LoadInterface(interfaceNumber,holdTypeCode, (LIST_Interface1.Count > 0) ? LIST_Interface1[0] : null);
        }

        public void LoadAllObjects()
        {
            if (dataBase != null)
                DBInterfacesPreAutoRule = dataBase.LoadAllObjects<INTERFACES_PRE_AUTO_RULE>();
        }

        public void Save(bool isCommit = true)
        {
            // The message is built from the current interface number before validation, so it is
            // composed even when the save is then skipped.
            string message = CommonContract.ComposeUpdatingMessage(DBInterfacePreAutoRuleRecord.INTERFACE_NUMBER, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Interface));

            if (!CommonContract.ValidateRequestDatabase(DBInterfacePreAutoRuleRecord.IsModified, request))
                return;

            // No try/catch here: exceptions from SaveObject reach the caller, and the success line
            // below is not logged.
            dataBase.SaveObject(DBInterfacePreAutoRuleRecord, isCommit);

            // The success line is written without a contract log context, and only when a log
            // manager was supplied.
            if (logManager != null)
                logManager.LogProblem(null, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, message), LormeRa.Constant.ErrorOrigin.BD);
        }
    }
}
