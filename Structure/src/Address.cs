/*
 * Holds a postal address in the shape XmlSerializer expects. Each public value has a matching bool
 * ...Specified flag that starts true. The public constructor clears a flag when its argument is
 * null, so a missing value is marked as absent instead of being given a placeholder. Equality is
 * handed to UnitTestHelper.AreObjectsEqual.
 */
using LormeRa;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot(ElementName = "Address")]
    public class Address
    {
        #region Attribute
        /// <summary>
        /// XmlSerializer treats a bool member named after another member plus Specified as that
        /// member's presence switch. XmlIgnore keeps the switch itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool AddressLineSpecified = true;

        [XmlIgnore]
        public bool CityNameSpecified = true;

        [XmlIgnore]
        public bool CompanyNameSpecified = true;

        [XmlIgnore]
        public bool CountryNameSpecified = true;

        [XmlIgnore]
        public bool PostalCodeSpecified = true;

        #endregion
        #region Constructor
        /// <summary>
        /// Field initializers have already set every flag to true, so this constructor only has to
        /// give AddressLine an empty list, which keeps the collection non-null.
        /// </summary>
        private Address()
        {
            AddressLine = new List<string>();
        }

        public Address(List<string> addressLine, string cityName, string postalCode, CountryName countryName, string companyName)
        {
            // The caller's list is copied, so adding or removing lines on the original afterwards
            // does not change this address.
            if (addressLine != null)
            {
                AddressLine = new List<string>(addressLine);
            }
            else
            {
                // A null argument still produces an empty, non-null list, so code that iterates
                // AddressLine needs no null check; the flag records that no lines were given.
                AddressLine = new List<string>();
                AddressLineSpecified = false;
            }

            if (cityName != null)
            { CityName = cityName; }
            else
            {
                CityNameSpecified = false;
            }
            if (postalCode != null)
            { PostalCode = postalCode; }
            else
            {
                PostalCodeSpecified = false;
            }
            if (countryName != null)
            { CountryName = countryName; }
            else
            {
                CountryNameSpecified = false;
            }
            if (companyName != null)
            { CompanyName = companyName; }
            else
            {
                CompanyNameSpecified = false;
            }
        }
        #endregion
        #region Element
        [XmlElement("AddressLine")]
        public List<string> AddressLine { get; set; }

        [XmlElement("CityName")]
        public string CityName { get; set; }

        [XmlElement("PostalCode")]
        public string PostalCode { get; set; }

        [XmlElement("CountryName")]
        public CountryName CountryName { get; set; }

        [XmlElement("CompanyName")]
        public string CompanyName { get; set; }
        #endregion
        #region Method
        /// <summary>
        /// Keeps object's default hash even though Equals is overridden below.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The as cast turns any argument that is not an Address into null before the helper sees
        /// it.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Address, this);
        }
        #endregion
    }
}
