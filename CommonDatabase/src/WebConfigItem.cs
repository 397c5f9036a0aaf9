/*
 * Reads and writes one WEB_CONFIG row, which holds a named field value per hotel. Get finds the
 * row by record number and getField by field name and hotel number; both fall back to a fresh
 * WEB_CONFIG. Change and Insert fill the current record and set the request state. Save writes the
 * record only when ValidateRequestDatabase accepts its IsModified flag together with that state.
 */
#region Using

using System;
using Belsatra;
using static LormeRa.Constant;

#endregion

namespace CommonDatabase
{
    public class WebConfigItem : IWebConfigItem
    {
        #region Fields

        private readonly ICommonDatabase database;

        private RequestEnum request = RequestEnum.notDefined;
        private string newCodeErrorStrategy = string.Empty;

        #endregion

        #region Constructor

        public WebConfigItem(ICommonDatabase database)
        {
            if(database == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database");
            this.database = database;
            this.DBWebConfigItemRecord = new WEB_CONFIG();
        }

        #endregion

        #region Properties

        public WEB_CONFIG DBWebConfigItemRecord { get; set; }

        #endregion

        #region Access to the Database

        /// <summary>
        /// The row with this record number, or an empty record when none.
        /// </summary>
        private WEB_CONFIG LoadRecord(int record_noWEB_SETUP)
        {
            // With several rows sharing the number, the first is used.
            var allRecord = database.LoadAllObjects<WEB_CONFIG>(item => item.RECORD_NO == record_noWEB_SETUP);
            if(allRecord.Count > 0)
                return allRecord[0];
            return new WEB_CONFIG();
        }

        #endregion

        #region Methods

        public void Change(string fieldValue)
        {
            this.DBWebConfigItemRecord.FIELD_VALUE = fieldValue;
            this.DBWebConfigItemRecord.IsModified = true;
            this.request = RequestEnum.update;
        }

        public void Get(int record_noWEB_SETUP)
        {
            this.DBWebConfigItemRecord = LoadRecord(record_noWEB_SETUP);
        }

        public void getField(string fieldName, int hotelNo)
        {
            // A blank name returns early and keeps the current record, whereas a name with no
            // match replaces it with an empty one.
            if(String.IsNullOrWhiteSpace(fieldName)) return;

            // Field names match exactly and the hotel number restricts the match to that hotel;
            // the first matching row is used.
            var allRecord = database.LoadAllObjects<WEB_CONFIG>(item => item.FIELD_NAME.Equals(fieldName) && item.HOTEL_NO == hotelNo);
            if(allRecord.Count > 0)
                this.DBWebConfigItemRecord = allRecord[0];
            else
                this.DBWebConfigItemRecord = new WEB_CONFIG();
        }

        public void Insert(int? createdBy, string fieldName, string fieldValue, int HotelNo)
        {
            // Writes into whatever record is current and keeps its other fields. CREATED_DATE and
            // CREATED_TIME both take the same database server timestamp. Only the request is set
            // to create; IsModified is not touched.
            var dt = database.GetDBServerDateTime(null);
            this.DBWebConfigItemRecord.CREATED_BY = createdBy;
            this.DBWebConfigItemRecord.CREATED_DATE = dt;
            this.DBWebConfigItemRecord.CREATED_TIME = dt;
            this.DBWebConfigItemRecord.FIELD_NAME = fieldName;
            this.DBWebConfigItemRecord.FIELD_VALUE = fieldValue;
            this.DBWebConfigItemRecord.HOTEL_NO = HotelNo;
            this.request = RequestEnum.create;
        }

        public void Save(bool isCommit = true)
        {
            // Returns silently when validation fails, so a record never changed or inserted is not
            // written.
            if(!CommonErrorMessages.ValidateRequestDatabase(this.DBWebConfigItemRecord.IsModified, this.request)) return;

            database.SaveObject(this.DBWebConfigItemRecord, isCommit);
        }

        #endregion
    }
}
