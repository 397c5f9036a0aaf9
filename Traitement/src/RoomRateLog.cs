using System;
using System.Collections.Generic;
using Database;

namespace Traitement
{
    /// <summary>
    /// Converts room rate log rows into business structures for the given date range.
    /// </summary>
    public static class RoomRateLog
    {
        public static List<RoomRateLogStructure> LoadRoomRatesLog(DateTime startDate, DateTime endDate)
        {
            List<RoomRateLogStructure> listRoomRateLog = new List<RoomRateLogStructure>();
            List<RoomRatesBrLog> roomRateLog = Database.Database.obj().LoadRoomRatesBrLogs(startDate, endDate);
            foreach (RoomRatesBrLog priceOption in roomRateLog)
            {
                // IsActive is converted to a short, so a true value becomes 1 and false becomes 0.
                listRoomRateLog.Add(new RoomRateLogStructure(priceOption.LogRecordNo, priceOption.LogDate, priceOption.LogTime, priceOption.LogType, priceOption.RecordNo, priceOption.DaysOfWeekArrival, priceOption.DaysOfWeekRequire, priceOption.NumberNightsRequired, Convert.ToInt16(priceOption.IsActive), priceOption.UpdateBy, priceOption.NewLog));
            }
            return listRoomRateLog;
        }
    }
}
