/*
 * Carries a log message: credentials, an optional action, an echo token, an included-file flag, a
 * Hotel, a Log and an optional UpdateDb. The enum and bool values live in serialized backing
 * properties: _OnlyForXmlAction holds a string and _OnlyForXmlXmlFileIncluded holds 0 or 1. The
 * typed Action and XmlFileIncluded properties are XmlIgnore and convert on every get and set. The
 * constructor takes nullable arguments, and each null clears the matching Specified flag so
 * XmlSerializer leaves that element out. Validate checks only the username and password.
 */
namespace Structure
{
    using System;
    using LormeRa;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Element of type SetupType. Element for logging successful transactions. This section is optional to allow 
    /// fast responses for inventory updates which don't require responses in the log structure.
    /// http://www.shopping-experience.com/doc/semotheque/R.O.TECH_-_APPELNET.pdf
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "LogRequest")]
    public class LogRequest
    {
        private LogRequest()
        {
        }

        /// <summary>
        /// Hotel and Log are assigned even when null. Only the action, echo token, file flag and
        /// UpdateDb clear their Specified flags when null.
        /// </summary>
        public LogRequest(string username, string password, Constant.XmlLogType? action, string echoToken, bool? xmlFileIncluded, Hotel hotel, Log log, UpdateDb updateDb)
        {
            Username = username;
            Password = password;
            // Assigning through Action stores the mapped string in _OnlyForXmlAction. On null
            // nothing is stored, and the element is suppressed instead.
            if (action != null) Action = action.Value;
            else _OnlyForXmlActionSpecified = false;
            if (echoToken != null) EchoToken = echoToken;
            else EchoTokenSpecified = false;
            if (xmlFileIncluded != null) XmlFileIncluded = xmlFileIncluded.Value;
            else _OnlyForXmlXmlFileIncludedSpecified = false;
            Hotel = hotel;
            Log = log;
            if (updateDb != null) UpdateDb = updateDb;
            else UpdateDbSpecified = false;
        }

        [XmlElement("UserName")]
        public string Username { get; set; }

        [XmlElement("Password")]
        public string Password { get; set; }

        /// <summary>
        /// Holds the serialized text form of Action. It should contain only keys known to
        /// Constant.VarNameToXmlLogType, because the Action getter looks the text up there.
        /// </summary>
        [XmlElement("Action")]
        public string _OnlyForXmlAction { get; set; }

        [XmlIgnore]
        public Constant.XmlLogType Action
        {
            get 
            {
                // Null, empty or whitespace text reads back as the enum value 0 and skips the
                // lookup.
                if (!string.IsNullOrWhiteSpace(_OnlyForXmlAction)) return Constant.VarNameToXmlLogType[_OnlyForXmlAction];
                else return 0;
            }
            set 
            {
                // The enum value is converted to its text through Constant.XmlLogTypeToVarName
                // before it is stored.
                _OnlyForXmlAction = Constant.XmlLogTypeToVarName[value];
            }
        }

        [XmlElement("EchoToken")]
        public string EchoToken { get; set; }

        /// <summary>
        /// Holds the serialized 0/1 form of XmlFileIncluded.
        /// </summary>
        [XmlElement("XmlFileIncluded")]
        public int _OnlyForXmlXmlFileIncluded { get; set; }

        [XmlIgnore]
        public bool XmlFileIncluded
        {
            // Only exactly 1 counts as true. For example, 1 gives true, while 0 or 2 give false.
            get { return _OnlyForXmlXmlFileIncluded.CompareTo(1) == 0; }
            set { _OnlyForXmlXmlFileIncluded = value ? 1 : 0; }
        }

        [XmlElement("Hotel")]
        public Hotel Hotel { get; set; }

        [XmlElement("Log")]
        public Log Log { get; set; }

        [XmlElement("UpdateDB")]
        public UpdateDb UpdateDb { get; set; }

        #region Private Helper Methods
        #endregion

        #region Unit Tests
        public static LogRequest GetErrorTestObject()
        {
            // Action, echo token, file flag and UpdateDb are null, so those four elements are
            // suppressed. Only the credentials, Hotel and a Log with one error and a description
            // are written.
            return new LogRequest("belsatra1", "1111", null, null, null, new Hotel(2, new Interface(Constant.Protocol.Talmevan_2_Way)), new Log(new List<Error>{new Error("10", true, "Could not post to Talmevan server!")}, "Communication error"), null);
        }

        public static LogRequest GetSuccessTestObject()
        {
            return new LogRequest("belsatra1", "1111", Constant.XmlLogType.Send, "1234", true, new Hotel(2, new Interface(Constant.Protocol.Talmevan_2_Way)), new Log("Talmevan system returned a SUCCESS message"), new UpdateDb(new List<Table>{new Table(Constant.TableName.availability, "availability", "2013-05-15T15:04:58Z")}));
        }

        public static LogRequest GetSuccessWarningTestObject()
        {
            return new LogRequest("belsatra1", "1111", Constant.XmlLogType.Send, "1234", true, new Hotel(2, new Interface(Constant.Protocol.Talmevan_2_Way)), new Log(new List<Warning> { new Warning(null, "FAST-9", "availability must be greater than 0") }, "Talmevan system returned a SUCCESS message"), new UpdateDb(new List<Table> { new Table(Constant.TableName.availability, "availability", "2013-05-15T15:04:58Z") }));
        }

        public void Validate()
        {
            // Whitespace-only values count as missing. The username is checked first, so a request
            // lacking both fields reports the username.
            if (String.IsNullOrWhiteSpace(Username)) throw new Exception("LogRequest doesn't contain a username.");
            if (String.IsNullOrWhiteSpace(Password)) throw new Exception("LogRequest doesn't contain a password.");
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as LogRequest, this);
        }

        #region Ignore Xml Ouput Properties
        [XmlIgnore]
        public bool _OnlyForXmlActionSpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlXmlFileIncludedSpecified = true;
        /// <summary>
        /// ActionType and XmlFile are never serialized. They start as ActionType.None and an empty
        /// string.
        /// </summary>
        [XmlIgnore]
        public Constant.ActionType ActionType = Constant.ActionType.None;
        [XmlIgnore]
        public bool EchoTokenSpecified = true;
        [XmlIgnore]
        public bool UpdateDbSpecified = true;
        [XmlIgnore]
        public string XmlFile = string.Empty;
        #endregion
        #endregion
    }
}
