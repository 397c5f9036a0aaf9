/*
 * Describes an extra charge on a booking as attributes of an extra element. Every value is stored
 * in a string property that XmlSerializer reads and writes. Beside it sits a typed property that
 * parses or formats that text with the invariant culture. The public constructor sets each typed
 * value that is given and clears the matching Specified flag for each null argument, so that
 * attribute is omitted. Static methods return one-item sample lists for tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Globalization;
using LormeRa;

namespace Structure
{
    [Serializable()]
    [XmlRoot("extra")]
    public class BrisavelExtra
    {
        /// <summary>
        /// XmlSerializer pairs each of these flags with the member of the same name without the
        /// suffix and omits that attribute when the flag is false. The field initializers make
        /// every attribute written by default.
        /// </summary>
        [XmlIgnore()]
        public bool _OnlyForXmlFromSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlInclusiveSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlPricingTypeSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlQuantitySpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlToSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlUnitPriceSpecified = true;

        [XmlIgnore()]
        public bool ExtraCodeSpecified = true;

        /// <summary>
        /// Private constructor, only serialization usage available
        /// </summary>
        private BrisavelExtra()
        {
        }

        /// <summary>
        /// Constructor use to create an object
        /// </summary>
        public BrisavelExtra( Nullable<DateTime> from, Nullable<DateTime> to, Nullable<decimal> unitPrice, string extraCode,
            Nullable<int> quantity, Nullable<ConstantOTAv2.Inclusive> inclusive, Nullable<ConstantOTAv2.PricingType> pricingType )
        {
            // Values are assigned through the typed setters, which fill the string attributes. A
            // null argument leaves its attribute text null, which the getters read as a default.
            if( from != null ) this.From = from.Value; else this._OnlyForXmlFromSpecified = false;
            if( to != null ) this.To = to.Value; else this._OnlyForXmlToSpecified = false;
            if( unitPrice != null ) this.UnitPrice = unitPrice.Value; else this._OnlyForXmlUnitPriceSpecified = false;
            if( extraCode != null ) this.ExtraCode = extraCode; else this.ExtraCodeSpecified = false;
            if( quantity != null ) this.Quantity = quantity.Value; else this._OnlyForXmlQuantitySpecified = false;
            if( inclusive != null ) this.Inclusive = inclusive.Value; else this._OnlyForXmlInclusiveSpecified = false;
            if( pricingType != null ) this.PricingType = pricingType.Value; else this._OnlyForXmlPricingTypeSpecified = false;
        }

        [XmlAttribute("from")]
        public string _OnlyForXmlFrom { get; set; }

        [XmlIgnore()]
        public DateTime From
        {
            get
            {
                // Dates are stored as yyyy-MM-dd text, so any time of day is dropped. A missing
                // value reads as DateTime.MinValue, and text in another format makes ParseExact
                // throw FormatException.
                return (_OnlyForXmlFrom == null ? DateTime.MinValue : DateTime.ParseExact(this._OnlyForXmlFrom, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            set
            {
                // Formatting and parsing both use the invariant culture.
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
                return (_OnlyForXmlTo == null ? DateTime.MinValue : DateTime.ParseExact(this._OnlyForXmlTo, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            set
            {
                this._OnlyForXmlTo = ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("unitPrice")]
        public string _OnlyForXmlUnitPrice { get; set; }

        [XmlIgnore()]
        public decimal UnitPrice
        {
            get
            {
                // A null attribute reads as zero. Otherwise the text is parsed with the invariant
                // culture, so a dot is the decimal separator.
                return (this._OnlyForXmlUnitPrice == null ? Decimal.Zero : Convert.ToDecimal(this._OnlyForXmlUnitPrice, CultureInfo.InvariantCulture));
            }
            set
            {
                // Always two decimals: 5 is stored as "5.00" and 5.5 as "5.50". Values with more
                // places are rounded to two.
                this._OnlyForXmlUnitPrice = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", value);
            }
        }

        [XmlAttribute("extraCode")]
        public string ExtraCode { get; set; }

        [XmlAttribute("quantity")]
        public string _OnlyForXmlQuantity { get; set; }

        [XmlIgnore()]
        public int Quantity
        {
            get
            {
                return (this._OnlyForXmlQuantity == null ? 0 : Convert.ToInt32(this._OnlyForXmlQuantity, CultureInfo.InvariantCulture));
            }
            set
            {
                this._OnlyForXmlQuantity = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("inclusive")]
        public string _OnlyForXmlInclusive { get; set; }

        [XmlIgnore()]
        public ConstantOTAv2.Inclusive Inclusive
        {
            get
            {
                // The enum is kept as its integer text. Null, empty or whitespace reads as
                // Inclusive.FALSE; any other text is parsed as an integer and cast back to the
                // enum.
                return (ConstantOTAv2.Inclusive)(string.IsNullOrWhiteSpace(this._OnlyForXmlInclusive) ? (int)ConstantOTAv2.Inclusive.FALSE : Convert.ToInt32(this._OnlyForXmlInclusive, CultureInfo.InvariantCulture));
            }
            set
            {
                // Converts the enum to its underlying integer before writing, so the attribute
                // holds a number rather than the member name.
                this._OnlyForXmlInclusive = (Convert.ToInt32(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("pricingType")]
        public string _OnlyForXmlPricingType { get; set; }

        [XmlIgnore()]
        public ConstantOTAv2.PricingType PricingType
        {
            get
            {
                // Blank text reads as PerWeek. Other text is looked up in StringToPricingType, so
                // it must be one of that map's keys.
                return string.IsNullOrWhiteSpace( this._OnlyForXmlPricingType ) ? ConstantOTAv2.PricingType.PerWeek : ConstantOTAv2.StringToPricingType[ this._OnlyForXmlPricingType ];
            }
            set
            {
                // Writes the text that PricingTypeToString gives for the value.
                this._OnlyForXmlPricingType = ConstantOTAv2.PricingTypeToString[ value ];
            }
        }

        public static List<BrisavelExtra> GetBrisavelAddExtraToStayTestObject()
        {
            // One extra from 4 to 6 October 2012 at price 5, stored as unitPrice "5.00" and
            // quantity "2", with extra code CHLD.
            return new List<BrisavelExtra>()
            {
                new BrisavelExtra(new Nullable<DateTime>(new DateTime(2012,10,4)), new Nullable<DateTime>(new DateTime(2012,10,6)), new Nullable<decimal>(5), "CHLD", new Nullable<int>(2), new Nullable<ConstantOTAv2.Inclusive>(ConstantOTAv2.Inclusive.FALSE), new Nullable<ConstantOTAv2.PricingType>(ConstantOTAv2.PricingType.PerWeek))
            };
        }

        public static List<BrisavelExtra> GetBrisavelCreationTestObject()
        {
            // Same dates, with price 5.5 stored as "5.50", quantity 1 and code 15127. The
            // modification sample below returns an identical item.
            return new List<BrisavelExtra>()
            {
                new BrisavelExtra(new Nullable<DateTime>(new DateTime(2012,10,4)), new Nullable<DateTime>(new DateTime(2012,10,6)), new Nullable<decimal>((decimal)5.5), "15127", new Nullable<int>(1), new Nullable<ConstantOTAv2.Inclusive>(ConstantOTAv2.Inclusive.FALSE), new Nullable<ConstantOTAv2.PricingType>(ConstantOTAv2.PricingType.PerWeek))
            };
        }

        public static List<BrisavelExtra> GetBrisavelModificationTestObject()
        {
            return new List<BrisavelExtra>()
            {
                new BrisavelExtra(new Nullable<DateTime>(new DateTime(2012,10,4)), new Nullable<DateTime>(new DateTime(2012,10,6)), new Nullable<decimal>((decimal)5.5), "15127", new Nullable<int>(1), new Nullable<ConstantOTAv2.Inclusive>(ConstantOTAv2.Inclusive.FALSE), new Nullable<ConstantOTAv2.PricingType>(ConstantOTAv2.PricingType.PerWeek))
            };
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // obj as BrisavelExtra turns an object of another type into null before it is passed
            // to the comparison helper.
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelExtra, this);
        }
    }
}
