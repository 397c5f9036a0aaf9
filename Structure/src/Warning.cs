/*
 * Models a warning that serializes as either the OTAv1 or the OTAv2 shape. OTAv1 uses Language,
 * Type, ShortText and Code attributes with the text as element content, while OTAv2 uses Code,
 * Description and PMS/CRS code elements. Each constructor fills one shape and turns off the
 * Specified flags of the fields it leaves empty, so the other shape's members are not written.
 * Equality is delegated to UnitTestHelper for tests.
 */
using System;
using System.Xml.Serialization;

using LormeRa;

namespace Structure
{
    /// <summary>
    /// This can be either valid OTAv1 or OTAv2.
    /// </summary>
    [Serializable]
    [XmlRoot("Warning")]
    public class Warning
    {
        #region Constructors

        /// <summary>
        /// This is the only parameterless constructor, and it leaves every Specified flag at true.
        /// </summary>
        private Warning()
        {
        }

        /// <summary>
        /// Only one of PMSCode and CRSCode is written, chosen by isPmsCode; the other one's flag is
        /// turned off.
        /// </summary>
        public Warning(string pmsOrCrsCode, bool isPmsCode, string description)
        {
            if (isPmsCode)
            {
                PmsCode = pmsOrCrsCode;
                CrsCodeSpecified = false;
            }
            else
            {
                PmsCodeSpecified = false;
                CrsCode = pmsOrCrsCode;
            }

            LanguageSpecified = false;
            TypeSpecified = false;
            ShortTextSpecified = false;
            CodeSpecified = false;
            CodeAttributeSpecified = false;
            Description = description;
            WarningTextSpecified = false;
        }

        /// <summary>
        /// Both PMS and CRS flags stay on, so both elements are written, even when a value is null.
        /// </summary>
        public Warning(string pmsCode, string crsCode, string description)
        {
            PmsCode = pmsCode;
            CrsCode = crsCode;
            LanguageSpecified = false;
            TypeSpecified = false;
            ShortTextSpecified = false;
            CodeSpecified = false;
            CodeAttributeSpecified = false;
            Description = description;
            WarningTextSpecified = false;
        }

        /// <summary>
        /// OTAv2 form: only the Code and Description elements remain turned on.
        /// </summary>
        public Warning(string code, string description)
        {
            PmsCodeSpecified = false;
            CrsCodeSpecified = false;
            LanguageSpecified = false;
            TypeSpecified = false;
            ShortTextSpecified = false;
            Code = code;
            CodeAttributeSpecified = false;
            Description = description;
            WarningTextSpecified = false;
        }

        /// <summary>
        /// OTAv1 form: the code goes to the Code attribute, not the element, and warningText
        /// becomes the element's text.
        /// </summary>
        public Warning(string language, string type, string shortText, string code, string warningText)
        {
            PmsCodeSpecified = false;
            CrsCodeSpecified = false;
            Language = language;
            Type = type;
            ShortText = shortText;
            // The Code element flag is turned off just below, so the same value is not also
            // written as a child element.
            CodeAttribute = code;
            CodeSpecified = false;
            DescriptionSpecified = false;
            WarningText = warningText;
        }

        #endregion


        #region Properties(9)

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
        [XmlElement("Description")]
        public string Description { get; set; }
        /// <summary>
        /// OTAv1.
        /// </summary>
        [XmlText]
        public string WarningText { get; set; }
        /// <summary>
        /// Not serialized and not set by any constructor here.
        /// </summary>
        [XmlIgnore]
        public string RphNumber { get; set; }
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
        public bool WarningTextSpecified = true;
        #endregion


        #region Methods(1,2)

        public static Warning GetTestObject()
        {
            return new Warning("xxx", "No availability");
        }

        public static Warning GetPriceTestObject()
        {
            // Differs from GetTestObject only in its description text.
            return new Warning("xxx", "No price");
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The other object is cast with as, so an object of another type reaches the helper as
            // null.
            return UnitTestHelper.AreObjectsEqual(obj as Warning, this);
        }

        #endregion
    }
}
