/*
 * Defines the XML request and response shapes for reading interface log lines, plus a generic log
 * response that carries errors and warnings. InterfaceLogRequest has constructor overloads that
 * each choose which optional elements (start line, start lines, hotel number, interface) are
 * written, by clearing the matching Specified flags. Its Validate method checks only the
 * credentials. InterfaceLogResponse holds the returned lines, and LogResponse works out success
 * from its Success flag and its error list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    #region InterfaceLogRequest  
    /// <summary>
    /// Request for log lines. Username and Password have no Specified flag, so they are always
    /// written.
    /// </summary>
    [Serializable]
    [XmlRoot("InterfaceLogRequest")]
    public class InterfaceLogRequest
    {
        #region Properties

        [XmlElement("Username")]
        public string Username { get; set; }

        [XmlElement("Password")]
        public string Password { get; set; }

        [XmlElement("StartLine")]
        public string StartLine { get; set; }

        /// <summary>
        /// Uses XmlElement rather than XmlArray, so it is serialized as repeated StartLines
        /// elements directly under the root, with no wrapping element.
        /// </summary>
        [XmlElement("StartLines")]
        public List<string> StartLines { get; set; }

        [XmlElement("HotelNo")]
        public int HotelNo { get; set; }

        [XmlElement("Interface")]
        public Interface Interface { get; set; }

        [XmlIgnore]
        public bool StartLineSpecified = true;
        [XmlIgnore]
        public bool StartLinesSpecified = true;
        [XmlIgnore]
        public bool HotelNoSpecified = true;
        [XmlIgnore]
        public bool InterfaceSpecified = true;

        #endregion
        #region Constructor

        /// <summary>
        /// Parameterless form that omits every optional element and leaves the credentials null.
        /// </summary>
        private InterfaceLogRequest()
        {
            StartLineSpecified = false;
            StartLines = new List<string>();
            StartLinesSpecified = false;
            HotelNoSpecified = false;
            InterfaceSpecified = false;
        }

        public InterfaceLogRequest(string username, string password)
        {
            Username = username;
            Password = password;
            StartLineSpecified = false;
            StartLines = new List<string>();
            StartLinesSpecified = false;
            HotelNoSpecified = false;
            InterfaceSpecified = false;
        }

        /// <summary>
        /// StartLineSpecified stays true here, so the start line element is written even if null is
        /// passed. The hotel number and interface are omitted.
        /// </summary>
        public InterfaceLogRequest(string username, string password, string startLine)
        {
            Username = username;
            Password = password;
            StartLine = startLine;
            StartLines = new List<string>();
            StartLinesSpecified = false;
            HotelNoSpecified = false;
            InterfaceSpecified = false;
        }

        /// <summary>
        /// HotelNoSpecified stays true, so the hotel number is written, while the start line is
        /// omitted.
        /// </summary>
        public InterfaceLogRequest(string username, string password, int hotelNo)
        {
            Username = username;
            Password = password;
            StartLineSpecified = false;
            StartLines = new List<string>();
            StartLinesSpecified = false;
            HotelNo = hotelNo;
            InterfaceSpecified = false;
        }

        public InterfaceLogRequest(string username, string password, string startLine, int hotelNo)
        {
            Username = username;
            Password = password;
            StartLine = startLine;
            StartLines = new List<string>();
            StartLinesSpecified = false;
            HotelNo = hotelNo;
            InterfaceSpecified = false;
        }

        /// <summary>
        /// Both the hotel number and the interface are written; only the start line and start lines
        /// are omitted.
        /// </summary>
        public InterfaceLogRequest(string username, string password, int hotelNo, Interface _interface)
        {
            Username = username;
            Password = password;
            StartLineSpecified = false;
            StartLines = new List<string>();
            StartLinesSpecified = false;
            HotelNo = hotelNo;
            Interface = _interface;
        }

        /// <summary>
        /// Unlike the three-argument start-line overload, a null start line here clears its flag,
        /// so the element is omitted.
        /// </summary>
        public InterfaceLogRequest(string username, string password, string startLine, int hotelNo, Interface _interface)
        {
            Username = username;
            Password = password;
            if (startLine != null) StartLine = startLine;
            else StartLineSpecified = false;
            StartLines = new List<string>();
            StartLinesSpecified = false;
            HotelNo = hotelNo;
            Interface = _interface;
        }

        /// <summary>
        /// Stores the caller's list itself rather than a copy, so later changes to that list show
        /// up in this request. A null list keeps the empty list set above and omits the element.
        /// The hotel number and interface are omitted.
        /// </summary>
        public InterfaceLogRequest(string username, string password, List<string> startLines)
        {
            Username = username;
            Password = password;
            StartLineSpecified = false;
            if (startLines != null) StartLines = startLines;
            else StartLinesSpecified = false;
            HotelNoSpecified = false;
            InterfaceSpecified = false;
        }

        #endregion

        #region Others
        /// <summary>
        /// Each test factory builds a request through a different constructor overload, giving
        /// samples with different sets of optional elements.
        /// </summary>
        public static InterfaceLogRequest GetTestObject()
        {
            return new InterfaceLogRequest("belsatra1", "1111");
        }
        public static InterfaceLogRequest GetFromStartLineTestObject()
        {
            return new InterfaceLogRequest("belsatra1", "1111", "[2012-10-23 13:57:06 Processing] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05");
        }
        public static InterfaceLogRequest GetForHotelTestObject()
        {
            return new InterfaceLogRequest("belsatra1", "1111", 338);
        }
        public static InterfaceLogRequest GetFromStartLineForHotelTestObject()
        {
            return new InterfaceLogRequest("belsatra1", "1111", "[2012-10-23 13:57:06 Processing] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05", 338);
        }
        public static InterfaceLogRequest GetForInterfaceTestObject()
        {
            return new InterfaceLogRequest("belsatra1", "1111", 338, new Interface(Constant.Protocol.LinkArabellaHotelMessaging));
        }

        public static InterfaceLogRequest GetFromStartLineForInterfaceTestObject()
        {
            return new InterfaceLogRequest("belsatra1", "1111", "[2012-10-23 13:57:06 Processing] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05", 338, new Interface(Constant.Protocol.LinkArabellaHotelMessaging));
        }

        public static InterfaceLogRequest GetForSubHotelTestObject()
        {
            return new InterfaceLogRequest("belsatra1", "1111", 338, new Interface(Constant.Protocol.LinkArabellaHotelMessaging, new SubHotel(3)));
        }

        public static InterfaceLogRequest GetFromStartLineForSubHotelTestObject()
        {
            return new InterfaceLogRequest("belsatra1", "1111", "[2012-10-23 13:57:06 Processing] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05", 338, new Interface(Constant.Protocol.LinkArabellaHotelMessaging, new SubHotel(3)));
        }

        /// <summary>
        /// Checks only the credentials: a null, empty or whitespace Username or Password throws a
        /// plain Exception. Start lines, hotel number and interface are not checked.
        /// </summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(Username))
                throw new Exception("DataRequest doesn't contain a username.");
            if (String.IsNullOrWhiteSpace(Password))
                throw new Exception("DataRequest doesn't contain a password.");
        }

        #region Equals and GetHashCode

        public override int GetHashCode()
        { return base.GetHashCode(); }
        public override bool Equals(object obj)
        { return UnitTestHelper.AreObjectsEqual(obj as InterfaceLogRequest, this); }

        #endregion
        #endregion
    }
    #endregion
    #region InterfaceLogResponse  
    /// <summary>
    /// Response holding the log lines, serialized as a Lines element with one Line child per entry.
    /// </summary>
    [Serializable]
    [XmlRoot("InterfaceLogResponse")]
    public class InterfaceLogResponse
    {
        #region Properties

        [XmlArray("Lines")]
        [XmlArrayItem("Line")]
        public List<string> Lines { get; set; }

        [XmlIgnore]
        public bool LinesSpecified = true;

        #endregion
        #region Constructor
        /// <summary>
        /// Lines starts empty, so callers can add entries straight away, as GetTestObject does.
        /// </summary>
        public InterfaceLogResponse()
        {
            Lines = new List<string>();
        }
        #endregion

        #region Others
        public static InterfaceLogResponse GetTestObject()
        {
            var ret = new InterfaceLogResponse();
            ret.Lines.Add("[2012-10-23 13:57:06 Error 101] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05");
            ret.Lines.Add("[2012-10-23 13:57:06 Error] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05");
            ret.Lines.Add("[2012-10-23 13:57:06 Warning FASB-101] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05");
            ret.Lines.Add("[2012-10-23 13:57:06 Warning] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05");
            ret.Lines.Add("[2012-10-23 13:57:06 Processing] Erreur sur l'envoi de la dispo pour le type de chambre RQ - Date 2014-02-05");
            return ret;
        }

        /// <summary>
        /// Reports success unconditionally; the lines are not inspected.
        /// </summary>
        public bool IsSuccess()
        {
            return true;
        }

        #region Equals and GetHashCode

        public override int GetHashCode()
        { return base.GetHashCode(); }
        public override bool Equals(object obj)
        { return UnitTestHelper.AreObjectsEqual(obj as InterfaceLogResponse, this); }

        #endregion
        #endregion
    }
    #endregion
    #region LogResponse   
    /// <summary>
    /// Generic outcome: a Success element whose presence marks success, plus lists of Error and
    /// Warning items.
    /// </summary>
    [Serializable]
    [XmlRoot("LogResponse")]
    public class LogResponse
    {
        #region Properties

        /// <summary>
        /// The content stays an empty string; what matters is whether the element is written, which
        /// _OnlyForXmlSuccessSpecified controls.
        /// </summary>
        [XmlElement("Success")]
        public string _OnlyForXmlSuccess { get; set; }

        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }

        [XmlArray("Warnings")]
        public List<Warning> Warnings { get; set; }

        [XmlIgnore]
        public bool _OnlyForXmlSuccessSpecified = true;
        [XmlIgnore]
        public bool ErrorsSpecified = true;
        [XmlIgnore]
        public bool WarningsSpecified = true;

        #endregion
        #region Constructor

        /// <summary>
        /// Success case: the Success element is written empty, and both lists are omitted.
        /// </summary>
        public LogResponse()
        {
            Errors = new List<Error>();
            ErrorsSpecified = false;
            Warnings = new List<Warning>();
            WarningsSpecified = false;
            _OnlyForXmlSuccess = string.Empty;
        }

        /// <summary>
        /// Error case: clears the Success flag, so IsSuccess returns false. ErrorsSpecified stays
        /// true, so Errors is written even when a null argument left it as an empty list. A
        /// non-null list is copied.
        /// </summary>
        public LogResponse(List<Error> errors)
        {
            if (errors != null) Errors = new List<Error>(errors);
            else Errors = new List<Error>();
            Warnings = new List<Warning>();
            WarningsSpecified = false;
            _OnlyForXmlSuccess = string.Empty;
            _OnlyForXmlSuccessSpecified = false;
        }

        /// <summary>
        /// Warning case: the Success flag stays true, so a response with only warnings still counts
        /// as successful. Errors is omitted and Warnings is written.
        /// </summary>
        public LogResponse(List<Warning> warnings)
        {
            Errors = new List<Error>();
            ErrorsSpecified = false;
            if (warnings != null) Warnings = new List<Warning>(warnings);
            else Warnings = new List<Warning>();
            _OnlyForXmlSuccess = string.Empty;
        }
        #endregion
        #region Others

        /// <summary>
        /// True only when the Success flag is set and Errors is empty. Example: GetErrorTestObject
        /// has the flag false and one error, giving false; GetSuccessWarningTestObject has the flag
        /// true and no errors, giving true.
        /// </summary>
        public bool IsSuccess()
        {
            return _OnlyForXmlSuccessSpecified && !ContainsError();
        }

        public bool ContainsError()
        {
            // Relies on Errors being non-null, which each constructor here ensures.
            return Errors.Count > 0;
        }

        public bool ContainsWarning()
        {
            return Warnings.Count > 0;
        }

        public static LogResponse GetSuccessTestObject()
        {
            return new LogResponse();
        }

        public static LogResponse GetSuccessWarningTestObject()
        {
            return new LogResponse(new List<Warning> { new Warning("xxx", @"xml file not found ") });
        }

        public static LogResponse GetErrorTestObject()
        {
            return new LogResponse(new List<Error> { new Error("xxx", @"Error code required") });
        }

        #region Equals and GetHashCode

        public override int GetHashCode()
        { return base.GetHashCode(); }
        public override bool Equals(object obj)
        { return UnitTestHelper.AreObjectsEqual(obj as LogResponse, this); }

        #endregion
        #endregion
    }
    #endregion
}
