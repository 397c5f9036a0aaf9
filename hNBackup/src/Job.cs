using LormeRa;
using System;

namespace hNBackup
{
    /// <summary>
    /// The share login used to reach a remote computer's admin share.
    /// </summary>
    public class Credential
    {
        public string User { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// One scheduled nbackup of a hotel database: the schedule rule (level and time) with the
    /// database, the backup folder and the computer that holds them.
    /// </summary>
    public class Job : Frequency
    {
        public Job(int hotelNo, string backupDSN, string dbName, string fdbFilename, string backupPath, string computerName, Credential credential,
                   byte level, Frequency.FrequencyTime frequency, int exeMonth = 0, int exeDate = 0, int exeHour = 0, int exeMinute = 0, int exeSecond = 0)
            : base(level, frequency, exeMonth, exeDate, exeHour, exeMinute, exeSecond)
        {
            this.HotelNo = hotelNo;
            this.BackupDSN = backupDSN;
            this.DBName = dbName;
            this.FDBFilename = fdbFilename;
            this.BackupPath = backupPath;
            this.ComputerName = computerName;
            this.Credential = credential ?? new Credential();
            this.NextRunningTime = base.ComputeNextRunningTime(DateTime.Now);
        }

        public int HotelNo { get; }
        public string BackupDSN { get; }
        public string DBName { get; }
        public string FDBFilename { get; }
        public string BackupPath { get; }
        public string ComputerName { get; }
        public Credential Credential { get; }
        public DateTime NextRunningTime { get; set; }

        public Job Copy()
        {
            return (Job)this.MemberwiseClone();
        }

        public void ComputeNextRunningTime()
        {
            this.NextRunningTime = base.ComputeNextRunningTime(this.NextRunningTime);
        }

        /// <summary>
        /// The schedule part of the backup file name, e.g. "Daily", so each schedule of a level
        /// keeps its own file and its own "old" copy.
        /// </summary>
        public string GetExeTerm()
        {
            return Frequency.FrequencyTimeToString[this.Frequence];
        }

        public string ToShortString()
        {
            return "hotel " + this.HotelNo.ToString() + ", level " + this.Level.ToString() + " " + this.GetExeTerm() + ", DSN " + this.BackupDSN +
                   ", next running time " + this.NextRunningTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
