/*
 * Represents a housekeeping response that reports success, warnings or errors. Which constructor
 * is called decides the outcome, through the Success element and the Errors and Warnings lists.
 * Specified flags decide which of these the XmlSerializer writes. IsSuccess, ContainsError and
 * ContainsWarning read the resulting state.
 */
using LormeRa;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using static LormeRa.ConstantRoomchecking;
using Version = LormeRa.ConstantRoomchecking.Version;

namespace Structure
{
    /// <summary>
    /// <para>
    /// <strong>Required element</strong><br />
    /// <em>Housekeeping response root element</em>
    /// </para>
    /// <para>
    /// <strong>Status :</strong> Usable
    /// </para>
    /// <para>
    /// The <strong>HousekeepingRS</strong> element must respond a success, warning (or informational) or error to the posting chain.
    /// </para>
    /// <para>
    /// See success example<br />
    /// See warning (informational) example<br />
    /// See error example
    /// </para>
    /// </summary>
    [Serializable]
    [XmlRoot("HousekeepingRS")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class RoomcheckingHousekeepingRS
    {
        /// <summary>
        /// The success constructor and the warnings constructor keep this true, so an empty Success
        /// element is written; only the error constructor turns it off.
        /// </summary>
        [XmlIgnore]
        public bool _OnlyForXmlSuccessSpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlVersionSpecified = true;
        [XmlIgnore]
        public bool EchoTokenSpecified = true;
        [XmlIgnore]
        public bool ErrorsSpecified = true;
        [XmlIgnore]
        public bool PosSpecified = true;
        [XmlIgnore]
        public bool TimeStampSpecified = true;
        [XmlIgnore]
        public bool WarningsSpecified = true;

        // The parameter-less constructor must be private for the object to not be created without parameters. It is still used internally to instanciate the object once full.
        private RoomcheckingHousekeepingRS()
        {
            // Deserialization starts here with both lists empty and switched off; the Success flag
            // keeps its initial true value.
            Errors = new List<Error>();
            ErrorsSpecified = false;

            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// This is the success form. A null argument omits its attribute or element, Success is
        /// written empty, and neither list is emitted.
        /// </summary>
        public RoomcheckingHousekeepingRS(string echoToken, string timeStamp, Version? version, Pos pos)
        {
            if (timeStamp != null) TimeStamp = timeStamp; else TimeStampSpecified = false;
            if (echoToken != null) EchoToken = echoToken; else EchoTokenSpecified = false;
            if (version != null) Version = (Version) version; else _OnlyForXmlVersionSpecified = false;
            if (pos != null) Pos = pos; else PosSpecified = false;

            // An empty string rather than null gives the serializer a value, so an empty Success
            // element is written.
            _OnlyForXmlSuccess = string.Empty;

            Errors = new List<Error>();
            ErrorsSpecified = false;

            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// The warnings form still writes Success. With no errors, IsSuccess returns true while
        /// ContainsWarning reports the warnings.
        /// </summary>
        public RoomcheckingHousekeepingRS(string echoToken, string timeStamp, Version? version, Pos pos, List<Warning> warnings)
        {            
            if (timeStamp != null) TimeStamp = timeStamp; else TimeStampSpecified = false;
            if (echoToken != null) EchoToken = echoToken; else EchoTokenSpecified = false;
            if (version != null) Version = (Version)version; else _OnlyForXmlVersionSpecified = false;
            if (pos != null) Pos = pos; else PosSpecified = false;

            _OnlyForXmlSuccess = string.Empty;

            Errors = new List<Error>();
            ErrorsSpecified = false;

            // The list is copied. A null list becomes empty, but WarningsSpecified stays true, so
            // an empty Warnings element is still written.
            if (warnings != null) Warnings = new List<Warning>(warnings);
            else Warnings = new List<Warning>();
        }

        /// <summary>
        /// The error form omits Success, so IsSuccess returns false even if the errors list is
        /// empty.
        /// </summary>
        public RoomcheckingHousekeepingRS(string echoToken, string timeStamp, Version? version, Pos pos, List<Error> errors)
        {
            if (timeStamp != null) TimeStamp = timeStamp; else TimeStampSpecified = false;
            if (echoToken != null) EchoToken = echoToken; else EchoTokenSpecified = false;
            if (version != null) Version = (Version)version; else _OnlyForXmlVersionSpecified = false;
            if (pos != null) Pos = pos; else PosSpecified = false;

            _OnlyForXmlSuccessSpecified = false;

            // The list is copied. A null list becomes empty with ErrorsSpecified still true.
            if (errors != null) Errors = new List<Error>(errors);
            else Errors = new List<Error>();

            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        [XmlAttribute("EchoToken")]
        public string EchoToken { get; set; }

        [XmlAttribute("TimeStamp")]
        public string TimeStamp { get; set; }

        [XmlAttribute("Version")]
        public string _OnlyForXmlVersion { get; set; }

        [XmlIgnore]
        public Version Version
        {
            // A blank string yields 0; other text must be a key of StringToVersion.
            get { return string.IsNullOrWhiteSpace(_OnlyForXmlVersion) ? 0 : StringToVersion[_OnlyForXmlVersion]; }
            set { _OnlyForXmlVersion = VersionToString[value]; }
        }

        [XmlElement("POS")]
        public Pos Pos { get; set; }

        [XmlElement("Success")]
        public string _OnlyForXmlSuccess { get; set; }

        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }

        [XmlArray("Warnings")]
        public List<Warning> Warnings { get; set; }

        /// <summary>
        /// A deserialized response keeps the Success flag true, so only its error count decides the
        /// result. One error makes this return false.
        /// </summary>
        public bool IsSuccess()
        {
            return _OnlyForXmlSuccessSpecified && !ContainsError();
        }

        /// <summary>
        /// Every constructor assigns Errors, so Count never runs on null here.
        /// </summary>
        public bool ContainsError()
        {
            return Errors.Count != 0;
        }

        public bool ContainsWarning()
        {
            return Warnings.Count != 0;
        }

        public static RoomcheckingHousekeepingRS GetSuccessTestObject()
        {
            return new RoomcheckingHousekeepingRS("35425abc", "2015-04-15T07:55:19", Version.v1_0, new Pos(new Source(new RequestorId("Roomchecking"))));
        }

        public static RoomcheckingHousekeepingRS GetWarningTestObject()
        {
            // With one warning and no errors, IsSuccess and ContainsWarning both return true.
            return new RoomcheckingHousekeepingRS("35425abc", "2015-04-15T07:55:19", Version.v1_0, new Pos(new Source(new RequestorId("Roomchecking"))), new List<Warning>() { new Warning("53", "La chambre 120 n'existe pas") });
        }

        public static RoomcheckingHousekeepingRS GetErrorTestObject()
        {
            // IsSuccess returns false for this object, because the Success flag is off and the
            // errors list holds one entry.
            return new RoomcheckingHousekeepingRS("35425abc", "2015-04-15T07:55:19", Version.v1_0, new Pos(new Source(new RequestorId("Roomchecking"))), new List<Error>() { new Error("2", "Erreur de connexion à la BD") });
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // A non-matching type is cast to null before UnitTestHelper compares the two objects.
            return UnitTestHelper.AreObjectsEqual(obj as RoomcheckingHousekeepingRS, this);
        }
    }
}
