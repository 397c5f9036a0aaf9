/*
 * Holds one typed value: the element text is the value itself, and DataType, Operation and Format
 * come from attributes.
 */
using System;
using System.Xml.Serialization;
using Mingus.Logger;
using Mingus.XMLSchema;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("Value")]
    public class CRMValue
    {
        private CRMValue() {}

        /// <summary>
        /// Only the text is set. DataType, Operation and Format stay null, so those attributes are
        /// left out of the written XML.
        /// </summary>
        public CRMValue(string value)
        {
            this.Value = value;
        }

        [XmlAttribute("DataType")]
        public string DataType { get; set; }

        [XmlAttribute("Operation")]
        public string Operation { get; set; }

        [XmlAttribute("Format")]
        public string Format { get; set; }

        [XmlText]
        public string Value { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMValue, this, new string[0]);
        }
    }
}
