/*
 * Manages WEB_CUSTOMER_DESCRIPTION rows, which hold per-language description text keyed by
 * TABLE_NAME and TABLE_LINK, through one current record and one list. Lookups go through
 * ICommonDatabase and either replace DBWebCustomerDescriptionRecord or add to
 * DBWebCustomerDescriptionList. Change, Insert and LoadRecord set the private request state, and
 * Save checks that state through ValidateRequestDatabase before writing. The usual order is to
 * load or insert, then change, then save. Delete and the orphan cleanup both go through
 * LoadRecord, which overwrites the current record and sets request.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using static LormeRa.Constant;
using LormeRa.Utility;
using LormeRa.DBContext;
using Belsatra;

namespace CommonDatabase
{
    public class WebCustomerDescriptionItem : IWebCustomerDescriptionItem
    {
        #region Field
        readonly ICommonDatabase database;
        /// <summary>
        /// Starts as get, which ValidateRequestDatabase rejects, so Save writes nothing until
        /// Insert, Change or LoadRecord moves the state.
        /// </summary>
        private LormeRa.Constant.RequestEnum request = RequestEnum.get;
        #endregion
        #region Constructor
        public WebCustomerDescriptionItem(ICommonDatabase database)
        {
            // A null database fails here, at construction, rather than at the first query.
            if (database == null) throw new Exception(DictionaryMessages.GetMessage(
                                              DictionaryMessages.ErrorMessageId.EmptyCode) + " database");

            this.database = database;
            // Both properties start non-null, so Change, Save and the AddRange calls work before
            // any lookup.
            DBWebCustomerDescriptionList = new List<WEB_CUSTOMER_DESCRIPTION>();
            DBWebCustomerDescriptionRecord = new WEB_CUSTOMER_DESCRIPTION();
        }
        #endregion
        #region Properties
        public WEB_CUSTOMER_DESCRIPTION DBWebCustomerDescriptionRecord { get; set; }
        public List<WEB_CUSTOMER_DESCRIPTION> DBWebCustomerDescriptionList { get; set; }
        #endregion
        #region Retrieve Methods
        /// <summary>
        /// LoadRecord throws if no row has this record number, and sets request to change on a hit.
        /// </summary>
        public void Get(int record_noWEB_CUSTOMER_DESCRIPTION)
        {
            DBWebCustomerDescriptionRecord = LoadRecord(record_noWEB_CUSTOMER_DESCRIPTION);
        }
        public void GetErrorDescriptionByLanguage(string translationCodeToFind, string tableNameToFind, string languageToFind)
        {
            // Only the arguments are trimmed, not the stored columns, so stored values with
            // padding do not match, and a null argument throws on Trim. Rows are ordered by
            // REP_RECORD_NO, and the first row in that order is taken.
            List<WEB_CUSTOMER_DESCRIPTION> resultWebCustomerDescriptionList = database.LoadAllObjects<WEB_CUSTOMER_DESCRIPTION>(item => item.TABLE_LINK.Equals(translationCodeToFind.Trim())
                                                                                                    && item.TABLE_NAME.Equals(tableNameToFind.Trim()) && item.LANGUAGE_CODE.Equals(languageToFind.Trim()),
                                                                                                         o => o.REP_RECORD_NO);
            if (resultWebCustomerDescriptionList.Count > 0)
            {
                DBWebCustomerDescriptionRecord = resultWebCustomerDescriptionList[0];
            }
            else
            {
                // A miss leaves an empty record rather than null, and request is unchanged.
                DBWebCustomerDescriptionRecord = new WEB_CUSTOMER_DESCRIPTION();
            }
        }
        public void GetErrorDescriptionByLanguage(string translationCodeToFind, string languageToFind)
        {
            // This overload matches translationCodeToFind against TABLE_NAME, with no trimming and
            // no ordering, so which match comes first depends on the database.
            List<WEB_CUSTOMER_DESCRIPTION> resultWebCustomerDescriptionList = database.LoadAllObjects<WEB_CUSTOMER_DESCRIPTION>(item => item.TABLE_NAME.Equals(translationCodeToFind) && item.LANGUAGE_CODE.Equals(languageToFind), null);
            if (resultWebCustomerDescriptionList.Count > 0)
            {
                DBWebCustomerDescriptionRecord = resultWebCustomerDescriptionList[0];
            }
            else
            {
                DBWebCustomerDescriptionRecord = new WEB_CUSTOMER_DESCRIPTION();
            }
        }
        private void GetByTableName(string tableName)
        {
            // Replaces the list instead of appending, so any earlier contents are lost.
            DBWebCustomerDescriptionList = database.LoadAllObjects<WEB_CUSTOMER_DESCRIPTION>(item => item.TABLE_NAME.Equals(tableName), null);
        }
        /// <summary>
        /// Appends to the current list, so calling it twice without Clear duplicates rows.
        /// </summary>
        public void GetErrorMessages(List<ERROR_MESSAGE> dbERROR_MESSAGEList)
        {
            GetLanguagesDescriptions(dbERROR_MESSAGEList);
        }
        public void GetErrorStrategy(List<ERROR_STRATEGy> dbERROR_MESSAGEList)
        {
            GetLanguagesDescriptions(dbERROR_MESSAGEList);
        }
        #endregion
        #region Set Methods
        public void Change(string newErrorDescription)
        {
            // Setting both change and IsModified is what lets ValidateRequestDatabase accept the
            // next Save.
            request = RequestEnum.change;
            DBWebCustomerDescriptionRecord.DESCRIPTION = newErrorDescription;
            DBWebCustomerDescriptionRecord.IsModified = true;
        }
        public void Insert(string errorCode, string language, string description, string table)
        {
            // Starts a fresh record, so fields such as REP_RECORD_NO come from the
            // WEB_CUSTOMER_DESCRIPTION defaults.
            DBWebCustomerDescriptionRecord = new WEB_CUSTOMER_DESCRIPTION();
            DBWebCustomerDescriptionRecord.TABLE_LINK = errorCode;
            DBWebCustomerDescriptionRecord.LANGUAGE_CODE = language;
            DBWebCustomerDescriptionRecord.DESCRIPTION = description;
            DBWebCustomerDescriptionRecord.TABLE_NAME = table;
            // With create, Save writes the record whether or not IsModified is set.
            request = RequestEnum.create;
        }
        #endregion
        #region Database
        public void Save(bool isCommit = true)
        {
            // A record that was loaded but not changed carries request change; it is saved only if
            // IsModified is true.
            if (!ValidateRequestDatabase(DBWebCustomerDescriptionRecord.IsModified, request)) return;
            database.SaveObject<WEB_CUSTOMER_DESCRIPTION>(DBWebCustomerDescriptionRecord, isCommit);
        }

        public void Delete(int record_noWEB_CUSTOMER_DESCRIPTION)
        {
            // Throws before deleting if the record number is unknown. The delete always commits,
            // and afterwards the current record is the deleted row with request still set to
            // change.
            DBWebCustomerDescriptionRecord = LoadRecord(record_noWEB_CUSTOMER_DESCRIPTION);
            database.DeleteObject(DBWebCustomerDescriptionRecord, true);
        }
        #endregion
        #region Translation Error Message and Translation Error Strategy
        public void LoadTranslation(ErrorMessageItem myErrorMessageItem, ErrorStrategyItem myErrorStrategyItem)
        {
            // If either argument is null, nothing is loaded.
            if (myErrorMessageItem == null || myErrorStrategyItem == null) return;

            GetErrorMessages(myErrorMessageItem.DBErrorMessageList);
            GetErrorStrategy(myErrorStrategyItem.DBErrorStrategyList);
        }

        public List<WEB_CUSTOMER_DESCRIPTION> GetDBLanguagesDescriptions(ERROR_MESSAGE myERROR_MESSAGE)
        {
            // Finds every language row for this error code under the fixed table name
            // "error_messages", ordered by LANGUAGE_CODE.
            List<WEB_CUSTOMER_DESCRIPTION> myWEB_ERROR_DESCRIPTIONList = database.LoadAllObjects<WEB_CUSTOMER_DESCRIPTION>(item => item.TABLE_LINK.Equals(myERROR_MESSAGE.CODE)
                                                                && item.TABLE_NAME.Equals("error_messages"), item => item.LANGUAGE_CODE);
            return myWEB_ERROR_DESCRIPTIONList;
        }

        public List<WEB_CUSTOMER_DESCRIPTION> GetDBLanguagesDescriptions(ERROR_STRATEGy myERROR_STRATEGy)
        {
            // Same as the ERROR_MESSAGE overload, but uses the table name "error_strategies".
            List<WEB_CUSTOMER_DESCRIPTION> myWEB_ERROR_DESCRIPTIONList = database.LoadAllObjects<WEB_CUSTOMER_DESCRIPTION>(item => item.TABLE_LINK.Equals(myERROR_STRATEGy.CODE)
                                                                && item.TABLE_NAME.Equals("error_strategies"), item => item.LANGUAGE_CODE);
            return myWEB_ERROR_DESCRIPTIONList;
        }
        #endregion
        #region Others
        /// <summary>
        /// Examples: change with objectIsModified false gives false; create or delete gives true;
        /// get or nothing gives false; any other enum value falls through to true.
        /// </summary>
        public bool ValidateRequestDatabase(bool objectIsModified, LormeRa.Constant.RequestEnum request)
        {
            switch (request)
            {
                case RequestEnum.change:
                    if (!objectIsModified) return false;
                    break;
                case RequestEnum.delete:
                    break;
                case RequestEnum.create:
                    break;
                case RequestEnum.get:
                    return false;
                case RequestEnum.nothing:
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Resets only the record and the list; request keeps its last value.
        /// </summary>
        public void Clear()
        {
            DBWebCustomerDescriptionRecord = new WEB_CUSTOMER_DESCRIPTION();
            DBWebCustomerDescriptionList = new List<WEB_CUSTOMER_DESCRIPTION>();
        }
        private WEB_CUSTOMER_DESCRIPTION LoadRecord(int record_noWEB_CUSTOMER_DESCRIPTION)
        {
            // A miss throws a message that includes the record number; a hit sets request to
            // change as a side effect.
            List<WEB_CUSTOMER_DESCRIPTION> queryResult = database.LoadAllObjects<WEB_CUSTOMER_DESCRIPTION>(item => item.REP_RECORD_NO == record_noWEB_CUSTOMER_DESCRIPTION, null);
            if (queryResult.Count > 0)
            {
                request = RequestEnum.change;
                return queryResult[0];
            }
            else throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.WebCustomerDescriptionNotFoundForRecordNo, record_noWEB_CUSTOMER_DESCRIPTION));

        }
        private void GetLanguagesDescriptions(List<ERROR_MESSAGE> dbERROR_MESSAGEList)
        {
            // Runs one database query per error message, and each result is appended in list
            // order.
            foreach (ERROR_MESSAGE dbERROR_MESSAGE in dbERROR_MESSAGEList)
            {
                List<WEB_CUSTOMER_DESCRIPTION> myLanguagesDescriptions = GetDBLanguagesDescriptions(dbERROR_MESSAGE);
                DBWebCustomerDescriptionList.AddRange(myLanguagesDescriptions);
            }
        }

        private void GetLanguagesDescriptions(List<ERROR_STRATEGy> dbERROR_STRATEGyList)
        {
            foreach (ERROR_STRATEGy dbERROR_STRATEGy in dbERROR_STRATEGyList)
            {
                List<WEB_CUSTOMER_DESCRIPTION> myLanguagesDescriptions = GetDBLanguagesDescriptions(dbERROR_STRATEGy);
                DBWebCustomerDescriptionList.AddRange(myLanguagesDescriptions);
            }
        }
        #endregion

        public void DeleteOrphanWebCustomerRoomTypeDescription(List<ROOM_TYPE> roomTypeList)
        {
            // GetByTableName overwrites DBWebCustomerDescriptionList, so the short rows are copied
            // out before the long rows replace them.
            var orphanList = new List<WEB_CUSTOMER_DESCRIPTION>();
            GetByTableName("room_types_short");
            orphanList.AddRange(this.DBWebCustomerDescriptionList);
            GetByTableName("room_types_long");
            orphanList.AddRange(this.DBWebCustomerDescriptionList);

            foreach (var webCusRoomDescription in orphanList)
            {
                bool isRoomTypeFound = false;
                foreach (var roomType in roomTypeList)
                {
                    // Both sides are trimmed and compared case-sensitively, so a link "DBL "
                    // matches room code "DBL", but "dbl" does not.
                    if (webCusRoomDescription.TABLE_LINK.Trim().Equals(roomType.ROOM_TYPE_CODE.Trim()))
                    {
                        isRoomTypeFound = true;
                        break;
                    }
                }
                // Each orphan is reloaded by record number and deleted with its own commit. An
                // empty roomTypeList deletes every short and long row, and the list is left
                // holding the long rows.
                if (!isRoomTypeFound) this.Delete(webCusRoomDescription.REP_RECORD_NO);
            }
        }
    }
}
