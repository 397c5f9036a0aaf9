/*
 * Describes one field of a query or table for XML. Most settings are attributes, the element text
 * is its Value, and the nested Fields and Values lists let a field carry sub-fields and typed
 * values. Table and ValuesField are never read from or written to XML.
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
    [XmlRoot("Field")]
    public class CRMField
    {
        /// <summary>
        /// XmlSerializer needs a parameterless constructor to create the object when reading. This
        /// is the only constructor that creates ValuesField, so objects built with the public
        /// constructor start with ValuesField null.
        /// </summary>
        private CRMField()
        {
            this.ValuesField = new List<CRMField>();
        }

        public CRMField(string name, string dataType)
        {
            this.Name = name;
            // A null dataType falls back to the text ConstantCRM.DataTypeToString holds for
            // typeof(string). Name is stored as given, even when it is null.
            if (dataType == null)
                this.DataType = ConstantCRM.DataTypeToString[typeof(string)];
            else
                this.DataType = dataType;
        }

        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Alias")]
        public string Alias { get; set; }

        [XmlAttribute("Count")]
        public bool Count { get; set; }

        [XmlAttribute("DataType")]
        public string DataType { get; set; }

        [XmlAttribute("Separator")]
        public string Separator { get; set; }

        [XmlAttribute("FKName")]
        public string ForeignKeyName { get; set; }

        [XmlAttribute("OrderBy")]
        public int OrderBy { get; set; }

        [XmlAttribute("OrderByType")]
        public string OrderType { get; set; }

        [XmlAttribute("Sum")]
        public bool Sum { get; set; }

        [XmlAttribute("IsFilterVariable")]
        public bool IsFilterVariable { get; set; }

        [XmlArray("Fields")]
        [XmlArrayItem("Field")]
        public List<CRMField> Fields { get; set; }

        [XmlAttribute("Operation")]
        public string Operation { get; set; }

        [XmlText]
        public string Value { get; set; }

        [XmlArray("Values")]
        [XmlArrayItem("Value")]
        public List<CRMValue> Values { get; set; }

        [XmlIgnore]
        public CRMTable Table { get; set; }

        [XmlIgnore]
        public List<CRMField> ValuesField { get; set; }

        /// <summary>
        /// It has no XmlIgnore and no attribute mapping, so it is written as a child element named
        /// SubstituteLeftOperand.
        /// </summary>
        public bool SubstituteLeftOperand { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMField, this, new string[0]);
        }
    }
}
