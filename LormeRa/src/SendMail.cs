using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Mail;
using System.Threading;

namespace LormeRa
{
    /// <summary>
    /// Queues e-mails and sends them one by one on a background thread through the configured SMTP server.
    /// A mail that fails is dropped (the error goes to the console), so the queue always drains.
    /// </summary>
    public class SendMail
    {
        private readonly ConcurrentQueue<ConfigurationEmail> queue = new ConcurrentQueue<ConfigurationEmail>();
        private readonly AutoResetEvent mailAdded = new AutoResetEvent(false);
        private readonly Thread sendThread;
        private ConfigurationSmtp configurationSmtp;
        private volatile bool stop = false;
        private volatile bool sending = false;

        public SendMail(ConfigurationSmtp configurationSmtp)
        {
            this.configurationSmtp = configurationSmtp;
            this.sendThread = new Thread(this.SendQueue) { IsBackground = true, Name = "SendMail" };
            this.sendThread.Start();
        }

        public void AddMail(ConfigurationEmail configurationEmail)
        {
            this.queue.Enqueue(configurationEmail);
            this.mailAdded.Set();
        }

        /// <summary>
        /// True once every queued mail has been handed to the server (or dropped).
        /// </summary>
        public bool IsQueueEmpty()
        {
            return this.queue.IsEmpty && !this.sending;
        }

        /// <summary>
        /// Mails still queued are sent with the new server.
        /// </summary>
        public void SetConfigurationSmtp(ConfigurationSmtp configurationSmtp)
        {
            this.configurationSmtp = configurationSmtp;
        }

        /// <summary>
        /// Ends the send thread after the mail in progress; mails still queued are not sent.
        /// </summary>
        public void Stop()
        {
            this.stop = true;
            this.mailAdded.Set();
            this.sendThread.Join(TimeSpan.FromSeconds(30));
        }

        private void SendQueue()
        {
            while (!this.stop)
            {
                this.mailAdded.WaitOne(1000);

                ConfigurationEmail configurationEmail;
                while (!this.stop && this.queue.TryPeek(out configurationEmail))
                {
                    this.sending = true;
                    try
                    {
                        this.Send(configurationEmail, this.configurationSmtp);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("SendMail: " + e.Message);
                    }
                    this.queue.TryDequeue(out configurationEmail);
                    this.sending = false;
                }
            }
        }

        private void Send(ConfigurationEmail configurationEmail, ConfigurationSmtp smtp)
        {
            using (MailMessage message = new MailMessage())
            {
                message.From = configurationEmail.From ?? ConfigurationEmail.defaultEmail[ConfigurationEmail.EmailDefaultType.Common];
                if (configurationEmail.To != null)
                    message.To.Add(configurationEmail.To);
                if (configurationEmail.SendSupport && configurationEmail.From != null)
                    message.To.Add(configurationEmail.From);
                if (message.To.Count == 0)
                    return;

                message.Subject = configurationEmail.Subject;
                message.Body = configurationEmail.Body;
                message.IsBodyHtml = configurationEmail.Body != null && configurationEmail.Body.TrimStart().StartsWith("<");
                foreach (Attachment attachment in configurationEmail.Attachments)
                    message.Attachments.Add(attachment);

                using (SmtpClient client = new SmtpClient(smtp.Server, smtp.Port > 0 ? smtp.Port : 25))
                {
                    client.EnableSsl = smtp.IsSSL || smtp.IsTLS;
                    if (!string.IsNullOrWhiteSpace(smtp.Username))
                        client.Credentials = new NetworkCredential(smtp.Username, smtp.Password);
                    client.Send(message);
                }
            }
        }
    }
}
