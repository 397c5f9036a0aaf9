/*
 * Describes one table of a mapping: Name and Alias attributes, its Field elements, its foreign
 * keys and its child tables, so tables form a tree.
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
    [XmlRoot("Table")]
    public class CRMTable
    {
        /// <summary>
        /// ParentTable and Level are never read from or written to XML. After deserialization they
        /// stay null and 0 until code sets them.
        /// </summary>
        [XmlIgnore]
        public CRMTable ParentTable { get; set; }

        [XmlIgnore]
        public int Level { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Alias")]
        public string Alias { get; set; }

        [XmlArray("Fields")]
        [XmlArrayItem("Field")]
        public List<CRMField> Fields { get; set; }

        [XmlArray("Foreignkeys")]
        [XmlArrayItem("Foreignkey")]
        public List<CRMForeignKey> ForeignKeys { get; set; }

        [XmlArray("Tables")]
        [XmlArrayItem("Table")]
        public List<CRMTable> Tables { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMTable, this, new string[0]);
        }
    }
}
