/*
 * Holds the database settings of one interface: a DSN, a hotel number, either one sub-hotel number
 * or a list of them, a connect string that is filled in after construction, and an error-logging
 * callback. The callback field is marked non-serialized, so serializing the object drops it.
 */
using System;
using System.Collections.Generic;
using static LormeRa.Delegates;

namespace CommonInterface
{
    [Serializable]
    public class ConfigurationDatabase
    {
        public string Dsn { get; set; }

        public int HotelNo { get; set; }

        public int SubHotelNo { get; set; }

        public List<int> SubHotelNoList { get; set; }

        public string ConnectString { get; set; }

        [NonSerialized]
        public DatabaseCallback DatabaseCallback;

        public ConfigurationDatabase(string dsn, int hotelNo, int subHotelNo, DatabaseCallback databaseCallback = null)
        {
            Dsn = dsn;
            HotelNo = hotelNo;
            SubHotelNo = subHotelNo;
            SubHotelNoList = new List<int> { subHotelNo };
            DatabaseCallback = databaseCallback;
        }

        public ConfigurationDatabase(string dsn, int hotelNo, List<int> subHotelNoList, DatabaseCallback databaseCallback = null)
        {
            Dsn = dsn;
            HotelNo = hotelNo;
            // The list form sets SubHotelNo to 0 and keeps the list reference it was given, so
            // changes the caller makes to that list show up here.
            SubHotelNo = 0;
            SubHotelNoList = subHotelNoList;
            DatabaseCallback = databaseCallback;
        }
    }
}
