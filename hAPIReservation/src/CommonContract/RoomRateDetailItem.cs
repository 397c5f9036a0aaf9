/*
 * Wraps a ROOM_RATES_DETAIL record together with a required log manager; callers read the record
 * through DBRoomRateDetailRecord.
 */
using CommonDatabase;
using Belsatra;
using System;

namespace hAPIReservation.CommonContract
{
    public class RoomRateDetailItem
    {
        private ICommonLogManager contractLogManager;

        public ROOM_RATES_DETAIL DBRoomRateDetailRecord { get; private set; }

        public RoomRateDetailItem(ICommonLogManager contractLogManager)
        {
            if (contractLogManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.CONTRACT_ARG_MISSING));

            this.contractLogManager = contractLogManager;

            // Starting with an empty record means the property is never null after this
            // constructor.
            DBRoomRateDetailRecord = new ROOM_RATES_DETAIL();
        }

        public RoomRateDetailItem(ICommonLogManager contractLogManager, ROOM_RATES_DETAIL dbRoomRateDetailRecord)
        {
            if (contractLogManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.CONTRACT_ARG_MISSING));

            this.contractLogManager = contractLogManager;

            // The given record is stored as passed, with no null check, unlike the log manager.
            DBRoomRateDetailRecord = dbRoomRateDetailRecord;
        }
    }
}
