/*
 * Models an availability notification response: a Success marker or lists of Errors and Warnings,
 * plus XmlIgnore fields for a file, a PMS message and a timestamp that never reach the XML. The
 * constructors turn off the Specified flag of each part that is absent, and IsSuccess,
 * ContainsError and ContainsWarning read that state back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using LormeRa;

namespace Structure
{
    /// <summary>
    ///  This class does not include the (Request)ReservationId attribute.
    /// </summary>
    [Serializable]
    [XmlRoot("OTA_HotelAvailNotifRS")]
    public class OTAHotelAvailNotifRS
    {
        #region Constructors

        /// <summary>
        /// Both lists start empty with their flags off, but SuccessSpecified stays true, so
        /// IsSuccess on a new instance returns true.
        /// </summary>
        public OTAHotelAvailNotifRS()
        {
            Errors = new List<Error>();
            ErrorsSpecified = false;
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// Non-null lists are copied, so later changes to the caller's list do not reach this
        /// object; null gives an empty list with its flag off, while an empty non-null list keeps
        /// its flag on.
        /// </summary>
        public OTAHotelAvailNotifRS(List<Error> errors, List<Warning> warnings, string success)
        {
            if (errors != null)
            {
                Errors = new List<Error>(errors);
            }
            else
            {
                Errors = new List<Error>();
                ErrorsSpecified = false;
            }
            if (warnings != null)
            {
                Warnings = new List<Warning>(warnings);
            }
            else
            {
                Warnings = new List<Warning>();
                WarningsSpecified = false;
            }
            // Any non-null success argument, whatever its text, becomes an empty Success element;
            // null turns the element off, which makes IsSuccess false.
            if (success != null) Success = string.Empty; else SuccessSpecified = false;
        }
        #endregion


        #region Properties(4)

        /// <summary>
        /// Not serialized; none of these three fields is set by the code here.
        /// </summary>
        [XmlIgnore]
        public string XmlFile = string.Empty;

        [XmlIgnore]
        public string PmsErrorMessage { get; set; }

        [XmlIgnore]
        public string TimeStamp { get; set; }

        [XmlElement("Success")]
        public string Success { get; set; }
        [XmlIgnore]
        public bool SuccessSpecified = true;

        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }
        [XmlIgnore]
        public bool ErrorsSpecified = true;

        [XmlArray("Warnings")]
        public List<Warning> Warnings { get; set; }
        [XmlIgnore]
        public bool WarningsSpecified = true;
        #endregion


        #region Methods(2)

        public bool IsSuccess()
        {
            return SuccessSpecified && !ContainsError();
        }

        public bool ContainsError()
        {
            // Relies on Errors being non-null, as every constructor guarantees; assigning null
            // through the setter makes this throw.
            return Errors.Count != 0;
        }

        public bool ContainsWarning()
        {
            return Warnings.Count != 0;
        }

        public static OTAHotelAvailNotifRS GetSuccessTestObject()
        {
            return new OTAHotelAvailNotifRS(null, null, string.Empty);
        }

        public static OTAHotelAvailNotifRS GetErrorTestObject()
        {
            // Passes null for success, so SuccessSpecified is false and IsSuccess returns false
            // even before the error is counted.
            return new OTAHotelAvailNotifRS(new List<Error> { new Error("en-us", "-1", ".", "-1", "OTA_HotelAvailNotifRS:Interface for pmsname=(hotelcode) NOT FOUND")}, null, null);
        }

        public static OTAHotelAvailNotifRS GetWarningTestObject()
        {
            // Success is on and Errors is empty, so this counts as a success that also carries a
            // warning.
            return new OTAHotelAvailNotifRS(null, new List<Warning> { new Warning("en-us", "-1", ".", "-1", "Unable to set availability inventory below 0") }, string.Empty);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as OTAHotelAvailNotifRS, this);
        }
        #endregion
    }
}
