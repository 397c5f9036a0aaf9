using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;ResGuest&gt; element is a complex type that represents the primary guest for a reservation. This guest should be the lead guest on a reservation, and the first guest entered into the reservation in a Central Reservation System (CRS). RFP
    /// </summary>
    [System.Serializable]
    [XmlRoot("ResGuest")]
    public class ResGuest 
    {
        /// <summary>
        /// Parameterless constructor for the serializer. It sets Profiles to an empty list so that
        /// deserialised objects never hold a null list.
        /// </summary>
        private ResGuest()
        {
            this.Profiles = new List<ProfileInfo>();
        }

        
        /// <param name="resGuestRph">Unique identifier for the primary resident guest on the reservation.</param>
        /// <param name="ageQualifyingCode">Used to identify the Age Qualifying Code for the guest, and would be set to 10 for adult guests for RFP.</param>
        /// <param name="profiles">A list of profile information that identifies the guest being checked-in, a guest contact, etc.</param>
        public ResGuest(string resGuestRph, string ageQualifyingCode, List<ProfileInfo> profiles)
        {
            // A null argument leaves the value unset and turns off its Specified flag, so the
            // serializer leaves the attribute out of the XML.
            if (resGuestRph != null) {
                this.ResGuestRph = resGuestRph;
            } else {
                this.ResGuestRphSpecified = false;
            }
            if (ageQualifyingCode != null) {
                this.AgeQualifyingCode = ageQualifyingCode;
            } else {
                this.AgeQualifyingCodeSpecified = false;
            }
            // The list is copied, so later changes to the caller's list do not reach this object.
            // A null list becomes an empty list that is flagged as not specified.
            if (profiles != null) {
                this.Profiles = new List<ProfileInfo>(profiles);
            } else {
                this.Profiles = new List<ProfileInfo>();
                this.ProfilesSpecified = false;
            }
        }


        


    	/// <summary>
    	/// Gets or sets ResGuestRph
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("ResGuestRPH")]
    	public string ResGuestRph { get; set; }
    
    	/// <summary>
    	/// XmlSerializer pairs a field named &lt;Property&gt;Specified with that property and
    	/// writes the property only when the field is true.
    	/// </summary>
    	[XmlIgnore]
    	public bool ResGuestRphSpecified = true;
    
    	/// <summary>
    	/// Gets or sets AgeQualifyingCode
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("AgeQualifyingCode")]
    	public string AgeQualifyingCode { get; set; }
    
    	[XmlIgnore]
    	public bool AgeQualifyingCodeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets Profiles
    	/// </summary>
    	[System.Xml.Serialization.XmlArray("Profiles")]
    	public List<ProfileInfo> Profiles { get; set; }
    
    	[XmlIgnore]
    	public bool ProfilesSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Comparison is by content through UnitTestHelper, not by reference.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as ResGuest, this);
        }

    }
}
