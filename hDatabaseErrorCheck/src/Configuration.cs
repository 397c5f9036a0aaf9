/*
 * Holds the SMTP settings and hotel contact details read from the database row, fixed at
 * construction because every setter is private.
 */
namespace hDatabaseErrorCheck
{
    public class Configuration
    {
        public string SMTPServer { get; private set; }
        public string SMTPUser { get; private set; }
        public string SMTPPassword { get; private set; }
        public int SMTPPort { get; private set; }
        public bool SMTPUseSSL { get; private set; }
        public string HotelName { get; private set; }
        public string HotelTelephone { get; private set; }
        public string HotelEmail { get; private set; }

        /// <summary>
        /// Parameter order differs from the query's column order, since user and password come
        /// before port, so callers must match by position here and not by the select list.
        /// </summary>
        public Configuration(string smtpServer, string smtpUser, string smtpPassword, int smtpPort, bool smtpUseSSL, string hotelName, string hotelTelephone, string hotelEmail)
        {
            SMTPServer = smtpServer;
            SMTPUser = smtpUser;
            SMTPPassword = smtpPassword;
            SMTPPort = smtpPort;
            SMTPUseSSL = smtpUseSSL;
            HotelName = hotelName;
            HotelTelephone = hotelTelephone;
            HotelEmail = hotelEmail;
        }
    }
}
