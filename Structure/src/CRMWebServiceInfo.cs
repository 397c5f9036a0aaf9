/*
 * Holds web service delivery settings for a push: a URL, a file type, a file name, and Username,
 * Password and HostKeyFingerprint elements.
 */
using System;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("WebServiceInfo")]
    public class CRMWebServiceInfo
    {
        [XmlIgnore]
        public bool _OnlyForXmlFileNameSpecified = true;
        /// <summary>
        /// FileTypeSpecified, HostKeyFingerprintSpecified, PasswordSpecified, UrlSpecified and
        /// UsernameSpecified are XmlSerializer switches for the member of the same name. All start
        /// true, so those elements are written unless code sets a flag to false.
        /// </summary>
        [XmlIgnore]
        public bool FileTypeSpecified = true;
        [XmlIgnore]
        public bool HostKeyFingerprintSpecified = true;
        [XmlIgnore]
        public bool PasswordSpecified = true;
        [XmlIgnore]
        public bool UrlSpecified = true;
        [XmlIgnore]
        public bool UsernameSpecified = true;

        private CRMWebServiceInfo() {}

        [XmlElement("URL")]
        public string Url { get; set; }

        [XmlElement("FileType")]
        public CRMFileType FileType { get; set; }

        [XmlElement("FileName")]
        public CRMFilename FileName { get; set; }

        [XmlElement("Username")]
        public string Username { get; set; }

        [XmlElement("Password")]
        public string Password { get; set; }

        [XmlElement("HostKeyFingerprint")]
        public string HostKeyFingerprint { get; set; }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMWebServiceInfo, this, new string[0]);
        }
    }
}
