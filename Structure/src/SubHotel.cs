/*
 * Holds a hotel number, description and active flag for XML serialization. The flag is written as
 * an integer element. The constructors use the Specified fields to choose which optional elements
 * get written.
 */
using LormeRa;
using System;
using System.Xml.Serialization;

namespace Structure
{
    [XmlRoot("SubHotel")] 
    [Serializable()] 
    public class SubHotel
    {
        #region Constructor
        private SubHotel() { }

        public SubHotel(int hotelNo)
        {
            HotelNo = hotelNo;
            // An object built from a number alone leaves both Description and Active out of the
            // XML. Both Specified fields default to true, so only these constructors turn them
            // off.
            DescriptionSpecified = false;
            _OnlyForXmlActiveSpecified = false;
        }

        public SubHotel(int hotelNo, string description)
        {
            HotelNo = hotelNo;
            Description = description;
            _OnlyForXmlActiveSpecified = false;
        }

        /// <summary>
        /// Leaves both Specified fields at their default of true, so Description and Active are
        /// both written.
        /// </summary>
        public SubHotel(int hotelNo, string description, bool active)
        {
            HotelNo = hotelNo;
            Description = description;
            Active = active;
        }
        #endregion

        #region Elements
        [XmlElement("HotelNo")]
        public int HotelNo { get; set; }
        #endregion

        #region Attribute
        [XmlElement("Description")]
        public string Description { get; set; } 
        #endregion

        #region Boolean Specified
        [XmlIgnore]
        public Boolean _OnlyForXmlActiveSpecified = true; 
        #endregion

        #region XmlElement

        #region Description
        [XmlIgnore]
        public Boolean DescriptionSpecified = true; 
        #endregion

        #region Active
        /// <summary>
        /// Active is stored here as 1 or 0, so the XML holds a number rather than true or false.
        /// </summary>
        [XmlElement("Active")]
        public int _OnlyForXmlActive { get; set; }

        [XmlIgnore]
        public Boolean Active
        {
            // Any stored value other than 1, such as 2 read from XML, reads back as false.
            get { return _OnlyForXmlActive.CompareTo(1) == 0; }
            set { _OnlyForXmlActive = value ? 1 : 0; }
        } 
        #endregion

        #endregion

        #region Override

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            SubHotel subHotel = obj as SubHotel;
            return UnitTestHelper.AreObjectsEqual(subHotel, this);
        }

        #endregion
    }
}
