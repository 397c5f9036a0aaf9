/*
 * Lists the rate groups linked to one room rate, pairing each group's description with the link
 * record and its date range. GetRoomRateGroups must run before Count or RoomRateGroups is used,
 * because the list is null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Traitement
{
    public sealed class RoomRateGroup
    {
        private List<RoomRateGroupStructure> roomRateGroups;

        public int Count
        {
            get
            {
                return this.roomRateGroups.Count();
            }
        }

        public List<RoomRateGroupStructure> RoomRateGroups
        {
            get
            {
                return this.roomRateGroups;
            }
        }

        public RoomRateGroup()
        {
        }

        public void GetRoomRateGroups(int rrRecordNo, string groupingCodes)
        {
            Database.Database myDatabase = Database.Database.obj();

            List<Database.RoomRatesGroup> rateGroup = myDatabase.LoadRoomRatesGroups(rrRecordNo);

            this.roomRateGroups = new List<RoomRateGroupStructure>();

            List<Database.RateGroup> rateGroups = myDatabase.LoadRateGroups(groupingCodes);

            // Nested scan: results follow the order of rateGroups and then of the link rows, and a
            // group with no link for this rate is left out.
            foreach (var rg in rateGroups)
            {
                foreach (var rrg in rateGroup)
                {
                    // A match needs both the rate number and the group number; a group linked
                    // twice gives two entries.
                    if (rrg.RRRecordNo == rrRecordNo && rrg.RGRecordNo == rg.RecordNo)
                    {
                        this.roomRateGroups.Add(new RoomRateGroupStructure(rg.Description, rrg.RecordNo, rg.RecordNo, rrg.RateRange));
                    }
                }
            }
        }
    }

    public sealed class RoomRateGroupStructure
    {
        public string Group { get; set;  }
        public int RRGRecordNo { get; set; }
        public int RGRecordNo { get; set; }
        /// <summary>
        /// Date range copied from the link row; either end can be null.
        /// </summary>
        public KeyValuePair<DateTime?, DateTime?> RateRange { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="group"></param>
        /// <param name="rrgRecordNo"></param>
        /// <param name="rgRecordNo"></param>
        public RoomRateGroupStructure(string group, int rrgRecordNo, int rgRecordNo, KeyValuePair<DateTime?, DateTime?> rateRange)
        {
            this.Group = group;
            this.RRGRecordNo = rrgRecordNo;
            this.RGRecordNo = rgRecordNo;
            this.RateRange = rateRange;
        }
    }
}
