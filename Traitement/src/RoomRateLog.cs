/*
 * Loads room-rate log rows for a date range and wraps each in a RoomRateLogStructure, keeping the
 * database's order.
 */
using System;
using System.Collections.Generic;
using Database;

namespace Traitement
{
    public static class RoomRateLog
    {
        public static List<RoomRateLogStructure> LoadRoomRatesLog(DateTime startDate, DateTime endDate)
        {
            List<RoomRateLogStructure> listRoomRateLog = new List<RoomRateLogStructure>();
            List<RoomRatesBrLog> roomRateLog = Database.Database.obj().LoadRoomRatesBrLogs(startDate, endDate);
            foreach (RoomRatesBrLog rateLog in roomRateLog)
            {
                // IsActive goes through Convert.ToInt16 to become a short; a bool gives 1 for true
                // and 0 for false.
                listRoomRateLog.Add(new RoomRateLogStructure(rateLog.LogRecordNo, rateLog.LogDate, rateLog.LogTime, rateLog.LogType, rateLog.RecordNo, rateLog.DaysOfWeekArrival, rateLog.DaysOfWeekRequire, rateLog.NumberNightsRequired, Convert.ToInt16(rateLog.IsActive), rateLog.UpdateBy, rateLog.NewLog));
            }
            return listRoomRateLog;
        }
    }
}
