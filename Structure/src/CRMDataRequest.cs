/*
 * Describes one data request as XML: a code, a short and a long description, the query parameters
 * under DataRequestParam and the push settings under PushInfo.
 */
using System;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("CRMDataRequest")]
    public class CRMDataRequest
    {
        /// <summary>
        /// Each XxxSpecified flag is the XmlSerializer switch that decides whether the element of
        /// the same name is written. All start true, so every element is emitted unless code clears
        /// its flag.
        /// </summary>
        [XmlIgnore]
        public bool CodeSpecified = true;
        [XmlIgnore]
        public bool LongDescriptionSpecified = true;
        [XmlIgnore]
        public bool PushInfoSpecified = true;
        [XmlIgnore]
        public bool RequestSpecified = true;
        [XmlIgnore]
        public bool ShortDescriptionSpecified = true;

        private CRMDataRequest() {}

        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("ShortDescription")]
        public string ShortDescription { get; set; }

        [XmlElement("LongDescription")]
        public string LongDescription { get; set; }

        [XmlElement("DataRequestParam")]
        public CRMRequest Request { get; set; }

        [XmlElement("PushInfo")]
        public CRMPushInfo PushInfo { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMDataRequest, this, new string[0]);
        }
    }
}
