/*
 * Holds one dated rate with amount, tax and room details as XML. The date is stored as yyyy-MM-dd
 * text in _OnlyForXmlDate and exposed as a DateTime through Date. The public constructor fills
 * only the values given and clears the Specified flag of each missing one, so that element is left
 * out.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("Rate")]
    public class GuestFolioRate
    {
        [XmlIgnore]
        public bool _OnlyForXmlDateSpecified = true;
        [XmlIgnore]
        public bool AmountSpecified = true;
        [XmlIgnore]
        public bool RoomCodeSpecified = true;
        [XmlIgnore]
        public bool RoomNumberSpecified = true;
        [XmlIgnore]
        public bool TaxSpecified = true;

        private GuestFolioRate() {}

        public GuestFolioRate(DateTime? date, decimal? amount, decimal? tax, string roomCode, string roomNumber)
        {
            // When date is null, _OnlyForXmlDate stays null, so Date later reads as
            // DateTime.MinValue.
            if (date.HasValue)
                Date = date.Value;
            else
                _OnlyForXmlDateSpecified = false;
            if (amount.HasValue)
                Amount = amount.Value;
            else
                AmountSpecified = false;
            if (tax.HasValue)
                Tax = tax.Value;
            else
                TaxSpecified = false;
            if (roomCode != null)
                RoomCode = roomCode;
            else
                RoomCodeSpecified = false;
            if (roomNumber != null)
                RoomNumber = roomNumber;
            else
                RoomNumberSpecified = false;
        }

        [XmlElement("Date")]
        public string _OnlyForXmlDate { get; set; }

        [XmlIgnore]
        public DateTime Date
        {
            get
            {
                // Parses with an exact invariant-culture pattern, so text in any other form makes
                // ParseExact throw FormatException. Missing text gives DateTime.MinValue instead.
                return _OnlyForXmlDate == null
                           ? DateTime.MinValue
                           : DateTime.ParseExact(_OnlyForXmlDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            // Only the calendar date is kept. Any time of day is dropped, so a value read back has
            // midnight as its time.
            set { _OnlyForXmlDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        [XmlElement("Amount")]
        public decimal Amount { get; set; }

        [XmlElement("Tax")]
        public decimal Tax { get; set; }

        [XmlElement("RoomCode")]
        public string RoomCode { get; set; }

        [XmlElement("RoomNumber")]
        public string RoomNumber { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as GuestFolioRate, this, new string[0]);
        }
    }
}
