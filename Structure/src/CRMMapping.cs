/*
 * Root of a table mapping document. TablesMapping holds a Tables list of CRMTable items, and each
 * of those can hold nested tables, fields and foreign keys.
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
    [XmlRoot("TablesMapping")]
    public class CRMMapping
    {
        private CRMMapping() {}

        [XmlArray("Tables")]
        [XmlArrayItem("Table")]
        public List<CRMTable> Tables { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMMapping, this, new string[0]);
        }
    }
}
