/*
 * Identifies a hotel by code, name and chain code, serialized as attributes of a BasicPropertyInfo
 * element. The public constructor stores each non-null argument and clears the matching
 * ...Specified flag for each null one. The flags start true and are kept out of the XML by
 * XmlIgnore.
 */
using LormeRa;
using System;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot(ElementName = "BasicPropertyInfo")]
    public class BasicPropertyInfo
    {
        #region Attribute
        [XmlIgnore]
        public bool ChainCodeSpecified = true;

        [XmlIgnore]
        public bool HotelCodeSpecified = true;

        [XmlIgnore]
        public bool HotelNameSpecified = true;

        #endregion
        #region Constructor
        private BasicPropertyInfo()
        {
        }

        public BasicPropertyInfo(string hotelCode, string hotelName, string chainCode)
        {
            // The three checks are independent. For example, ("H1", null, null) leaves only
            // HotelCodeSpecified true.
            if (hotelCode != null)
            { HotelCode = hotelCode; }
            else
            {
                HotelCodeSpecified = false;
            }
            if (hotelName != null)
            { HotelName = hotelName; }
            else
            {
                HotelNameSpecified = false;
            }
            if (chainCode != null)
            { ChainCode = chainCode; }
            else
            {
                ChainCodeSpecified = false;
            }
        }
        #endregion

        #region Element
        [XmlAttribute("HotelCode")]
        public string HotelCode { get; set; }

        [XmlAttribute("HotelName")]
        public string HotelName { get; set; }

        [XmlAttribute("ChainCode")]
        public string ChainCode { get; set; }
        #endregion

        #region Method
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Comparison is delegated to UnitTestHelper.AreObjectsEqual, which receives null as its
        /// first argument for any object that is not a BasicPropertyInfo.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BasicPropertyInfo, this);
        }
        #endregion
    }
}
