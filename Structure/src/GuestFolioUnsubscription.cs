/*
 * Records an unsubscription reason and when it was created. The moment is written as two text
 * elements, a yyyy-MM-dd date and an HH:mm:ss time, and each is exposed as a DateTime property.
 * The constructor derives both from one createdAt value and clears the matching Specified flags
 * when createdAt or the reason is null.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("Links")]
    public class GuestFolioUnsubscription
    {
        [XmlIgnore]
        public bool _OnlyForXmlCreatedDateSpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlCreatedTimeSpecified = true;
        [XmlIgnore]
        public bool ReasonSpecified = true;

        private GuestFolioUnsubscription() {}

        public GuestFolioUnsubscription(string reason, DateTime? createdAt)
        {
            if (reason != null)
                Reason = reason;
            else
                ReasonSpecified = false;
            if (createdAt.HasValue)
            {
                // Both setters take the same value: CreatedDate keeps its date part and
                // CreatedTime keeps its time part. For example, 18:30:45 on any day becomes the
                // CreatedTime text 18:30:45, on a 24-hour clock.
                CreatedDate = createdAt.Value;
                CreatedTime = createdAt.Value;
            }
            else
            {
                _OnlyForXmlCreatedDateSpecified = false;
                _OnlyForXmlCreatedTimeSpecified = false;
            }
        }

        [XmlElement("Reason")]
        public string Reason { get; set; }

        [XmlElement("CreatedDate")]
        public string _OnlyForXmlCreatedDate { get; set; }

        [XmlIgnore]
        public DateTime CreatedDate
        {
            get
            {
                return _OnlyForXmlCreatedDate == null
                           ? DateTime.MinValue
                           : DateTime.ParseExact(_OnlyForXmlCreatedDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            set { _OnlyForXmlCreatedDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        [XmlElement("CreatedTime")]
        public string _OnlyForXmlCreatedTime { get; set; }

        [XmlIgnore]
        public DateTime CreatedTime
        {
            get
            {
                // With only a time pattern, ParseExact places the parsed time on the current date.
                // This DateTime therefore carries today's date, not the creation date, which must
                // come from CreatedDate.
                return _OnlyForXmlCreatedTime == null ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlCreatedTime, "HH:mm:ss", CultureInfo.InvariantCulture);
            }
            set { _OnlyForXmlCreatedTime = value.ToString("HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Returns a fixed sample with a reason and a creation moment, so every flag stays true and
        /// all three elements are written.
        /// </summary>
        public static GuestFolioUnsubscription GetTestObject()
        {
            return new GuestFolioUnsubscription("The emails are spam and should be reported",
                                                new DateTime(2013, 2, 8, 10, 20, 50));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as GuestFolioUnsubscription, this, new string[0]);
        }
    }
}
