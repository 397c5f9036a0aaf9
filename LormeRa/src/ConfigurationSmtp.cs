using System;

namespace LormeRa
{
    /// <summary>
    /// The SMTP server that SendMail delivers through. IsSSL or IsTLS turns on an encrypted connection.
    /// </summary>
    [Serializable]
    public class ConfigurationSmtp
    {
        public ConfigurationSmtp(string server, int port, bool isSSL, bool isTLS, string username, string password)
        {
            this.Server = server;
            this.Port = port;
            this.IsSSL = isSSL;
            this.IsTLS = isTLS;
            this.Username = username;
            this.Password = password;
        }

        public string Server { get; set; }
        public int Port { get; set; }
        public bool IsSSL { get; set; }
        public bool IsTLS { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
