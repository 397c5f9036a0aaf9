/*
 * Models one occupancy element: adult, child and infant counts, a unit price and an optional
 * closed flag. Each value lives in a string property that XmlSerializer writes as an attribute. An
 * XmlIgnore'd typed property converts each one to and from its string with the invariant culture,
 * so the XML text does not depend on the machine's locale. The constructor sets all three counts
 * and the price, so on constructed instances those attributes are always present and only isClosed
 * can be dropped.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;
using LormeRa;

namespace Structure
{
    [XmlRoot("occupancy"), Serializable()]
    public class BrisavelOccupancy
    {
        [XmlIgnore()]
        public bool _OnlyForXmlIsClosedSpecified = true;

        private BrisavelOccupancy()
        {
        }

        /// <summary>
        /// The closed flag is nullable so that a caller can omit it; the counts and price have no
        /// such option.
        /// </summary>
        public BrisavelOccupancy(int adultCount, int childCount, int InfantCount, decimal unitPrice, bool? isClosed)
        {
            AdultCount = adultCount;
            ChildCount = childCount;
            // The parameter has the same name as the property, so this. is required. Without it
            // the parameter would be assigned to itself, the infant string would stay null, and
            // InfantCount would read back as 0.
            this.InfantCount = InfantCount;
            UnitPrice = unitPrice;

            if (isClosed != null)
                IsClosed = isClosed.Value;
            else
                _OnlyForXmlIsClosedSpecified = false;
        }
        
        [XmlAttribute("adultCount")]
        public String _OnlyForXmlAdultCount
        { get; set; }

        [XmlIgnore()]
        public int AdultCount
        {
            get
            {
                // A missing attribute (null) reads as 0, and a non-numeric string makes
                // Convert.ToInt32 throw. The child and infant getters behave the same way.
                return _OnlyForXmlAdultCount == null ? 0 : Convert.ToInt32(_OnlyForXmlAdultCount, CultureInfo.InvariantCulture);
            }
            set
            {
                _OnlyForXmlAdultCount = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("childCount")]
        public String _OnlyForXmlChildCount
        { get; set; }

        [XmlIgnore()]
        public int ChildCount
        {
            get
            {
                return _OnlyForXmlChildCount == null ? 0 : Convert.ToInt32(_OnlyForXmlChildCount, CultureInfo.InvariantCulture);
            }
            set
            {
                _OnlyForXmlChildCount = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("infantCount")]
        public String _OnlyForXmlInfantCount
        { get; set; }

        [XmlIgnore()]
        public int InfantCount
        {
            get
            {
                return _OnlyForXmlInfantCount == null ? 0 : Convert.ToInt32(_OnlyForXmlInfantCount, CultureInfo.InvariantCulture);
            }
            set
            {
                _OnlyForXmlInfantCount = Convert.ToString(value, CultureInfo.InvariantCulture);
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
                // Always writes four decimals. 205m is stored as "205.0000" and 12.34567m becomes
                // "12.3457", so the getter can return a rounded form of what was set.
                _OnlyForXmlUnitPrice = String.Format(CultureInfo.InvariantCulture, "{0:0.0000}", value);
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
                // This is a case-sensitive match: only the exact string "true" gives true, while
                // "True", "1" or a missing attribute all read as false.
                return "true".Equals(_OnlyForXmlIsClosed) ? true : false;
            }
            set
            {
                _OnlyForXmlIsClosed = value ? "true" : "false";
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelOccupancy, this);
        }
    }
}
