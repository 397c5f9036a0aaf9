using System.Xml.Serialization;
using System;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;Text&gt; element is a complex type used to specify comment lines of free-form text and may include paragraph formatting. Multiple Text elements may exist within a section of the schema in order to provide additional language translations and display character limitations. The Text element also allows comments toable embedded within the XML.
    /// </summary>
    [System.Serializable]
    [XmlRoot("Text")]
    public class Text 
    {
        /// <summary>
        /// Parameterless constructor for the serializer.
        /// </summary>
        private Text()
        {
        }

        
        /// <param name="text">This is the main text of the element.</param>
        public Text(string text)
        {
            // The single-argument overload writes no Language attribute. On reading, the language
            // then comes back as en.
            this._OnlyForXmlLanguageSpecified = false;
            if (text != null) {
                this.TextContent = text;
            } else {
                this.TextContentSpecified = false;
            }
        }

        
        /// <param name="language">Which language the following content is in, will default to English if it is a language not listed here.</param>
        /// <param name="text">This is the main text of the element.</param>
        public Text(ConstantOTAv2.Language? language, string text)
        {
            if (language.HasValue) {
                this.Language = language.Value;
            } else {
                this._OnlyForXmlLanguageSpecified = false;
            }
            if (text != null) {
                this.TextContent = text;
            } else {
                this.TextContentSpecified = false;
            }
        }


        


        /// <summary>
        /// This string is the serialised Language value. It is filled and read through the
        /// ConstantOTAv2 lookup tables.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Language")]
        public string _OnlyForXmlLanguage { get; set; }
    
    	[XmlIgnore]
    	public ConstantOTAv2.Language Language
    	{
    		get
    		{ 
    			// An empty or whitespace value gives en. Any other value must be a key in
    			// StringToLanguage to be looked up.
    			return !string.IsNullOrWhiteSpace(_OnlyForXmlLanguage) ? ConstantOTAv2.StringToLanguage[_OnlyForXmlLanguage] : ConstantOTAv2.Language.en;
             }
    
    		set
    		{
    			// The value is mapped through LanguageToString, so Language and
    			// _OnlyForXmlLanguage always change together.
    			_OnlyForXmlLanguage = ConstantOTAv2.LanguageToString[value];
    		}
    	}
    
    	[XmlIgnore]
    	public bool _OnlyForXmlLanguageSpecified = true;
    
    	/// <summary>
    	/// Gets or sets TextContent
    	/// The Textcontent of the element
    	/// </summary>
        [System.Xml.Serialization.XmlText]
    	public string TextContent { get; set; }
    
    	[XmlIgnore]
    	public bool TextContentSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two Text objects are equal when their contents match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Text, this);
        }

    }
}
