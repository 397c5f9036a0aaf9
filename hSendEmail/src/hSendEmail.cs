/*
 * Builds and sends one email through EASendMail, driven by a series of string-typed setter calls
 * on a COM-visible class. Init must run first, because Send and the address, subject, charset,
 * attachment and log-file setters write straight into the message and client it creates. The body,
 * notification flags and SMTP settings wait in fields until Send applies them. When no server is
 * set, Send prepends a Received header and delivers either with an empty server or, for several
 * recipients, through _DirectSend. Failures become a message string that Send returns and can
 * optionally rethrow.
 */
namespace hSendEmail
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using EASendMail;
    using System.Windows.Forms;
    using System.Globalization;

    /// <summary>
    /// AutoDual gives COM clients a dual interface generated from this class's public methods, so
    /// late-bound callers can use the setters below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class hSendEmail
    {
        /// <summary>
        /// The three delivery-notification flags are only stored here; Send ORs them into one
        /// DeliveryNotificationOptions value.
        /// </summary>
        private bool isDeliveryNotificationDelay = false;
        private bool isDeliveryNotificationOnFailure = false;
        private bool isDeliveryNotificationOnSuccess = false;
        /// <summary>
        /// Holds the text of the latest failure; Send clears it before each attempt and returns it,
        /// so an empty string means no error was recorded.
        /// </summary>
        private string emailError = String.Empty;
        /// <summary>
        /// The body and its HTML flag stay separate until Send, which then writes the body to
        /// either HtmlBody or TextBody.
        /// </summary>
        private string messageBody = String.Empty;
        private bool isHTMLMessage = false;
        /// <summary>
        /// Both objects stay null until Init; any setter that touches them before Init throws a
        /// NullReferenceException.
        /// </summary>
        private SmtpMail oMail = null;
        private SmtpClient oSmtp = null;
        private bool showTrace = false;
        /// <summary>
        /// The SMTP settings are read only inside Send when it builds a fresh SmtpServer, so
        /// changing them between sends takes effect on the next Send.
        /// </summary>
        private string smtpServer = String.Empty;
        private int smtpPort = 0;
        private string smtpUser = String.Empty;
        private string smtpPassword = String.Empty;
        private bool smtpUseSSL = false;
        private bool smtpUseTLS = false;

        public void AddAttachment(string filename)
        {
            // Goes straight to the message, so Init must have run first.
            this.oMail.AddAttachment(filename);
        }

        public void Init()
        {
            // Calling Init again replaces the message, which discards any addresses, subject and
            // attachments set before.
            this.oMail = new SmtpMail("YOUR-EASENDMAIL-LICENSE-CODE");
            this.oSmtp = new SmtpClient();
        }

        public void Kill()
        {
            if (this.oSmtp != null)
            {
                // Only closes the client; the fields are not reset, so Init has to run again
                // before another send.
                this.oSmtp.Close();
            }
        }

        /// <summary>
        /// Returns "From not set" or "To not set" before trying to send; otherwise returns
        /// emailError, which is cleared at the start of each send and stays empty on success.
        /// </summary>
        public string Send(bool isCatchException = false)
        {
            // Check for From and To not being empty
            if (string.IsNullOrEmpty(this.oMail.From.ToString()))
                return "From not set";
            else if (string.IsNullOrEmpty(this.oMail.To.ToString()))
                return "To not set";
            else
            {
                // Cleared only after the From and To checks pass, so an early "From not set" or
                // "To not set" return leaves the previous error in place.
                this.emailError = String.Empty;

                // The trace prints every setting, but the password is masked: a non-empty password
                // shows as asterisks and an empty one as nothing.
                if (showTrace)
                    MessageBox.Show(@"from ==" + this.oMail.From.ToString() + @"==" + Environment.NewLine +
                      @"to ==" + this.oMail.To.ToString() + @"==" + Environment.NewLine +
                      @"bcc ==" + this.oMail.Bcc.ToString() + @"==" + Environment.NewLine +
                      @"cc ==" + this.oMail.Cc.ToString() + @"==" + Environment.NewLine +
                      @"subject ==" + this.oMail.Subject + @"==" + Environment.NewLine +
                      @"charset ==" + this.oMail.Charset + @"==" + Environment.NewLine +
                      @"body ==" + this.messageBody + @"==" + Environment.NewLine +
                      @"isHTML ==" + this.isHTMLMessage.ToString() + @"==" + Environment.NewLine +
                      @"deliveryNotificationOnFailure ==" + this.isDeliveryNotificationOnFailure.ToString() + @"==" + Environment.NewLine +
                      @"deliveryNotificationOnSucces ==" + this.isDeliveryNotificationOnSuccess.ToString() + @"==" + Environment.NewLine +
                      @"deliveryNotificationDelay ==" + this.isDeliveryNotificationDelay.ToString() + @"==" + Environment.NewLine +
                      @"SMTP server ==" + this.smtpServer + @"==" + Environment.NewLine +
                      @"SMTP port ==" + this.smtpPort.ToString() + @"==" + Environment.NewLine +
                      @"SMTP user ==" + this.smtpUser + @"==" + Environment.NewLine +
                      @"SMTP password ==" + (string.IsNullOrEmpty(this.smtpPassword) ? String.Empty : "********") + @"==" + Environment.NewLine +
                      @"SMTP useSSL ==" + this.smtpUseSSL.ToString() + @"==" + Environment.NewLine +
                      @"SMTP useTLS ==" + this.smtpUseTLS.ToString() + @"==" + Environment.NewLine,
                      "Send", MessageBoxButtons.OK, MessageBoxIcon.Information);


                try
                {
                    // The body goes into exactly one of the two properties, chosen by the flag
                    // that SetMessageIsHTML stored.
                    if (this.isHTMLMessage)
                        this.oMail.HtmlBody = this.messageBody;
                    else
                        this.oMail.TextBody = this.messageBody;

                    // Each true flag adds its option bit. With failure and delay true and success
                    // false, the result is OnFailure | Delay; with all three false it is None.
                    this.oMail.DeliveryNotification =
                    (this.isDeliveryNotificationOnFailure ? DeliveryNotificationOptions.OnFailure : DeliveryNotificationOptions.None) |
                    (this.isDeliveryNotificationOnSuccess ? DeliveryNotificationOptions.OnSuccess : DeliveryNotificationOptions.None) |
                    (this.isDeliveryNotificationDelay ? DeliveryNotificationOptions.Delay : DeliveryNotificationOptions.None);

                    // add Disposition-Notification-To header
                    this.oMail.Headers.Add("Disposition-Notification-To", String.Empty);

                    // Set other then default encoding
                    this.oMail.TransferEncoding = TransferEncodingType.Base64;

                    // Create SmtpServer-Object
                    SmtpServer _oServer = new SmtpServer(this.smtpServer);
                    _oServer.Protocol = ServerProtocol.Smtp;
                    _oServer.Port = this.smtpPort;

                    // If server is empty do a relay email then log the messages to add to the recieved section
                    if (string.IsNullOrWhiteSpace(_oServer.Server))
                    {
                        // Create a cultureinfo for the date time format
                        CultureInfo _culture = new CultureInfo("en-US");

                        // Set the recieved section
                        string _dateTimeNow = DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss zzz", _culture);
                        // The zzz format writes the offset with a colon, such as +02:00; removing
                        // the character three places from the end drops that colon and gives
                        // +0200.
                        _dateTimeNow = _dateTimeNow.Remove(_dateTimeNow.Length - 3, 1);
                        string _hScript = string.Format("from {0} ([127.0.0.1]) by {0} ([127.0.0.1]) with SMTPSVC;\r\n\t {1}", _oServer.HeloDomain, _dateTimeNow);
                        // Inserting at index 0 puts this Received line ahead of every other header
                        // on the message.
                        this.oMail.Headers.Insert(0, new HeaderItem("Received", _hScript));
                    }
                    else
                    {

                        // Setup application authentication
                        if (!string.IsNullOrEmpty(smtpUser))
                        {
                            // Credentials are only set when a user name is given; a password alone
                            // is ignored.
                            _oServer.User = this.smtpUser;
                            _oServer.Password = smtpPassword;
                        }

                        // SSL connection
                        if (this.smtpUseSSL)
                            _oServer.ConnectType = EASendMail.SmtpConnectType.ConnectSSLAuto;

                        // Use TLS
                        if (smtpUseTLS)
                            _oServer.ConnectType = string.IsNullOrEmpty(smtpUser) ? SmtpConnectType.ConnectTryTLS : SmtpConnectType.ConnectSTARTTLS;
                    }

                    // If SMTP server is not set and more than 1 recipients (minimum has a to address)
                    // send directly to each address
                    if (_oServer.Server.Length == 0 && this.oMail.Recipients.Count > 1)
                    {
                        _DirectSend(ref this.oMail, ref this.oSmtp);
                    }
                    else
                    {
                        // Any exception raised here is handled by the catch blocks that follow.
                        // Errors raised inside _DirectSend are caught there instead, so
                        // isCatchException does not apply to them.
                        this.oSmtp.SendMail(_oServer, this.oMail);
                    }
                }
                catch (SmtpTerminatedException e)
                {
                    // The message is stored before any rethrow. With isCatchException false, the
                    // caller gets the exception rather than this string.
                    this.emailError = e.Message;
                    if (!isCatchException)
                        throw e;
                }
                catch (SmtpServerException e)
                {
                    // Uses the server's ErrorMessage rather than the exception message, so the
                    // SMTP reply text is what gets returned.
                    this.emailError = String.Format("Exception: Server Respond: {0}", e.ErrorMessage);
                    if (!isCatchException)
                        throw e;
                }
                catch (System.Net.Sockets.SocketException e)
                {
                    this.emailError = String.Format("Exception: Networking Error: {0} {1}", e.ErrorCode, e.Message);
                    if (!isCatchException)
                        throw e;
                }
                catch (Win32Exception e)
                {
                    this.emailError = String.Format("Exception: System Error: {0} {1}", e.ErrorCode, e.Message);
                    if (!isCatchException)
                        throw e;
                }
                catch (Exception e)
                {
                    // The general Exception handler comes last so that the more specific handlers
                    // above are checked first.
                    this.emailError = String.Format("Exception: Common: {0}", e.Message);
                    if (!isCatchException)
                        throw e;
                }

                // Reached after success, and after any exception swallowed because
                // isCatchException was true.
                return this.emailError;
            }
        }

        /// <summary>
        /// Set replaces the whole Bcc value from one string, while AddEmailBCC appends a single
        /// entry.
        /// </summary>
        public void SetEmailBCC(string inBcc)
        {
            this.oMail.Bcc = inBcc;
        }

        public void AddEmailBCC(string inBccAddress, string inBccName)
        {
            // The method takes the address first, but MailAddress receives the name first; the
            // same order applies in AddEmailCC, SetEmailFrom and AddEmailTo.
            this.oMail.Bcc.Add(new MailAddress(inBccName, inBccAddress));
        }

        public void SetMessageBody(string inBody)
        {
            this.messageBody = inBody;
        }

        public void SetEmailCC(string inCc)
        {
            this.oMail.Cc = inCc;
        }

        public void AddEmailCC(string inCcAddress, string inCcName)
        {
            this.oMail.Cc.Add(new MailAddress(inCcName, inCcAddress));
        }

        public void SetMessageCharset(string inCharset)
        {
            if (!string.IsNullOrWhiteSpace(inCharset))    // Leave default on blank
                this.oMail.Charset = inCharset;
        }

        public void SetEmailDeliveryNotificationDelay(string inDeliveryNotificationDelay)
        {
            // Convert.ToBoolean accepts "true" or "false" in any case, returns false for null, and
            // throws FormatException for other text; the other flag setters behave the same way.
            this.isDeliveryNotificationDelay = Convert.ToBoolean(inDeliveryNotificationDelay);
        }

        public void SetEmailDeliveryNotificationOnFailure(string inDeliveryNotificationOnFailure)
        {
            this.isDeliveryNotificationOnFailure = Convert.ToBoolean(inDeliveryNotificationOnFailure);
        }

        public void SetEmailDeliveryNotificationOnSuccess(string inDeliveryNotificationOnSuccess)
        {
            this.isDeliveryNotificationOnSuccess = Convert.ToBoolean(inDeliveryNotificationOnSuccess);
        }

        public void SetEmailFrom(string inFrom)
        {
            this.oMail.From = inFrom;
        }

        public void SetEmailFrom(string inFromAddress, string inFromname)
        {
            this.oMail.From = new MailAddress(inFromname, inFromAddress);
        }

        public void SetMessageIsHTML(string inIsHTML)
        {
            this.isHTMLMessage = Convert.ToBoolean(inIsHTML);
        }

        public void SetDebugLogFilename(string inLogFile)
        {
            // Writes to the client, so Init must have run first.
            this.oSmtp.LogFileName = inLogFile;
        }

        public void SetSMTPPassword(string inPassword)
        {
            this.smtpPassword = inPassword;
        }

        public void SetSMTPPort(string inPort)
        {
            // A null string gives port 0, and non-numeric text throws FormatException.
            this.smtpPort = Convert.ToInt32(inPort);
        }

        public void SetSMTPServer(string inServer)
        {
            this.smtpServer = inServer;
        }

        public void SetDebugShowTrace(string inShowTrace)
        {
            this.showTrace = Convert.ToBoolean(inShowTrace);
        }

        public void SetMessageSubject(string inSubject)
        {
            this.oMail.Subject = inSubject;
        }

        public void SetEmailTo(string inTo)
        {
            this.oMail.To = inTo;
        }

        public void AddEmailTo(string inToAddress, string inToName)
        {
            this.oMail.To.Add(new MailAddress(inToName, inToAddress));
        }

        public void SetSMTPUser(string inUser)
        {
            this.smtpUser = inUser;
        }

        public void SetSMTPUseSSL(string inUseSSL)
        {
            this.smtpUseSSL = Convert.ToBoolean(inUseSSL);
        }

        public void SetSMTPUseTLS(string inUseTLS)
        {
            this.smtpUseTLS = Convert.ToBoolean(inUseTLS);
        }

        private void _DirectSend(ref SmtpMail oMail, ref SmtpClient oSmtp)
        {
            //Make a copy of the recipients, we will use this list
            //to direct send email one by one
            AddressCollection directAddresses = oMail.Recipients.Copy();

            // The count comes from the copy, so clearing the message's recipient lists inside the
            // loop cannot shorten it.
            int count = directAddresses.Count;

            //Loop each email address
            for (int i = 0; i < count; i++)
            {
                // The copy is taken before the loop because clearing To, Cc and Bcc below would
                // empty the original list.
                MailAddress oMailAddr = directAddresses[i] as MailAddress;
                bool isTerminateSend = false;

                try
                {
                    //clear all recipient
                    oMail.To.Clear();
                    // Cc and Bcc are cleared too, so each message goes only to the one current
                    // address.
                    oMail.Cc.Clear();
                    oMail.Bcc.Clear();

                    //Direct send to one email address
                    oMail.To.Add(oMailAddr);

                    //We need MX lookup for every email when direct send
                    SmtpServer oServer = new SmtpServer("");

                    // After the loop, the message's To holds only the last address, and Cc and Bcc
                    // stay empty; a later Send uses these changed lists.
                    oSmtp.SendMail(oServer, oMail);
                }
                catch (SmtpTerminatedException ex)
                {
                    this.emailError = ex.Message;
                    // A terminated session stops the whole loop, while any other error is recorded
                    // and the next address is still tried.
                    isTerminateSend = true;
                }
                catch (SmtpServerException ex)
                {
                    this.emailError = String.Format("Exception: Server Respond: {0}", ex.ErrorMessage);
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    this.emailError = String.Format("Exception: Networking Error: {0} {1}", ex.ErrorCode, ex.Message);
                }
                catch (Win32Exception ex)
                {
                    this.emailError = String.Format("Exception: System Error: {0} {1}", ex.ErrorCode, ex.Message);
                }
                catch (Exception ex)
                {
                    // Errors overwrite one another and a later success does not clear them, so
                    // Send returns the text of the last failing address.
                    this.emailError = String.Format("Exception: Common: {0}", ex.Message);
                }

                if (isTerminateSend)
                    break;
            }
        }    // end of _DirectSend
    }    // end of class hSendEmail
}    // end of namespace
