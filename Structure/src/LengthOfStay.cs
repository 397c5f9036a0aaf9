/*
 * Models a length-of-stay restriction as XML attributes: a count in Time, its unit, and whether it
 * is a minimum or maximum. The enum properties TimeUnit and MinMaxMessageType are views over the
 * string-backed _OnlyForXml properties. They convert both ways through the Constant lookup tables,
 * so only the strings are serialized.
 */
using System;
using System.Xml.Serialization;

using LormeRa;

namespace Structure
{
    /// <summary>
    /// For each room type.
    ///<para />
    ///v4.<para />
    /// </summary>
    [Serializable]
    [XmlRoot("LengthOfStay")]
    public class LengthOfStay
    {
        #region Constructors
        private LengthOfStay()
        {
        }

        /// <summary>
        /// Sets no unit and turns its Specified flag off, so no TimeUnit attribute is written and
        /// the getter reports Day.
        /// </summary>
        public LengthOfStay(int time, Constant.RestrictionType minMaxMessageType)
        {
            Time = time;
            _OnlyForXmlTimeUnitSpecified = false;
            MinMaxMessageType = minMaxMessageType;
        }

        /// <summary>
        /// The unit goes through the setter while its Specified flag stays true, so the attribute
        /// is written.
        /// </summary>
        public LengthOfStay(int time, Constant.TimeUnit timeUnit, Constant.RestrictionType minMaxMessageType)
        {
            Time = time;
            TimeUnit = timeUnit;
            MinMaxMessageType = minMaxMessageType;
        }
        #endregion


        #region Properties(6)
        /// <summary>
        /// This is a day not datetime.
        /// 9 is valid. 1 is valid. 0 does have no meaning to our system.
        /// </summary>
        [XmlAttribute("Time")]
        public int Time { get; set; }

        /// <summary>
        /// Default Day.
        /// </summary>
        [XmlAttribute("TimeUnit")]
        public string _OnlyForXmlTimeUnit { get; set; }
        [XmlIgnore]
        public Constant.TimeUnit TimeUnit
        {
            get
            {
                // A missing attribute (null) reads as Day; any other text is looked up in
                // Constant.StringToTimeUnit.
                return _OnlyForXmlTimeUnit == null ? Constant.TimeUnit.Day : Constant.StringToTimeUnit[_OnlyForXmlTimeUnit];
            }
            set
            {
                // Only the string changes; a Specified flag turned off by the first constructor
                // stays off.
                _OnlyForXmlTimeUnit = Constant.TimeUnitToString[value];
            }
        }
        [XmlIgnore]
        public bool _OnlyForXmlTimeUnitSpecified = true;

        /// <summary>
        /// Stands for Minimum and Maximum.
        /// </summary>
        [XmlAttribute("MinMaxMessageType")]
        public string _OnlyForXmlMinMaxMessageType { get; set; }
        [XmlIgnore]
        public Constant.RestrictionType MinMaxMessageType
        {
            get
            {
                // Unlike TimeUnit there is no default: the stored string, null included, goes
                // straight to the lookup.
                return Constant.StringToRestrictionType[_OnlyForXmlMinMaxMessageType];
            }

            set
            {
                _OnlyForXmlMinMaxMessageType = Constant.RestrictionTypeToString[value];
            }
        }
        #endregion


        #region Methods(1,2)
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as LengthOfStay, this);
        }
        #endregion
    }
}
