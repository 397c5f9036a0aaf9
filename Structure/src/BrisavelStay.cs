/*
 * Describes a stay as attributes of a Stay element: dates, quantity, unit price and rate code.
 * Each typed property is a view over a string attribute, parsed and formatted with the invariant
 * culture. The constructor clears the Specified flag of every argument passed as null, so
 * XmlSerializer omits that attribute.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using LormeRa;

namespace Structure
{
    [Serializable()]
    [XmlRoot("Stay")]
    public class BrisavelStay
    {
        /// <summary>
        /// Each flag pairs with the member named without the suffix; XmlSerializer writes that
        /// attribute only while its flag is true.
        /// </summary>
        [XmlIgnore()]
        public bool _OnlyForXmlFromSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlQuantitySpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlToSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlUnitPriceSpecified = true;

        [XmlIgnore()]
        public bool RateCodeSpecified = true;

        /// <summary>
        /// Private constructor, only serialization usage available
        /// </summary>
        private BrisavelStay()
        {
        }

        /// <summary>
        /// Constructor use to create an object
        /// </summary>
        public BrisavelStay( Nullable<DateTime> from, Nullable<DateTime> to, Nullable<int> quantity, Nullable<decimal> unitPrice, string rateCode )
        {
            // A null argument leaves its attribute text null, so the matching getter returns its
            // default: DateTime.MinValue, 0 or zero.
            if( from != null ) this.From = from.Value; else this._OnlyForXmlFromSpecified = false;
            if( to != null ) this.To = to.Value; else this._OnlyForXmlToSpecified = false;
            if( quantity != null ) this.Quantity = quantity.Value; else this._OnlyForXmlQuantitySpecified = false;
            if( unitPrice != null ) this.UnitPrice = unitPrice.Value; else this._OnlyForXmlUnitPriceSpecified = false;
            if( rateCode != null ) this.RateCode = rateCode; else this.RateCodeSpecified = false;
        }

        [XmlAttribute("from")]
        public string _OnlyForXmlFrom { get; set; }

        [XmlIgnore()]
        public DateTime From
        {
            get
            {
                // Parsing requires exactly yyyy-MM-dd: text like "2012-10-04" reads as 4 October
                // 2012, and any other shape throws FormatException.
                return (_OnlyForXmlFrom == null ? DateTime.MinValue : DateTime.ParseExact(this._OnlyForXmlFrom, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            set
            {
                // Formatted with the invariant culture, matching the parse in the getter.
                this._OnlyForXmlFrom = ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("to")]
        public string _OnlyForXmlTo { get; set; }

        [XmlIgnore()]
        public DateTime To
        {
            get
            {
                // To follows the same rule as From; nothing here checks that it is later than
                // From.
                return (_OnlyForXmlTo == null ? DateTime.MinValue : DateTime.ParseExact(this._OnlyForXmlTo, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            set
            {
                this._OnlyForXmlTo = ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("quantity")]
        public string _OnlyForXmlQuantity { get; set; }

        [XmlIgnore()]
        public int Quantity
        {
            get
            {
                // Parsed with the invariant culture; a null attribute reads as 0.
                return (this._OnlyForXmlQuantity == null ? 0 : Convert.ToInt32(this._OnlyForXmlQuantity, CultureInfo.InvariantCulture));
            }
            set
            {
                this._OnlyForXmlQuantity = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("unitPrice")]
        public string _OnlyForXmlUnitPrice { get; set; }

        [XmlIgnore()]
        public decimal UnitPrice
        {
            get
            {
                // A null attribute reads as zero. The invariant culture makes a dot the decimal
                // separator, so "12.50" reads as 12.5 on any machine.
                return (this._OnlyForXmlUnitPrice == null ? Decimal.Zero : Convert.ToDecimal(this._OnlyForXmlUnitPrice, CultureInfo.InvariantCulture));
            }
            set
            {
                // Stored with exactly two decimals: 80 becomes "80.00", and a value with more
                // places is rounded to two.
                this._OnlyForXmlUnitPrice = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", value);
            }
        }

        [XmlAttribute("rateCode")]
        public string RateCode { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // An object of another type arrives as null through obj as BrisavelStay before the
            // comparison helper is called.
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelStay, this);
        }
    }
}
