/*
 * Carries optional notes and a deposit amount as XML. The public constructor sets a Specified flag
 * to false for each null input, so only the values supplied are written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Mingus.Logger;
using Mingus.XMLSchema;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("Extra_values")]
    public class ExtraValues
    {
        [XmlIgnore]
        public bool MdNotesSpecified = true;
        [XmlIgnore]
        public bool ContactNotesSpecified = true;
        [XmlIgnore]
        public bool DepositAmountSpecified = true;

        private ExtraValues() {}

        /// <summary>
        /// Example: null notes and a deposit of 12.50 set DepositAmount only and clear both note
        /// flags, so only the deposit element is emitted.
        /// </summary>
        public ExtraValues(string mdNotes, string contactNotes, decimal? depositAmount)
        {
            if (depositAmount.HasValue)
                DepositAmount = depositAmount.Value;
            else
                DepositAmountSpecified = false;
            if (mdNotes != null)
                MdNotes = mdNotes;
            else
                MdNotesSpecified = false;
            if (contactNotes != null)
                ContactNotes = contactNotes;
            else
                ContactNotesSpecified = false;
        }

        [XmlElement("Reservation note")]
        public string MdNotes { get; set; }

        [XmlElement("Customer note")]
        public string ContactNotes { get; set; }

        /// <summary>
        /// This nullable decimal has its own flag. While DepositAmountSpecified is false, the
        /// element is skipped even if a value is assigned later.
        /// </summary>
        [XmlElement("Deposit amount")]
        public decimal? DepositAmount { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as ExtraValues, this, new string[0]);
        }
    }
}
