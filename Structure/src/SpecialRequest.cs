using System.Xml.Serialization;
using System;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;SpecialRequest&gt; element is a complex type used to express a request for specific amenities with the reservation request, using codes/text that the receiving facility can process and return to guest as an item on the bill. Note: Identify and define the available amenities as part of the trading partner profile.
    /// </summary>
    [System.Serializable]
    [XmlRoot("SpecialRequest")]
    public class SpecialRequest 
    {
        /// <summary>
        /// Parameterless constructor for the serializer.
        /// </summary>
        private SpecialRequest()
        {
        }

        
        /// <param name="requestCode">The type of special request.</param>
        /// <param name="text">Additional text for the special request as it should be included in the bill.</param>
        public SpecialRequest(string requestCode, Text text)
        {
            // A null code turns off its Specified flag, so the RequestCode attribute is not
            // written.
            if (requestCode != null) {
                this.RequestCode = requestCode;
            } else {
                this.RequestCodeSpecified = false;
            }
            // A null Text leaves the property null and turns off TextSpecified, so no Text child
            // element is written.
            if (text != null) {
                this.Text = text;
            } else {
                this.TextSpecified = false;
            }
        }


        


    	/// <summary>
    	/// Gets or sets RequestCode
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("RequestCode")]
    	public string RequestCode { get; set; }
    
    	[XmlIgnore]
    	public bool RequestCodeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets Text
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("Text")]
    	public Text Text { get; set; }
    
    	/// <summary>
    	/// The serializer pairs this flag with the Text property by name.
    	/// </summary>
    	[XmlIgnore]
    	public bool TextSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two SpecialRequest objects are equal when their contents match, which includes the
        /// nested Text.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as SpecialRequest, this);
        }

    }
}
