/*
 * Root of a filter expression: a Filter element holding an optional top-level AND node and an
 * optional OR node, each of which may nest further.
 */
using System;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("Filter")]
    public class CRMFilter
    {
        private CRMFilter() {}

        [XmlElement("AND")]
        public CRMAnd And { get; set; }

        [XmlElement("OR")]
        public CRMOr Or { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMFilter, this, new string[0]);
        }
    }
}
