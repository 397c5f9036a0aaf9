/*
 * Manages room types and their short and long web descriptions per language. LoadRoomTypes reads
 * the types that have at least one room, ordered by code. For each type and language it pairs a
 * room_types_short and a room_types_long WEB_CUSTOMER_DESCRIPTION, keyed by trimmed code and
 * language. Change and ChangeDescription edit the current ROOM_TYPE and that dictionary and set
 * one shared request state. Save then writes the room type and each description record that passes
 * ValidateRequestDatabase with that state.
 */
#region Using

using System;
using System.Collections.Generic;
using Belsatra;
using static LormeRa.Constant;

#endregion

namespace CommonDatabase
{
    public class RoomTypeItem : IRoomTypeItem
    {
        #region Fields

        private readonly ICommonDatabase database;

        /// <summary>
        /// One request state covers the room type and every description entry, so the last Change
        /// or ChangeDescription call decides which request Save checks for all records.
        /// </summary>
        private RequestEnum request = RequestEnum.notDefined;

        #endregion

        #region Constructor

        public RoomTypeItem(ICommonDatabase database)
        {
            if(database == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database");
            this.database = database;
            this.DBRoomTypeRecord = new ROOM_TYPE();
            this.DBRoomTypeCodeList = new List<ROOM_TYPE>();
            // Keys are (trimmed room type code, language code); values are (short, long)
            // description records.
            this.DBRoomTypeDesc = new Dictionary<KeyValuePair<string, string>, KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>>();
        }

        #endregion

        #region Properties

        public ROOM_TYPE DBRoomTypeRecord { get; set; }
        public List<ROOM_TYPE> DBRoomTypeCodeList { get; set; }
        public Dictionary<KeyValuePair<string, string>, KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>> DBRoomTypeDesc { get; set; }

        #endregion

        #region Methods

        public void Change(string imageName)
        {
            this.DBRoomTypeRecord.IMAGE_PATH = imageName;
            this.DBRoomTypeRecord.IsModified = true;
            this.request = RequestEnum.update;
        }

        public void ChangeDescription(string languageCode, string shortDescription, string longDescription)
        {
            // The key uses the current DBRoomTypeRecord's code, so a room type must be loaded or
            // set first; a null ROOM_TYPE_CODE throws here.
            var pair = new KeyValuePair<string, string>(this.DBRoomTypeRecord.ROOM_TYPE_CODE.Trim(), languageCode);
            if(!this.DBRoomTypeDesc.ContainsKey(pair))
            {
                // New pair: both records are created with trimmed text, linked to the room type,
                // and the request becomes create; they are not flagged IsModified here.
                this.DBRoomTypeDesc.Add(pair, new KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>(
                    new WEB_CUSTOMER_DESCRIPTION { DESCRIPTION = shortDescription.Trim(), LANGUAGE_CODE = languageCode.Trim(), TABLE_NAME = "room_types_short", TABLE_LINK = this.DBRoomTypeRecord.ROOM_TYPE_CODE.Trim() },
                    new WEB_CUSTOMER_DESCRIPTION { DESCRIPTION = longDescription.Trim(), LANGUAGE_CODE = languageCode.Trim(), TABLE_NAME = "room_types_long", TABLE_LINK = this.DBRoomTypeRecord.ROOM_TYPE_CODE.Trim() }));
                this.request = RequestEnum.create;
            }
            else
            {
                // Existing pair: both halves are flagged modified and the request becomes update.
                this.DBRoomTypeDesc[pair].Key.IsModified = true;
                this.DBRoomTypeDesc[pair].Value.IsModified = true;
                this.request = RequestEnum.update;
            }
            // Runs after both branches, so the stored descriptions end up as the untrimmed
            // arguments.
            this.DBRoomTypeDesc[pair].Key.DESCRIPTION = shortDescription;
            this.DBRoomTypeDesc[pair].Value.DESCRIPTION = longDescription;
        }

        public void LoadRoomTypes(ILanguageCodeItem languageCodeItem)
        {
            this.DBRoomTypeCodeList = LoadRoomType();
            this.DBRoomTypeDesc = LoadRoomTypeDescription(this.DBRoomTypeCodeList, languageCodeItem);
        }

        public void Get()
        {
            // Unfiltered, so it includes room types with zero rooms, unlike LoadRoomTypes.
            this.DBRoomTypeCodeList = LoadAllRoomType();
        }

        public void Get(int record_noRoomType)
        {
            this.DBRoomTypeRecord = LoadRecord(record_noRoomType);
        }

        public void Get(string tableLink, string languageCode)
        {
            // Earlier pairs are cleared first, so afterwards the dictionary holds at most this one
            // entry, or none when no description is stored.
            this.DBRoomTypeDesc.Clear();
            var pair = LoadRecord(tableLink, languageCode);
            if(pair != null) this.DBRoomTypeDesc.Add(new KeyValuePair<string, string>(tableLink, languageCode), (KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>) pair);
        }

        public void Save(bool isCommit = true)
        {
            if(CommonErrorMessages.ValidateRequestDatabase(this.DBRoomTypeRecord.IsModified, this.request))
                database.SaveObject(this.DBRoomTypeRecord, isCommit);

            // Each description record is checked on its own IsModified flag but against the shared
            // request.
            foreach(var pair in this.DBRoomTypeDesc.Values)
            {
                if(CommonErrorMessages.ValidateRequestDatabase(pair.Key.IsModified, this.request))
                    database.SaveObject(pair.Key, isCommit);
                if(CommonErrorMessages.ValidateRequestDatabase(pair.Value.IsModified, this.request))
                    database.SaveObject(pair.Value, isCommit);
            }
        }

        public void Clear()
        {
            // DBRoomTypeDesc is left as it is.
            this.DBRoomTypeRecord = new ROOM_TYPE();
            this.DBRoomTypeCodeList = new List<ROOM_TYPE>();
        }

        #endregion

        #region Access to the Database

        private List<ROOM_TYPE> LoadAllRoomType()
        {
            var allRecord = database.LoadAllObjects<ROOM_TYPE>();
            return allRecord;
        }

        private List<ROOM_TYPE> LoadRoomType()
        {
            // Only types with ROOM_COUNT above zero are returned, sorted by ROOM_TYPE_CODE.
            var allRecord = database.LoadAllObjects<ROOM_TYPE>(item => item.ROOM_COUNT > 0, item => item.ROOM_TYPE_CODE);
            return allRecord;
        }

        private Dictionary<KeyValuePair<string, string>, KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>> LoadRoomTypeDescription(List<ROOM_TYPE> roomTypes, ILanguageCodeItem languageCodeItem)
        {
            var dict = new Dictionary<KeyValuePair<string, string>, KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>>();
            foreach(ROOM_TYPE roomType in roomTypes)
            {
                // Two helpers per room type, one per table name, are reused for every language of
                // that type.
                IWebCustomerDescriptionItem webCustomerDescriptionItem1 = new WebCustomerDescriptionItem(database);
                IWebCustomerDescriptionItem webCustomerDescriptionItem2 = new WebCustomerDescriptionItem(database);

                foreach(var language in languageCodeItem.DBLanguageCodeList)
                {
                    webCustomerDescriptionItem1.GetErrorDescriptionByLanguage(roomType.ROOM_TYPE_CODE.Trim(), "room_types_short", language.LANGUAGE_CODE1.Trim());
                    webCustomerDescriptionItem2.GetErrorDescriptionByLanguage(roomType.ROOM_TYPE_CODE.Trim(), "room_types_long", language.LANGUAGE_CODE1.Trim());

                    WEB_CUSTOMER_DESCRIPTION wcdShort = null;
                    WEB_CUSTOMER_DESCRIPTION wcdLong = null;

                    // A REP_RECORD_NO of zero is treated as no stored description.
                    if(webCustomerDescriptionItem1.DBWebCustomerDescriptionRecord.REP_RECORD_NO != 0)
                        wcdShort = webCustomerDescriptionItem1.DBWebCustomerDescriptionRecord;
                    if(webCustomerDescriptionItem2.DBWebCustomerDescriptionRecord.REP_RECORD_NO != 0)
                        wcdLong = webCustomerDescriptionItem2.DBWebCustomerDescriptionRecord;

                    // Languages with neither description are skipped. When only one exists, the
                    // missing half gets an empty placeholder, so neither half of a stored pair is
                    // null. For example, only a stored long text yields (empty short, stored
                    // long).
                    if(wcdShort != null || wcdLong != null)
                    {
                        if(wcdShort == null) wcdShort = new WEB_CUSTOMER_DESCRIPTION { DESCRIPTION = string.Empty, LANGUAGE_CODE = language.LANGUAGE_CODE1.Trim(), TABLE_LINK = roomType.ROOM_TYPE_CODE.Trim(), TABLE_NAME = "room_types_short" };
                        else if(wcdLong == null) wcdLong = new WEB_CUSTOMER_DESCRIPTION { DESCRIPTION = string.Empty, LANGUAGE_CODE = language.LANGUAGE_CODE1.Trim(), TABLE_LINK = roomType.ROOM_TYPE_CODE.Trim(), TABLE_NAME = "room_types_long" };

                        // Dictionary.Add throws if two room types trim to the same code, because
                        // the key would repeat for a language.
                        dict.Add(new KeyValuePair<string, string>(roomType.ROOM_TYPE_CODE.Trim(), language.LANGUAGE_CODE1.Trim()), new KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>(wcdShort, wcdLong));
                    }
                }
            }
            return dict;
        }

        private ROOM_TYPE LoadRecord(int record_noRoomType)
        {
            // Unlike the other lookups, a missing record number throws RoomTypeNotFound2 instead
            // of returning an empty record.
            var allRecord = database.LoadAllObjects<ROOM_TYPE>(item => item.RECORD_NO == record_noRoomType);
            if(allRecord.Count > 0)
                return allRecord[0];
            throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RoomTypeNotFound2, record_noRoomType));
        }

