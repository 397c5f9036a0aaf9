/*
 * Holds the query part of a data request: an OutputData element, a Filter element and a Response
 * text that goes to XML as a CDATA section.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("DataRequestParam")]
    public class CRMRequest
    {
        private CRMRequest() {}

        [XmlElement("OutputData")]
        public CRMOutputData OutputData { get; set; }

        [XmlElement("Filter")]
        public CRMFilter Filter { get; set; }

        [XmlIgnore]
        public string Response { get; set; }

        /// <summary>
        /// The getter wraps Response in one CDATA section, so markup inside it is written as is.
        /// The setter keeps only the Value of the first node, so the array must have at least one
        /// item.
        /// </summary>
        [XmlElement("Response")]
        public XmlNode[] CDataContent
        {
            get
            {
                return Response == null ? null : new[] {new XmlDocument().CreateCDataSection(Response)};
            }
            set
            {
                Response = value == null ? null : value[0].Value;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMRequest, this, new string[0]);
        }
    }
}
