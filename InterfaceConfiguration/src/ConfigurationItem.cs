/*
 * Holds the settings for one interface as a mutable data object, with list-valued properties for
 * values that may occur more than once. Two constructors fill it. The first sets every property
 * from its arguments. The second takes one port, web service URL, username and password and wraps
 * each in a one-element list. Neither constructor validates its input. List arguments are stored
 * as the same references the caller passed, so later changes to those lists show through here.
 */
using System.Collections.Generic;
using System.Net.Mail;

namespace InterfaceConfiguration
{
    public class ConfigurationItem
    {
        #region Persistent Properties, variable per interface
        public string Dsn { get; set; }
        public bool Declared { get; set; }
        public int SerialNumber { get; set; }
        public List<int> SubHotelNumberList { get; set; }

        public int InterfaceNumber { get; set; }
        public string SystemName { get; set; }

        public int Protocol { get; set; }
        public string FormattedProtocol { get; set; }
        public List<bool> RunList { get; set; }
        public string Status { get; set; }
        public List<int> LogPortList { get; set; }
        public List<string> WebServiceUrlList { get; set; }
        public List<string> WebServiceUsernameList { get; set; }
        public List<string> WebServicePasswordList { get; set; }

        public MailAddress HotelEmail { get; set; }
        public MailAddress SupportEmail { get; set; }
        public string EmailServer { get; set; }
        public int EmailPort { get; set; }
        public bool EmailSSL { get; set; }
        public string EmailUsername { get; set; }
        public string EmailPassword { get; set; }

        #endregion


        /// <summary>
        /// Assigns each argument to its property without checks, so a null list or address given
        /// here stays null on the object.
        /// </summary>
        public ConfigurationItem(string dsn, bool declared, int serialNumber, List<int> subHotelNumberList, int interfaceNumber, string systemName,
            int protocol,  string formattedProtocol, List<bool> runList, string status, List<int> logPortList, List<string> webServiceUrlList,
            List<string> webServiceUsernameList, List<string> webServicePasswordList, MailAddress hotelEmail, MailAddress supportEmail, string emailServer, int emailPort, bool emailSSL,
            string emailUsername, string emailPassword)
        {
            Dsn = dsn;
            Declared = declared;
            SerialNumber = serialNumber;
            SubHotelNumberList = subHotelNumberList;
            InterfaceNumber = interfaceNumber;
            SystemName = systemName;
            Protocol = protocol;
            FormattedProtocol = formattedProtocol;
            RunList = runList;
            Status = status;
            LogPortList = logPortList;
            WebServiceUrlList = webServiceUrlList;
            WebServiceUsernameList = webServiceUsernameList;
            WebServicePasswordList = webServicePasswordList;
            HotelEmail = hotelEmail;
            SupportEmail = supportEmail;
            EmailServer = emailServer;
            EmailPort = emailPort;
            EmailSSL = emailSSL;
            EmailUsername = emailUsername;
            EmailPassword = emailPassword;
        }

        /// <summary>
        /// SubHotelNumberList, RunList, SystemName and Status are left null, and Declared,
        /// SerialNumber and InterfaceNumber keep the defaults false, 0 and 0.
        /// </summary>
        public ConfigurationItem(int protocol, string formattedProtocol, string dsn, int logPort, string webServiceUrl, string webServiceUsername,
            string webServicePassword, MailAddress hotelEmail, MailAddress supportEmail, string emailServer, int emailPort, bool emailSSL, string emailUsername,
            string emailPassword)
        {
            Protocol = protocol;
            FormattedProtocol = formattedProtocol;
            Dsn = dsn;
            // A single value becomes a list so the object has the same shape as one built by the
            // full constructor; for example, logPort 5000 gives LogPortList [5000].
            LogPortList = new List<int>{logPort};
            WebServiceUrlList = new List<string> {webServiceUrl};
            WebServiceUsernameList = new List<string> {webServiceUsername};
            WebServicePasswordList = new List<string>{webServicePassword};
            HotelEmail = hotelEmail;
            SupportEmail = supportEmail;
            EmailServer = emailServer;
            EmailPort = emailPort;
            EmailSSL = emailSSL;
            EmailUsername = emailUsername;
            EmailPassword = emailPassword;
        }

    }
}
