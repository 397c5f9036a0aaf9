/*
 * Describes a join for XML: the target table name and the join type as attributes, plus a list of
 * Field elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Mingus.Logger;
using Mingus.XMLSchema;
using LormeRa;

namespace Structure
{
    /// <summary>
    /// This root name applies only when the type is serialized on its own; inside CRMTable each
    /// item is written as Foreignkey.
    /// </summary>
    [Serializable]
    [XmlRoot("Foreignkeys")]
    public class CRMForeignKey
    {
        private CRMForeignKey() {}

        [XmlAttribute("Table")]
        public string Table { get; set; }

        [XmlAttribute("JoinType")]
        public string JoinType { get; set; }

        [XmlArray("Fields")]
        [XmlArrayItem("Field")]
        public List<CRMField> Fields { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMForeignKey, this, new string[0]);
        }
    }
}
