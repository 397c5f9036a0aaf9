using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;RoomRate&gt; element is a complex type that defines rooms and rates for a room.
    /// </summary>
    [System.Serializable]
    [XmlRoot("RoomRate")]
    public class RoomRate 
    {
        /// <summary>
        /// Parameterless constructor for the serializer. Rates starts as an empty list.
        /// </summary>
        private RoomRate()
        {
            this.Rates = new List<Rate>();
        }

        
        /// <param name="effectiveDate">Effective date or start date of the rate plan.  EffectiveDate cannot be greater than ExpireDate.</param>
        /// <param name="expireDate">Expire date or end date of the rate plan.  ExpireDate cannot be less than EffectiveDate.</param>
        /// <param name="roomTypeCode">Code for the room being reserved.</param>
        /// <param name="numberOfUnits">Multiplier to the number of rates.  Usually set to 1.</param>
        /// <param name="ratePlanCode">The rate plan guest is requesting.</param>
        /// <param name="rates">A list of rates if there is a multi-night reservation and rates charged differ by night.</param>
        public RoomRate(DateTime? effectiveDate, DateTime? expireDate, string roomTypeCode, string numberOfUnits, string ratePlanCode, List<Rate> rates)
        {
            // A missing date turns off the flag for the backing string field, which is the value
            // that actually gets serialised.
            if (effectiveDate.HasValue) {
                this.EffectiveDate = effectiveDate.Value;
            } else {
                this._OnlyForXmlEffectiveDateSpecified = false;
            }
            if (expireDate.HasValue) {
                this.ExpireDate = expireDate.Value;
            } else {
                this._OnlyForXmlExpireDateSpecified = false;
            }
            if (roomTypeCode != null) {
                this.RoomTypeCode = roomTypeCode;
            } else {
                this.RoomTypeCodeSpecified = false;
            }
            if (numberOfUnits != null) {
                this.NumberOfUnits = numberOfUnits;
            } else {
                this.NumberOfUnitsSpecified = false;
            }
            if (ratePlanCode != null) {
                this.RatePlanCode = ratePlanCode;
            } else {
                this.RatePlanCodeSpecified = false;
            }
            // The list is copied. A null list becomes an empty list with its flag off, so the
            // Rates element is left out.
            if (rates != null) {
                this.Rates = new List<Rate>(rates);
            } else {
                this.Rates = new List<Rate>();
                this.RatesSpecified = false;
            }
        }


        


        /// <summary>
        /// This string is the serialised form, in yyyy-MM-dd. EffectiveDate wraps it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("EffectiveDate")]
        public string _OnlyForXmlEffectiveDate { get; set; }
    
    	[XmlIgnore]
    	public DateTime EffectiveDate
    	{
    		get
    		{ 
    			// Returns DateTime.MinValue when the value is unset. Any other text format makes
    			// ParseExact throw a FormatException.
    			return _OnlyForXmlEffectiveDate != null ? DateTime.ParseExact(_OnlyForXmlEffectiveDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue;
             }
    
    		set
    		{
    			// The time of day is dropped when the date is stored.
    			_OnlyForXmlEffectiveDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    		}
    	}
    
    	/// <summary>
    	/// This name must match the backing field _OnlyForXmlEffectiveDate for the XmlSerializer
    	/// Specified pattern to work.
    	/// </summary>
    	[XmlIgnore]
    	public bool _OnlyForXmlEffectiveDateSpecified = true;
    
    	[System.Xml.Serialization.XmlAttribute("ExpireDate")]
        public string _OnlyForXmlExpireDate { get; set; }
    
    	[XmlIgnore]
    	public DateTime ExpireDate
    	{
    		get
    		{ 
    			// Same parse rules as EffectiveDate: MinValue when unset, and an exception on bad
    			// text.
    			return _OnlyForXmlExpireDate != null ? DateTime.ParseExact(_OnlyForXmlExpireDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue;
             }
    
    		set
    		{
    			_OnlyForXmlExpireDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    		}
    	}
    
    	[XmlIgnore]
    	public bool _OnlyForXmlExpireDateSpecified = true;
    
    	/// <summary>
    	/// Gets or sets RoomTypeCode
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("RoomTypeCode")]
    	public string RoomTypeCode { get; set; }
    
    	[XmlIgnore]
    	public bool RoomTypeCodeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets NumberOfUnits
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("NumberOfUnits")]
    	public string NumberOfUnits { get; set; }
    
    	/// <summary>
    	/// NumberOfUnits is kept as a string and is not validated here.
    	/// </summary>
    	[XmlIgnore]
    	public bool NumberOfUnitsSpecified = true;
    
    	/// <summary>
    	/// Gets or sets RatePlanCode
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("RatePlanCode")]
    	public string RatePlanCode { get; set; }
    
    	[XmlIgnore]
    	public bool RatePlanCodeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets Rates
        /// </summary>
    	[System.Xml.Serialization.XmlArray("Rates")]
    	public List<Rate> Rates { get; set; }
    
    	[XmlIgnore]
    	public bool RatesSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two RoomRate objects are equal when their contents match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as RoomRate, this);
        }

    }
}
