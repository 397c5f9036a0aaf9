/*
 * Models one XML extraOccupancy element with an extra code, a unit price and an optional closed
 * flag. Each value is stored as the invariant-culture string that XmlSerializer writes as an
 * attribute, and typed XmlIgnore'd properties convert to and from those strings when they are read
 * or set. A null closed flag clears the paired Specified field, so the isClosed attribute is left
 * out.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;
using LormeRa;

namespace Structure
{
    [XmlRoot("extraOccupancy"), Serializable()]
    public class BrisavelExtraOccupancy
    {
        /// <summary>
        /// Follows XmlSerializer's Specified-suffix convention: while this is false,
        /// _OnlyForXmlIsClosed is not written. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore()]
        public bool _OnlyForXmlIsClosedSpecified = true;

        private BrisavelExtraOccupancy()
        {
        }

        public BrisavelExtraOccupancy(string extraCode, decimal unitPrice, bool? isClosed)
        {
            ExtraCode = extraCode;
            UnitPrice = unitPrice;

            // With null, _OnlyForXmlIsClosed stays null and IsClosed reads false, but the XML
            // omits the attribute rather than writing "false".
            if (isClosed != null)
                IsClosed = isClosed.Value;
            else
                _OnlyForXmlIsClosedSpecified = false;
        }

        [XmlAttribute("extraCode")]
        public String ExtraCode
        { get; set; }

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
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelExtraOccupancy, this);
        }
    }
}
