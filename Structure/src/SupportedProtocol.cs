/*
 * Pairs a protocol, serialized as its integer value through _OnlyForXmlProtocol, with a text
 * description. The Protocol property converts in both directions by plain casts.
 */
namespace Structure
{
    using System;
    using System.Xml.Serialization;
    using LormeRa;

    /// <summary>
    /// http://www.shopping-experience.com/doc/semotheque/R.O.TECH_-_APPELNET.pdf
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "SupportedProtocol")]
    public class SupportedProtocol
    {
        private SupportedProtocol()
        {
        }

        public SupportedProtocol(Constant.Protocol protocol, string description)
        {
            Protocol = protocol;
            Description = description;
        }

        /// <summary>
        /// Holds the serialized integer form of Protocol.
        /// </summary>
        [XmlElement("Protocol")]
        public int _OnlyForXmlProtocol { get; set; }

        [XmlIgnore]
        public Constant.Protocol Protocol 
        {
            // Any int casts to Constant.Protocol, even one with no named member, so the value is
            // not checked.
            get { return (Constant.Protocol)_OnlyForXmlProtocol; }
            set { _OnlyForXmlProtocol = (int)value; }
        }

        [XmlElement("Description")]
        public string Description { get; set; }

        #region Helper Methods
        #endregion

        #region Unit Tests
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The as cast makes any non-SupportedProtocol argument null before
            // UnitTestHelper.AreObjectsEqual compares it.
            return UnitTestHelper.AreObjectsEqual(obj as SupportedProtocol, this);
        }
        #endregion
    }
}
