/*
 * Defines XML-serializable classes for a rate amount message: a RateAmountMessage holds one
 * StatusApplicationControl and a list of Rate objects, and each Rate carries per-guest base
 * amounts, additional guest amounts, or Base and Total elements. Each constructor fills in only
 * the attributes of one message shape and clears the matching public "...Specified" flags, which
 * XmlSerializer reads to leave the other attributes and elements out of the output. Typed
 * properties marked XmlIgnore wrap the raw string or int properties that carry the real XML
 * attribute, converting dates, booleans, amounts and enum codes with invariant culture on each get
 * and set. Every class delegates equality to LormeRa.UnitTestHelper.AreObjectsEqual.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using System.Globalization;

namespace Structure {

    /// <summary>
    /// Carries the date range, rate plan, inventory code and occupancy attributes that qualify a
    /// message; which of them appear in the XML depends on the constructor used.
    /// </summary>
    [Serializable]
    [XmlRoot("StatusApplicationControl")]
    public class StatusApplicationControl {

        /// <summary>
        /// Every Specified flag starts true, so an attribute is written unless a constructor clears
        /// its flag; XmlSerializer pairs each flag with the member whose name is the flag name
        /// minus "Specified", so this one governs _OnlyForXmlEndDate.
        /// </summary>
        [XmlIgnore()]
        public bool _OnlyForXmlEndDateSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlIsRoomSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlOverrideSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlStartDateSpecified = true;

        [XmlIgnore()]
        public bool InvCodeApplicationSpecified = true;

        [XmlIgnore()]
        public bool InvCodeSpecified = true;

        [XmlIgnore()]
        public bool InvTypeCodeSpecified = true;

        [XmlIgnore()]
        public bool MaxOccupancySpecified = true;

        [XmlIgnore()]
        public bool MinOccupancySpecified = true;

        [XmlIgnore()]
        public bool RatePlanCodeSpecified = true;

        [XmlIgnore()]
        public bool RatePlanCodeTypeSpecified = true;

        /// <summary>
        /// Leaves every flag true and every attribute at its default; outside code must build
        /// instances through one of the value constructors.
        /// </summary>
        private StatusApplicationControl() { }
        /// <summary>
        /// Builds a dated control tied to one inventory code. Override, InvCodeApplication, IsRoom
        /// and both occupancies are always suppressed here.
        /// </summary>
        public StatusApplicationControl(DateTime startDate, DateTime endDate, string ratePlanCode, string invCodeOrInvTypeCode, bool isInvCode) {
            _OnlyForXmlOverrideSpecified = false;
            StartDate = startDate;
            EndDate = endDate;
            // A null ratePlanCode leaves RatePlanCode null, and null string attributes are not
            // written; in that case the RatePlanCodeType flag is cleared.
            if ((ratePlanCode != null)) RatePlanCode = ratePlanCode; else RatePlanCodeTypeSpecified = false;
            // This test and the one below are mutually exclusive, so exactly one code attribute
            // gets the value: with isInvCode false, "DBL" lands in InvTypeCode and InvCode is
            // suppressed, and with true the reverse.
            if ((isInvCode == false)) {
                InvTypeCode = invCodeOrInvTypeCode;
                InvCodeSpecified = false;
            }
            InvCodeApplicationSpecified = false;
            if (isInvCode) {
                InvCode = invCodeOrInvTypeCode;
                InvTypeCodeSpecified = false;
            }
            _OnlyForXmlIsRoomSpecified = false;
            MinOccupancySpecified = false;
            MaxOccupancySpecified = false;
        }
        /// <summary>
        /// Builds an override control for an inventory code: it writes Override, the dates,
        /// InvCodeApplication, InvCode and IsRoom, and suppresses the rate plan, type code and
        /// occupancy attributes.
        /// </summary>
        public StatusApplicationControl(bool override_, DateTime startDate, DateTime endDate, string invCodeApplication, string invCode, bool isRoom) {
            Override = override_;
            StartDate = startDate;
            EndDate = endDate;
            RatePlanCodeTypeSpecified = false;
            RatePlanCodeSpecified = false;
            InvTypeCodeSpecified = false;
            InvCodeApplication = invCodeApplication;
            InvCode = invCode;
            IsRoom = isRoom;
            MinOccupancySpecified = false;
            MaxOccupancySpecified = false;
        }
        /// <summary>
        /// Builds occupancy limits for a rate plan and room type with no dates, Override or IsRoom;
        /// the date strings stay null, so StartDate and EndDate read back as DateTime.MinValue.
        /// </summary>
        public StatusApplicationControl(string ratePlanCode, string invTypeCode, int minOccupancy, int maxOccupancy) {
            _OnlyForXmlOverrideSpecified = false;
            _OnlyForXmlStartDateSpecified = false;
            _OnlyForXmlEndDateSpecified = false;
            RatePlanCodeTypeSpecified = false;
            RatePlanCode = ratePlanCode;
            InvTypeCode = invTypeCode;
            InvCodeApplicationSpecified = false;
            InvCodeSpecified = false;
            _OnlyForXmlIsRoomSpecified = false;
            MinOccupancy = minOccupancy;
            MaxOccupancy = maxOccupancy;
        }
        /// <summary>
        /// Same as the override constructor, but it also writes RatePlanCodeType and RatePlanCode;
        /// only InvTypeCode and the two occupancies are left out.
        /// </summary>
        public StatusApplicationControl(bool override_, DateTime startDate, DateTime endDate, string ratePlanCodeType, string ratePlanCode, string invCodeApplication, string invCode, bool isRoom) {
            Override = override_;
            StartDate = startDate;
            EndDate = endDate;
            RatePlanCodeType = ratePlanCodeType;
            RatePlanCode = ratePlanCode;
            InvTypeCodeSpecified = false;
            InvCodeApplication = invCodeApplication;
            InvCode = invCode;
            IsRoom = isRoom;
            MinOccupancySpecified = false;
            MaxOccupancySpecified = false;
        }

        /// <summary>
        /// Raw attribute behind Override; because it is an int, the XML carries 1 or 0 rather than
        /// true or false.
        /// </summary>
        [XmlAttribute("Override")]
        public int _OnlyForXmlOverride { get; set; }

        [XmlIgnore]
        public bool Override {
            // Only a stored 1 reads as true; any other value, such as 2 or -1, reads as false.
            get { return (_OnlyForXmlOverride.CompareTo(1) == 0); }
            set { _OnlyForXmlOverride = (value) ? 1 : 0; }
        }

        [XmlAttribute("Start")]
        public string _OnlyForXmlStartDate { get; set; }

        [XmlIgnore]
        public DateTime StartDate {
            // A missing attribute (null) reads as DateTime.MinValue; text that does not match
            // yyyy-MM-dd exactly makes ParseExact throw a FormatException.
            get { return (_OnlyForXmlStartDate != null) ? DateTime.ParseExact(_OnlyForXmlStartDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue; }
            // The time of day is dropped on write, so a value read back is always at midnight.
            set { _OnlyForXmlStartDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
        }

        [XmlAttribute("End")]
        public string _OnlyForXmlEndDate { get; set; }

        [XmlIgnore]
        public DateTime EndDate {
            // Same null and format rules as StartDate.
            get { return (_OnlyForXmlEndDate != null) ? DateTime.ParseExact(_OnlyForXmlEndDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue; }
            set { _OnlyForXmlEndDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
        }

        [XmlAttribute("RatePlanCodeType")]
        public string RatePlanCodeType { get; set; }

        [XmlAttribute("RatePlanCode")]
        public string RatePlanCode { get; set; }

        [XmlAttribute("InvTypeCode")]
        public string InvTypeCode { get; set; }

        [XmlAttribute("InvCodeApplication")]
        public string InvCodeApplication { get; set; }

        [XmlAttribute("InvCode")]
        public string InvCode { get; set; }

        /// <summary>
        /// Int-backed attribute for IsRoom; the setter below stores only 1 or 0.
        /// </summary>
        [XmlAttribute("IsRoom")]
        public int _OnlyForXmlIsRoom { get; set; }

        [XmlIgnore]
        public bool IsRoom {
            // As with Override, only a stored 1 reads as true.
            get { return (_OnlyForXmlIsRoom.CompareTo(1) == 0); }
            set { _OnlyForXmlIsRoom = (value) ? 1 : 0; }
        }

        /// <summary>
        /// Plain int attributes: whether they are written depends on their Specified flags, not on
        /// a zero value.
        /// </summary>
        [XmlAttribute("MinOccupancy")]
        public int MinOccupancy { get; set; }

        [XmlAttribute("MaxOccupancy")]
        public int MaxOccupancy { get; set; }


        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// An argument of another type becomes null through "as" and is handed to the helper as
        /// null.
        /// </summary>
        public override bool Equals(object obj) {
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as StatusApplicationControl, this);
        }
    }

    /// <summary>
    /// One base amount in a currency for a number of guests of one age category.
    /// </summary>
    [Serializable]
    [XmlRoot("BaseByGuestAmt")]
    public class BaseByGuestAmt {

        /// <summary>
        /// Leaves every attribute at its default, so AgeQualifyingCode reads as the code cast from
        /// 10 and AmountBeforeTax reads as 0.
        /// </summary>
        private BaseByGuestAmt() { }
        public BaseByGuestAmt(LormeRa.Constant.AgeQualifyingCode ageQualifyingCode, int numberOfGuests, decimal amountBeforeTax, string currencyCode) {
            AgeQualifyingCode = ageQualifyingCode;
            NumberOfGuests = numberOfGuests;
            AmountBeforeTax = amountBeforeTax;
            CurrencyCode = currencyCode;
        }

        /// <summary>
        /// Raw attribute holding the enum as its numeric value.
        /// </summary>
        [XmlAttribute("AgeQualifyingCode")]
        public int _OnlyForXmlAgeQualifyingCode { get; set; }

        [XmlIgnore]
        public LormeRa.Constant.AgeQualifyingCode AgeQualifyingCode {
            // A stored 0, which is what an absent attribute leaves behind, reads as the enum value
            // cast from 10; nonzero values are cast straight through.
            get { return (LormeRa.Constant.AgeQualifyingCode)((_OnlyForXmlAgeQualifyingCode != 0) ? _OnlyForXmlAgeQualifyingCode : 10); }
            set { _OnlyForXmlAgeQualifyingCode = (int)value; }
        }

        [XmlAttribute("NumberOfGuests")]
        public int NumberOfGuests { get; set; }

        [XmlAttribute("AmountBeforeTax")]
        public string _OnlyForXmlAmountBeforeTax { get; set; }

        [XmlIgnore]
        public decimal AmountBeforeTax {
            // A null attribute reads as 0; parsing uses invariant culture, so a dot is the decimal
            // separator whatever the current culture.
            get { return (_OnlyForXmlAmountBeforeTax != null) ? Convert.ToDecimal(_OnlyForXmlAmountBeforeTax, System.Globalization.CultureInfo.InvariantCulture) : 0M; }
            // Always writes two decimals with a dot: 12.5 becomes "12.50" and 3.456 becomes
            // "3.46", so digits beyond the second are lost on a round trip.
            set { _OnlyForXmlAmountBeforeTax = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.00}", value); }
        }

        [XmlAttribute("CurrencyCode")]
        public string CurrencyCode { get; set; }


        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(object obj) {
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as BaseByGuestAmt, this);
        }
    }

    /// <summary>
    /// An extra guest charge tied to one age category.
    /// </summary>
    [Serializable]
    [XmlRoot("AdditionalGuestAmount")]
    public class AdditionalGuestAmount {

        private AdditionalGuestAmount() { }
        public AdditionalGuestAmount(decimal amount, LormeRa.Constant.AgeQualifyingCode ageQualifyingCode) {
            Amount = amount;
            AgeQualifyingCode = ageQualifyingCode;
        }

        [XmlAttribute("Amount")]
        public string _OnlyForXmlAmount { get; set; }

        [XmlIgnore]
        public decimal Amount {
            // Same conversion rules as BaseByGuestAmt.AmountBeforeTax: null reads as 0, and two
            // invariant decimals are written.
            get { return (_OnlyForXmlAmount != null) ? Convert.ToDecimal(_OnlyForXmlAmount, System.Globalization.CultureInfo.InvariantCulture) : 0M; }
            set { _OnlyForXmlAmount = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.00}", value); }
        }

        [XmlAttribute("AgeQualifyingCode")]
        public int _OnlyForXmlAgeQualifyingCode { get; set; }

        [XmlIgnore]
        public LormeRa.Constant.AgeQualifyingCode AgeQualifyingCode {
            // Same rule as BaseByGuestAmt: a stored 0 reads as the code cast from 10.
            get { return (LormeRa.Constant.AgeQualifyingCode)((_OnlyForXmlAgeQualifyingCode != 0) ? _OnlyForXmlAgeQualifyingCode : 10); }
            set { _OnlyForXmlAgeQualifyingCode = (int)value; }
        }


        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(object obj) {
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as AdditionalGuestAmount, this);
        }
    }

    /// <summary>
    /// One rate entry in one of three shapes: dated per-guest amounts, unit-based amounts, or
    /// effective and expire dates with Base and Total; each constructor suppresses the members of
    /// the other shapes.
    /// </summary>
    [Serializable]
    [XmlRoot("Rate")]
    public class Rate {

        [XmlIgnore()]
        public bool _OnlyForXmlEffectiveDateSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlExpireDateSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlRateTimeUnitSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlUnitMultiplierSpecified = true;

        /// <summary>
        /// The list and element flags decide whether BaseByGuestAmts, AdditionalGuestAmounts, Base
        /// and Total are written at all.
        /// </summary>
        [XmlIgnore()]
        public bool AdditionalGuestAmountsSpecified = true;

        [XmlIgnore()]
        public bool BaseByGuestAmtsSpecified = true;

        [XmlIgnore()]
        public bool BaseSpecified = true;

        [XmlIgnore()]
        public bool DecimalPlacesSpecified = true;

        [XmlIgnore()]
        public bool EndDateSpecified = true;

        [XmlIgnore()]
        public bool NumberOfUnitsSpecified = true;

        [XmlIgnore()]
        public bool StartDateSpecified = true;

        [XmlIgnore()]
        public bool TotalSpecified = true;

        /// <summary>
        /// Creates both lists so they are not null on an instance built without a value
        /// constructor.
        /// </summary>
        private Rate() {
            BaseByGuestAmts = new List<BaseByGuestAmt>();
            AdditionalGuestAmounts = new List<AdditionalGuestAmount>();
        }
        /// <summary>
        /// Dated per-guest shape; NumberOfUnits, RateTimeUnit, UnitMultiplier, DecimalPlaces, the
        /// effective and expire dates, Base and Total are suppressed.
        /// </summary>
        public Rate(DateTime startDate, DateTime endDate, List<BaseByGuestAmt> baseByGuestAmts, List<AdditionalGuestAmount> additionalGuestAmounts) {
            StartDate = startDate;
            EndDate = endDate;
            // The list is copied, so later adds or removes on the caller's list do not change this
            // Rate, though the amount objects are shared; a null argument becomes an empty list,
            // which is still written as an empty element because its flag stays true.
            if ((baseByGuestAmts != null)) BaseByGuestAmts = new List<BaseByGuestAmt>(baseByGuestAmts); else BaseByGuestAmts = new List<BaseByGuestAmt>();
            NumberOfUnitsSpecified = false;
            _OnlyForXmlRateTimeUnitSpecified = false;
            _OnlyForXmlUnitMultiplierSpecified = false;
            DecimalPlacesSpecified = false;
            if ((additionalGuestAmounts != null)) AdditionalGuestAmounts = new List<AdditionalGuestAmount>(additionalGuestAmounts); else AdditionalGuestAmounts = new List<AdditionalGuestAmount>();
            _OnlyForXmlEffectiveDateSpecified = false;
            _OnlyForXmlExpireDateSpecified = false;
            BaseSpecified = false;
            TotalSpecified = false;
        }
        /// <summary>
        /// Unit-based shape with per-guest amounts; Start and End are suppressed, and the
        /// additional amounts list is created empty and suppressed.
        /// </summary>
        public Rate(int numberOfUnits, LormeRa.Constant.TimeUnit rateTimeUnit, int unitMultiplier, int decimalPlaces, List<BaseByGuestAmt> baseByGuestAmts) {
            StartDateSpecified = false;
            EndDateSpecified = false;
            if ((baseByGuestAmts != null)) BaseByGuestAmts = new List<BaseByGuestAmt>(baseByGuestAmts); else BaseByGuestAmts = new List<BaseByGuestAmt>();
            NumberOfUnits = numberOfUnits;
            RateTimeUnit = rateTimeUnit;
            UnitMultiplier = unitMultiplier;
            DecimalPlaces = decimalPlaces;
            AdditionalGuestAmounts = new List<AdditionalGuestAmount>();
            AdditionalGuestAmountsSpecified = false;
            _OnlyForXmlEffectiveDateSpecified = false;
            _OnlyForXmlExpireDateSpecified = false;
            BaseSpecified = false;
            TotalSpecified = false;
        }
        /// <summary>
        /// Effective and expire shape with Base and Total elements; both amount lists are created
        /// empty and suppressed, as are all unit attributes.
        /// </summary>
        public Rate(DateTime effectiveDate, DateTime expireDate, Base base_, Total total) {
            StartDateSpecified = false;
            EndDateSpecified = false;
            BaseByGuestAmts = new List<BaseByGuestAmt>();
            BaseByGuestAmtsSpecified = false;
            NumberOfUnitsSpecified = false;
            _OnlyForXmlRateTimeUnitSpecified = false;
            _OnlyForXmlUnitMultiplierSpecified = false;
            DecimalPlacesSpecified = false;
            AdditionalGuestAmounts = new List<AdditionalGuestAmount>();
            AdditionalGuestAmountsSpecified = false;
            EffectiveDate = effectiveDate;
            ExpireDate = expireDate;
            Base = base_;
            Total = total;
        }
        /// <summary>
        /// Like the constructor above, but RateTimeUnit and UnitMultiplier are optional: a null
        /// argument clears that attribute's flag instead of writing a default.
        /// </summary>
        public Rate(DateTime effectiveDate, DateTime expireDate, LormeRa.Constant.TimeUnit? rateTimeUnit, int? unitMultiplier, Base base_, Total total) {
            StartDateSpecified = false;
            EndDateSpecified = false;
            BaseByGuestAmts = new List<BaseByGuestAmt>();
            BaseByGuestAmtsSpecified = false;
            NumberOfUnitsSpecified = false;
            // The cast unwraps the nullable; a unitMultiplier of 3 is written as "3", while null
            // leaves the raw attribute null and unwritten.
            if ((rateTimeUnit != null)) RateTimeUnit = (LormeRa.Constant.TimeUnit)rateTimeUnit; else _OnlyForXmlRateTimeUnitSpecified = false;
            if ((unitMultiplier != null)) UnitMultiplier = (int)unitMultiplier; else _OnlyForXmlUnitMultiplierSpecified = false;
            DecimalPlacesSpecified = false;
            AdditionalGuestAmounts = new List<AdditionalGuestAmount>();
            AdditionalGuestAmountsSpecified = false;
            EffectiveDate = effectiveDate;
            ExpireDate = expireDate;
            Base = base_;
            Total = total;
        }

        [XmlAttribute("EffectiveDate")]
        public string _OnlyForXmlEffectiveDate { get; set; }

        [XmlIgnore]
        public DateTime EffectiveDate {
            // Null reads as DateTime.MinValue; text that is not exactly yyyy-MM-dd throws, and the
            // setter drops the time of day.
            get { return (_OnlyForXmlEffectiveDate != null) ? DateTime.ParseExact(_OnlyForXmlEffectiveDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue; }
            set { _OnlyForXmlEffectiveDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
        }

        [XmlAttribute("ExpireDate")]
        public string _OnlyForXmlExpireDate { get; set; }

        [XmlIgnore]
        public DateTime ExpireDate {
            get { return (_OnlyForXmlExpireDate != null) ? DateTime.ParseExact(_OnlyForXmlExpireDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue; }
            set { _OnlyForXmlExpireDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Start and End use the same attribute names and date conversion as in
        /// StatusApplicationControl.
        /// </summary>
        [XmlAttribute("Start")]
        public string _OnlyForXmlStartDate { get; set; }

        [XmlIgnore]
        public DateTime StartDate {
            get { return (_OnlyForXmlStartDate != null) ? DateTime.ParseExact(_OnlyForXmlStartDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue; }
            set { _OnlyForXmlStartDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
        }

        [XmlAttribute("End")]
        public string _OnlyForXmlEndDate { get; set; }

        [XmlIgnore]
        public DateTime EndDate {
            get { return (_OnlyForXmlEndDate != null) ? DateTime.ParseExact(_OnlyForXmlEndDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue; }
            set { _OnlyForXmlEndDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
        }

        [XmlArray("BaseByGuestAmts")]
        public List<BaseByGuestAmt> BaseByGuestAmts { get; set; }

        [XmlAttribute("NumberOfUnits")]
        public int NumberOfUnits { get; set; }

        /// <summary>
        /// Raw text, mapped to and from the enum through the lookup tables in LormeRa.Constant.
        /// </summary>
        [XmlAttribute("RateTimeUnit")]
        public string _OnlyForXmlRateTimeUnit { get; set; }

        [XmlIgnore]
        public LormeRa.Constant.TimeUnit RateTimeUnit {
            // A missing attribute reads as TimeUnit.Day; present text is looked up as a key of
            // StringToTimeUnit.
            get { return (_OnlyForXmlRateTimeUnit != null) ? LormeRa.Constant.StringToTimeUnit[_OnlyForXmlRateTimeUnit] : LormeRa.Constant.TimeUnit.@Day; }
            set { _OnlyForXmlRateTimeUnit = LormeRa.Constant.TimeUnitToString[value]; }
        }

        /// <summary>
        /// Kept as a string attribute with its own Specified flag, so the fourth constructor can
        /// leave it out.
        /// </summary>
        [XmlAttribute("UnitMultiplier")]
        public string _OnlyForXmlUnitMultiplier { get; set; }

        [XmlIgnore]
        public int UnitMultiplier {
            // Null reads as 0; present text is parsed as an integer with invariant culture.
            get { return (_OnlyForXmlUnitMultiplier != null) ? Convert.ToInt32(_OnlyForXmlUnitMultiplier, System.Globalization.CultureInfo.InvariantCulture) : 0; }
            set { _OnlyForXmlUnitMultiplier = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture); }
        }

        [XmlAttribute("DecimalPlaces")]
        public int DecimalPlaces { get; set; }

        [XmlArray("AdditionalGuestAmounts")]
        public List<AdditionalGuestAmount> AdditionalGuestAmounts { get; set; }

        /// <summary>
        /// Base and Total are child elements; a null value is not written.
        /// </summary>
        [XmlElement("Base")]
        public Base Base { get; set; }

        [XmlElement("Total")]
        public Total Total { get; set; }


        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// The argument is cast with "as", so a non-Rate object reaches the helper as null.
        /// </summary>
        public override bool Equals(object obj) {
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Rate, this);
        }
    }

    /// <summary>
    /// Top-level message that pairs one StatusApplicationControl with its Rates and an optional
    /// LocatorID.
    /// </summary>
    [Serializable]
    [XmlRoot("RateAmountMessage")]
    public class RateAmountMessage {

        [XmlIgnore()]
        public bool LocatorIDSpecified = true;

        /// <summary>
        /// Ensures Rates is not null on an instance built without a value constructor.
        /// </summary>
        private RateAmountMessage() {
            Rates = new List<Rate>();
        }
        /// <summary>
        /// Builds a message without a locator: LocatorID stays 0 and its flag is cleared, so the
        /// attribute is omitted; Rates is copied, and null becomes an empty list.
        /// </summary>
        public RateAmountMessage(StatusApplicationControl statusApplicationControl, List<Rate> rates) {
            StatusApplicationControl = statusApplicationControl;
            if ((rates != null)) Rates = new List<Rate>(rates); else Rates = new List<Rate>();
            LocatorIDSpecified = false;
        }
        /// <summary>
        /// Builds a message with a locator: LocatorID is written even when it is 0, because its
        /// flag stays true.
        /// </summary>
        public RateAmountMessage(int locatorID, StatusApplicationControl statusApplicationControl, List<Rate> rates) {
            LocatorID = locatorID;
            StatusApplicationControl = statusApplicationControl;
            if ((rates != null)) Rates = new List<Rate>(rates); else Rates = new List<Rate>();
        }

        [XmlAttribute("LocatorID")]
        public int LocatorID { get; set; }

        [XmlElement("StatusApplicationControl")]
        public StatusApplicationControl StatusApplicationControl { get; set; }

        /// <summary>
        /// Wrapper element around the Rate entries; an empty list is written as an empty Rates
        /// element.
        /// </summary>
        [XmlArray("Rates")]
        public List<Rate> Rates { get; set; }


        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// A non-RateAmountMessage argument reaches the helper as null through "as".
        /// </summary>
        public override bool Equals(object obj) {
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as RateAmountMessage, this);
        }
    }
}
