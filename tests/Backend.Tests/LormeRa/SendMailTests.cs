/*
 * Sends one queued mail through SendMail to an in-process SmtpPeer, then checks the envelope
 * commands and the message text the peer recorded.
 */
using System;
using System.Diagnostics;
using System.Net.Mail;
using System.Threading;
using global::LormeRa;
using Xunit;

namespace Backend.Tests.LormeRa
{
    public class SendMailTests
    {
        [Fact]
        public void QueuedMailReachesTheSmtpServerAndTheQueueEmpties()
        {
            using (var peer = new SmtpPeer())
            {
                var sendMail = new SendMail(new ConfigurationSmtp("127.0.0.1", peer.Port, false, false, string.Empty, string.Empty));
                // With sendSupport the sender (support) gets a copy too.
                sendMail.AddMail(new ConfigurationEmail("Interface error", "Line 1", new MailAddress("support@example.com"), new MailAddress("hotel@example.com"), true));
                // Sending happens in the background, so the mail is still queued right after
                // AddMail.
                Assert.False(sendMail.IsQueueEmpty());

                var watch = Stopwatch.StartNew();
                while (!sendMail.IsQueueEmpty() && watch.Elapsed < TimeSpan.FromSeconds(20)) Thread.Sleep(50);
                sendMail.Stop();

                Assert.True(sendMail.IsQueueEmpty());
                // Waiting on the session makes sure the peer has finished recording before
                // Commands and Data are read.
                Assert.True(peer.Session.Wait(TimeSpan.FromSeconds(10)));
                Assert.Contains("MAIL FROM:<support@example.com>", peer.Commands);
                Assert.Contains("RCPT TO:<hotel@example.com>", peer.Commands);
                Assert.Contains("RCPT TO:<support@example.com>", peer.Commands);
                Assert.Contains("Subject: Interface error", peer.Data);
                Assert.Contains("Line 1", peer.Data);
            }
        }
    }
}
