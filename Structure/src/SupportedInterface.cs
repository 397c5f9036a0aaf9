/*
 * Describes one supported interface protocol together with a description and a maximum message
 * length, ready for XML serialization. Protocol is exposed as an enum but kept in an int property,
 * which is the only one of the two that XmlSerializer reads or writes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using static LormeRa.Constant;

namespace Structure
{
    [Serializable]
    [XmlRoot("SupportedInterface")]
    public class SupportedInterface
    {
        /// <summary>
        /// Leaves the protocol int at 0, Description null and MessageMaxLength at 0 until XML fills
        /// them.
        /// </summary>
        private SupportedInterface()
        {

        }

        public SupportedInterface(Protocol protocol, string description, int messageMaxLength)
        {
            Protocol = protocol;
            Description = description;
            MessageMaxLength = messageMaxLength;
        }

        /// <summary>
        /// Protocol is stored in XML as its int value.
        /// </summary>
        [XmlElement("Protocol")]
        public int _OnlyForXmlProtocol { get; set; }
        [XmlIgnore]
        public Protocol Protocol
        {
            get
            {
                // The cast is unchecked, so a number outside the Protocol members still reads back
                // without error.
                return (Protocol)_OnlyForXmlProtocol;
             }
            set
            {
                // Setting Protocol overwrites the int field directly, so the two properties never
                // disagree.
                _OnlyForXmlProtocol = (int) value;
            }
        }
        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("MessageMaxLength")]
        public int MessageMaxLength { get; set; }
        
        public void Validate()
        {
            
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            // Comparison is delegated to UnitTestHelper, and an argument of another type arrives
            // as null.
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as SupportedInterface, this);
        }
    }
}
