// Stands in here for the EASendMail mail component's message (SmtpMail, its headers and options), with the
// members that hSendEmail (036) and hDatabaseErrorCheck (021) call. It only holds what the caller sets.
using System;
using System.Collections.Generic;

namespace EASendMail
{
    [Flags]
    public enum DeliveryNotificationOptions
    {
        None = 0,
        OnSuccess = 1,
        OnFailure = 2,
        Delay = 4
    }

    public enum TransferEncodingType
    {
        Base64
    }

    public class HeaderItem
    {
        public HeaderItem(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class HeaderCollection : List<HeaderItem>
    {
        public void Add(string name, string value)
        {
            Add(new HeaderItem(name, value));
        }
    }

    public class SmtpMail
    {
        /// <summary>The licence code is checked when the mail is sent (SmtpClient.SendMail).</summary>
        public SmtpMail(string licenseCode)
        {
            LicenseCode = licenseCode;
        }

        internal string LicenseCode { get; }

        public MailAddress From { get; set; } = new MailAddress(string.Empty, string.Empty);
        public AddressCollection To { get; set; } = new AddressCollection();
        public AddressCollection Cc { get; set; } = new AddressCollection();
        public AddressCollection Bcc { get; set; } = new AddressCollection();

        /// <summary>To, Cc and Bcc in one list.</summary>
        public AddressCollection Recipients
        {
            get
            {
                var recipients = new AddressCollection(To);
                recipients.AddRange(Cc);
                recipients.AddRange(Bcc);
                return recipients;
            }
        }

        public string Subject { get; set; } = string.Empty;
        public string Charset { get; set; } = "utf-8";
        public string TextBody { get; set; } = string.Empty;
        public string HtmlBody { get; set; } = string.Empty;
        public DeliveryNotificationOptions DeliveryNotification { get; set; }
        public HeaderCollection Headers { get; } = new HeaderCollection();
        public TransferEncodingType TransferEncoding { get; set; }
        private readonly List<string> _attachments = new List<string>();

        public void AddAttachment(string fileName)
        {
            _attachments.Add(fileName);
        }
    }
}
