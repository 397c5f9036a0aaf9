/*
 * Holds one named variable as XML: the Name attribute identifies it and the element text is its
 * value. The only constructor is private, so instances come only from deserialization.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Mingus.Logger;
using Mingus.XMLSchema;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("CRMVariable")]
    public class CRMVariable
    {
        private CRMVariable() {}

        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlText]
        public string Value { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMVariable, this, new string[0]);
        }
    }
}
