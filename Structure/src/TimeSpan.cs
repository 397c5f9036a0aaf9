/*
 * Holds a reservation's start and end dates as yyyy-MM-dd text in the Start and End XML
 * attributes, with StartDate and EndDate parsing and formatting that text. The constructor sets
 * each given date and, for a null one, clears its Specified flag so XmlSerializer leaves that
 * attribute out. Within namespace Structure, the name TimeSpan binds to this class rather than
 * System.TimeSpan.
 */
using System.Xml.Serialization;
using System;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;TimeSpan&gt; element is a complex type that contains the start and end dates for the requested reservation.
    /// </summary>
    [System.Serializable]
    [XmlRoot("TimeSpan")]
    public class TimeSpan 
    {
        private TimeSpan()
        {
        }

        
        /// <param name="startDate">Start date of the reservation.</param>
        /// <param name="endDate">End date of the reservation.</param>
        public TimeSpan(DateTime? startDate, DateTime? endDate)
        {
            if (startDate.HasValue) {
                this.StartDate = startDate.Value;
            } else {
                this._OnlyForXmlStartDateSpecified = false;
            }
            if (endDate.HasValue) {
                this.EndDate = endDate.Value;
            } else {
                this._OnlyForXmlEndDateSpecified = false;
            }
        }


        


        [System.Xml.Serialization.XmlAttribute("Start")]
        public string _OnlyForXmlStartDate { get; set; }
    
    	[XmlIgnore]
    	public DateTime StartDate
    	{
    		get
    		{ 
    			// A missing attribute reads as DateTime.MinValue, and text not exactly in
    			// yyyy-MM-dd form makes ParseExact throw FormatException.
    			return _OnlyForXmlStartDate != null ? DateTime.ParseExact(_OnlyForXmlStartDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue;
             }
    
    		set
    		{
    			// Only the date part is kept, so a value set with a time of day reads back as
    			// midnight of that day.
    			_OnlyForXmlStartDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    		}
    	}
    
    	/// <summary>
    	/// XmlSerializer pairs this flag with _OnlyForXmlStartDate by name; within this class it
    	/// turns false only when the public constructor gets a null start date.
    	/// </summary>
    	[XmlIgnore]
    	public bool _OnlyForXmlStartDateSpecified = true;
    
    	[System.Xml.Serialization.XmlAttribute("End")]
        public string _OnlyForXmlEndDate { get; set; }
    
    	[XmlIgnore]
    	public DateTime EndDate
    	{
    		get
    		{ 
    			return _OnlyForXmlEndDate != null ? DateTime.ParseExact(_OnlyForXmlEndDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue;
             }
    
    		set
    		{
    			_OnlyForXmlEndDate = value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    		}
    	}
    
    	[XmlIgnore]
    	public bool _OnlyForXmlEndDateSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as TimeSpan, this);
        }

    }
}
