/*
 * Root of a request document: a CRMRequests element whose CRMDataRequests list holds one
 * CRMDataRequest item per request.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Mingus.Logger;
using Mingus.XMLSchema;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("CRMRequests")]
    public class CRMRequests
    {
        /// <summary>
        /// The list is created up front, so the property is not null even when the XML has no
        /// CRMDataRequests element.
        /// </summary>
        private CRMRequests()
        {
            this.CRMDataRequests = new List<CRMDataRequest>();
        }

        [XmlArray("CRMDataRequests")]
        [XmlArrayItem("CRMDataRequest")]
        public List<CRMDataRequest> CRMDataRequests { get; set; }

        public void Validate()
        {
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMRequests, this, new string[0]);
        }
    }
}
