/*
 * Describes one planning entry of a rate: either a single date or a from/to range, plus minimum
 * stay, unit price, no-arrival and closed flags, a list of occupancy prices and an optional extra
 * occupancy. Each scalar is kept as an invariant-culture string attribute behind a typed property.
 * Each also has a Specified flag that XmlSerializer checks before writing it. The constructor and
 * the two static factories fill values from nullable arguments and turn every null into a false
 * flag, so that attribute or element is omitted. The factories also keep the single-date and range
 * forms apart by forcing the other form's flags to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Globalization;
using LormeRa;

namespace Structure
{
    [XmlRoot("planning"), Serializable()]
    public class BrisavelPlanning
    {
        /// <summary>
        /// All the flags start true, so anything that is not explicitly cleared is written whenever
        /// its string is non-null.
        /// </summary>
        [XmlIgnore()]
        public bool _OnlyForXmlDateSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlFromSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlIsClosedSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlMinimumStaySpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlNoArrivalSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlToSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlUnitPriceSpecified = true;

        [XmlIgnore()]
        public bool ExtraOccupancySpecified = true;

        [XmlIgnore()]
        public bool OccupanciesSpecified = true;

        /// <summary>
        /// Leaves every attribute string null and gives Occupancies an empty list, so a planning
        /// made here never exposes a null collection.
        /// </summary>
        private BrisavelPlanning()
        {
            Occupancies = new List<BrisavelOccupancy>();
        }

        /// <summary>
        /// Takes neither a single date nor a unit price. Both are switched off below, so a planning
        /// built here can carry only a range.
        /// </summary>
        public BrisavelPlanning(DateTime? from, DateTime? to, int? minimumStay, bool? noArrival, bool? isClosed, List<BrisavelOccupancy> occupancies, BrisavelExtraOccupancy extraOccupancy)
        {
            if (from != null)
                From = from.Value;
            else
                _OnlyForXmlFromSpecified = false;

            if (to != null)
                To = to.Value;
            else
                _OnlyForXmlToSpecified = false;

            if (minimumStay != null)
                MinimumStay = minimumStay.Value;
            else
                _OnlyForXmlMinimumStaySpecified = false;

            // UnitPrice is not a parameter, so its attribute is always suppressed for plannings
            // built by this constructor.
            _OnlyForXmlUnitPriceSpecified = false;

            if (noArrival != null)
                NoArrival = noArrival.Value;
            else
                _OnlyForXmlNoArrivalSpecified = false;

            if (isClosed != null)
                IsClosed = isClosed.Value;
            else
                _OnlyForXmlIsClosedSpecified = false;

            if (occupancies != null)
            {
                // Copies into a new list, so later changes to the caller's list do not alter this
                // planning, though the occupancy objects themselves are shared.
                Occupancies = new List<BrisavelOccupancy>(occupancies);
            }
            else
            {
                Occupancies = new List<BrisavelOccupancy>();
                // Keeps Occupancies non-null while telling the serializer to skip the occupancy
                // elements.
                OccupanciesSpecified = false;
            }

            _OnlyForXmlDateSpecified = false;

            // A null extra occupancy leaves the property null and clears its flag, so no
            // extraOccupancy element is written.
            if (extraOccupancy != null)
                ExtraOccupancy = extraOccupancy;
            else
                ExtraOccupancySpecified = false;
        }

        [XmlAttribute("from")]
        public String _OnlyForXmlFrom
        { get; set; }

        [XmlIgnore()]
        public DateTime From
        {
            get
            {
                return _OnlyForXmlFrom == null ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlFrom, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            set
            {
                _OnlyForXmlFrom = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("to")]
        public String _OnlyForXmlTo
        { get; set; }

        [XmlIgnore()]
        public DateTime To
        {
            get
            {
                return _OnlyForXmlTo == null ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlTo, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            set
            {
                _OnlyForXmlTo = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("date")]
        public String _OnlyForXmlDate
        { get; set; }

        /// <summary>
        /// Used only by the single-day factory; the constructor and the range factory always clear
        /// its flag.
        /// </summary>
        [XmlIgnore()]
        public DateTime Date
        {
            get
            {
                return _OnlyForXmlDate == null ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            set
            {
                _OnlyForXmlDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("minimumStay")]
        public String _OnlyForXmlMinimumStay
        { get; set; }

        [XmlIgnore()]
        public int MinimumStay
        {
            get
            {
                // An omitted minimum stay reads as 0, so this property cannot tell it apart from
                // an explicit zero.
                return _OnlyForXmlMinimumStay == null ? 0 : Convert.ToInt32(_OnlyForXmlMinimumStay, CultureInfo.InvariantCulture);
            }
            set
            {
                _OnlyForXmlMinimumStay = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("unitPrice")]
        public String _OnlyForXmlUnitPrice
        { get; set; }

        [XmlIgnore()]
        public decimal UnitPrice
        {
            get
            {
                return _OnlyForXmlUnitPrice == null ? 0 : Convert.ToDecimal(_OnlyForXmlUnitPrice, CultureInfo.InvariantCulture);
            }
            set
            {
                // Same four-decimal format as the occupancy price: 273 is written as "273.0000".
                _OnlyForXmlUnitPrice = String.Format(CultureInfo.InvariantCulture, "{0:0.0000}", value);
            }
        }

        [XmlAttribute("noArrival")]
        public String _OnlyForXmlNoArrival
        { get; set; }

        [XmlIgnore()]
        public bool NoArrival
        {
            get
            {
                // Only the exact string "true" reads as true; the same rule applies to IsClosed
                // below.
                return "true".Equals(_OnlyForXmlNoArrival) ? true : false;
            }
            set
            {
                _OnlyForXmlNoArrival = value ? "true" : "false";
            }
        }

        [XmlAttribute("isClosed")]
        public String _OnlyForXmlIsClosed
        { get; set; }

        [XmlIgnore()]
        public bool IsClosed
        {
            get
            {
                return "true".Equals(_OnlyForXmlIsClosed) ? true : false;
            }
            set
            {
                _OnlyForXmlIsClosed = value ? "true" : "false";
            }
        }

        /// <summary>
        /// XmlElement on a list writes each item as its own occupancy element directly inside
        /// planning, with no wrapping element.
        /// </summary>
        [XmlElement("occupancy")]
        public List<BrisavelOccupancy> Occupancies
        { get; set; }

        [XmlElement("extraOccupancy")]
        public BrisavelExtraOccupancy ExtraOccupancy
        { get; set; }

        /// <summary>
        /// Builds a single-day planning: it sets Date, disables from and to, and clears the
        /// matching flag for each null argument. Example: a date, minimumStay 1, unitPrice 210,
        /// false, false and null occupancies give date, minimumStay="1", unitPrice="210.0000",
        /// noArrival="false" and isClosed="false", with no occupancy elements.
        /// </summary>
        public static BrisavelPlanning GetBrisavelPlanningTestObject(DateTime? date, int? minimumStay, decimal? unitPrice, bool? noArrival, bool? isClosed, List<BrisavelOccupancy> occupancies)
        {
            var result = new BrisavelPlanning();

            if (date != null)
                result.Date = date.Value;
            else
                result._OnlyForXmlDateSpecified = false;
            
            if (minimumStay != null)
                result.MinimumStay = minimumStay.Value;
            else
                result._OnlyForXmlMinimumStaySpecified = false;

            if (unitPrice != null)
                result.UnitPrice = unitPrice.Value;
            else
                result._OnlyForXmlUnitPriceSpecified = false;

            if (noArrival != null)
                result.NoArrival = noArrival.Value;
            else
                result._OnlyForXmlNoArrivalSpecified = false;

            if (isClosed != null)
                result.IsClosed = isClosed.Value;
            else
                result._OnlyForXmlIsClosedSpecified = false;

            if (occupancies != null)
            {
                result.Occupancies = new List<BrisavelOccupancy>(occupancies);
            }
            else
            {
                result.Occupancies = new List<BrisavelOccupancy>();
                result.OccupanciesSpecified = false;
            }

            // The private constructor leaves these flags true, so they are cleared here to keep
            // the single-day form from ever carrying from or to.
            result._OnlyForXmlFromSpecified = false;
            result._OnlyForXmlToSpecified = false;

            return result;
        }

        /// <summary>
        /// The range counterpart of the factory above: it sets From and To and clears the date
        /// flag. Other nulls are handled the same way, and a null from or to drops only that
        /// attribute.
        /// </summary>
        public static BrisavelPlanning GetBrisavelPlanningTestObject(DateTime? from, DateTime? to, int? minimumStay, decimal? unitPrice, bool? noArrival, bool? isClosed, List<BrisavelOccupancy> occupancies)
        {
            var result = new BrisavelPlanning();

            if (from != null)
                result.From = from.Value;
            else
                result._OnlyForXmlFromSpecified = false;

            if (to != null)
                result.To = to.Value;
            else
                result._OnlyForXmlToSpecified = false;

            if (minimumStay != null)
                result.MinimumStay = minimumStay.Value;
            else
                result._OnlyForXmlMinimumStaySpecified = false;

            if (unitPrice != null)
                result.UnitPrice = unitPrice.Value;
            else
                result._OnlyForXmlUnitPriceSpecified = false;

            if (noArrival != null)
                result.NoArrival = noArrival.Value;
            else
                result._OnlyForXmlNoArrivalSpecified = false;

            if (isClosed != null)
                result.IsClosed = isClosed.Value;
            else
                result._OnlyForXmlIsClosedSpecified = false;

            if (occupancies != null)
            {
                result.Occupancies = new List<BrisavelOccupancy>(occupancies);
            }
            else
            {
                result.Occupancies = new List<BrisavelOccupancy>();
                result.OccupanciesSpecified = false;
            }

            result._OnlyForXmlDateSpecified = false;

            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The argument is cast with as, so a non-planning object reaches
            // UnitTestHelper.AreObjectsEqual as null. GetHashCode above keeps the base object
            // hash.
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelPlanning, this);
        }
    }
}
