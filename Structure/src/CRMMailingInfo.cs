/*
 * Holds mail delivery settings for a push: an Email element, a CRMFileType element and a
 * CRMFilename element.
 */
using System;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("MailingInfo")]
    public class CRMMailingInfo
    {
        [XmlIgnore]
        public bool _OnlyForXmlFileNameSpecified = true;
        [XmlIgnore]
        public bool EmailTypeSpecified = true;
        /// <summary>
        /// FileTypeSpecified controls whether FileType is written. It starts true, so the element
        /// is emitted unless code sets it to false.
        /// </summary>
        [XmlIgnore]
        public bool FileTypeSpecified = true;

        private CRMMailingInfo() {}

        [XmlElement("Email")]
        public string Email { get; set; }

        [XmlElement("FileType")]
        public CRMFileType FileType { get; set; }

        [XmlElement("FileName")]
        public CRMFilename FileName { get; set; }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMMailingInfo, this, new string[0]);
        }
    }
}
