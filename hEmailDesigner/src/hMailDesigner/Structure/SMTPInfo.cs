/*
 * Holds mail server settings and sender details; the constructor defaults every string to empty,
 * Port to 25 and UseSSL to false.
 */
namespace hMailDesigner.Structure
{
    public class SMTPInfo
    {
        public string HotelEmail { get; set; }
        public string HotelWebSite4 { get; set; }
        public string Client { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool UseSSL { get; set; }

        public SMTPInfo()
        {
            this.HotelEmail = string.Empty;
            this.HotelWebSite4 = string.Empty;
            this.Client = string.Empty;
            // 25 is the standard SMTP port, used here together with UseSSL off.
            this.Port = 25;
            this.Username = string.Empty;
            this.Password = string.Empty;
            this.UseSSL = false;
        }
    }
}
