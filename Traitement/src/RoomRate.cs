/*
 * Builds in-memory lists of the room rates that belong to one rate class, and updates three
 * booking rules of a single rate found by its code. GetRoomRates reads every rate once, keeps
 * those whose class matches, and resolves each one's related rate from the same list through
 * GetRelativeRoomRates. Each static update method fetches one rate record and changes one field
 * only when the new value differs. It then either saves the pending changes with the updater's id
 * or clears them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Traitement
{
    public sealed class RoomRate
    {
        /// <summary>
        /// Stays null until GetRoomRates runs, so RoomRates returns null and Count throws a
        /// NullReferenceException before that call.
        /// </summary>
        private List<RoomRateStructure> roomRates;

        public int Count
        {
            get
            {
                return this.roomRates.Count();
            }
        }

        public List<RoomRateStructure> RoomRates
        {
            get
            {
                return this.roomRates;
            }
        }

        public RoomRate()
        {
        }

        /// <summary>
        /// Load Room Rates by a specified Class(Database) RecordNo.
        /// </summary>
        /// <param name="rrcRecordNo"></param>
        public void GetRoomRates(int rrcRecordNo)
        {
            // The full list is kept so GetRelativeRoomRates can find a related rate even when it
            // belongs to another class.
            List<Database.RoomRate> allRoomRates = Database.Database.obj().LoadRoomRates();

            // A new list is built on each call, so a list a caller obtained earlier is not
            // altered.
            this.roomRates = new List<RoomRateStructure>();

            foreach (var roomRate in allRoomRates)
            {
                // Rates with no class number are skipped, as are rates of other classes.
                if (roomRate.ClassRecordNo.HasValue && roomRate.ClassRecordNo.Value == rrcRecordNo)
                {
                    // Convert.ToInt32 on the relation type gives its numeric enum value, which
                    // RoomRateStructure stores as a plain int.
                    this.roomRates.Add(new RoomRateStructure(roomRate.Code,
                        roomRate.RecordNo,
                        Convert.ToInt32(roomRate.DaysOfWeekArrival, CultureInfo.InvariantCulture),
                        Convert.ToInt32(roomRate.DaysOfWeekRequire, CultureInfo.InvariantCulture),
                        Convert.ToInt32(roomRate.NumberNightsRequired, CultureInfo.InvariantCulture),
                        roomRate.RelationRRRecordNo,
                        Convert.ToInt32(roomRate.RelationType, CultureInfo.InvariantCulture),
                        Convert.ToInt32(roomRate.RelationAmountType, CultureInfo.InvariantCulture),
                        this.GetRelativeRoomRates(allRoomRates, roomRate.RelationType, roomRate.RelationRRRecordNo)));
                }
            }
        }

        /// <summary>
        /// Returns null when the relation type is Unknown, when no related record number is given,
        /// or when no rate in the list has that number. The loop does not stop at a match, so if
        /// several rates share the number, the last one wins. The returned structure's own
        /// RelativeRate is null, so the chain is one level deep.
        /// </summary>
        public RoomRateStructure GetRelativeRoomRates(List<Database.RoomRate> myRoomRates,
                                                        Database.RoomRate.RelationTypes relationType,
                                                        int? relationRRRecordNo)
        {
            RoomRateStructure rrs = null;

            if (relationType != Database.RoomRate.RelationTypes.Unknown && relationRRRecordNo != null)
            {
                foreach (var rr in myRoomRates)
                {
                    if (rr.RecordNo == (int)relationRRRecordNo)
                    {
                        rrs = new RoomRateStructure(rr.Code,
                            rr.RecordNo,
                            Convert.ToInt32(rr.DaysOfWeekArrival, CultureInfo.InvariantCulture),
                            Convert.ToInt32(rr.DaysOfWeekRequire, CultureInfo.InvariantCulture),
                            Convert.ToInt32(rr.NumberNightsRequired, CultureInfo.InvariantCulture),
                            rr.RelationRRRecordNo,
                            Convert.ToInt32(rr.RelationType, CultureInfo.InvariantCulture),
                            Convert.ToInt32(rr.RelationAmountType, CultureInfo.InvariantCulture),
                            null);
                    }
                }
            }

            return rrs;
        }

        /// <summary>
        /// Get orpha room rates record number.
        /// </summary>
        /// <returns></returns>
        public static List<KeyValuePair<int, string>> GetOrphanRoomRatesRecordNo()
        {
            return Database.Database.obj().GetOrphanRoomRatesRecordNo();
        }

        /// <summary>
        /// Update week day.
        /// </summary>
        /// <param name="daysOfWeekArrival"></param>
        /// <param name="rateCode"></param>
        public static void UpdateDaysOfWeekArrival(int daysOfWeekArrival, string rateCode, int updateBy)
        {
            // If no rate has this code, the method returns without saving or clearing anything.
            Database.Database myDatabase = Database.Database.obj();

            Database.ROOM_RATE roomRate = myDatabase.GetRoomRate(rateCode);

            if (roomRate != null)
            {
                // Convert.ToInt16 throws OverflowException for values outside the short range,
                // such as 40000, before any field is changed.
                short daysOfBitMap =
                     Convert.ToInt16(daysOfWeekArrival, CultureInfo.InvariantCulture);

                // place here to avoid every time when week day is changed then to save the database
                if (roomRate.DAYS_OF_WEEK_ARRIVAL_BITMAP != daysOfBitMap)
                {
                    roomRate.DAYS_OF_WEEK_ARRIVAL_BITMAP = daysOfBitMap;
                    roomRate.UPDATE_BY = updateBy;
                    myDatabase.SaveChanges();     // if there are some changes then need to save it
                }
                else
                {
                    myDatabase.ClearChanges();    // nothing to change the days then to revert to previous value
                }
            }
        }

        /// <summary>
        /// Update week day.
        /// </summary>
        /// <param name="daysOfWeekRequired"></param>
        /// <param name="rateCode"></param>
        public static void UpdateDaysOfWeekRequired(int daysOfWeekRequired, string rateCode, int updateBy)
        {
            // Same flow as UpdateDaysOfWeekArrival, applied to the required-days value.
            Database.Database myDatabase = Database.Database.obj();

            Database.ROOM_RATE roomRate = myDatabase.GetRoomRate(rateCode);

            if (roomRate != null)
            {
                short daysOfBitMap =
                     Convert.ToInt16(daysOfWeekRequired, CultureInfo.InvariantCulture);

                // place here to avoid every time when week day is changed then to save the database
                if (roomRate.DAYS_OF_WEEK_REQUIRED_BITMAP != daysOfBitMap)
                {
                    roomRate.DAYS_OF_WEEK_REQUIRED_BITMAP = daysOfBitMap;
                    roomRate.UPDATE_BY = updateBy;
                    myDatabase.SaveChanges();     // if there are some changes then need to save it
                }
                else
                {
                    myDatabase.ClearChanges();    // nothing to change the days then to revert to previous value
                }
            }
        }

        /// <summary>
        /// Update Number Nights Required.
        /// </summary>
        /// <param name="numberNightsRequired"></param>
        /// <param name="rateCode"></param>
        /// <param name="updateBy"></param>
        public static void UpdateNumberNightsRequired(int numberNightsRequired, string rateCode, int updateBy)
        {
            Database.Database myDatabase = Database.Database.obj();

            Database.ROOM_RATE roomRate = myDatabase.GetRoomRate(rateCode);

            if (roomRate != null)
            {
                // The comparison uses the int argument before conversion, so a value above 32767
                // passes the check and then makes Convert.ToInt16 throw OverflowException.
                if (roomRate.NUMBER_OF_NIGHTS_REQUIRED != numberNightsRequired)
                {
                    roomRate.NUMBER_OF_NIGHTS_REQUIRED = Convert.ToInt16(numberNightsRequired);
                    roomRate.UPDATE_BY = updateBy;
                    myDatabase.SaveChanges();     // if there are some changes then need to save it
                }
                else
                {
                    myDatabase.ClearChanges();    // nothing to change then to revert to previous value
                }
            }
        }
    }

    /// <summary>
    /// Structure of CRS Room Rate
    /// </summary>
    public sealed class RoomRateStructure
    {
        /// <summary>
        /// Rate code, copied from the database rate's Code.
        /// </summary>
        public string RoomRate { get; set; }
        public int RRRecordNo { get; set; }
        /// <summary>
        /// Day values copied as ints from the database rate; this class does not read their bits.
        /// </summary>
        public int DaysOfWeekArrival { get; set; }
        public int DaysOfWeekRequired { get; set; }
        public int NumberNightsRequired { get; set; }
        public int? RelationRRRecordNo { get; set; }
        public int RelationType { get; set; }   // Acutually i.e. Database.RoomRate.RelationTypes
        public int RelationAmountType { get; set; }

        /// <summary>
        /// Related rate resolved by GetRelativeRoomRates; null when there is none, and always null
        /// on a structure built by that method.
        /// </summary>
        public RoomRateStructure RelativeRate { get; set; }

        public RoomRateStructure(string roomRate, int rrRecordNo,
                                 int daysOfWeekArrival, int daysOfWeekRequired,
                                 int numberNightsRequired,
                                 int? relationRRRecordNo, int relationType, int relationAmountType,
                                 RoomRateStructure relativeRate)
        {
            // Stores the arguments unchanged; nothing is validated.
            this.RoomRate = roomRate;
            this.RRRecordNo = rrRecordNo;
            this.DaysOfWeekArrival = daysOfWeekArrival;
            this.DaysOfWeekRequired = daysOfWeekRequired;
            this.NumberNightsRequired = numberNightsRequired;
            this.RelationRRRecordNo = relationRRRecordNo;
            this.RelationType = relationType;
            this.RelationAmountType = relationAmountType;

            this.RelativeRate = relativeRate;
        }
    }
}
