using System.Xml.Serialization;
using System;
using LormeRa;
using System.Linq;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;Total&gt; element is a complex type of attributes defining the rate of the specific room based on number of times booked.
    /// </summary>
    [System.Serializable]
    [XmlRoot("Total")]
    public class Total 
    {
        /// <summary>
        /// Parameterless constructor for the serializer.
        /// </summary>
        private Total()
        {
        }

        
        /// <param name="amountBeforeTax">Any additional charges that may be associated with the reservation.</param>
        /// <param name="amountAfterTax">Any additional charges that may be associated with the reservation.</param>
        /// <param name="currencyCode">Currency that we are trying to charge or the currency that the charges are being recorded in.</param>
        /// <param name="additionalFeesExcludedIndicator">True if the total does not include additional fees, false if the total includes additional fees.</param>
        public Total(string amountBeforeTax, string amountAfterTax, string decimalPlaces, string currencyCode, string additionalFeesExcludedIndicator)
        {
            this.PaidAmountSpecified = false;
            this.DueAmountSpecified = false;
            // Every amount is kept as a string exactly as given. No parsing, rounding or check
            // against DecimalPlaces is done here.
            if (amountBeforeTax != null) {
                this.AmountBeforeTax = amountBeforeTax;
            } else {
                this.AmountBeforeTaxSpecified = false;
            }
            if (amountAfterTax != null) {
                this.AmountAfterTax = amountAfterTax;
            } else {
                this.AmountAfterTaxSpecified = false;
            }
            if (decimalPlaces != null) {
                this.DecimalPlaces = decimalPlaces;
            } else {
                this.DecimalPlacesSpecified = false;
            }
            if (currencyCode != null) {
                this.CurrencyCode = currencyCode;
            } else {
                this.CurrencyCodeSpecified = false;
            }
            if (additionalFeesExcludedIndicator != null) {
                this.AdditionalFeesExcludedIndicator = additionalFeesExcludedIndicator;
            } else {
                this.AdditionalFeesExcludedIndicatorSpecified = false;
            }
        }

        
        /// <param name="amountBeforeTax">Any additional charges that may be associated with the reservation.</param>
        /// <param name="paidAmount">Total amount already paid by guests in properties based in MN.</param>
        /// <param name="dueAmount">Total amount due from the guest, can be negative (meaning that you owe the guest money) but usually positive (meaning that the guest owes you money).</param>
        /// <param name="amountAfterTax">Any additional charges that may be associated with the reservation.</param>
        /// <param name="currencyCode">Currency that we are trying to charge or the currency that the charges are being recorded in.</param>
        /// <param name="additionalFeesExcludedIndicator">True if the total does not include additional fees, false if the total includes additional fees.</param>
        public Total(string amountBeforeTax, string paidAmount, string dueAmount, string amountAfterTax, string decimalPlaces, string currencyCode, string additionalFeesExcludedIndicator)
        {
            if (amountBeforeTax != null) {
                this.AmountBeforeTax = amountBeforeTax;
            } else {
                this.AmountBeforeTaxSpecified = false;
            }
            if (paidAmount != null) {
                this.PaidAmount = paidAmount;
            } else {
                this.PaidAmountSpecified = false;
            }
            // DueAmount may be negative, and it is passed through unchanged.
            if (dueAmount != null) {
                this.DueAmount = dueAmount;
            } else {
                this.DueAmountSpecified = false;
            }
            if (amountAfterTax != null) {
                this.AmountAfterTax = amountAfterTax;
            } else {
                this.AmountAfterTaxSpecified = false;
            }
            if (decimalPlaces != null) {
                this.DecimalPlaces = decimalPlaces;
            } else {
                this.DecimalPlacesSpecified = false;
            }
            if (currencyCode != null) {
                this.CurrencyCode = currencyCode;
            } else {
                this.CurrencyCodeSpecified = false;
            }
            if (additionalFeesExcludedIndicator != null) {
                this.AdditionalFeesExcludedIndicator = additionalFeesExcludedIndicator;
            } else {
                this.AdditionalFeesExcludedIndicatorSpecified = false;
            }
        }


        


    	/// <summary>
    	/// Gets or sets PaidAmount
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("PaidAmount")]
    	public string PaidAmount { get; set; }
    
    	/// <summary>
    	/// The serializer writes PaidAmount only while this flag is true. It defaults to true, so
    	/// code that assigns the property after construction must also make sure this flag is set.
    	/// </summary>
    	[XmlIgnore]
    	public bool PaidAmountSpecified = true;
    
    	/// <summary>
    	/// Gets or sets DueAmount
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("DueAmount")]
    	public string DueAmount { get; set; }
    
    	/// <summary>
    	/// Same Specified rule as PaidAmount, here for DueAmount.
    	/// </summary>
    	[XmlIgnore]
    	public bool DueAmountSpecified = true;
    
    	/// <summary>
    	/// Gets or sets AmountBeforeTax
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("AmountBeforeTax")]
    	public string AmountBeforeTax { get; set; }
    
    	[XmlIgnore]
    	public bool AmountBeforeTaxSpecified = true;
    
    	/// <summary>
    	/// Gets or sets AmountAfterTax
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("AmountAfterTax")]
    	public string AmountAfterTax { get; set; }
    
    	[XmlIgnore]
    	public bool AmountAfterTaxSpecified = true;
    
    	/// <summary>
    	/// Gets or sets DecimalPlaces
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("DecimalPlaces")]
    	public string DecimalPlaces { get; set; }
    
    	[XmlIgnore]
    	public bool DecimalPlacesSpecified = true;
    
    	/// <summary>
    	/// Gets or sets CurrencyCode
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("CurrencyCode")]
    	public string CurrencyCode { get; set; }
    
    	[XmlIgnore]
    	public bool CurrencyCodeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets AdditionalFeesExcludedIndicator
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("AdditionalFeesExcludedIndicator")]
    	public string AdditionalFeesExcludedIndicator { get; set; }
    
    	/// <summary>
    	/// The indicator is a string, not a bool, so whatever text is passed in is written to the
    	/// attribute as it stands.
    	/// </summary>
    	[XmlIgnore]
    	public bool AdditionalFeesExcludedIndicatorSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two Total objects are equal when all their attributes and flags match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Total, this);
        }

    }
}
