/*
 * Holds a result log: an optional free-text description plus lists of errors and warnings. Each
 * public constructor replaces a null list argument with an empty list and copies a non-null one
 * into a new List, so later changes to the caller's list do not reach the Log. A constructor that
 * takes no error list, no warning list or no description sets the matching Specified flag to
 * false. Under XmlSerializer's XSpecified convention, that flag keeps the element out of the
 * output. ContainsError and ContainsWarning then only test list counts.
 */
namespace Structure
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using LormeRa;

    /// <summary>
    /// Element of type LogType Encapsulates an OTA_ErrorWarningRS
    /// https://sourceforge.net/apps/mediawiki/otatravel/index.php?title=OTA_ErrorWarningRS
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Log")]
    public class Log
    {
        /// <summary>
        /// Creates both lists empty so that ContainsError and ContainsWarning find a list to count
        /// on an object built this way. All Specified flags keep their default of true.
        /// </summary>
        private Log()
        {
            Errors = new List<Error>();
            Warnings = new List<Warning>();
        }

        public Log(List<Error> errors)
        {
            MiscellaneousDescriptionSpecified = false;
            // The Log keeps its own copy of the list. Passing null gives an empty Errors list
            // rather than a null one.
            if (errors != null) Errors = new List<Error>(errors);
            else Errors = new List<Error>();
            Warnings = new List<Warning>();
            // No warnings were supplied, so clearing the flag keeps the empty Warnings element out
            // of the serialized XML.
            WarningsSpecified = false;
        }

        public Log(List<Warning> warnings)
        {
            MiscellaneousDescriptionSpecified = false;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            if (warnings != null) Warnings = new List<Warning>(warnings);
            else Warnings = new List<Warning>();
        }

        /// <summary>
        /// Builds a description-only log. Both lists are empty and both of their flags are false,
        /// so only MiscellaneousDescription is written.
        /// </summary>
        public Log(string miscellaneousDescription)
        {
            MiscellaneousDescription = miscellaneousDescription;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        public Log(List<Error> errors, string miscellaneousDescription)
        {
            MiscellaneousDescription = miscellaneousDescription;
            if (errors != null) Errors = new List<Error>(errors);
            else Errors = new List<Error>();
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        public Log(List<Warning> warnings, string miscellaneousDescription)
        {
            MiscellaneousDescription = miscellaneousDescription;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            if (warnings != null) Warnings = new List<Warning>(warnings);
            else Warnings = new List<Warning>();
        }

        /// <summary>
        /// Builds a log with both lists and no description. MiscellaneousDescriptionSpecified is
        /// false, which suppresses that element.
        /// </summary>
        public Log(List<Error> errors, List<Warning> warnings)
        {
            MiscellaneousDescriptionSpecified = false;
            if (errors != null) Errors = new List<Error>(errors);
            else Errors = new List<Error>();
            if (warnings != null) Warnings = new List<Warning>(warnings);
            else Warnings = new List<Warning>();
        }

        /// <summary>
        /// All three parts are kept, and every Specified flag stays at its default of true. Empty
        /// lists are therefore still serialized.
        /// </summary>
        public Log(List<Error> errors, List<Warning> warnings, string miscellaneousDescription)
        {
            MiscellaneousDescription = miscellaneousDescription;
            if (errors != null) Errors = new List<Error>(errors);
            else Errors = new List<Error>();
            if (warnings != null) Warnings = new List<Warning>(warnings);
            else Warnings = new List<Warning>();
        }

        [XmlElement("MiscellaneousDescription")]
        public string MiscellaneousDescription { get; set; }

        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }

        [XmlArray("Warnings")]
        public List<Warning> Warnings { get; set; }

        #region Helper Methods
        /// <summary>
        /// Helper method to determine if this Log contains an Error
        /// </summary>
        /// <returns>bool</returns>
        public bool ContainsError()
        {
            // Looks only at the count, so an empty list gives false even while ErrorsSpecified is
            // true.
            return Errors.Count != 0;
        }

        /// <summary>
        /// Helper method to determine if this Log contains a Warning
        /// </summary>
        /// <returns>bool</returns>
        public bool ContainsWarning()
        {
            // Looks only at the count. For example, a Log built from a one-item warning list
            // returns true here.
            return Warnings.Count != 0;
        }
        #endregion

        #region Unit Tests
        public static Log GetTestObject()
        {
            // Passes empty error and warning lists with a description. No flag is cleared, so the
            // empty Errors and Warnings elements are written as well.
            return new Log(new List<Error>(), new List<Warning>(), "CRS connection established");
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Log, this);
        }
        #endregion

        #region Ignore Xml Ouput Properties
        /// <summary>
        /// XmlSerializer checks a public bool named after a member plus Specified to decide whether
        /// to write that member. These flags start true, and the constructors set them to false to
        /// drop elements.
        /// </summary>
        [XmlIgnore]
        public bool ErrorsSpecified = true;
        [XmlIgnore]
        public bool MiscellaneousDescriptionSpecified = true;
        [XmlIgnore]
        public bool WarningsSpecified = true;
        #endregion
    }
}
