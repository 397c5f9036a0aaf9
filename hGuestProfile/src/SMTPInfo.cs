/*
 * Groups mail-server settings as settable properties: strings for hotel email, website, client,
 * username and password, plus a port and an SSL flag. A new instance starts with empty strings,
 * port 25 (the standard SMTP port) and SSL off.
 */
namespace hGuestProfile
{
    public class SMTPInfo
    {
        public string HotelEmail { set; get; }
        public string HotelWebSite4 { set; get; }
        public string Client { set; get; }
        public int Port { set; get; }
        public string Username { set; get; }
        public string Password { set; get; }
        public bool UseSSL { set; get; }

        public SMTPInfo()
        {
            HotelEmail = string.Empty;
            HotelWebSite4 = string.Empty;
            Client = string.Empty;
            Port = 25;
            Username = string.Empty;
            Password = string.Empty;
            UseSSL = false;
        }
    }
}
