/*
 * Maps an external room type code to a ROOM_TYPE record. Get checks the code, finds
 * REP_ROOM_CATEGORy rows that match the code, origin and sub-hotel number, and then loads the
 * ROOM_TYPE named by the first row's BELSATRA_ROOM_TYPE into DBRoomTypeRecord. A blank code, a
 * missing category or a missing room type each throws an exception whose message is built from a
 * message id and the code. The UnitTest methods expose the validation and final selection steps so
 * they can be driven with prepared lists.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using Belsatra;

namespace hAPIReservation.CommonContract
{
    public class RoomTypeItem
    {
        private ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        /// <summary>
        /// Holds the code of the current Get call for use in error messages; it is set only after
        /// validation passes.
        /// </summary>
        private string crsRoomTypeCode = string.Empty;

        public RoomTypeItem(ICommonDatabase database, ICommonLogManager contractLogManager)
        {
            if (contractLogManager == null || database == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.CONTRACT_ARG_MISSING));

            this.database = database;
            this.contractLogManager = contractLogManager;

            // This stays empty until a Get succeeds, and a failed Get leaves the previous value in
            // place.
            DBRoomTypeRecord = new ROOM_TYPE();
        }

        public ROOM_TYPE DBRoomTypeRecord { get; private set; }

        public void Get(string crsRoomTypeCode, int origin, int subHotelNo)
        {
            ValidateInformation(crsRoomTypeCode);
            this.crsRoomTypeCode = crsRoomTypeCode;

            var myRepRoomCategoryRecord = new REP_ROOM_CATEGORy();
            myRepRoomCategoryRecord.EXTERNAL_ID = crsRoomTypeCode;

            // The code is put on a probe record and run through LimitString; the filter compares
            // the probe's EXTERNAL_ID, not the raw argument.
            database.LimitString(myRepRoomCategoryRecord);
            var dbRepRoomCategoryRecordList =
                database.LoadAllObjects<REP_ROOM_CATEGORy>(
                    item =>
                        item.EXTERNAL_ID.Equals(myRepRoomCategoryRecord.EXTERNAL_ID) && item.ORIGIN.Equals(origin) &&
                        item.HOTEL_NO.Equals(subHotelNo));
            LoadRoomCategory(dbRepRoomCategoryRecordList);
        }

        public void ValidateInformationUnitTest(string crsRoomTypeCode)
        {
            ValidateInformation(crsRoomTypeCode);
        }

        public void LoadRoomTypeUnitTest(List<REP_ROOM_CATEGORy> myDBRoomCategoryRecordList,
            List<ROOM_TYPE> myDBRoomTypeRecordList)
        {
            LoadRoomType(myDBRoomCategoryRecordList, myDBRoomTypeRecordList);
        }

        private void LoadRoomCategory(List<REP_ROOM_CATEGORy> dbRepRoomCategoryRecordList)
        {
            var dbRoomTypeRecordList = new List<ROOM_TYPE>();
            // Uses the first category's BELSATRA_ROOM_TYPE. An empty category list skips the query,
            // and LoadRoomType then throws.
            if (dbRepRoomCategoryRecordList != null && dbRepRoomCategoryRecordList.Count > 0)
                dbRoomTypeRecordList =
                    database.LoadAllObjects<ROOM_TYPE>(
                        item => item.ROOM_TYPE_CODE.Equals(dbRepRoomCategoryRecordList[0].BELSATRA_ROOM_TYPE));

            LoadRoomType(dbRepRoomCategoryRecordList, dbRoomTypeRecordList);
        }

        private void LoadRoomType(List<REP_ROOM_CATEGORy> dbRepRoomCategoryRecordList,
            List<ROOM_TYPE> dbRoomTypeRecordList)
        {
            // The category check comes first, so when both lists are empty the category error is
            // the one thrown.
            if (dbRepRoomCategoryRecordList == null || dbRepRoomCategoryRecordList.Count == 0)
                throw new Exception(
                    DictionaryMessages.GetMessage(
                        DictionaryMessages.ErrorMessageId.ERROR_ROMM_CATEGORY_DOES_NOT_EXIST_TXT, crsRoomTypeCode));

            // Only the first room type is used when several share the code.
            if (dbRoomTypeRecordList != null && dbRoomTypeRecordList.Count > 0)
                DBRoomTypeRecord = dbRoomTypeRecordList[0];
            else
                throw new Exception(DictionaryMessages.GetMessage(
                    DictionaryMessages.ErrorMessageId.ERROR_ROOM_TYPE_DOES_NOT_EXIST_TXT, crsRoomTypeCode));
        }

        private void ValidateInformation(string roomTypeCode)
        {
            // Null, empty and whitespace-only codes are rejected before any query.
            if (string.IsNullOrWhiteSpace(roomTypeCode))
                throw new Exception(DictionaryMessages.GetMessage(
                    DictionaryMessages.ErrorMessageId.ERROR_ROOM_TYPE_CODE_IS_NULL_OR_EMPTY_TXT, crsRoomTypeCode));
        }
    }
}
