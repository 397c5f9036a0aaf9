/*
 * Finds a COMPANY row by exact name or prepares a new one, then writes it through the shared
 * database and logs each step to the contract log. Get queries by name and hands the matches to
 * ValidateInformation, which either takes an existing row as an Update or fills a blank record as
 * an Insert. Save then passes that choice and the record's IsModified flag to
 * CommonContract.ValidateRequestDatabase before saving. ContactItem reads
 * DBCompanyRecord.COMPANY_CODE and calls Save(false), so Get has to run before Save for the
 * request to be anything but Ignore.
 */
using CommonDatabase;
using LormeRa;
using static LormeRa.Constant;
using Belsatra;
using System;
using System.Collections.Generic;

namespace hAPIReservation.CommonContract
{
    public class CompanyItem
    {
        private CommonDatabase.ICommonLogManager contractLogManager;
        private CommonDatabase.ICommonDatabase database;
        private CommonDatabase.InformationContractLog informationContractLog;

        /// <summary>
        /// Stays Ignore until ValidateInformation runs; Save passes it to ValidateRequestDatabase,
        /// which decides whether anything is written.
        /// </summary>
        private RequestEnum request = RequestEnum.Ignore; 

        /// <summary>
        /// Throws when any of the three dependencies is null. DBCompanyRecord starts as an empty
        /// COMPANY, so callers can read COMPANY_CODE (0) even if Get is never called or is given a
        /// blank name.
        /// </summary>
        public CompanyItem(CommonDatabase.ICommonDatabase database, 
            CommonDatabase.ICommonLogManager contractLogManager,
            CommonDatabase.InformationContractLog informationContractLog)
        {
            //validar las variables 
            if (!(database != null && contractLogManager != null) || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RequestIncompleteInformation) + 
                    " database/LogManager/informationContractLog"); 

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
            

            DBCompanyRecord = new COMPANY();
        }

        public COMPANY DBCompanyRecord { get; private set; }

        /// <summary>
        /// Se carga la información en base a una dirección crsCompanyName
        /// </summary>
        /// <param name="crsCompanyName"></param>
        public void Get(string crsCompanyName)
        {
            // A null or blank name leaves both the record and the request untouched, so a later
            // Save still sees Ignore.
            if (string.IsNullOrWhiteSpace(crsCompanyName))
                return;

            // The name goes through LimitString on a throwaway record, and the query below
            // compares stored names against the value as LimitString left it.
            COMPANY _DBCompanyRecord = new COMPANY();
            _DBCompanyRecord.COMPANY_NAME = crsCompanyName;
            database.LimitString<COMPANY>(_DBCompanyRecord);

            // Several rows can share a name; ValidateInformation keeps only the first one.
            List<COMPANY> dbCompanyRecordList = database.LoadAllObjects<COMPANY>(item => item.COMPANY_NAME.Equals(_DBCompanyRecord.COMPANY_NAME));

            ValidateInformation(crsCompanyName, dbCompanyRecordList);
        }

        /// <summary>
        /// Runs the private branch with a prepared list, so tests can check both outcomes without
        /// querying the database.
        /// </summary>
        public void ValidateInformationUnitTest(string crsCompanyName, List<COMPANY> myDBCompany)
        {
            this.ValidateInformation(crsCompanyName, myDBCompany); 
        }

        private void ValidateInformation(string crsCompanyName, List<COMPANY> dbCompanyRecordList)
        {
            // With no match, the current record is reset to a new company with code 0 and no
            // update stamps, and the creation is logged before anything is saved.
            if (dbCompanyRecordList.Count == 0)
            {
                DBCompanyRecord.COMPANY_CODE = 0;
                DBCompanyRecord.COMPANY_NAME = crsCompanyName;
                DBCompanyRecord.UPDATE_DATE = null; 
                DBCompanyRecord.UPDATE_TIME = null;
                DBCompanyRecord.UPDATE_BY = null;
                DBCompanyRecord.USER_  = null;
                request = RequestEnum.Insert; 

                contractLogManager.LogProblem(informationContractLog, string.Empty, 
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.CompanyCreated, crsCompanyName), 
                    ErrorOrigin.Gateway);
            }
            else
            {
                // When several rows have the same name, the first in list order becomes the record
                // to update.
                DBCompanyRecord = dbCompanyRecordList[0];
                request = RequestEnum.Update;

                contractLogManager.LogProblem(informationContractLog, string.Empty, 
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.CompanyUpdated, DBCompanyRecord.COMPANY_NAME, DBCompanyRecord.COMPANY_CODE), 
                    ErrorOrigin.Gateway);
            }
            
        }

        /// <summary>
        /// isCommit false lets ContactItem save the company inside its own pending work. Failures
        /// are reported as a warning of the request and never rethrown.
        /// </summary>
        public void Save(Boolean isCommit=true)
        {
            try
            {
                // The message built from the code and the name is used both by the validation step
                // and by the success log below.
                string message = CommonDatabase.CommonContract.ComposeUpdatingMessage(DBCompanyRecord.COMPANY_CODE, DBCompanyRecord.COMPANY_NAME, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.UpdatingCompanyInformation));
                // When ValidateRequestDatabase returns false, Save returns without writing and
                // without logging success.
                if (!CommonDatabase.CommonContract.ValidateRequestDatabase(DBCompanyRecord.IsModified, request, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject<COMPANY>(DBCompanyRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.DataListRecordHasBeenUpdated, message), ErrorOrigin.Gateway);
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. One warning names the company save problem and a second
                // one carries the full exception text, so the caller goes on.
                contractLogManager.LogProblem(informationContractLog, new Structure.Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.ProblemDuringSaving, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Company))), true);
                contractLogManager.LogProblem(informationContractLog, new Structure.Warning(string.Empty, ex.ToString()), false);
            }
        }        
    }
}
