/*
 * Describes the XML messages that push hotel room inventory. An inventoryUpdate carries hotel,
 * rooms, resynch and wholePlanning flags and an optional period; availability entries are grouped
 * under inventory, and there is a separate warning element. Typed properties such as Date, From,
 * To, Resynch and WholePlanning are excluded from XML and store their values as strings in
 * _OnlyForXml properties, which carry the actual attributes. Each optional value has a public
 * Specified flag that XmlSerializer reads by name, and constructors clear a flag whenever the
 * matching argument is null so that value is left out. Static factories build fixed test objects,
 * and Equals compares through UnitTestHelper.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using LormeRa;

#endregion

namespace Structure {
    /// <summary>
    /// Update of the availability for a specific room type
    /// This class is used for the class BrisavelInventoryUpdateRq
    /// </summary>
    [XmlRootAttribute("availability")]
    [Serializable]
    public class BrisavelAvailability {
        /// <summary>
        /// Together with the From and To flags, this picks which form an availability takes: a
        /// single date or a from/to range. Each constructor clears the flags of the form it does
        /// not use.
        /// </summary>
        [XmlIgnoreAttribute]
        public bool _OnlyForXmlDateSpecified = true;

        [XmlIgnoreAttribute]
        public bool _OnlyForXmlFromSpecified = true;

        [XmlIgnoreAttribute]
        public bool _OnlyForXmlToSpecified = true;

        #region Constructors

        /// <summary>
        /// All three flags stay true and every date string stays null, so the date getters return
        /// DateTime.MinValue until values are set.
        /// </summary>
        private BrisavelAvailability() {
        }

        /// <summary>
        /// Single-day form. With a null date the date attribute is switched off, and Date reads
        /// back as DateTime.MinValue.
        /// </summary>
        public BrisavelAvailability(DateTime? date, int quantity) {
            if (date != null)
                this.Date = date.Value;
            else
                this._OnlyForXmlDateSpecified = false;

            this._OnlyForXmlFromSpecified = false;
            this._OnlyForXmlToSpecified = false;

            this.Quantity = quantity;
        }

        /// <summary>
        /// Range form. Either end may be null on its own, which drops only that attribute; the
        /// single date is always switched off here.
        /// </summary>
        public BrisavelAvailability(DateTime? from, DateTime? to, int quantity) {
            if (from != null)
                this.From = from.Value;
            else
                this._OnlyForXmlFromSpecified = false;

            if (to != null)
                this.To = to.Value;
            else
                this._OnlyForXmlToSpecified = false;

            this._OnlyForXmlDateSpecified = false;

            this.Quantity = quantity;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the date as yyyy-MM-dd text; this string, not Date, is what reaches the XML.
        /// </summary>
        [XmlAttribute("date")]
        public string _OnlyForXmlDate { get; set; }

        [XmlIgnoreAttribute]
        public DateTime Date {
            // A null string reads as DateTime.MinValue. Any text not exactly in yyyy-MM-dd form
            // makes ParseExact throw a FormatException, so 2010-12-28 parses but 28/12/2010 does
            // not.
            get {
                return this._OnlyForXmlDate != null
                    ? DateTime.ParseExact(this._OnlyForXmlDate, "yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : DateTime.MinValue;
            }
            set {
                // Formatted with the invariant culture, like the parse: 2010-12-28 gives
                // "2010-12-28" whatever the current calendar.
                this._OnlyForXmlDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("from")]
        public string _OnlyForXmlFrom { get; set; }

        /// <summary>
        /// From and To follow the same rules as Date, each over its own attribute string.
        /// </summary>
        [XmlIgnoreAttribute]
        public DateTime From {
            get {
                return this._OnlyForXmlFrom != null
                    ? DateTime.ParseExact(this._OnlyForXmlFrom, "yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : DateTime.MinValue;
            }
            set {
                this._OnlyForXmlFrom = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("to")]
        public string _OnlyForXmlTo { get; set; }

        [XmlIgnoreAttribute]
        public DateTime To {
            get {
                return this._OnlyForXmlTo != null
                    ? DateTime.ParseExact(this._OnlyForXmlTo, "yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : DateTime.MinValue;
            }
            set {
                this._OnlyForXmlTo = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Has no Specified flag, so it appears in both availability forms.
        /// </summary>
        [XmlAttribute("quantity")]
        public int Quantity { get; set; }
        #endregion

        #region External Methods

        /// <summary>
        /// Get HashCode
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if an object is equal to the current object
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>true if obj is equal to the current object; otherwise; false</returns>
        public override bool Equals(object obj) {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelAvailability, this);
        }

        #endregion
    }

    /// <summary>
    /// Inventory Module
    /// Property of the Brisavel API
    /// Property of the BrisavelOTAHotelInvCountNotifRq Class
    /// </summary>
    [XmlRootAttribute("inventoryUpdate")]
    [Serializable]
    public class BrisavelInventoryUpdate {
        /// <summary>
        /// These five flags start true and are cleared only by the constructors. XmlSerializer
        /// pairs each one with the member of matching name (_OnlyForXmlResynch,
        /// _OnlyForXmlWholePlanning, HotelId, Period, Rooms) and omits that member when its flag is
        /// false.
        /// </summary>
        [XmlIgnoreAttribute]
        public bool _OnlyForXmlResynchSpecified = true;

        [XmlIgnoreAttribute]
        public bool _OnlyForXmlWholePlanningSpecified = true;

        [XmlIgnoreAttribute]
        public bool HotelIdSpecified = true;

        [XmlIgnoreAttribute]
        public bool PeriodSpecified = true;

        [XmlIgnoreAttribute]
        public bool RoomsSpecified = true;

        #region Constructors

        /// <summary>
        /// Starts with an empty Rooms list; all flags keep their true defaults.
        /// </summary>
        private BrisavelInventoryUpdate() {
            this.Rooms = new List<BrisavelRoom>();
        }

        /// <summary>
        /// Each null argument clears its flag instead of setting the value. Rooms is copied into a
        /// new list, and a null rooms still gets an empty list, so Rooms is not null after
        /// construction while RoomsSpecified keeps it out of the XML.
        /// </summary>
        public BrisavelInventoryUpdate(string hotelId, List<BrisavelRoom> rooms, bool? resynch, bool? wholePlanning,
            BrisavelPeriod period) {
            if (hotelId != null)
                this.HotelId = hotelId;
            else
                this.HotelIdSpecified = false;

            if (rooms != null) {
                this.Rooms = new List<BrisavelRoom>(rooms);
            }
            else {
                this.Rooms = new List<BrisavelRoom>();
                this.RoomsSpecified = false;
            }

            if (resynch != null)
                this.Resynch = resynch.Value;
            else
                this._OnlyForXmlResynchSpecified = false;

            if (wholePlanning != null)
                this.WholePlanning = wholePlanning.Value;
            else
                this._OnlyForXmlWholePlanningSpecified = false;

            if (period != null)
                this.Period = period;
            else
                this.PeriodSpecified = false;
        }

        /// <summary>
        /// Sets neither resynch, wholePlanning nor period. It clears the resynch and period flags;
        /// the wholePlanning flag stays true, but its string remains null.
        /// </summary>
        public BrisavelInventoryUpdate(string hotelId, List<BrisavelRoom> rooms) {
            if (hotelId != null)
                this.HotelId = hotelId;
            else
                this.HotelIdSpecified = false;

            if (rooms != null) {
                this.Rooms = new List<BrisavelRoom>(rooms);
            }
            else {
                this.Rooms = new List<BrisavelRoom>();
                this.RoomsSpecified = false;
            }

            this._OnlyForXmlResynchSpecified = false;
            this.PeriodSpecified = false;
        }
        #endregion

        #region Properties

        [XmlAttribute("hotelId")]
        public string HotelId { get; set; }

        [XmlAttribute("resynch")]
        public string _OnlyForXmlResynch { get; set; }

        [XmlIgnoreAttribute]
        public bool Resynch {
            // Reads true only when the text is exactly "true". The comparison is case-sensitive,
            // so "True" or "1" read as false, and a null, empty or whitespace string also reads as
            // false.
            get {
                if (!string.IsNullOrWhiteSpace(this._OnlyForXmlResynch))
                    return this._OnlyForXmlResynch.Equals("true");

                return false;
            }
            // Always writes lowercase "true" or "false", which the getter reads back unchanged.
            set {
                this._OnlyForXmlResynch = value ? "true" : "false";
            }
        }

        [XmlAttribute("wholePlanning")]
        public string _OnlyForXmlWholePlanning { get; set; }

        [XmlIgnoreAttribute]
        public bool WholePlanning {
            // Same rule as Resynch: only the exact text "true" gives true.
            get {
                if (!string.IsNullOrWhiteSpace(this._OnlyForXmlWholePlanning))
                    return this._OnlyForXmlWholePlanning.Equals("true");

                return false;
            }
            set {
                this._OnlyForXmlWholePlanning = value ? "true" : "false";
            }
        }

        /// <summary>
        /// Each room is written as a repeated room element directly under inventoryUpdate, with no
        /// wrapping element.
        /// </summary>
        [XmlElement("room")]
        public List<BrisavelRoom> Rooms { get; set; }

        [XmlElement("period")]
        public BrisavelPeriod Period { get; set; }

        #endregion

        #region External Methods

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static BrisavelInventoryUpdate GetBrisavelInventoryRateRequestTestObject() {
            // The rate and inventory factories all use hotel 4 and take their rooms from the
            // matching BrisavelRoom factory. With resynch, wholePlanning and period null, only
            // hotelId and the room elements are written.
            return new BrisavelInventoryUpdate("4", BrisavelRoom.GetBrisavelInventoryRateRequestTestObject(), null, null, null);
        }

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static BrisavelInventoryUpdate GetBrisavelInventoryRateRequestPerDetailedOccupancyTestObject() {
            return new BrisavelInventoryUpdate("4", BrisavelRoom.GetBrisavelInventoryRateRequestPerDetailedOccupancyTestObject(), null, null, null);
        }

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static BrisavelInventoryUpdate GetBrisavelInventoryRequestTestObject() {
            return new BrisavelInventoryUpdate("4", BrisavelRoom.GetBrisavelInventoryRequestTestObject(), null, null, null);
        }

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static BrisavelInventoryUpdate GetBrisavelRateRequestTestObject() {
            return new BrisavelInventoryUpdate("4", BrisavelRoom.GetBrisavelRateRequestTestObject(), null, null,
                null);
        }

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static BrisavelInventoryUpdate GetBrisavelRatePerDetailedOccupancyRequestTestObject() {
            return new BrisavelInventoryUpdate("4", BrisavelRoom.GetBrisavelRatePerDetailedOccupancyRequestTestObject(), null, null,
                null);
        }

        /// <summary>
        /// Get Retrieval Planning Synchronizations TestObject.
        /// </summary>
        /// <returns>Test Object.</returns>
        public static BrisavelInventoryUpdate GetRetrievalRequestPlanningSynchronizationsTestObject(){
            // Only hotelId 7894 is given, so every other flag is cleared.
            return new BrisavelInventoryUpdate("7894", null, null, null, null);
        }

        /// <summary>
        /// Get Response Planning Synchronizations For Specific Period TestObject.
        /// </summary>
        /// <returns>Test Object.</returns>
        public static BrisavelInventoryUpdate GetResponsePlanningSynchronizationsSpecificPeriodTestObject(){
            // Sets resynch true, wholePlanning false and a period from 2012-04-20 to 2012-12-31,
            // with no rooms.
            return new BrisavelInventoryUpdate("7894", null, true, false, new BrisavelPeriod(new DateTime(2012, 4, 20), new DateTime(2012, 12, 31)));
        }

        /// <summary>
        /// Get Response Planning Synchronizations For Whole Period TestObject.
        /// </summary>
        /// <returns>Test Object.</returns>
        public static BrisavelInventoryUpdate GetResponsePlanningSynchronizationsWholePeriodTestObject(){
            // Sets resynch and wholePlanning both true with no period, unlike the specific-period
            // case above.
            return new BrisavelInventoryUpdate("7894", null, true, true, null);
        }

        /// <summary>
        /// Get Response No Planning Synchronizations TestObject.
        /// </summary>
        /// <returns>Test Object.</returns>
        public static BrisavelInventoryUpdate GetResponseNoPlanningSynchronizationsTestObject(){
            // Only resynch is given; wholePlanning and period are left out.
            return new BrisavelInventoryUpdate("7894", null, true, null, null);
        }

        /// <summary>
        /// Get HashCode
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if an object is equal to the current object
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>true if obj is equal to the current object; otherwise; false</returns>
        public override bool Equals(object obj) {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelInventoryUpdate, this);
        }

        #endregion
    }

    /// <summary>
    /// Brisavel Warning
    /// </summary>
    [XmlRootAttribute("warning")]
    [Serializable]
    public class BrisavelWarning {
        /// <summary>
        /// These three flags pair with Comment, Message and Type; the public constructor clears
        /// each one when its argument is null.
        /// </summary>
        [XmlIgnoreAttribute]
        public bool CommentSpecified = true;

        [XmlIgnoreAttribute]
        public bool MessageSpecified = true;

        [XmlIgnoreAttribute]
        public bool TypeSpecified = true;

        #region Constructors

        /// <summary>
        /// Clears only MessageSpecified; Type and Comment keep their flags true.
        /// </summary>
        private BrisavelWarning() {
            this.MessageSpecified = false;
        }

        public BrisavelWarning(string type, string message, BrisavelComment comment) {
            if (type != null) this.Type = type;
            else this.TypeSpecified = false;

            if (message != null) this.Message = message;
            else this.MessageSpecified = false;

            if (comment != null) this.Comment = comment;
            else this.CommentSpecified = false;
        }
        #endregion

        #region Properties

        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlAttribute("message")]
        public string Message { get; set; }

        /// <summary>
        /// Written as a child element, while type and message are attributes.
        /// </summary>
        [XmlElement("comment")]
        public BrisavelComment Comment { get; set; }
        #endregion

        #region External Methods

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static BrisavelWarning GetBrisavelWarningMessageTestObject() {
            // Type 12 and a message as attributes, plus a comment built with a null first argument
            // and an empty second one.
            return new BrisavelWarning(
                "12",
                "Warning message",
                new BrisavelComment(null, string.Empty,
                    "this operation could result an invalid availability.")
                );
        }

        /// <summary>
        /// Get HashCode
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if an object is equal to the current object
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>true if obj is equal to the current object; otherwise; false</returns>
        public override bool Equals(object obj){
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelWarning, this);
        }
        #endregion
    }

    [XmlRootAttribute("inventory")]
    [Serializable]
    public class BrisavelInventory {
        /// <summary>
        /// Cleared only when the public constructor gets a null list; even then the list itself is
        /// created empty.
        /// </summary>
        [XmlIgnoreAttribute]
        public bool AvailabilitiesSpecified = true;

        private BrisavelInventory() {
            this.Availabilities = new List<BrisavelAvailability>();
        }

        /// <summary>
        /// Copies the given list, so later changes to the caller's list do not affect this one.
        /// </summary>
        public BrisavelInventory(List<BrisavelAvailability> availabilities) {
            if (availabilities != null) {
                this.Availabilities = new List<BrisavelAvailability>(availabilities);
            }
            else {
                this.Availabilities = new List<BrisavelAvailability>();
                this.AvailabilitiesSpecified = false;
            }
        }

        [XmlElement("availability")]
        public List<BrisavelAvailability> Availabilities { get; set; }

        //Methods
        #region External Methods

        /// <summary>
        /// Used for Test
        /// </summary>
        /// <returns></returns>
        public static BrisavelInventory GetBrisavelInventoryRateRequestTestObject() {
            // Five entries, each with quantity 1, alternate the two availability forms to cover
            // 2010-12-28 through 2011-12-30 without gaps: the single day 2010-12-28, the range
            // 2010-12-29 to 2010-12-31, the single day 2011-01-01, the range 2011-01-02 to
            // 2011-03-31, and the range 2011-04-01 to 2011-12-30.
            return new BrisavelInventory(new List<BrisavelAvailability> {
                new BrisavelAvailability(new DateTime(2010, 12, 28), 1),
                new BrisavelAvailability(new DateTime(2010, 12, 29), new DateTime(2010, 12, 31), 1),
                new BrisavelAvailability(new DateTime(2011, 1, 1), 1),
                new BrisavelAvailability(new DateTime(2011, 1, 2), new DateTime(2011, 3, 31), 1),
                new BrisavelAvailability(new DateTime(2011, 4, 1), new DateTime(2011, 12, 30), 1)
            });
        }

        /// <summary>
        /// Get HashCode
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if an object is equal to the current object
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>true if obj is equal to the current object; otherwise; false</returns>
        public override bool Equals(object obj) {
            // As in the other classes, an obj of another type becomes null before UnitTestHelper
            // compares.
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelInventory, this);
        }

        #endregion
    }
}
