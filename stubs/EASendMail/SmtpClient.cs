// Stands in here for the EASendMail mail component's sender (SmtpClient, SmtpServer, its exceptions), with the
// members that hSendEmail (036) and hDatabaseErrorCheck (021) call. The component checks the licence code the
// caller hands to SmtpMail; this stand-in makes no licence key and accepts none, so every send stops at that
// check with the component's licence error, and nothing is sent.
using System;

namespace EASendMail
{
    public enum ServerProtocol
    {
        Smtp
    }

    public enum SmtpConnectType
    {
        ConnectSSLAuto,
        ConnectSTARTTLS,
        ConnectTryTLS
    }

    public class SmtpServer
    {
        public SmtpServer(string server)
        {
            Server = server;
        }

        public SmtpServer(string server, int port) : this(server)
        {
            Port = port;
        }

        public string Server { get; set; }
        public int Port { get; set; }
        public ServerProtocol Protocol { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public SmtpConnectType ConnectType { get; set; }
        public string HeloDomain { get; set; } = Environment.MachineName;
    }

    public class SmtpTerminatedException : Exception
    {
        public SmtpTerminatedException(string message) : base(message) { }
    }

    public class SmtpServerException : Exception
    {
        public SmtpServerException(string errorMessage) : base(errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; }
    }

    public class SmtpClient
    {
        private const string InvalidLicenseMessage = "Invalid license code: the mail component has no valid license, the mail is not sent.";

        public string LogFileName { get; set; }

        public void SendMail(SmtpServer server, SmtpMail mail)
        {
            CheckLicense(mail.LicenseCode);
        }

        /// <summary>No licence code is valid here: every send is refused.</summary>
        private static void CheckLicense(string licenseCode)
        {
            throw new SmtpTerminatedException(InvalidLicenseMessage);
        }

        public void Close()
        {
        }
    }
}
