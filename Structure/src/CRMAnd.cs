/*
 * Holds one AND node of a filter tree for XML. It may nest an OR node, another AND node and a list
 * of Field elements, so CRMAnd and CRMOr can nest to any depth.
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
    [XmlRoot("AND")]
    public class CRMAnd
    {
        private CRMAnd() {}

        [XmlElement("OR")]
        public CRMOr Or { get; set; }

        [XmlElement("AND")]
        public CRMAnd And { get; set; }

        [XmlArray("Fields")]
        [XmlArrayItem("Field")]
        public List<CRMField> Fields { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMAnd, this, new string[0]);
        }
    }
}
