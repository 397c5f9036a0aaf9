/*
 * Holds one OR node of a filter tree. It may nest an AND node, another OR node and a list of Field
 * elements, so together with CRMAnd it allows AND and OR groups to alternate to any depth.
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
    [XmlRoot("OR")]
    public class CRMOr
    {
        private CRMOr() {}

        [XmlElement("AND")]
        public CRMAnd And { get; set; }

        [XmlElement("OR")]
        public CRMOr Or { get; set; }

        [XmlArray("Fields")]
        [XmlArrayItem("Field")]
        public List<CRMField> Fields { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMOr, this, new string[0]);
        }
    }
}
