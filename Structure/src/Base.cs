/*
 * Carries a pre-tax amount with its decimal places, currency code and fees-excluded indicator, all
 * written as XML attributes of a Base element. Every value is a string paired with a ...Specified
 * flag that starts true. The public constructor clears a flag when its argument is null. Equality
 * goes through UnitTestHelper.AreObjectsEqual.
 */
using LormeRa;
using System;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot(ElementName = "Base")]
    public class Base
    {
        #region Attribute
        /// <summary>
        /// These presence switches start at true, so an instance made by the private constructor
        /// marks all four attributes as present even though none holds a value.
        /// </summary>
        [XmlIgnore]
        public bool AdditionalFeesExcludedIndicatorSpecified = true;

        [XmlIgnore]
        public bool AmountBeforeTaxSpecified = true;

        [XmlIgnore]
        public bool CurrencyCodeSpecified = true;

        [XmlIgnore]
        public bool DecimalPlacesSpecified = true;

        #endregion

        #region Constructor
        private Base()
        {
        }

        public Base(string amountBeforeTax, string decimalPlaces, string currencyCode, string additionalFeesExcludedIndicator)
        {
            // Each argument is checked on its own. For example, ("100", null, "CAD", null) keeps
            // AmountBeforeTax and CurrencyCode and clears DecimalPlacesSpecified and
            // AdditionalFeesExcludedIndicatorSpecified.
            if (amountBeforeTax != null)
            { AmountBeforeTax = amountBeforeTax; }
            else
            {
                AmountBeforeTaxSpecified = false;
            }

            if (decimalPlaces != null)
            { DecimalPlaces = decimalPlaces; }
            else
            {
                DecimalPlacesSpecified = false;
            }

            if (currencyCode != null)
            { CurrencyCode = currencyCode; }
            else
            {
                CurrencyCodeSpecified = false;
            }

            if (additionalFeesExcludedIndicator != null)
            { AdditionalFeesExcludedIndicator = additionalFeesExcludedIndicator; }
            else
            {
                AdditionalFeesExcludedIndicatorSpecified = false;
            }
        }

        #endregion

        #region Element
        /// <summary>
        /// The amount and its decimal places are kept as text, so this class never parses or
        /// formats a number.
        /// </summary>
        [XmlAttribute("AmountBeforeTax")]
        public string AmountBeforeTax { get; set; }

        [XmlAttribute("DecimalPlaces")]
        public string DecimalPlaces { get; set; }

        [XmlAttribute("CurrencyCode")]
        public string CurrencyCode { get; set; }

        [XmlAttribute("AdditionalFeesExcludedIndicator")]
        public string AdditionalFeesExcludedIndicator { get; set; }
        #endregion

        #region Method
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The as cast turns any argument that is not a Base into null before the comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Base, this);
        }
        #endregion
    }
}
