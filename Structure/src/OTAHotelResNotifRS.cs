/*
 * Models the reservation notification response for both OTA versions: a POS, then either a Success
 * marker with optional HotelReservations and Warnings, or a list of Errors. Each constructor fills
 * the echo fields and sets the Specified flags, so that only the parts of its case are written.
 * The overloads taking an Interface also store it and a fixed schema location, and both are
 * XmlIgnore, so the serializer does not write either of them. IsSuccess relies on the success
 * constructors giving _OnlyForXmlSuccess an empty string, while the failure constructors switch it
 * off.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using LormeRa;

namespace Structure
{
    /// <summary>
    /// Class for both OTA v1 and v2.
    /// Class does not include the (Request)ReservationId attribute.
    /// </summary>
    [Serializable]
    [XmlRoot("OTA_HotelResNotifRS")]
    public class OTAHotelResNotifRS
    {
        #region Constructors
        /// <summary>
        /// Lists start empty, with Errors and Warnings turned off. HotelReservations and Success
        /// keep their flags on, so an instance built this way counts as a success while Errors
        /// stays empty.
        /// </summary>
        private OTAHotelResNotifRS()
        {
            HotelReservations = new List<HotelReservation>();
            Errors = new List<Error>();
            ErrorsSpecified = false;
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// For OK(success).
        /// </summary>
        public OTAHotelResNotifRS(string echoToken, string timeStamp, string target, string version, Pos pos)
        {
            EchoToken = echoToken;
            TimeStamp = timeStamp;
            Target = target;
            Version = version;
            Pos = pos;
            HotelReservations = new List<HotelReservation>();
            HotelReservationsSpecified = false;
            _OnlyForXmlSuccess = string.Empty;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// For OK(success).
        /// </summary>
        public OTAHotelResNotifRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos)
        {
            Interface = interface_;
            schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_HotelResNotifRS.xsd";
            EchoToken = echoToken;
            TimeStamp = timeStamp;
            Target = target;
            Version = version;
            Pos = pos;
            HotelReservations = new List<HotelReservation>();
            HotelReservationsSpecified = false;
            _OnlyForXmlSuccess = string.Empty;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// For OK(success) with Warnings.
        /// </summary>
        public OTAHotelResNotifRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<Warning> warnings)
        {
            EchoToken = echoToken;
            TimeStamp = timeStamp;
            Target = target;
            Version = version;
            Pos = pos;
            HotelReservations = new List<HotelReservation>();
            HotelReservationsSpecified = false;
            _OnlyForXmlSuccess = string.Empty;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            if (warnings != null)
                Warnings = new List<Warning>(warnings);
            else
                Warnings = new List<Warning>();
        }

        /// <summary>
        /// For OK(success) with Warnings.
        /// </summary>
        public OTAHotelResNotifRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos, List<Warning> warnings)
        {
            Interface = interface_;
            schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_HotelResNotifRS.xsd";
            EchoToken = echoToken;
            TimeStamp = timeStamp;
            Target = target;
            Version = version;
            Pos = pos;
            HotelReservations = new List<HotelReservation>();
            HotelReservationsSpecified = false;
            _OnlyForXmlSuccess = string.Empty;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            if (warnings != null)
                Warnings = new List<Warning>(warnings);
            else
                Warnings = new List<Warning>();
        }

        /// <summary>
        /// For NOT OK(failed).
        /// </summary>
        public OTAHotelResNotifRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<Error> errors)
        {
            EchoToken = echoToken;
            TimeStamp = timeStamp;
            Target = target;
            Version = version;
            Pos = pos;
            HotelReservations = new List<HotelReservation>();
            HotelReservationsSpecified = false;
            // Turning the Success flag off is what makes IsSuccess return false, even when errors
            // is null and Errors ends up empty.
            _OnlyForXmlSuccessSpecified = false;
            // The list is copied; ErrorsSpecified stays true in both branches.
            if (errors != null)
                Errors = new List<Error>(errors);
            else
                Errors = new List<Error>();
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// For NOT OK(failed).
        /// </summary>
        public OTAHotelResNotifRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos, List<Error> errors)
        {
            Interface = interface_;
            schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_HotelResNotifRS.xsd";
            EchoToken = echoToken;
            TimeStamp = timeStamp;
            Target = target;
            Version = version;
            Pos = pos;
            HotelReservations = new List<HotelReservation>();
            HotelReservationsSpecified = false;
            _OnlyForXmlSuccessSpecified = false;
            if (errors != null)
                Errors = new List<Error>(errors);
            else
                Errors = new List<Error>();
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// For OK(success) with HotelReservations and Warnings.
        /// </summary>
        public OTAHotelResNotifRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<HotelReservation> hotelReservations, List<Warning> warnings)
        {
            EchoToken = echoToken;
            TimeStamp = timeStamp;
            Target = target;
            Version = version;
            Pos = pos;
            _OnlyForXmlSuccess = string.Empty;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            if (hotelReservations != null)
                HotelReservations = new List<HotelReservation>(hotelReservations);
            else
                HotelReservations = new List<HotelReservation>();
            if (warnings != null)
                Warnings = new List<Warning>(warnings);
            else
                Warnings = new List<Warning>();
        }

        /// <summary>
        /// For OK(success) with HotelReservations.
        /// </summary>
        public OTAHotelResNotifRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<HotelReservation> hotelReservations)
        {
            EchoToken = echoToken;
            TimeStamp = timeStamp;
            Target = target;
            Version = version;
            Pos = pos;
            _OnlyForXmlSuccess = string.Empty;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            if (hotelReservations != null)
                HotelReservations = new List<HotelReservation>(hotelReservations);
            else
                HotelReservations = new List<HotelReservation>();
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }
        #endregion


        #region Properties(3)
        [XmlIgnore]
        public Interface Interface { get; set; }

        /// <summary>
        /// Stored but not serialized, so the serializer does not emit the schema location from this
        /// property.
        /// </summary>
        [XmlIgnore]
        public string schemaLocation { get; set; }
        /// <summary>
        /// As received; returned to requester in response
        /// </summary>
        [XmlAttribute("EchoToken")]
        public string EchoToken { get; set; }

        [XmlAttribute("TimeStamp")]
        public string TimeStamp { get; set; }

        [XmlAttribute("Target")]
        public string Target { get; set; }

        [XmlAttribute("Version")]
        public string Version { get; set; }
        
        /// <summary>
        /// Required. POS and Errors or HotelReservations is required.
        /// </summary>
        [XmlElement("POS")]
        public Pos Pos { get; set; }

        [XmlArray("HotelReservations")]
        public List<HotelReservation> HotelReservations { get; set; }
        [XmlIgnore]
        public bool HotelReservationsSpecified = true;

        [XmlElement("Success")]
        public string _OnlyForXmlSuccess { get; set; }
        [XmlIgnore]
        public bool _OnlyForXmlSuccessSpecified = true;

        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }
        [XmlIgnore]
        public bool ErrorsSpecified = true;

        [XmlArray("Warnings")]
        public List<Warning> Warnings { get; set; }
        [XmlIgnore]
        public bool WarningsSpecified = true;
        #endregion


        #region Methods(3,3)
        public bool IsSuccess()
        {
            // True only while the Success flag is on and no error is listed; for example, the
            // failure constructors with a null error list still give false.
            return _OnlyForXmlSuccessSpecified && !ContainsError();
        }

        public bool ContainsError()
        {
            // Every constructor leaves Errors non-null; a null assigned later through the setter
            // would throw here.
            return Errors.Count != 0;
        }

        public bool ContainsWarning()
        {
            return Warnings.Count != 0;
        }

        public static OTAHotelResNotifRS GetSuccessTestObject()
        {
            // Success case: Success is empty, and all three lists are empty with their flags off.
            return new OTAHotelResNotifRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))));
        }

        public static OTAHotelResNotifRS GetWarningTestObject()
        {
            // The two warnings use the Code/Description form, so each is written with Code and
            // Description elements.
            return new OTAHotelResNotifRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))), new List<Warning> { new Warning("53", "No price exists for the tariff"), new Warning("61", "Invalid currency code") });
        }

        public static OTAHotelResNotifRS GetErrorTestObject()
        {
            // Failure case: Success is off, so IsSuccess is false.
            return new OTAHotelResNotifRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))), new List<Error> { new Error("315", "Required data missing:  confirmation number")});
        }

        public static OTAHotelResNotifRS GetSuccessOTAv2TestObject()
        {
            // Uses the reservations-only success constructor, so Warnings is off and Errors is
            // empty. The single reservation carries three HotelReservationId entries, all with the
            // default ResStatus.
            var success = new OTAHotelResNotifRS(null, null, null, null, new Pos(new Source(new RequestorId("Brisavel"))), new List<HotelReservation> 
                {
                    new HotelReservation(null, null, null, new UniqueId ("14", "JRXLLL", null), null, null, new ResGlobalInfo(null, null, null, null, new HotelReservationIds("Committed", new List<HotelReservationId>
                        { 
                            new HotelReservationId("8", "JRXLLL", null, default(ConstantOTAv1.ResStatus))
                            , new HotelReservationId("3", "1776854-1", "1", default(ConstantOTAv1.ResStatus))
                            , new HotelReservationId("3", "1776854-2", "2", default(ConstantOTAv1.ResStatus))
                        })))
                });
            return success;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as OTAHotelResNotifRS, this);
        }
        #endregion
    }
}
