/*
 * Holds card details as XML attributes on a creditCard element. Each constructor argument that is
 * null clears its Specified flag, so XmlSerializer leaves that attribute out. The expiry date is
 * kept as year-month text with a DateTime view over it. The card type is kept as text with an enum
 * view translated through the ConstantOTAv2 maps.
 */
using System;
using System.Xml.Serialization;
using LormeRa;
using System.Globalization;

namespace Structure
{
    [Serializable()]
    [XmlRoot("creditCard")]
    public class BrisavelCreditCard
    {
        [XmlIgnore()]
        public bool _OnlyForXmlCardTypeSpecified = true;

        [XmlIgnore()]
        public bool CardHolderSpecified = true;

        [XmlIgnore()]
        public bool ExpiryDateSpecified = true;

        [XmlIgnore()]
        public bool NumberSpecified = true;

        /// <summary>
        /// Private constructor, only serialization usage available
        /// </summary>
        private BrisavelCreditCard()
        {
        }

        /// <summary>
        /// Constructor use to create an object
        /// </summary>
        public BrisavelCreditCard( string number, string cardHolder, string country, string expiryDate, Nullable<ConstantOTAv2.CardType> cardType )
        {
            if( number != null ) this.Number = number; else this.NumberSpecified = false;
            if( cardHolder != null ) this.CardHolder = cardHolder; else this.CardHolderSpecified = false;
            if( expiryDate != null ) this.ExpiryDate = expiryDate; else this.ExpiryDateSpecified = false;
            // CardType is assigned through its setter, so the attribute holds the mapped text
            // rather than the enum value.
            if( cardType != null ) this.CardType = cardType.Value; else this._OnlyForXmlCardTypeSpecified = false;
        }

        [XmlAttribute("number")]
        public string Number { get; set; }

        [XmlAttribute("cardHolder")]
        public string CardHolder { get; set; }

        [XmlAttribute("expiryDate")]
        public string ExpiryDate { get; set; }

        [XmlIgnore()]
        public DateTime ExpiryDateDefaultFormated
        {
            get
            {
                // The stored text has no day, so "-01" is appended before parsing: "2014-09"
                // becomes 1 September 2014. A null value yields DateTime.MinValue.
                return (this.ExpiryDate == null ? DateTime.MinValue : DateTime.ParseExact(this.ExpiryDate + "-01", "yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            set
            {
                // Only year and month are kept: 23 September 2014 is stored as "2014-09" and reads
                // back as the first of that month.
                this.ExpiryDate = ((DateTime)value).ToString("yyyy-MM", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("cardType")]
        public string _OnlyForXmlCardType { get; set; }

        [XmlIgnore()]
        public ConstantOTAv2.CardType CardType
        {
            get
            {
                // Looks up the attribute text in StringToCardType, so the text must be a key of
                // that map.
                return ConstantOTAv2.StringToCardType[this._OnlyForXmlCardType];
            }
            set
            {
                this._OnlyForXmlCardType = ConstantOTAv2.CardTypeToString[value];
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelCreditCard, this);
        }
    }
}
