using System;
using System.Xml.Serialization;

using LormeRa;

namespace Structure
{
    /// <summary>
    /// This can be either valid OTAv1 or OTAv2.
    /// </summary>
    [Serializable]
    [XmlRoot("Error")]
    public class Error
    {
        #region Constructors
        /// <summary>
        /// Required by XmlSerializer. All the Specified flags stay true.
        /// </summary>
        private Error()
        {
        }

        /// <summary>
        /// Exactly one of PMSCode or CRSCode is written, depending on isPmsCode. The other flag is
        /// turned off.
        /// </summary>
        public Error(string pmsOrCrsCode, bool isPmsCode, string description)
        {
            if (isPmsCode)
            {
                PmsCode = pmsOrCrsCode;
                CrsCodeSpecified = false;
            }
            else
            {
                CrsCode = pmsOrCrsCode;
                PmsCodeSpecified = false;
            }

            LanguageSpecified = false;
            TypeSpecified = false;
            ShortTextSpecified = false;
            CodeSpecified = false;
            CodeAttributeSpecified = false;
            Description = description;
            ErrorTextSpecified = false;
        }

        /// <summary>
        /// OTAv2 form: only the Code and Description elements are emitted.
        /// </summary>
        public Error(string code, string description)
        {
            PmsCodeSpecified = false;
            CrsCodeSpecified = false;
            LanguageSpecified = false;
            TypeSpecified = false;
            ShortTextSpecified = false;
            Code = code;
            CodeAttributeSpecified = false;
            Description = description;
            ErrorTextSpecified = false;
        }

        /// <summary>
        /// OTAv1 form: the code goes into the Code attribute and errorText into the element's text
        /// content. The PMS, CRS, Code element and Description members are suppressed.
        /// </summary>
        public Error(string language, string type, string shortText, string code, string errorText)
        {
            PmsCodeSpecified = false;
            CrsCodeSpecified = false;
            Language = language;
            Type = type;
            ShortText = shortText;
            CodeAttribute = code;
            CodeSpecified = false;
            DescriptionSpecified = false;
            ErrorText = errorText;
        }
        #endregion


        #region Properties(8)
        /// <summary>
        /// Each Specified flag below defaults to true. Any constructor that does not turn a flag
        /// off leaves that member eligible for output.
        /// </summary>
        [XmlElement("PMSCode")]
        public string PmsCode { get; set; }
        /// <summary>
        /// CRSCode wants to store error message returned by PMS in it. NEVER EVER previously enumerated codes!
        /// </summary>
        [XmlElement("CRSCode")]
        public string CrsCode { get; set; }
        /// <summary>
        /// OTAv1.
        /// </summary>
        [XmlAttribute("Language")]
        public string Language { get; set; }
        /// <summary>
        /// OTAv1.
        /// </summary>
        [XmlAttribute("Type")]
        public string Type { get; set; }
        /// <summary>
        /// OTAv1.
        /// </summary>
        [XmlAttribute("ShortText")]
        public string ShortText { get; set; }
        /// <summary>
        /// OTAv2.
        /// </summary>
        [XmlElement("Code")]
        public string Code { get; set; }
        /// <summary>
        /// Honestly not sure if OTAv2 Error has this one or not.
        /// When there is a problem with the element(s) identified in Tags or DocURL attributes, this value indicates the nature of the problem. 
        /// Always is specified in OTAv1. NEVER!! previously enumerated codes.
        /// </summary>
        [XmlAttribute("Code")]
        public string CodeAttribute { get; set; }
        /// <summary>
        /// Code exists both as an element (Code) and as an attribute (CodeAttribute). They are told
        /// apart by XmlElement versus XmlAttribute.
        /// </summary>
        [XmlElement("Description")]
        public string Description { get; set; }
        /// <summary>
        /// OTAv1.
        /// </summary>
        [XmlText]
        public string ErrorText { get; set; }
        [XmlIgnore]
        public bool CrsCodeSpecified = true;
        [XmlIgnore]
        public bool PmsCodeSpecified = true;
        [XmlIgnore]
        public bool LanguageSpecified = true;
        [XmlIgnore]
        public bool TypeSpecified = true;
        [XmlIgnore]
        public bool ShortTextSpecified = true;
        [XmlIgnore]
        public bool CodeSpecified = true;
        [XmlIgnore]
        public bool CodeAttributeSpecified = true;
        [XmlIgnore]
        public bool DescriptionSpecified = true;
        [XmlIgnore]
        public bool ErrorTextSpecified = true;
        #endregion


        #region Methods(1,2)
        public static Error GetTestObject()
        {
            return new Error("xxx", "DB connection");
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Fields are compared by the helper, while the hash stays reference-based.
            return UnitTestHelper.AreObjectsEqual(obj as Error, this);
        }
        #endregion
    }
}
