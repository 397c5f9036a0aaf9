/*
 * Describes one guest as attributes of a guest element: first name, last name, title and age
 * range. The constructor copies each non-null argument and clears the matching Specified flag for
 * each null one, so XmlSerializer leaves that attribute out. The age range is held as integer text
 * with an enum view over it. Static methods supply guest lists used as test data for the creation,
 * confirmation and modification cases.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using LormeRa;

namespace Structure
{
    [Serializable()]
    [XmlRoot("guest")]
    public class BrisavelGuest
    {
        /// <summary>
        /// Pairs with _OnlyForXmlAgeRange; when false, the ageRange attribute is not written.
        /// </summary>
        [XmlIgnore()]
        public bool _OnlyForXmlAgeRangeSpecified = true;

        [XmlIgnore()]
        public bool FirstNameSpecified = true;

        [XmlIgnore()]
        public bool LastNameSpecified = true;

        [XmlIgnore()]
        public bool TitleSpecified = true;

        /// <summary>
        /// Private constructor, only serialization usage available
        /// </summary>
        private BrisavelGuest()
        {
        }

        /// <summary>
        /// Constructor use to create an object
        /// </summary>
        public BrisavelGuest( string firstName, string lastName, string title, Nullable<ConstantOTAv2.AgeRange> ageRange )
        {
            if( firstName != null ) this.FirstName = firstName; else this.FirstNameSpecified = false;
            if( lastName != null ) this.LastName = lastName; else this.LastNameSpecified = false;
            if( title != null ) this.Title = title; else this.TitleSpecified = false;
            // Assigning through AgeRange stores the enum's integer value as text.
            if( ageRange != null ) this.AgeRange = ageRange.Value; else this._OnlyForXmlAgeRangeSpecified = false;
        }

        [XmlAttribute("firstName")]
        public string FirstName { get; set; }

        [XmlAttribute("lastName")]
        public string LastName { get; set; }

        [XmlAttribute("title")]
        public string Title { get; set; }

        [XmlAttribute("ageRange")]
        public string _OnlyForXmlAgeRange { get; set; }

        [XmlIgnore()]
        public ConstantOTAv2.AgeRange AgeRange
        {
            get
            {
                // Blank text reads as 0, which is then cast to the enum. Other text is parsed with
                // Convert.ToInt16 under the current culture, so it must be an integer that fits in
                // a short, or the conversion throws.
                int ageRange = (string.IsNullOrWhiteSpace(this._OnlyForXmlAgeRange) ? 0 : Convert.ToInt16(this._OnlyForXmlAgeRange));
                return (ConstantOTAv2.AgeRange)ageRange;
            }
            set
            {
                // Writes the underlying integer: a member with value 2 becomes "2", which the
                // getter parses back to the same member.
                this._OnlyForXmlAgeRange = ((int)value).ToString(CultureInfo.InvariantCulture);
            }
        }

        public static List<BrisavelGuest> GetBrisavelCreationBookingConfirmationTestObject()
        {
            return new List<BrisavelGuest>() 
            { 
                new BrisavelGuest("Caroline", "Dupont", "MR", ConstantOTAv2.AgeRange.Adult),
                new BrisavelGuest("Helene", "Dupont", "MRS", ConstantOTAv2.AgeRange.Child),
                new BrisavelGuest("Lea", "Dupont", "MISS", ConstantOTAv2.AgeRange.Child)
            };
        }

        public static List<BrisavelGuest> GetBrisavelCreationTestObject()
        {
            // The last two guests use empty strings. These are not null, so their name and title
            // flags stay true and the attributes are written as empty values.
            return new List<BrisavelGuest>() 
            { 
                new BrisavelGuest("Caroline", "Dupont", "MR", ConstantOTAv2.AgeRange.Adult),
                new BrisavelGuest("Helene", "Dupont", "MRS", ConstantOTAv2.AgeRange.Child),
                new BrisavelGuest("Lea", "Dupont", "MISS", ConstantOTAv2.AgeRange.Child),
                new BrisavelGuest("Jen", "Dupont", "", ConstantOTAv2.AgeRange.Infant),
                new BrisavelGuest("", "", "", ConstantOTAv2.AgeRange.Infant)
            };
        }

        public static List<BrisavelGuest> GetBrisavelModificationTestObject()
        {
            return new List<BrisavelGuest>() 
            { 
                new BrisavelGuest("Caroline", "Dupont", "MR", ConstantOTAv2.AgeRange.Adult),
                new BrisavelGuest("Helene", "Dupont", "MRS", ConstantOTAv2.AgeRange.Child),
                new BrisavelGuest("Lea", "Dupont", "MISS", ConstantOTAv2.AgeRange.Child)
            };
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelGuest, this);
        }
    }
}
