/*
 * Pairs a restriction type with an on/off status as two XML attributes. Both typed properties are
 * views over the _OnlyForXml strings: Restriction goes through the Constant tables, and Status
 * parses and writes "true" or "false".
 */
using System;
using System.Xml.Serialization;

using LormeRa;

namespace Structure
{
    /// <summary>
    /// Arg 3 for price entity.
    /// </summary>
    [Serializable]
    [XmlRoot("RestrictionStatus")]
    public class RestrictionStatus
    {
        #region Constructors
        private RestrictionStatus()
        {
        }

        public RestrictionStatus(Constant.RestrictionType restriction, bool status)
        {
            Restriction = restriction;
            Status = status;
        }
        #endregion


        #region Properties(4)
        [XmlAttribute("Restriction")]
        public string _OnlyForXmlRestriction { get; set; }
        [XmlIgnore]
        public Constant.RestrictionType Restriction
        {
            get
            {
                // The stored string, null included, is passed to the lookup without a default.
                return Constant.StringToRestrictionType[_OnlyForXmlRestriction];
            }

            set
            {
                _OnlyForXmlRestriction = Constant.RestrictionTypeToString[value];
            }
        }

        [XmlAttribute("Status")]
        public string _OnlyForXmlStatus { get; set; }
        [XmlIgnore]
        public bool Status
        {
            get
            {
                // Case-insensitive: "TRUE" is lowercased to "true" and gives true. Null, blank,
                // "1" or "yes" all give false.
                return string.IsNullOrWhiteSpace(_OnlyForXmlStatus) ? false : _OnlyForXmlStatus.ToLowerInvariant().CompareTo("true") == 0 ? true : false;
            }
            set
            {
                // Always writes lowercase text, so a value read back parses to the same bool.
                _OnlyForXmlStatus = value ? "true" : "false";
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
            return UnitTestHelper.AreObjectsEqual(obj as RestrictionStatus, this);
        }
        #endregion
    }
}
