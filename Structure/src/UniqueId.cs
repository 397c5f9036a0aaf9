using LormeRa;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Structure
{
    /// <summary>
    /// UniqueID_Type - A unqiue identifier for a resource. This is a globally unique ID and is not just unique within a given partner or subset of customers. 
    /// The combination of Type and ID establishes uniqueness. ID_CONTEXT is used to convey the message identification rules being used. 
    /// Examples are PMS Confirmation Number, PMS Change Code, BAR Key (OTA Resv ID), Internet Confirmation Number, RBSKey, Concierge Request ID, 
    /// Spa Request ID, etc. Type is generic indicator such as 3. Do not use IDs that repeat between hotels.
    /// </summary>
    [Serializable]
    [XmlRoot("UniqueID")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class UniqueId
    {
        /// <summary>
        /// Each flag is cleared only by the public constructor when its argument is null, so that
        /// attribute is left out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool IdContextSpecified = true;
        [XmlIgnore]
        public bool IdSpecified = true;
        [XmlIgnore]
        public bool TypeSpecified = true;

        // The parameter-less constructor must be private for the object to not be created without parameters. It is still used internally to instanciate the object once full.
        private UniqueId()
        {
        }

        /// <summary>
        /// Type and ID together form the identity. ID_Context only says which numbering rules the
        /// ID follows. An empty string is kept and written, and only null omits an attribute.
        /// </summary>
        public UniqueId(string type, string id, string idContext)
        {
            if (type != null) Type = type; else TypeSpecified = false;
            if (id != null) Id = id; else IdSpecified = false;
            if (idContext != null) IdContext = idContext; else IdContextSpecified = false;
        }

        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlAttribute("ID")]
        public string Id { get; set; }

        [XmlAttribute("ID_Context")]
        public string IdContext { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as UniqueId, this);
        }
    }
}
