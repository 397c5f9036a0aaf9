/*
 * Keeps the CONTACTS_GUEST row that belongs to one contact code, loading it if it exists or
 * preparing it for insert, and saves it by validating first and then saving, in the same way as
 * the other items. ContactItem creates a fresh instance after saving a contact, sets the code, and
 * calls Get and then Save. RequestUnitTest carries the Insert or Update choice from Get to Save,
 * and it is public so tests can read it.
 */
using CommonDatabase;
using static LormeRa.Constant;
using Belsatra;
using System;
using System.Collections.Generic;
using Structure;

namespace hAPIReservation.CommonContract
{
    public class ContactGuestItem
    {
        private CommonDatabase.ICommonLogManager contractLogManager;
        private CommonDatabase.ICommonDatabase database;
        private CommonDatabase.InformationContractLog informationContractLog;
        /// <summary>
        /// Save reads this as the request kind. It stays Ignore if neither Get nor
        /// ValidateInformationUnitTest has run.
        /// </summary>
        public RequestEnum RequestUnitTest { get; private set; } = RequestEnum.Ignore;
     
        /// <summary>
        /// The log manager comes first here, unlike CompanyItem. Throws when any dependency is
        /// null.
        /// </summary>
        public ContactGuestItem(CommonDatabase.ICommonLogManager contractLogManager,
            CommonDatabase.ICommonDatabase database,
            CommonDatabase.InformationContractLog informationContractLog)
        {
            //validar las variables 
            if (!(database != null && contractLogManager != null) || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RequestIncompleteInformation) + 
                    " database/LogManager/informationContractLog"); 

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        
            DBContactGuestRecord = new CONTACTS_GUEST();
        }

        /// <summary>
        /// Se carga la información en base a una contactCode
        /// </summary>
        /// <param name="contactCode"></param>
        public void Get(int contactCode)
        {
    
            // Every row with this code is loaded; only the first one is used.
            List<CONTACTS_GUEST> dbContactGuestRecordList = database.LoadAllObjects<CONTACTS_GUEST>(item => item.CONTACT_CODE.Equals(contactCode));
            // Setting the code before ValidateInformation is what gives an inserted row its link
            // to the contact.
            if (dbContactGuestRecordList.Count == 0)
                DBContactGuestRecord.CONTACT_CODE = contactCode;

            ValidateInformation(dbContactGuestRecordList);
        }

        /// <summary>
        /// Lets tests pass a list directly. With an empty list, the code already on
        /// DBContactGuestRecord is kept and the request becomes Insert.
        /// </summary>
        public void ValidateInformationUnitTest(List<CONTACTS_GUEST> dbContactGuestRecordList)
        {
            this.ValidateInformation(dbContactGuestRecordList); 
        }

        public CONTACTS_GUEST DBContactGuestRecord { get; private set; }
 
        private void ValidateInformation(List<CONTACTS_GUEST> dbContactGuestRecordList)
        {
            // With no match, the current record, which has CONTACT_CODE set by Get,
            // stays in place and is inserted.
            if (dbContactGuestRecordList.Count>0)
            {
                // The loaded row replaces the object built in the constructor, so any field set on
                // the old object before Get is dropped.
                DBContactGuestRecord = dbContactGuestRecordList[0];
                RequestUnitTest = RequestEnum.Update;
            } else
            {
                RequestUnitTest = RequestEnum.Insert;
            }
            
        }

        public void Save(Boolean isCommit = true)
        {
            try
            {
                // A guest row has no name to show, so the message carries only the contact code.
                string message = CommonDatabase.CommonContract.ComposeUpdatingMessage(DBContactGuestRecord.CONTACT_CODE, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GuestInformation));
                // Returns without saving when ValidateRequestDatabase rejects this request kind
                // and IsModified pair.
                if (!CommonDatabase.CommonContract.ValidateRequestDatabase(DBContactGuestRecord.IsModified, RequestUnitTest, message, contractLogManager, informationContractLog))
                    return;

                database.SaveObject<CONTACTS_GUEST>(DBContactGuestRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.DataListRecordHasBeenUpdated, message), ErrorOrigin.Gateway);
            }
            catch (Exception ex)
            {
                // Failures are logged as two warnings and not rethrown, so ContactItem goes on to
                // the card link step.
                this.contractLogManager.LogProblem(this.informationContractLog,
                    new Warning(string.Empty,
                    DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.CurrentRecordNotUpdate,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GuestInformation))),
                    true);
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, ex.ToString()), false);
            }
        }        
    }
}