        /// <summary>
        /// Applies the same pairing rule as LoadRoomTypeDescription for one link and language, but
        /// uses the codes as given, without trimming. It returns null when neither description
        /// exists.
        /// </summary>
        private KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>? LoadRecord(string tableLink, string languageCode)
        {
            WEB_CUSTOMER_DESCRIPTION wcdShort = null;
            WEB_CUSTOMER_DESCRIPTION wcdLong = null;

            IWebCustomerDescriptionItem webCustomerDescriptionItem1 = new WebCustomerDescriptionItem(database);
            IWebCustomerDescriptionItem webCustomerDescriptionItem2 = new WebCustomerDescriptionItem(database);

            webCustomerDescriptionItem1.GetErrorDescriptionByLanguage(tableLink, "room_types_short", languageCode);
            webCustomerDescriptionItem2.GetErrorDescriptionByLanguage(tableLink, "room_types_long", languageCode);

            if(webCustomerDescriptionItem1.DBWebCustomerDescriptionRecord.REP_RECORD_NO != 0)
                wcdShort = webCustomerDescriptionItem1.DBWebCustomerDescriptionRecord;
            if(webCustomerDescriptionItem2.DBWebCustomerDescriptionRecord.REP_RECORD_NO != 0)
                wcdLong = webCustomerDescriptionItem2.DBWebCustomerDescriptionRecord;

            if(wcdShort != null || wcdLong != null)
            {
                if(wcdShort == null) wcdShort = new WEB_CUSTOMER_DESCRIPTION { DESCRIPTION = string.Empty, LANGUAGE_CODE = languageCode, TABLE_LINK = tableLink, TABLE_NAME = "room_types_short" };
                else if(wcdLong == null) wcdLong = new WEB_CUSTOMER_DESCRIPTION { DESCRIPTION = string.Empty, LANGUAGE_CODE = languageCode, TABLE_LINK = tableLink, TABLE_NAME = "room_types_long" };

                return new KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION>(wcdShort, wcdLong);
            }
            return null;
        }

        #endregion
    }
}
