/*
 * Keeps hotel-wide settings in one lazily created instance. Its private constructor loads the
 * audit date, the reference rate record number and the serial number from the database.
 * UpdateReferenceRate changes the cached value and writes it through to the database, and the
 * static helpers hand the connection string and rate checks to the database layer.
 */
using System;
using Database;

namespace Traitement
{
    public sealed class Configuration
    {
        public static Configuration configuration;
        public DateTime? auditDate;
        public int serialNumber;
        public int referenceRRRecordNo;

        private Configuration()
        {
            // Loaded alongside the other values but not kept.
            int? dgAckVersion;
            Database.Database.obj().LoadHotel(out auditDate, out referenceRRRecordNo, out serialNumber, out dgAckVersion);
        }

        public void UpdateReferenceRate(int referenceRRRecordNo, int updateBy)
        {
            // An unchanged value skips the database write entirely.
            if (this.referenceRRRecordNo != referenceRRRecordNo)
            {
                this.referenceRRRecordNo = referenceRRRecordNo;
                Database.Database.obj().UpdateReferenceRate(referenceRRRecordNo, updateBy);
            }
        }

        public static Configuration obj()
        {
            if (configuration == null)
                configuration = new Configuration();
            return configuration;
        }

        public static void SetDsn(string dsn)
        {
            Database.Database.SetDsn(dsn);
        }

        public static bool IsInterfaceRate(int rrRecordNo)
        {
            return Database.Database.obj().IsInterfaceRate(rrRecordNo);
        }
    }
}
