/*
 * Keeps one ERROR_MESSAGE record and the translations queued for it, and reads and writes them
 * through an ICommonDatabase. Insert, Change or AddTranslation fill DBErrorMessageItemRecord and
 * set the private request state. Save then writes the record and each queued
 * WebCustomerDescriptionItem, using the same commit flag for all of them. GetAll and LoadLanguages
 * refresh the cached message and language lists that Exist, AddTranslation and GetMaxCode read.
 * AddTranslation takes the record's current CODE, so it should come after Insert or Change.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Belsatra;
using static LormeRa.Constant;

namespace CommonDatabase
{
    public class ErrorMessageItem
    {
        private readonly ICommonDatabase database;
        /// <summary>
        /// Pending operation for Save. It starts as None, so Save writes nothing until Insert,
        /// Change or AddTranslation sets it.
        /// </summary>
        private RequestEnum request = RequestEnum.None;

        public ErrorMessageItem(ICommonDatabase database)
        {
            if (database == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database");
            this.database = database;
            DBErrorMessageList = new List<ERROR_MESSAGE>();
            WebCustomerDescriptionList = new List<WebCustomerDescriptionItem>();
            DBErrorMessageItemRecord = new ERROR_MESSAGE();
            DBLanguageCodeList = new List<LANGUAGE_CODE>();
        }
        /// <summary>
        /// Sets the cached lists directly without a database call, so AddTranslation and GetMaxCode
        /// can run on supplied data.
        /// </summary>
        public void SetErrorListUnitTest(List<ERROR_MESSAGE> myDBERROR_MESSAGEList, List<LANGUAGE_CODE> languageCodeList)
        {
            DBErrorMessageList = myDBERROR_MESSAGEList;
            DBLanguageCodeList = languageCodeList;
        }
        public ERROR_MESSAGE DBErrorMessageItemRecord { get; set; }

        public List<WebCustomerDescriptionItem> WebCustomerDescriptionList { get; private set; }

        public List<LANGUAGE_CODE> DBLanguageCodeList { get; set; }

        public List<ERROR_MESSAGE> DBErrorMessageList { get; set; }

        public int MaxErrorCode { get; set; }

        public int MaxWarningCode { get; set; }

        public void AddTranslation(string language, string description)
        {
            // Returns early only when both values are blank. A blank language with a description
            // still goes on to the lookup below.
            if (string.IsNullOrWhiteSpace(language) && string.IsNullOrWhiteSpace(description))
                return;
            request = RequestEnum.Insert;
            // Reads the cached DBLanguageCodeList, so LoadLanguages, GetAll or
            // SetErrorListUnitTest must fill it first. With an empty list or an unknown code,
            // nothing is queued, but request has already become Insert.
            LANGUAGE_CODE _language = DBLanguageCodeList.Find((_languageCode) => _languageCode.LANGUAGE_CODE1.Equals(language));
            if (_language != null)
            {
                AddWebCustomerDescription(language, description);
            }
        }

        public void Change(string errorCode)
        {
            request = RequestEnum.Update;
            // Setting Update together with IsModified lets Save pass ValidateRequestDatabase,
            // which rejects an Update on an unmodified record.
            DBErrorMessageItemRecord.CODE = errorCode;
            DBErrorMessageItemRecord.IsModified = true;
        }
        
        public void Get(int record_noERROR_MESSAGE)
        {
            DBErrorMessageItemRecord = LoadRecord(record_noERROR_MESSAGE);
        }

        public string GetByExternalId(string externalId)
        {
            string validation = string.Empty;
            DBErrorMessageItemRecord = LoadRecordByExternalId(externalId);
            if (DBErrorMessageItemRecord != null)
            {
                WebCustomerDescriptionItem myDBWebCustomerDescriptionItem =
                    new WebCustomerDescriptionItem(database);
                // Reads the English text from the "error_messages" group, the same group
                // AddWebCustomerDescription writes translations to. The method returns an empty
                // string when no record matches or the description is blank.
                myDBWebCustomerDescriptionItem.GetErrorDescriptionByLanguage(DBErrorMessageItemRecord.CODE, "error_messages", "en");
                validation = !string.IsNullOrWhiteSpace(myDBWebCustomerDescriptionItem.DBWebCustomerDescriptionRecord.DESCRIPTION) ? myDBWebCustomerDescriptionItem.DBWebCustomerDescriptionRecord.DESCRIPTION : string.Empty;
            }
            return validation;
        }

        public bool Exist(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
                return false;
            GetAll();
            // Each call reloads the whole table first. string.Equals is an ordinal, case-sensitive
            // match.
            return DBErrorMessageList.Count(item => item.CODE.Equals(code)) > 0;
        }

        public void GetAll()
        {
            DBErrorMessageList = database.LoadAllObjects<ERROR_MESSAGE>(null, item=>item.CODE);
            LoadLanguages();
        }

        public void Delete(int record_noERROR_MESSAGE)
        {
            DBErrorMessageItemRecord = LoadRecord(record_noERROR_MESSAGE);
            // LoadRecord throws when no row has this number, so nothing is deleted in that case.
            // The request state is left unchanged.
            database.DeleteObject(DBErrorMessageItemRecord, true);
        }

        public void Insert(string errorCode, int? inUserCode, string externalId)
        {
            if (string.IsNullOrWhiteSpace(errorCode))
                return;
            DateTime serverDateTime = database.GetDBServerDateTime(null);
            DBErrorMessageItemRecord.CODE = errorCode;
            // inUserCode must have a value, because .Value throws on null. The creation date and
            // time both take the same server timestamp.
            DBErrorMessageItemRecord.CREATED_BY = inUserCode.Value;
            DBErrorMessageItemRecord.CREATED_DATE = serverDateTime;
            DBErrorMessageItemRecord.CREATED_TIME = serverDateTime;
            DBErrorMessageItemRecord.EXTERNAL_ID = externalId;
            request = RequestEnum.Insert;
        }

        public void LoadLanguages()
        {
            DBLanguageCodeList = LoadRecordLanguageCode();
        }

        public void LoadLastRecord()
        {
            GetAll();
            // Gives the next free numbers for the "E" and "W" prefixes, computed from the freshly
            // loaded list.
            MaxErrorCode = GetMaxCode("E");
            MaxWarningCode = GetMaxCode("W");
        }

        public void Save(bool isCommit = true)
        {
            // The record is saved before its translations.
            if (! ValidateRequestDatabase(DBErrorMessageItemRecord.IsModified, request))
                return;
            database.SaveObject(DBErrorMessageItemRecord, isCommit);
            // Translations are saved with the same isCommit value as the message itself.
            foreach (WebCustomerDescriptionItem webCustomerDescriptionItem in WebCustomerDescriptionList)
                webCustomerDescriptionItem.Save(isCommit);
        }

        public void Clear()
        {
            DBErrorMessageItemRecord = new ERROR_MESSAGE();
            WebCustomerDescriptionList = new List<WebCustomerDescriptionItem>();
            DBLanguageCodeList = new List<LANGUAGE_CODE>();
            DBErrorMessageList = new List<ERROR_MESSAGE>();
        }

        /// <summary>
        /// Update passes only for a modified record. Select and Insert always pass, while None and
        /// Delete block the save. Any other enum value falls through and passes.
        /// </summary>
        bool ValidateRequestDatabase(bool objectIsModified, RequestEnum request)
        {
            switch (request)
            {
                case RequestEnum.Update:
                    if (!objectIsModified)
                        return false;
                    break;
                case RequestEnum.Select:
                    // Do nothing!
                    break;
                case RequestEnum.Insert:
                    // Do nothing!
                    break;
                case RequestEnum.None:
                    return false;
                case RequestEnum.Delete:
                    return false;
            }
            return true;
        }


        List<LANGUAGE_CODE> LoadRecordLanguageCode()
        {
            List<LANGUAGE_CODE> languageCodeList = database.LoadAllObjects<LANGUAGE_CODE>(null, null);
            return languageCodeList;
        }




        ERROR_MESSAGE LoadRecord(int record_noERROR_MESSAGE)
        {
            var itemRecord = database.LoadAllObjects<ERROR_MESSAGE>(item => item.RECORD_NO == record_noERROR_MESSAGE, null);
            if (itemRecord.Count > 0)
                return itemRecord[0];
            // Thrown when no row has this record number. Get and Delete both surface this
            // exception.
            throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.WebCustomerDescriptionNotFoundForRecordNo, record_noERROR_MESSAGE));
        }
        
        ERROR_MESSAGE LoadRecordByExternalId(string externalId)
        {
            var itemRecord = database.LoadAllObjects<ERROR_MESSAGE>(item => item.EXTERNAL_ID == externalId, null);
            // Returns null instead of throwing, which lets GetByExternalId return an empty string
            // for an unknown id.
            return itemRecord != null && itemRecord.Count > 0 ? itemRecord[0] : null;
        }

        void AddWebCustomerDescription(string language, string description)
        {
            WebCustomerDescriptionItem aWebCustomerDescriptionItem = new WebCustomerDescriptionItem(database);
            // Links the translation to the record's current CODE, so a CODE set later is not
            // carried into already queued translations.
            aWebCustomerDescriptionItem.Insert(DBErrorMessageItemRecord.CODE, language, description, "error_messages");
            WebCustomerDescriptionList.Add(aWebCustomerDescriptionItem);
        }

        /// <summary>
        /// Returns 1 for an empty list or when no code starts with type. Otherwise it returns the
        /// largest number after the first character, plus one. For example, "E0007" and "E0012"
        /// with type "E" give 12 + 1 = 13.
        /// </summary>
        int GetMaxCode(string type)
        {
            int maxNumber = 0;
            try
            {
                if (DBErrorMessageList.Count == 0)
                    return 1;

                IEnumerable<ERROR_MESSAGE> tempObject = DBErrorMessageList.Where(item => item.CODE.StartsWith(type));
                if (tempObject.Count() == 0)
                    return 1;

                // Any failure here, such as a suffix Convert.ToInt32 cannot parse, is caught
                // below, and the method then returns 0.
                maxNumber = DBErrorMessageList.Where(item => item.CODE.StartsWith(type)).
                    Select(errorCode => new { codeNumeric = Convert.ToInt32(errorCode.CODE.Substring(1, errorCode.CODE.Length - 1)) }).Max(errorCode => errorCode.codeNumeric) + 1;
            }
            catch (Exception) { 
                // Ignoring the exception
            }

            return maxNumber;
        }

    }
}
