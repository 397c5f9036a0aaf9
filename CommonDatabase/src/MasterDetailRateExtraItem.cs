/*
 * Manages one MASTER_DETAIL_RATES_EXTRA row that accompanies a rate row. MasterDetailRateItem
 * drives it by setting its record directly or by calling Insert, and then Save. Get loads by MDR
 * record number, keeps the first match and sets the request to Update. Insert does not create a
 * new object: it fills the record already held, linking it to the given rate and copying the
 * rate's charge and record number. Save validates IsModified and the request through
 * CommonContract, writes, and logs. Failures are caught and logged as two warnings.
 */
using System;
using System.Collections.Generic;
using Belsatra;
using CommonInterfaces;
using static LormeRa.Constant;
using Structure;

namespace CommonDatabase
{
    public class MasterDetailRateExtraItem
    {
        #region attributes
        /// <summary>
        /// Only a successful Get (Update) or Insert (Create) changes this; a record assigned
        /// through the public property keeps the previous value.
        /// </summary>
        private RequestEnum request = RequestEnum.Unknown;
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        #endregion
        #region properties

        /// <summary>
        /// The public setter lets the owning rate item swap in the rate's existing extra row before
        /// calling Save.
        /// </summary>
        public MASTER_DETAIL_RATES_EXTRA DBMasterDetailRateExtraRecord { get; set; }
        #endregion

        #region constructor

        /// <summary>
        /// MasterDetailRateExtraItem without db initialized
        /// </summary>
        public MasterDetailRateExtraItem()
        { }

        /// <summary>
        /// MasterDetailRateExtraItem with db initialized
        /// </summary>
        /// <param name="contractLogManager"></param>
        /// <param name="database"></param>
        /// <param name="informationContractLog"></param>
        public MasterDetailRateExtraItem(ICommonLogManager contractLogManager, ICommonDatabase database, InformationContractLog informationContractLog)
        {
            // This constructor takes the log manager first, unlike its siblings; all three
            // dependencies are still required.
            if ((database == null || contractLogManager == null) || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database/LogManager/informationContractLog");

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
            // Insert relies on this object existing, because it writes into it instead of creating
            // a new one.
            DBMasterDetailRateExtraRecord = new MASTER_DETAIL_RATES_EXTRA();
        }
        #endregion
        #region Services

        public void Get(int mdrRecordNo)
        {
            //Access the data base
            var myDBMasterDetailRateExtra = database.LoadAllObjects<MASTER_DETAIL_RATES_EXTRA>(item => item.MDR_RECORD_NO.Equals(mdrRecordNo));

            //Validate the information
            ValidateInformation(mdrRecordNo, myDBMasterDetailRateExtra);
        }

        private void ValidateInformation(int mdrRecordNo, List<MASTER_DETAIL_RATES_EXTRA> myDBMasterDetailRateExtra)
        {
            // The list is not null-checked here, and when several rows match, the first is taken.
            if (myDBMasterDetailRateExtra.Count > 0)
            {
                DBMasterDetailRateExtraRecord = myDBMasterDetailRateExtra[0];
                request = LormeRa.Constant.RequestEnum.Update;
            }
            else
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MasterDetailRateExtraNotFound, mdrRecordNo.ToString()));
        }

        /// <summary>
        /// Fills the currently held object, so an extra row loaded earlier would be overwritten in
        /// place. For example, a rate with CHARGE 120.00 and RECORD_NO 55 gives CHARGE_ORIGINAL
        /// 120.00 and MDR_RECORD_NO 55.
        /// </summary>
        public void Insert(MASTER_DETAIL_RATE dbMasterDetailRateRecord)
        {
            DBMasterDetailRateExtraRecord.MASTER_DETAIL_RATE = dbMasterDetailRateRecord;
            DBMasterDetailRateExtraRecord.CHARGE_ORIGINAL = dbMasterDetailRateRecord.CHARGE;
            DBMasterDetailRateExtraRecord.MDR_RECORD_NO = dbMasterDetailRateRecord.RECORD_NO;
            // Every row created this way is tagged with the RateTransfer source.
            DBMasterDetailRateExtraRecord.SOURCE = (short)MasterDetailRateExtraSource.RateTransfer;
            // IsModified is explicitly cleared while the request becomes Create; Save passes both
            // to the validation.
            DBMasterDetailRateExtraRecord.IsModified = false;
            request = RequestEnum.Create;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The contract name combines the extra row's own RECORD_NO with the linked MDR
                // record number as its description.
                var contractName = CommonContract.ComposeUpdatingMessage(DBMasterDetailRateExtraRecord.RECORD_NO, DBMasterDetailRateExtraRecord.MDR_RECORD_NO.ToString(), DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_rate_extra));
                //Validate the save
                if (!CommonContract.ValidateRequestDatabase(DBMasterDetailRateExtraRecord.IsModified, request, contractName, contractLogManager, informationContractLog))
                    return;

                database.SaveObject<MASTER_DETAIL_RATES_EXTRA>(DBMasterDetailRateExtraRecord, isCommit);

                //Compose log for save
                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InTheDatabase, contractName), ErrorOrigin.ServiceOrigin);
            }
            catch (Exception ex)
            {
                // Unlike the siblings, the exception text is logged as a second warning, with the
                // flag set to false, rather than as a service-origin entry.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.UnableSave,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Master_detail_rate_extra))), true);
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, ex.ToString()), false);
            }
        }
        #endregion

    }
}
