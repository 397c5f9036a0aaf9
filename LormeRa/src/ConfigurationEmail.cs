using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace LormeRa
{
    /// <summary>
    /// One e-mail for SendMail's queue. It goes from the first address to the second; with sendSupport the first
    /// address (the support or hotel sender) gets a copy too.
    /// </summary>
    public class ConfigurationEmail
    {
        public enum EmailDefaultType
        {
            Common,
            Support,
            ProjectSupport,
            Licenses,
            Development2,
            TechnicalSupport
        }

        /// <summary>
        /// Default senders and recipients when the configuration names none (placeholders).
        /// </summary>
        public static readonly Dictionary<EmailDefaultType, MailAddress> defaultEmail = new Dictionary<EmailDefaultType, MailAddress>()
        {
            { EmailDefaultType.Common, new MailAddress("common@example.com", "Common") },
            { EmailDefaultType.Support, new MailAddress("support@example.com", "Support") },
            { EmailDefaultType.ProjectSupport, new MailAddress("project.support@example.com", "Project support") },
            { EmailDefaultType.Licenses, new MailAddress("licenses@example.com", "Licenses") },
            { EmailDefaultType.Development2, new MailAddress("development@example.com", "Development") },
            { EmailDefaultType.TechnicalSupport, new MailAddress("technical.support@example.com", "Technical support") }
        };

        public ConfigurationEmail(string subject, string body, MailAddress from, MailAddress to, bool sendSupport)
        {
            this.Subject = subject;
            this.Body = body;
            this.From = from;
            this.To = to;
            this.SendSupport = sendSupport;
            this.Attachments = new List<Attachment>();
        }

        public ConfigurationEmail(string subject, string body, MailAddress from, MailAddress to, List<Attachment> attachments)
            : this(subject, body, from, to, false)
        {
            if (attachments != null)
                this.Attachments = attachments;
        }

        public string Subject { get; private set; }
        public string Body { get; private set; }
        public MailAddress From { get; private set; }
        public MailAddress To { get; private set; }
        public bool SendSupport { get; private set; }
        public List<Attachment> Attachments { get; private set; }

        /// <summary>
        /// The default address of an interface protocol (LormeRa's or CommonInterface's Protocol, matched by name):
        /// the e-mail protocols have their own, every other one goes to support.
        /// </summary>
        public static MailAddress GetDefaultEmailAddress(Enum protocol)
        {
            switch (protocol.ToString().ToLowerInvariant())
            {
                case "commonemail":
                    return defaultEmail[EmailDefaultType.Common];
                case "supportemail":
                    return defaultEmail[EmailDefaultType.Development2];
                case "emaillicenses":
                    return defaultEmail[EmailDefaultType.Licenses];
                default:
                    return defaultEmail[EmailDefaultType.Support];
            }
        }
    }
}
