/*
 * Holds one booking-rule record: a record number, a parent link and type, and an optional start
 * and end date. The dates are serialized as yyyy-MM-dd strings in _OnlyForXmlStartDate and
 * _OnlyForXmlEndDate. StartDate and EndDate are XmlIgnore views that parse and format those
 * strings with the invariant culture. The three-argument constructor leaves the dates unset and
 * clears their Specified flags, so XmlSerializer omits both elements.
 */
namespace Structure
{
    using System;
    using System.Xml.Serialization;
    using LormeRa;
    using System.Globalization;

    /// <summary>
    /// Element of type RepBookingRuleSetupType. For each trip, min stay, max advance notice period.
    /// http://www.shopping-experience.com/doc/semotheque/R.O.TECH_-_APPELNET.pdf
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "RepBookingRulesSetup")]
    public class RepBookingRulesSetup
    {
        private RepBookingRulesSetup()
        {
        }

        /// <summary>
        /// Going through StartDate and EndDate stores both dates as date-only text, so any time of
        /// day passed in is lost.
        /// </summary>
        public RepBookingRulesSetup(int recordNo, int parentLink, int parentType, DateTime startDate, DateTime endDate)
        {
            RecordNo = recordNo;
            ParentLink = parentLink;
            ParentType = parentType;
            StartDate = startDate;
            EndDate = endDate;
        }

        /// <summary>
        /// The backing strings stay null here, so StartDate and EndDate read back as
        /// DateTime.MinValue.
        /// </summary>
        public RepBookingRulesSetup(int recordNo, int parentLink, int parentType)
        {
            RecordNo = recordNo;
            ParentLink = parentLink;
            ParentType = parentType;
            _OnlyForXmlStartDateSpecified = false;
            _OnlyForXmlEndDateSpecified = false;
        }

        [XmlElement("RecordNo")]
        public int RecordNo { get; set; }

        [XmlElement("ParentLink")]
        public int ParentLink { get; set; }

        [XmlElement("ParentType")]
        public int ParentType { get; set; }

        [XmlElement("StartDate")]
        public string _OnlyForXmlStartDate { get; set; }

        [XmlIgnore]
        public DateTime StartDate
        {
            get
            {
                // Null text gives DateTime.MinValue. Any other text must match yyyy-MM-dd exactly,
                // or ParseExact throws FormatException. For example, "2013-07-01" reads as 1 July
                // 2013 at midnight.
                if (_OnlyForXmlStartDate != null) return DateTime.ParseExact(_OnlyForXmlStartDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                else return DateTime.MinValue;
            }
            // The setter keeps only the date part and drops the time. It formats with the invariant
            // culture, so the text always matches what ParseExact in the getter expects.
            set { _OnlyForXmlStartDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        [XmlElement("EndDate")]
        public string _OnlyForXmlEndDate { get; set; }

        [XmlIgnore]
        public DateTime EndDate
        {
            get
            {
                // Follows the same rules as StartDate. Null gives DateTime.MinValue, and text that
                // does not match yyyy-MM-dd throws FormatException.
                if (_OnlyForXmlEndDate != null) return DateTime.ParseExact(_OnlyForXmlEndDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                else return DateTime.MinValue;
            }
            // For example, 31 July 2013 at 18:00 is stored as "2013-07-31" and reads back as
            // midnight of that day.
            set { _OnlyForXmlEndDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        #region Helper Methods
        #endregion

        #region Unit Tests
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The as cast makes any non-RepBookingRulesSetup argument null before
            // UnitTestHelper.AreObjectsEqual compares it.
            return UnitTestHelper.AreObjectsEqual(obj as RepBookingRulesSetup, this);
        }
        #endregion

        #region Ignore Xml Ouput Properties
        /// <summary>
        /// These XmlSerializer XSpecified flags start true and are cleared only by the constructor
        /// without dates.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlEndDateSpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlStartDateSpecified = true;
        #endregion
    }
}
