/*
 * Holds a hotel name and an audit date as an XML-serializable record. The date is kept as
 * yyyy-MM-dd text, so XmlSerializer writes a fixed layout, while callers use a DateTime property
 * that converts on every read and write.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot("HotelSetup")]
    public class HotelSetup
    {
        /// <summary>
        /// Leaves both properties null, so AuditDate reads back as DateTime.MinValue until a value
        /// is set or supplied by XML.
        /// </summary>
        private HotelSetup()
        {
        }

        public HotelSetup(string hotelName, DateTime auditDate)
        {
            HotelName = hotelName;
            // Only the date text is stored, so a value of 1 Oct 2013 14:30 reads back as 1 Oct
            // 2013 00:00.
            AuditDate = auditDate;
        }

        [XmlElement("HotelName")]
        public string HotelName { get; set; }

        /// <summary>
        /// AuditDate travels as text fixed to yyyy-MM-dd, so 1 Oct 2013 becomes "2013-10-01" and
        /// any time of day is dropped.
        /// </summary>
        [XmlElement("AuditDate")]
        public string _OnlyForXmlAuditDate { get; set; }

        [XmlIgnore]
        public DateTime AuditDate
        {
            get
            {
                // A missing element yields DateTime.MinValue. Text in any other layout, such as
                // "2013-10-1", throws FormatException.
                return _OnlyForXmlAuditDate != null ? DateTime.ParseExact(_OnlyForXmlAuditDate, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.MinValue;
            }
            set { _OnlyForXmlAuditDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        public static HotelSetup GetTestObject()
        {
            return new HotelSetup(
                   "HotelName1",
                   new DateTime(2013, 10, 1)
                );
        }

        /// <summary>
        /// Uses the same audit date as GetTestObject, and only the hotel name differs.
        /// </summary>
        public static HotelSetup GetOTAHotelRateAmountNotifRQTestObject()
        {
            return new HotelSetup(
                   "Sample_Harbor_Inn",
                   new DateTime(2013, 10, 1)
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            // An argument that isn't a HotelSetup arrives at the helper as null.
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as HotelSetup, this);
        }
    }
}
