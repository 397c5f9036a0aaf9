/*
 * Drives an hSendEmail sender through its setters and Send, then reads the mail object it built
 * from the private oMail field, because Send never completes here. Init comes first in every test,
 * then the setters, then Send. Send(true) hands back the component's error text, while plain
 * Send() lets it escape as an exception. One test goes through an SMTP server, one sends without a
 * server, and one checks the messages for a missing sender or recipient.
 */
using System.Linq;
using System.Reflection;
using EASendMail;
using Xunit;

namespace Backend.Tests.hSendEmail
{
    /// <summary>The mail component refuses every send at its licence check (no licence key here), so no mail leaves.</summary>
    public class SendTests
    {
        /// <summary>
        /// Reads the private instance field "oMail" by reflection. If the field were renamed,
        /// GetField would return null and GetValue would throw, so a rename fails every test that
        /// inspects the mail.
        /// </summary>
        static SmtpMail MailOf(global::hSendEmail.hSendEmail sender) =>
            (SmtpMail)typeof(global::hSendEmail.hSendEmail).GetField("oMail", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sender);

        [Fact]
        public void MailIsBuiltAndRefusedAtTheLicenceCheck()
        {
            var sender = new global::hSendEmail.hSendEmail();
            sender.Init();
            sender.SetSMTPServer("127.0.0.1");
            sender.SetSMTPPort("2525");
            sender.SetSMTPUser("frontdesk");
            sender.SetSMTPUseTLS("true");
            sender.SetEmailFrom("hotel@example.com", "Hotel");
            sender.AddEmailTo("guest@example.com", "Guest");
            // Two CC addresses in one semicolon-separated string. With the single To address, that
            // makes the Recipients count of 3 expected below.
            sender.SetEmailCC("manager@example.com; desk@example.com");
            sender.SetMessageSubject("Confirmation");
            sender.SetMessageCharset("iso-8859-1");
            // The flag is passed as the text "True", so the check below expects the body in
            // HtmlBody and an empty TextBody.
            sender.SetMessageIsHTML("True");
            sender.SetMessageBody("<b>Welcome</b>");
            sender.SetEmailDeliveryNotificationOnFailure("true");
            sender.SetEmailDeliveryNotificationDelay("true");

            // With isCatchException true, the refusal comes back as a string instead of being
            // thrown, so the built mail can still be inspected afterwards.
            var error = sender.Send(true);

            Assert.Contains("license", error);
            var mail = MailOf(sender);
            // The six values are compared as one tuple. From and To render as the quoted display
            // name followed by the address in angle brackets.
            Assert.Equal(("\"Hotel\" <hotel@example.com>", "\"Guest\" <guest@example.com>", 3, "iso-8859-1", "<b>Welcome</b>", ""),
                (mail.From.ToString(), mail.To.ToString(), mail.Recipients.Count, mail.Charset, mail.HtmlBody, mail.TextBody));
            Assert.Equal(DeliveryNotificationOptions.OnFailure | DeliveryNotificationOptions.Delay, mail.DeliveryNotification);
            Assert.Equal(TransferEncodingType.Base64, mail.TransferEncoding);
            // The header names are compared as a whole sequence, so any extra header the sender
            // adds would fail this check.
            Assert.Equal(new[] { "Disposition-Notification-To" }, mail.Headers.Select(h => h.Name));

            // Without isCatchException the component's error is thrown to the caller.
            Assert.Contains("license", Assert.Throws<SmtpTerminatedException>(() => sender.Send()).Message);
        }

        [Fact]
        public void WithoutServerEachRecipientIsSentDirectlyAndTheRefusalStopsTheLoop()
        {
            var sender = new global::hSendEmail.hSendEmail();
            sender.Init();
            // No SetSMTPServer call is made, which is the case the test name says sends to each
            // recipient directly.
            sender.SetEmailFrom("hotel@example.com");
            // Two recipients in one comma-separated string. The loop should stop after the first
            // one.
            sender.SetEmailTo("guest@example.com, other@example.com");
            sender.SetMessageBody("Text body");

            var error = sender.Send(true);

            Assert.Contains("license", error);
            var mail = MailOf(sender);
            // The first direct send (To reduced to the first recipient) is refused, and the loop stops there.
            Assert.Equal(("guest@example.com", "Text body", ""), (mail.To.ToString(), mail.TextBody, mail.HtmlBody));
            // The direct send leaves a Received header first. Its value is only checked for the
            // loopback address in brackets, so the rest of the text may vary.
            Assert.Equal("Received", mail.Headers[0].Name);
            Assert.Contains("([127.0.0.1])", mail.Headers[0].Value);
        }

        /// <summary>
        /// Each row leaves exactly one address unset. Send() is called without catching, so these
        /// messages must be returned before any sending starts, or the call would throw instead.
        /// </summary>
        [Theory]
        [InlineData("", "guest@example.com", "From not set")]
        [InlineData("hotel@example.com", "", "To not set")]
        public void MissingAddressIsReportedBeforeSending(string from, string to, string expected)
        {
            var sender = new global::hSendEmail.hSendEmail();
            sender.Init();
            if (from != "") sender.SetEmailFrom(from);
            if (to != "") sender.SetEmailTo(to);
            Assert.Equal(expected, sender.Send());
        }
    }
}
