/*
 * Describes the output of a request: the Field elements to return, a Distinct flag and two integer
 * attributes.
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
    [XmlRoot("OutputData")]
    public class CRMOutputData
    {
        private CRMOutputData() {}

        [XmlArray("Fields")]
        [XmlArrayItem("Field")]
        public List<CRMField> Fields { get; set; }

        [XmlAttribute("Distinct")]
        public bool IsDistinct { get; set; }

        /// <summary>
        /// The XML names differ from the property names: First maps to the MaxLine attribute and
        /// Skip maps to FirstLine. Keep this in mind when matching code to XML.
        /// </summary>
        [XmlAttribute("MaxLine")]
        public int First { get; set; }

        [XmlAttribute("FirstLine")]
        public int Skip { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMOutputData, this, new string[0]);
        }

    }
}
