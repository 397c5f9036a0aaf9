/*
 * Defines the logging contract used by the backup scheduler and its jobs.
 */
namespace hNBackup
{
    public interface IhNBackupLog
    {
        void AddHotelConfig(int hotelNo, string dsn);
        void AddLogLines(LormeRa.Constant.ErrorType errorType, string lines, int hotelNo = 0);
        void Stop();
    }
}
