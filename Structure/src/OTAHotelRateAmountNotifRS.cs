/*
 * Models the OTA_HotelRateAmountNotifRS reply, whose outcome is signalled by which XML parts are
 * present: an empty Success element, an Errors list or a Warnings list. Each constructor picks one
 * of these shapes through the ...Specified flags. IsSuccess combines the Success flag with the
 * error count. PmsErrorMessage, TimeStamp and XmlFile are kept only in memory.
 */
using LormeRa;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot(ElementName = "OTA_HotelRateAmountNotifRS")]
    public class OTAHotelRateAmountNotifRS
    {
        #region Attribute
        /// <summary>
        /// Controls whether the empty Success element is written. IsSuccess also reads it, so it
        /// doubles as the success marker.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlSuccessSpecified = true;

        [XmlIgnore]
        public bool ErrorsSpecified = true;

        [XmlIgnore]
        public bool WarningsSpecified = true;

        [XmlIgnore]
        public string XmlFile = string.Empty;

        #endregion

        #region Constructor
        /// <summary>
        /// Success shape: Errors and Warnings are empty and flagged absent, and Success stays
        /// marked present, so IsSuccess returns true.
        /// </summary>
        public OTAHotelRateAmountNotifRS()
        {
            Errors = new List<Error>();
            ErrorsSpecified = false;

            Warnings = new List<Warning>();
            WarningsSpecified = false;

            _OnlyForXmlSuccess = string.Empty;
        }

        /// <summary>
        /// Error shape: Errors keeps its flag and Success is switched off, so IsSuccess is false
        /// even when the given list is null or empty.
        /// </summary>
        public OTAHotelRateAmountNotifRS(List<Error> errors)
        {
            if (errors != null)
            { Errors = new List<Error>(errors); }
            else
            {
                Errors = new List<Error>();
            }

            Warnings = new List<Warning>();
            WarningsSpecified = false;

            _OnlyForXmlSuccess = string.Empty;
            _OnlyForXmlSuccessSpecified = false;
        }

        /// <summary>
        /// Warning shape: Success stays marked present and Errors is empty, so IsSuccess returns
        /// true for a reply that only carries warnings.
        /// </summary>
        public OTAHotelRateAmountNotifRS(List<Warning> warnings)
        {
            Errors = new List<Error>();
            ErrorsSpecified = false;

            if (warnings != null)
            { Warnings = new List<Warning>(warnings); }
            else
            {
                Warnings = new List<Warning>();
            }

            _OnlyForXmlSuccess = string.Empty;
        }

        #endregion
        #region Element
        [XmlIgnore]
        public string PmsErrorMessage { get; set; }

        [XmlIgnore]
        public string TimeStamp { get; set; }

        [XmlElement("Success")]
        public string _OnlyForXmlSuccess { get; set; }

        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }

        [XmlArray("Warnings")]
        public List<Warning> Warnings { get; set; }

        #endregion
        #region Method
        /// <summary>
        /// For example, the parameterless constructor and GetWarningTestObject both give true,
        /// while GetErrorTestObject gives false because its Success flag is cleared.
        /// </summary>
        public bool IsSuccess()
        {
            return _OnlyForXmlSuccessSpecified && !ContainsError();
        }

        public bool ContainsError()
        {
            return Errors.Count != 0;
        }

        public bool ContainsWarning()
        {
            return Warnings.Count != 0;
        }
        
        #region GetErrorTestObject, GetWarningTestObject
        
        /// <summary>
        /// Builds a reply holding a single Error through the errors constructor, so ContainsError
        /// is true and no Success element is marked.
        /// </summary>
        public static OTAHotelRateAmountNotifRS GetErrorTestObject()
        {
            return new OTAHotelRateAmountNotifRS(new List<Error>(){
                new Error("en-us", "-1", ".", "-1", "OTA_HotelAvailNotifRS:Interface for pmsname=(hotelcode) NOT FOUND")});
        }

        /// <summary>
        /// Builds a reply holding a single Warning; Success stays marked present alongside it.
        /// </summary>
        public static OTAHotelRateAmountNotifRS GetWarningTestObject()
        {
            return new OTAHotelRateAmountNotifRS(new List<Warning>(){
                new Warning("en-us", "-1", ".", "-1", "Unable to set availability inventory below 0")});
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The as cast turns any argument that is not an OTAHotelRateAmountNotifRS into null before
        /// the helper compares.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as OTAHotelRateAmountNotifRS, this);
        }
        #endregion
        #endregion
    }
}
