/*
 * Root of a variables document: a VariablesMapping element with a CRMVariables list of CRMVariable
 * items.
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
    [XmlRoot("VariablesMapping")]
    public class CRMVariablesMapping
    {
        /// <summary>
        /// Unlike most constructors in these types, this one is public. It creates the list up
        /// front, so callers can add variables to a new instance straight away.
        /// </summary>
        public CRMVariablesMapping()
        {
            this.Variables = new List<CRMVariable>();
        }

        [XmlArray("CRMVariables")]
        [XmlArrayItem("CRMVariable")]
        public List<CRMVariable> Variables { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMVariablesMapping, this, new string[0]);
        }
    }
}
