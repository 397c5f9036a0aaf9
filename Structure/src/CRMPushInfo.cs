/*
 * Holds the schedule and delivery settings of a data request. Frequency and Mode are enums that
 * are kept in XML as text in the _OnlyForXml string properties, and each get or set converts them
 * through lookup tables in LormeRa.Frequency and ConstantCRM.
 */
using System;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("CRMPushInfo")]
    public class CRMPushInfo
    {
        /// <summary>
        /// Each flag is the XmlSerializer Specified switch for the member of the same name without
        /// the suffix. All start true, so every such element is written unless code turns it off.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlFrequencySpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlModeSpecified = true;
        [XmlIgnore]
        public bool ExeDateSpecified = true;
        [XmlIgnore]
        public bool ExeHourSpecified = true;
        [XmlIgnore]
        public bool ExeMinuteSpecified = true;
        [XmlIgnore]
        public bool MailingInfoSpecified = true;
        [XmlIgnore]
        public bool WebServiceInfoSpecified = true;

        private CRMPushInfo() {}

        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("Frequency")]
        public string _OnlyForXmlFrequency { get; set; }

        [XmlIgnore]
        public LormeRa.Frequency.FrequencyTime Frequency
        {
            // Every read looks up the stored text, so that text must be a key of
            // StringToFrequencyTime.
            get { return LormeRa.Frequency.StringToFrequencyTime[_OnlyForXmlFrequency]; }
            set { _OnlyForXmlFrequency = LormeRa.Frequency.FrequencyTimeToString[value]; }
        }

        [XmlElement("ExeDate")]
        public int ExeDate { get; set; }

        [XmlElement("ExeHour")]
        public int ExeHour { get; set; }

        [XmlElement("ExeMinute")]
        public int ExeMinute { get; set; }

        [XmlElement("Mode")]
        public string _OnlyForXmlMode { get; set; }

        [XmlIgnore]
        public ConstantCRM.Mode Mode
        {
            // The stored text is upper-cased before the lookup, so the XML may use any letter
            // case. It must not be null, because ToUpperInvariant is called on it.
            get { return ConstantCRM.StringToMode[_OnlyForXmlMode.ToUpperInvariant()]; }
            set { _OnlyForXmlMode = ConstantCRM.ModeToString[value]; }
        }

        [XmlElement("MailingInfo")]
        public CRMMailingInfo MailingInfo { get; set; }

        [XmlElement("WebServiceInfo")]
        public CRMWebServiceInfo WebServiceInfo { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as CRMPushInfo, this, new string[0]);
        }
    }
}
