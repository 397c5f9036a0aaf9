/*
 * Maps a Filename element whose text is the file name and which may also carry a Values list of
 * Value items. Equals goes through UnitTestHelper.AreObjectsEqual, while the hash code stays the
 * one from object.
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
    [XmlRoot("Filename")]
    public class CRMFilename
    {
        private CRMFilename() {}

        [XmlText]
        public string Filename { get; set; }

        [XmlArray("Values")]
        [XmlArrayItem("Value")]
        public List<CRMValue> Values { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMFilename, this, new string[0]);
        }
    }
}
