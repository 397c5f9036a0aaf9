/*
 * Describes a booking channel. Its Type is written as an XML attribute and its CompanyName as a
 * child element. The public constructor clears the ...Specified flag of each null argument and
 * leaves the other flag at its default of true.
 */
using LormeRa;
using System;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot(ElementName = "BookingChannel")]
    public class BookingChannel
    {
        #region Attribute
        [XmlIgnore]
        public bool CompanyNameSpecified = true;

        [XmlIgnore]
        public bool TypeSpecified = true;

        #endregion

        #region Constructor
        private BookingChannel()
        {
        }

        public BookingChannel(string type, string companyName)
        {
            if (type != null)
            { Type = type; }
            else
            {
                TypeSpecified = false;
            }
            if (companyName != null)
            { CompanyName = companyName; }
            else
            {
                CompanyNameSpecified = false;
            }
        }
        #endregion

        #region Element
        /// <summary>
        /// The two members use different XML shapes: Type is an attribute on BookingChannel, while
        /// CompanyName is a nested element.
        /// </summary>
        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlElement("CompanyName")]
        public string CompanyName { get; set; }
        #endregion

        #region Method
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BookingChannel, this);
        }
        #endregion
    }
}
