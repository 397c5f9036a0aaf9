/*
 * Loads room-rate detail log rows for a date range from the database and wraps each in a
 * RoomRatesDetailLogStructure. Results keep the database's order, and no rows give an empty list.
 */
using System;
using System.Collections.Generic;
using Database;

namespace Traitement
{
    public static class RoomRateDetailLog
    {
        public static List<RoomRatesDetailLogStructure> LoadRoomRateDetailLog(DateTime startDate, DateTime endDate)
        {
            List<RoomRatesDetailLogStructure> listRoomRateDetailLog = new List<RoomRatesDetailLogStructure>();
            List<Database.RoomRatesDetailLog> roomRateDetailLog = Database.Database.obj().LoadRoomRatesDetailLog(startDate, endDate);
            foreach (Database.RoomRatesDetailLog detailLog in roomRateDetailLog)
            {
                // Arguments must follow the structure constructor's order. The many base and extra
                // values sit side by side, so a swap of two with the same type would still
                // compile. NewLog is handed over as the database-layer object.
                listRoomRateDetailLog.Add(new RoomRatesDetailLogStructure(detailLog.LogRecordNo, detailLog.LogDate, detailLog.LogTime, detailLog.LogType, detailLog.RecordNo, detailLog.RRRecordNo, detailLog.RgRecordNo, detailLog.GhRecordNo, detailLog.CnrRecordNo, detailLog.MrdRecordNo, detailLog.ThisDate, detailLog.Adult1Base, detailLog.Adult2Base, detailLog.Adult3Base, detailLog.Adult4Base, detailLog.Adult1Extra, detailLog.Adult2Extra, detailLog.Adult3Extra, detailLog.Adult4Extra, detailLog.ExtraAdultBase, detailLog.ExtraAdultExtra, detailLog.ExtraTeenBase, detailLog.ExtraTeenExtra, detailLog.ExtraChildBase, detailLog.ExtraChildExtra, detailLog.UpdateDate, detailLog.UpdateTime, detailLog.UpdateBy, detailLog.IsMaxRecordNo, detailLog.NewLog));
            }
            return listRoomRateDetailLog;
        }
    }
}
