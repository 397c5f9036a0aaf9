using System.Collections.Generic;

namespace hEmailClient
{
    /// <summary>
    /// What the calling program hands to the e-mail client, as JSON on the command line: the
    /// database and user, the sender, the recipients (addresses, with display names paired by
    /// index), the message, the SMTP server and the send options.
    /// </summary>
    public class DataEmailArgs
    {
        public string Dsn { get; set; }
        public int UserCode { get; set; }
        public string Language { get; set; }
        public string FromEmailAddress { get; set; }
        public string FromDisplayName { get; set; }
        public List<string> ToEmailAddresses { get; set; }
        public List<string> ToDisplayNames { get; set; }
        public List<string> ToCCEmailAddresses { get; set; }
        public List<string> ToCCDisplayNames { get; set; }
        public List<string> ToBCCEmailAddresses { get; set; }
        public List<string> ToBCCDisplayNames { get; set; }
        public string AttachmentPath { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string SmtpServer { get; set; }
        public int SmtpPort { get; set; }
        public string SmtpUsername { get; set; }
        public string SmtpPassword { get; set; }
        public bool SmtpSSL { get; set; }
        public bool SmtpTLS { get; set; }
        public bool ReceiveAcknowledgement { get; set; }
        public bool SilentMode { get; set; }
    }
}
