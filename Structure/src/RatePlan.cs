using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;RatePlan&gt; element is a complex type that represents the rate requests as well as any special requests and guest information.
    /// </summary>
    [System.Serializable]
    [XmlRoot("RatePlan")]
    public class RatePlan 
    {
        /// <summary>
        /// Parameterless constructor for the serializer. It starts with an empty description list
        /// so the property is never null.
        /// </summary>
        private RatePlan()
        {
            this.RatePlanDescription = new List<Text>();
        }

        
        /// <param name="ratePlanCode">The code you match to defines the &quot;message&quot; we are giving to the guest, such as renewal, new guest, etc.</param>
        /// <param name="ratePlanType">Code will define the &quot;message&quot; we are giving to the guest, such as renewal, new guest, etc.</param>
        /// <param name="ratePlanDescription">Description as it is displayed to the guest of what the Rate Plan is.</param>
        public RatePlan(string ratePlanCode, string ratePlanType, List<Text> ratePlanDescription)
        {
            if (ratePlanCode != null) {
                this.RatePlanCode = ratePlanCode;
            } else {
                this.RatePlanCodeSpecified = false;
            }
            if (ratePlanType != null) {
                this.RatePlanType = ratePlanType;
            } else {
                this.RatePlanTypeSpecified = false;
            }
            // The list is copied. A null description becomes an empty list with its flag off, so
            // the RatePlanDescription wrapper element is left out.
            if (ratePlanDescription != null) {
                this.RatePlanDescription = new List<Text>(ratePlanDescription);
            } else {
                this.RatePlanDescription = new List<Text>();
                this.RatePlanDescriptionSpecified = false;
            }
            // This is set unconditionally because this overload takes no inclusions.
            this.RatePlanInclusionsSpecified = false;
        }

        
        /// <param name="ratePlanCode">The code you match to defines the &quot;message&quot; we are giving to the guest, such as renewal, new guest, etc.</param>
        /// <param name="ratePlanType">Code will define the &quot;message&quot; we are giving to the guest, such as renewal, new guest, etc.</param>
        /// <param name="ratePlanDescription">Description as it is displayed to the guest of what the Rate Plan is.</param>
        /// <param name="ratePlanInclusions">Any inclusions or how many nights you need to stay for a promotion.</param>
        public RatePlan(string ratePlanCode, string ratePlanType, List<Text> ratePlanDescription, RatePlanInclusions ratePlanInclusions)
        {
            if (ratePlanCode != null) {
                this.RatePlanCode = ratePlanCode;
            } else {
                this.RatePlanCodeSpecified = false;
            }
            if (ratePlanType != null) {
                this.RatePlanType = ratePlanType;
            } else {
                this.RatePlanTypeSpecified = false;
            }
            if (ratePlanDescription != null) {
                this.RatePlanDescription = new List<Text>(ratePlanDescription);
            } else {
                this.RatePlanDescription = new List<Text>();
                this.RatePlanDescriptionSpecified = false;
            }
            // Null inclusions leave the property null and turn off its Specified flag.
            if (ratePlanInclusions != null) {
                this.RatePlanInclusions = ratePlanInclusions;
            } else {
                this.RatePlanInclusionsSpecified = false;
            }
        }


        


    	/// <summary>
    	/// Gets or sets RatePlanCode
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("RatePlanCode")]
    	public string RatePlanCode { get; set; }
    
    	[XmlIgnore]
    	public bool RatePlanCodeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets RatePlanType
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("RatePlanType")]
    	public string RatePlanType { get; set; }
    
    	[XmlIgnore]
    	public bool RatePlanTypeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets RatePlanDescription
        /// </summary>
    	[System.Xml.Serialization.XmlArray("RatePlanDescription")]
    	public List<Text> RatePlanDescription { get; set; }
    
    	/// <summary>
    	/// The flag controls the whole RatePlanDescription wrapper element, not the individual Text
    	/// items inside it.
    	/// </summary>
    	[XmlIgnore]
    	public bool RatePlanDescriptionSpecified = true;
    
    	/// <summary>
    	/// Gets or sets RatePlanInclusions
        /// </summary>
    	[System.Xml.Serialization.XmlElement("RatePlanInclusions")]
    	public RatePlanInclusions RatePlanInclusions { get; set; }
    
    	/// <summary>
    	/// The flag is checked by the serializer together with the RatePlanInclusions property.
    	/// </summary>
    	[XmlIgnore]
    	public bool RatePlanInclusionsSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two RatePlan objects are equal when their contents match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as RatePlan, this);
        }

    }
}
