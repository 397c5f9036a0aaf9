/*
 * Converts configuration change-log rows read between two dates into ConfigurationLogStructure
 * objects. LoadConfigurationLog fetches the database rows and copies each one field by field. A
 * row's NewLog becomes a nested copy built from its fields. That nested copy is always given null
 * for its own NewLog, so every resulting chain is at most one level deep.
 */
using System;
using System.Collections.Generic;
using Database;

namespace Traitement
{
    public sealed class ConfigurationLogStructure
    {
        private int logRecordNo;
        private DateTime? logDate;
        private DateTime? logTime;
        private int? referenceRrRecordNo;
        private int? updateBy;
        /// <summary>
        /// Companion entry copied from the source row's NewLog; null when the row had none.
        /// </summary>
        private ConfigurationLogStructure newLog;
        public int LogRecordNo
        {
            get { return logRecordNo; }
            set { logRecordNo = value; }
        }

        public DateTime? LogDate
        {
            get { return logDate; }
            set { logDate = value; }
        }

        public DateTime? LogTime
        {
            get { return logTime; }
            set { logTime = value; }
        }

        public int? ReferenceRrRecordNo
        {
            get { return referenceRrRecordNo; }
            set { referenceRrRecordNo = value; }
        }

        public int? UpdateBy
        {
            get { return updateBy; }
            set { updateBy = value; }
        }

        public ConfigurationLogStructure NewLog
        {
            get { return newLog; }
            set { newLog = value; }
        }

        public ConfigurationLogStructure(int logRecordNo,
                DateTime? logDate,
                DateTime? logTime,
                int? referenceRrRecordNo,
                int? updateBy,
                ConfigurationBrLog newLog)
        {
            this.logRecordNo = logRecordNo;
            this.logDate = logDate;
            this.logTime = logTime;
            this.referenceRrRecordNo = referenceRrRecordNo;
            this.updateBy = updateBy;
            
            // The nested copy gets null as its own NewLog, so a deeper chain in the source is cut
            // off: source A to B to C yields A' to B', with B'.NewLog null.
            if (newLog != null)
                this.newLog = new ConfigurationLogStructure(newLog.LogRecordNo, newLog.LogDate, newLog.LogTime, newLog.ReferenceRrRecordNo, newLog.UpdateBy, null);
            else
                this.newLog = null;
        }       
    }

    public static class ConfigurationLog
    {
        /// <summary>
        /// Returns an empty list when the database yields no rows. Otherwise it returns one
        /// structure per row, in the order the database list gives them.
        /// </summary>
        public static List<ConfigurationLogStructure> LoadConfigurationLog(DateTime startDate, DateTime endDate)
        {
            List<ConfigurationLogStructure> listConfigLog = new List<ConfigurationLogStructure>();
            List<ConfigurationBrLog> configurationLogs = Database.Database.obj().LoadConfigurationBrLogs(startDate, endDate);
            foreach (ConfigurationBrLog configuration in configurationLogs)
            {
                listConfigLog.Add(new ConfigurationLogStructure(configuration.LogRecordNo, configuration.LogDate, configuration.LogTime, configuration.ReferenceRrRecordNo, configuration.UpdateBy, configuration.NewLog));
            }
            return listConfigLog;
        }
    }
}
