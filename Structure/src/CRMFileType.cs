/*
 * Maps a FileType XML element. Its text content holds the file type name, and it carries Encoding
 * and Separator attributes. Typed properties translate the raw strings through ConstantCRM lookup
 * tables in both directions. Encoding is excluded from JSON, so JSON output carries only the raw
 * encoding string.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using LormeRa;
using Newtonsoft.Json;

namespace Structure
{
    [XmlRoot("FileType"), Serializable()]
    public class CRMFileType
    {
        /// <summary>
        /// XmlText places this value in the element's text content rather than in an attribute.
        /// </summary>
        [XmlText()]
        public string _OnlyForXmlFileType;

        [XmlIgnore()]
        public bool _OnlyForXmlEncodingSpecified = true;

        [XmlIgnore()]
        public bool _OnlyForXmlFileTypeSpecified = true;

        /// <summary>
        /// This is the only constructor and it is private, so code outside the class cannot create
        /// one with new.
        /// </summary>
        private CRMFileType()
        {
        }

        [XmlIgnore()]
        public ConstantCRM.FileType FileType
        {
            get
            {
                // The text is lowercased before the lookup. A null text throws at ToLowerInvariant
                // before the table is consulted.
                return ConstantCRM.StringToFileType[_OnlyForXmlFileType.ToLowerInvariant()];
            }
            set
            {
                _OnlyForXmlFileType = ConstantCRM.FileTypeToString[value];
            }
        }

        [XmlAttribute("Encoding")]
        public String _OnlyForXmlEncoding
        { get; set; }

        [XmlIgnore(), JsonIgnore()]
        public Encoding Encoding
        {
            get
            {
                // The name is upper-cased before the lookup, and a null attribute throws here in
                // the same way.
                return ConstantCRM.StringToEncoding[_OnlyForXmlEncoding.ToUpperInvariant()];
            }
            set
            {
                _OnlyForXmlEncoding = ConstantCRM.EncodingToString[value];
            }
        }

        [XmlAttribute("Separator")]
        public String Separator
        { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMFileType, this);
        }
    }
}
