using System;
using System.Collections.Generic;
using Database;

namespace Traitement
{
    /// <summary>
    /// Loads detail log rows for the date range, passing each row's rate amounts and its paired new
    /// log to the structure.
    /// </summary>
    public static class RoomRateDetailLog
    {
        public static List<RoomRatesDetailLogStructure> LoadRoomRateDetailLog(DateTime startDate, DateTime endDate)
        {
            List<RoomRatesDetailLogStructure> listRoomRateDetailLog = new List<RoomRatesDetailLogStructure>();
            List<Database.RoomRatesDetailLog> roomRateDetailLog = Database.Database.obj().LoadRoomRatesDetailLog(startDate, endDate);
            foreach (Database.RoomRatesDetailLog detailStatus in roomRateDetailLog)
            {
                // Thirty positional arguments, many likely of the same type; keep this order in
                // step with the structure's constructor.
                listRoomRateDetailLog.Add(new RoomRatesDetailLogStructure(detailStatus.LogRecordNo, detailStatus.LogDate, detailStatus.LogTime, detailStatus.LogType, detailStatus.RecordNo, detailStatus.RRRecordNo, detailStatus.RgRecordNo, detailStatus.GhRecordNo, detailStatus.CnrRecordNo, detailStatus.MrdRecordNo, detailStatus.ThisDate, detailStatus.Adult1Base, detailStatus.Adult2Base, detailStatus.Adult3Base, detailStatus.Adult4Base, detailStatus.Adult1Extra, detailStatus.Adult2Extra, detailStatus.Adult3Extra, detailStatus.Adult4Extra, detailStatus.ExtraAdultBase, detailStatus.ExtraAdultExtra, detailStatus.ExtraTeenBase, detailStatus.ExtraTeenExtra, detailStatus.ExtraChildBase, detailStatus.ExtraChildExtra, detailStatus.UpdateDate, detailStatus.UpdateTime, detailStatus.UpdateBy, detailStatus.IsMaxRecordNo, detailStatus.NewLog));
            }
            return listRoomRateDetailLog;
        }
    }
}
