using System.Xml.Serialization;
using System;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;ResGuestRPH&gt; element is a complex type that contains information about the guest by Reservation Guest Room Item Primary Key (RPH).
    /// </summary>
    [System.Serializable]
    [XmlRoot("ResGuestRPH")]
    public class ResGuestRph 
    {
        /// <summary>
        /// Parameterless constructor for the serializer.
        /// </summary>
        private ResGuestRph()
        {
        }

        
        /// <param name="rph">Unique identifier for the resident guest on the reservation.</param>
        public ResGuestRph(string rph)
        {
            // A null rph turns off RphSpecified, so the RPH attribute is left out of the output.
            if (rph != null) {
                this.Rph = rph;
            } else {
                this.RphSpecified = false;
            }
        }


        


    	/// <summary>
    	/// Gets or sets Rph
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("RPH")]
    	public string Rph { get; set; }
    
    	[XmlIgnore]
    	public bool RphSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two ResGuestRph objects are equal when their Rph value and flag match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as ResGuestRph, this);
        }

    }
}
