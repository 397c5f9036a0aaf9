/*
 * Describes one command record: a record number, a parent link, three linked record numbers, an
 * action type and an optional date range. ActionType is stored as an int in _OnlyForXmlActionType
 * and converted by plain casts. The dates are yyyy-MM-dd strings behind StartDate and EndDate,
 * formatted and parsed with the invariant culture. The six-argument constructor leaves out the
 * dates by clearing their Specified flags, so XmlSerializer writes neither element.
 */
namespace Structure
{
    using System;
    using System.Xml.Serialization;
    using LormeRa;
    using System.Globalization;

    /// <summary>
    /// Element of type RepSetupType. Contains all the commands sent by the CRS regarding: 
    ///     Insert
    ///     Update
    ///     Delete
    /// of a trip (booking), group (block) or a room availability restriction.
    /// http://www.shopping-experience.com/doc/semotheque/R.O.TECH_-_APPELNET.pdf
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "RepSetup")]
    public class RepSetup
    {
        private RepSetup()
        {
        }

        /// <summary>
        /// Sets every field. The dates pass through the setters, which keep only their date part.
        /// </summary>
        public RepSetup(int recordNo, int parentLink, int rRRecordNo, int rGRecordNo, Constant.ActionType actionType, int ghRecordNo, DateTime startDate, DateTime endDate)
        {
            RecordNo = recordNo;
            ParentLink = parentLink;
            RRRecordNo = rRRecordNo;
            RGRecordNo = rGRecordNo;
            ActionType = actionType;
            GhRecordNo = ghRecordNo;
            StartDate = startDate;
            EndDate = endDate;
        }

        /// <summary>
        /// Without dates, the backing strings stay null and both flags are false. StartDate and
        /// EndDate then read DateTime.MinValue.
        /// </summary>
        public RepSetup(int recordNo, int parentLink, int rRRecordNo, int rGRecordNo, Constant.ActionType actionType, int ghRecordNo)
        {
            RecordNo = recordNo;
            ParentLink = parentLink;
            RRRecordNo = rRRecordNo;
            RGRecordNo = rGRecordNo;
            ActionType = actionType;
            GhRecordNo = ghRecordNo;
            _OnlyForXmlStartDateSpecified = false;
            _OnlyForXmlEndDateSpecified = false;
        }

        [XmlElement("RecordNo")]
        public int RecordNo { get; set; }

        [XmlElement("ParentLink")]
        public int ParentLink { get; set; }

        // HotelId-RoomClassID RecordNo space
        [XmlElement("RRRecordNo")]
        public int RRRecordNo { get; set; }

        // HotelId-RatePlanID RecordNo space
        [XmlElement("RGRecordNo")]
        public int RGRecordNo { get; set; }

        /// <summary>
        /// Holds the serialized integer form of ActionType.
        /// </summary>
        [XmlElement("ActionType")]
        public int _OnlyForXmlActionType { get; set; }

        [XmlIgnore]
        public Constant.ActionType ActionType
        {
            // Any int casts to the enum, including values with no named member, so a number read
            // from XML is never rejected here. For example, 99 reads back as
            // (Constant.ActionType)99.
            get { return (Constant.ActionType)_OnlyForXmlActionType; }
            set { _OnlyForXmlActionType = (int)value; }
        }

        // HotelID-GuestID RecordNo space
        [XmlElement("GhRecordNo")]
        public int GhRecordNo { get; set; }
 
        [XmlElement("StartDate")]
        public string _OnlyForXmlStartDate { get; set; }

        [XmlIgnore]
        public DateTime StartDate
        {
            get 
            {
                // Null text gives DateTime.MinValue, and malformed text makes ParseExact throw
                // FormatException. For example, "2013-05-15" reads as 15 May 2013 at midnight.
                if (_OnlyForXmlStartDate != null) return DateTime.ParseExact(_OnlyForXmlStartDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                else return DateTime.MinValue;
            }
            // The time of day is dropped. Formatting and parsing both use
            // the invariant culture.
            set { _OnlyForXmlStartDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        [XmlElement("EndDate")]
        public string _OnlyForXmlEndDate { get; set; }

        [XmlIgnore]
        public DateTime EndDate
        {
            get
            {
                // Follows the same parsing rules as StartDate, and returns DateTime.MinValue when
                // no end date was stored.
                if (_OnlyForXmlEndDate != null) return DateTime.ParseExact(_OnlyForXmlEndDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                else return DateTime.MinValue;
            }
            // For example, 20 May 2013 at 09:30 is stored as "2013-05-20".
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
            // The as cast makes any non-RepSetup argument null before
            // UnitTestHelper.AreObjectsEqual compares it.
            return UnitTestHelper.AreObjectsEqual(obj as RepSetup, this);
        }
        #endregion

        #region Ignore Xml Ouput Properties
        /// <summary>
        /// These XmlSerializer XSpecified flags start true and are set to false only by the
        /// constructor without dates.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlEndDateSpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlStartDateSpecified = true;
        #endregion
    }
}
