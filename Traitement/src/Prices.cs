/*
 * Loads per-date room rate prices from the database into a sorted collection keyed by rate record,
 * room group record and date, and wraps each row in a PriceStructure. GetPrices and
 * GetPricesAndRateRules both clear the collection, fetch the detail rows for a date range and add
 * one entry per row. GetPricesAndRateRules also joins each row with its status record and drops
 * rows that have none. When the rate is relative, each entry carries a second PriceStructure for
 * the related rate on the same group and date, fetched through GetRelationPrice with one extra
 * query per row. PriceStructure holds the values; its short constructor builds an empty entry with
 * only the key fields set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Traitement
{
    /// <summary>
    /// RoomRatesDetail price
    /// </summary>
    public sealed class Prices
    {
        /// <summary>
        /// Format for the date part of keys; it yields ten characters, which exactly fill the third
        /// ten-wide field of ConstructKey.
        /// </summary>
        private const string DATE_FORMAT = "yyyy-MM-dd";
        /// <summary>
        /// Cleared in place by each load rather than recreated, so a reference taken from
        /// SortedPriceCollection also sees later reloads.
        /// </summary>
        private SortedList<string, PriceStructure> sortedPriceCollection;

        /// <summary>
        /// CRS:RoomRatesDetail prices with the index combination of RRRecordNo, RGRecordNo and ThisDate.
        /// </summary>
        public SortedList<string, PriceStructure> SortedPriceCollection
        {
            get
            {
                return this.sortedPriceCollection;
            }
        }

        /// <summary>
        /// The collection is created here, so the property never returns null, even before any
        /// load.
        /// </summary>
        public Prices()
        {
            this.sortedPriceCollection = new SortedList<string, PriceStructure>();
        }

        /// <summary>
        /// Builds the key by right-aligning each part in a ten-character field. For example, rate 5
        /// and group 12 give nine spaces and "5", then eight spaces and "12", then the date text.
        /// GetPricesAndRateRules uses the same text to look up the status dictionary, so a lookup
        /// only succeeds when that dictionary is keyed in this exact format.
        /// </summary>
        public string ConstructKey(int rrRecordNo, int rgRecordNo, DateTime thisDate)
        {
            return String.Format("{0,10}{1,10}{2,10}", rrRecordNo, rgRecordNo, thisDate.ToString(DATE_FORMAT));
        }

        /// <summary>
        /// Get RoomRatesDetail room rates.
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="rrRecordNo"></param>
        /// <param name="rgRecordNo"></param>
        public void GetPrices(DateTime startDate, DateTime endDate, int rrRecordNo, int rgRecordNo,
                                bool isRelativeRate, int? relationRRRecordNo)
        {
            // Clearing first makes each call replace the previous contents; adding a key that is
            // already present would make SortedList.Add throw.
            if (this.sortedPriceCollection.Count() > 0)
            {
                this.sortedPriceCollection.Clear();
            }

            // The same database object is passed on to GetRelationPrice, so relation lookups use
            // it too.
            Database.Database myDatabase = Database.Database.obj();

            // Differs from the load in GetPricesAndRateRules only in passing false as the last
            // argument.
            List<Database.RoomRatesDetail> myRatesDetail =
                myDatabase.LoadRoomRatesDetail(startDate, endDate, rrRecordNo, rgRecordNo, false);

            foreach (var ratesDetail in myRatesDetail)
            {
                // Each row becomes one entry, and its status fields are all zero because this path
                // reads no status data. Two rows with the same rate, group and date would make Add
                // throw an ArgumentException. For relative rates, GetRelationPrice runs once per
                // row, so 30 rows cost 30 extra queries. When isRelativeRate is false,
                // relationRRRecordNo is never read.
                this.sortedPriceCollection.Add(ConstructKey(ratesDetail.RRRecordNo,
                                                        ratesDetail.RgRecordNo,
                                                        ratesDetail.ThisDate),
                                               new PriceStructure(ratesDetail.RecordNo,
                                                                  ratesDetail.RRRecordNo,
                                                                  ratesDetail.RgRecordNo,
                                                                  ratesDetail.ThisDate,
                                                                  Convert.ToDouble(ratesDetail.Adult1Base), Convert.ToDouble(ratesDetail.Adult2Base),
                                                                  Convert.ToDouble(ratesDetail.Adult3Base), Convert.ToDouble(ratesDetail.Adult4Base),
                                                                  Convert.ToDouble(ratesDetail.Adult1Extra), Convert.ToDouble(ratesDetail.Adult2Extra),
                                                                  Convert.ToDouble(ratesDetail.Adult3Extra), Convert.ToDouble(ratesDetail.Adult4Extra),
                                                                  Convert.ToDouble(ratesDetail.ExtraAdultBase), Convert.ToDouble(ratesDetail.ExtraAdultExtra),
                                                                  Convert.ToDouble(ratesDetail.ExtraTeenBase), Convert.ToDouble(ratesDetail.ExtraTeenExtra),
                                                                  Convert.ToDouble(ratesDetail.ExtraChildBase), Convert.ToDouble(ratesDetail.ExtraChildExtra),
                                                                  ratesDetail.IsMaxRecordNo,
                                                                  0,
                                                                  0, 0, 0, 0, 0,
                                                                  (isRelativeRate ? 
                                                                        (GetRelationPrice(myDatabase,
                                                                                        relationRRRecordNo,
                                                                                        ratesDetail.RgRecordNo,
                                                                                        ratesDetail.ThisDate)) : null)));
            }
        }

        /// <summary>
        /// Get RoomRatesDetail room rates and status of room rate and room group.
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="rrRecordNo"></param>
        /// <param name="rgRecordNo"></param>
        /// <param name="isRelativeRate"></param>
        public void GetPricesAndRateRules(DateTime startDate, DateTime endDate, int rrRecordNo, int rgRecordNo,
                                            bool isRelativeRate, int? relationRRRecordNo)
        {
            // Same reset as in GetPrices; afterwards the collection holds only rows that have a
            // status record.
            if (this.sortedPriceCollection.Count() > 0)
            {
                this.sortedPriceCollection.Clear();
            }

            Database.Database myDatabase = Database.Database.obj();

            List<Database.RoomRatesDetail> myRatesDetail =
                myDatabase.LoadRoomRatesDetail(startDate, endDate, rrRecordNo, rgRecordNo, true);

            // Status records are loaded for the same range, rate and group, so each detail row can
            // be matched with its own rules by key.
            Dictionary<string, Database.RoomRatesDetailStatus> myRateStatus =
                myDatabase.LoadRoomRatesDetailStatus(startDate, endDate, rrRecordNo, rgRecordNo);

            Database.RoomRatesDetailStatus myStatus;

            // A row with no status entry for its key is skipped without notice, so the result can
            // hold fewer entries than myRatesDetail.
            foreach (var ratesDetail in myRatesDetail)
            {
                if (myRateStatus.TryGetValue(ConstructKey(ratesDetail.RRRecordNo, ratesDetail.RgRecordNo, ratesDetail.ThisDate),
                                          out myStatus))
                {
                    // Unlike GetPrices, the status, maximum reservation, stay lengths and
                    // closed-to-arrival and closed-to-departure flags come from the matched status
                    // record.
                    this.sortedPriceCollection.Add(ConstructKey(ratesDetail.RRRecordNo, ratesDetail.RgRecordNo, ratesDetail.ThisDate),
                                                    new PriceStructure(ratesDetail.RecordNo,
                                                                        ratesDetail.RRRecordNo,
                                                                        ratesDetail.RgRecordNo,
                                                                        ratesDetail.ThisDate,
                                                                        Convert.ToDouble(ratesDetail.Adult1Base), Convert.ToDouble(ratesDetail.Adult2Base), 
                                                                        Convert.ToDouble(ratesDetail.Adult3Base), Convert.ToDouble(ratesDetail.Adult4Base),
                                                                        Convert.ToDouble(ratesDetail.Adult1Extra), Convert.ToDouble(ratesDetail.Adult2Extra),
                                                                        Convert.ToDouble(ratesDetail.Adult3Extra), Convert.ToDouble(ratesDetail.Adult4Extra),
                                                                        Convert.ToDouble(ratesDetail.ExtraAdultBase), Convert.ToDouble(ratesDetail.ExtraAdultExtra),
                                                                        Convert.ToDouble(ratesDetail.ExtraTeenBase), Convert.ToDouble(ratesDetail.ExtraTeenExtra),
                                                                        Convert.ToDouble(ratesDetail.ExtraChildBase), Convert.ToDouble(ratesDetail.ExtraChildExtra),
                                                                        ratesDetail.IsMaxRecordNo,
                                                                        myStatus.ThisStatus,
                                                                        myStatus.MaximumReservation,
                                                                        myStatus.MinLos,
                                                                        myStatus.MaxLos,
                                                                        myStatus.ClosedToArrival,
                                                                        myStatus.ClosedToDeparture,
                                                                        (isRelativeRate ?
                                                                            (GetRelationPrice(myDatabase,
                                                                                            relationRRRecordNo,
                                                                                            ratesDetail.RgRecordNo,
                                                                                            ratesDetail.ThisDate)) : null)));
                }
            }
        }

        /// <summary>
        /// Fetches the related rate's price for one group on one date by loading a one-day range
        /// and taking the first row. It returns null when no row exists, so callers must allow a
        /// null RelativeRate. The cast on relationRRRecordNo throws InvalidOperationException when
        /// the value is null, so relative-rate callers must supply it. The result has zero status
        /// fields and no RelativeRate of its own, so nesting stops at one level.
        /// </summary>
        public PriceStructure GetRelationPrice(Database.Database myData, int? relationRRRecordNo,
                                                 int relationRGRecordNo, DateTime thisDate)
        {
            var myRate = myData.LoadRoomRatesDetail(thisDate, thisDate,
                                                (int)relationRRRecordNo, relationRGRecordNo, false).FirstOrDefault();

            if (myRate == null)
            {
                return null;
            }

            return new PriceStructure(myRate.RecordNo,
                                      myRate.RRRecordNo,
                                      myRate.RgRecordNo,
                                      myRate.ThisDate,
                                      Convert.ToDouble(myRate.Adult1Base), Convert.ToDouble(myRate.Adult2Base),
                                      Convert.ToDouble(myRate.Adult3Base), Convert.ToDouble(myRate.Adult4Base),
                                      Convert.ToDouble(myRate.Adult1Extra), Convert.ToDouble(myRate.Adult2Extra),
                                      Convert.ToDouble(myRate.Adult3Extra), Convert.ToDouble(myRate.Adult4Extra),
                                      Convert.ToDouble(myRate.ExtraAdultBase), Convert.ToDouble(myRate.ExtraAdultExtra),
                                      Convert.ToDouble(myRate.ExtraTeenBase), Convert.ToDouble(myRate.ExtraTeenExtra),
                                      Convert.ToDouble(myRate.ExtraChildBase), Convert.ToDouble(myRate.ExtraChildExtra),
                                      myRate.IsMaxRecordNo,
                                      0,
                                      0, 0, 0, 0, 0,
                                      null
                                      );
        }
    }

    /// <summary>
    /// Room Rates Detail Structure.
    /// </summary>
    public sealed class PriceStructure
    {
        /// <summary>
        /// Key fields; together with ThisDate they are the ConstructKey parts under which an entry
        /// is stored.
        /// </summary>
        public int RecordNo { get; set; }
        public int RRRecordNo { get; set; }
        public int RGRecordNo { get; set; }

        public DateTime ThisDate { get; set; }

        public double? Adult1Base { get; set; }
        public double? Adult2Base { get; set; }
        public double? Adult3Base { get; set; }
        public double? Adult4Base { get; set; }
        public double? Adult1Extra { get; set; }
        public double? Adult2Extra { get; set; }
        public double? Adult3Extra { get; set; }
        public double? Adult4Extra { get; set; }

        public double? ExtraAdultBase { get; set; }
        public double? ExtraAdultExtra { get; set; }
        public double? ExtraTeenBase { get; set; }
        public double? ExtraTeenExtra { get; set; }
        public double? ExtraChildBase { get; set; }
        public double? ExtraChildExtra { get; set; }
        /// <summary>
        /// Copied unchanged from the detail row; the short constructor sets it to a single space.
        /// </summary>
        public char IsMaxRecordNo { get; set; }

        public int? ThisStatus { get; set; }           // 1 = Closed, 0 - Open
        /// <summary>
        /// Private, so it is set by the constructor but cannot be read or set from outside this
        /// class.
        /// </summary>
        private short? MaximumReservation { get; set; }
        public int MinLos { get; set; }
        public int MaxLos { get; set; }
        public short? ClosedToArrival { get; set; }    // 0 - false, 1 - true
        public short? ClosedToDeparture { get; set; }  // 0 - false, 1 - true

        /// <summary>
        /// Price of the related rate for the same group and date; null when the rate is not
        /// relative or no related row exists.
        /// </summary>
        public PriceStructure RelativeRate { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public PriceStructure(int recordNo, int rrRecordNo, int rgRecordNo, DateTime thisDate,
                                double? adult1Base, double? adult2Base, double? adult3Base, double? adult4Base,
                                double? adult1Extra, double? adult2Extra, double? adult3Extra, double? adult4Extra,
                                double? extraAdultBase, double? extraAdultExtra,
                                double? extraTeenBase, double? extraTeenExtra,
                                double? extraChildBase, double? extraChildExtra,
                                char isMaxRecordNo,
                                int? thisStatus, short? maximumReservation,
                                int minLos, int maxLos, short? closedToArrival, short? closedToDeparture,
                                PriceStructure relativeRate
                              )
        {
            // Assigns every argument to its property as given, with no checks or conversion.
            this.RecordNo = recordNo;
            this.RRRecordNo = rrRecordNo;
            this.RGRecordNo = rgRecordNo;
            this.ThisDate = thisDate;
            this.Adult1Base = adult1Base;
            this.Adult2Base = adult2Base;
            this.Adult3Base = adult3Base;
            this.Adult4Base = adult4Base;
            this.Adult1Extra = adult1Extra;
            this.Adult2Extra = adult2Extra;
            this.Adult3Extra = adult3Extra;
            this.Adult4Extra = adult4Extra;
            this.ExtraAdultBase = extraAdultBase;
            this.ExtraAdultExtra = extraAdultExtra;
            this.ExtraTeenBase = extraTeenBase;
            this.ExtraTeenExtra = extraTeenExtra;
            this.ExtraChildBase = extraChildBase;
            this.ExtraChildExtra = extraChildExtra;
            this.IsMaxRecordNo = isMaxRecordNo;

            this.ThisStatus = thisStatus;
            this.MaximumReservation = maximumReservation;
            this.MinLos = minLos;
            this.MaxLos = maxLos;
            this.ClosedToArrival = closedToArrival;
            this.ClosedToDeparture = closedToDeparture;

            this.RelativeRate = relativeRate;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PriceStructure(int rrRecordNo, int rgRecordNo, DateTime thisDate)
            : this(0, rrRecordNo, rgRecordNo, thisDate,
                                null, null, null, null, null, null, null, null,
                                null, null,
                                null, null,
                                null, null,
                                ' ', null,
                                null, 0, 0, null, null,
                                null
                    )
        {
        }
    }
}
