using System.Xml.Serialization;
using System;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;GuestCount&gt; element is a complex type that defines the number of guests in a room.
    /// </summary>
    [System.Serializable]
    [XmlRoot("GuestCount")]
    public class GuestCount 
    {
        /// <summary>
        /// Parameterless constructor needed by the serializer for deserialisation.
        /// </summary>
        private GuestCount()
        {
        }

        
        /// <param name="ageQualifyingCode">Numeric code to identify the age bracket of these guests, for RFP we will only accept adults and set this value to 10.</param>
        /// <param name="count">How many guests were in the room.</param>
        public GuestCount(string ageQualifyingCode, string count)
        {
            // Each null argument clears its Specified flag, which drops the matching attribute
            // from the output. Count is kept as a string and is not parsed or range-checked here.
            if (ageQualifyingCode != null) {
                this.AgeQualifyingCode = ageQualifyingCode;
            } else {
                this.AgeQualifyingCodeSpecified = false;
            }
            if (count != null) {
                this.Count = count;
            } else {
                this.CountSpecified = false;
            }
        }


        


    	/// <summary>
    	/// Gets or sets AgeQualifyingCode
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("AgeQualifyingCode")]
    	public string AgeQualifyingCode { get; set; }
    
    	/// <summary>
    	/// This flag follows the XmlSerializer naming rule: when it is false, the AgeQualifyingCode
    	/// attribute is not written.
    	/// </summary>
    	[XmlIgnore]
    	public bool AgeQualifyingCodeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets Count
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("Count")]
    	public string Count { get; set; }
    
    	[XmlIgnore]
    	public bool CountSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two GuestCount objects are equal when their contents match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as GuestCount, this);
        }

    }
}
