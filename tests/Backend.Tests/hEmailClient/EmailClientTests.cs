using System;
using System.Collections.Generic;
using System.IO;
using EASendMail;
using hEmailClient;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.EmailClient
{
    /// <summary>
    /// A hotel whose image server is set (CONFIGURATION_FTP_IMAGE, its user and password enciphered with the machine's
    /// Blowfish key) and user 7, reached as the e-mail client does: ODBC through a DSN of its own (ODBCINI).
    /// </summary>
    public sealed class ClientHotel : IDisposable
    {
        public readonly TestDatabase Db = new TestDatabase();
        public readonly SQL Sql = new SQL();

        public ClientHotel()
        {
            var mingus = new global::LormeRa.MingusRef();
            Db.Execute(@"
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (7, ' Denise ', 'Commis ', 0, 0, 0);
UPDATE CONFIGURATION SET SERIAL_NUMBER = 4321;
INSERT INTO CONFIGURATION_FTP_IMAGE (RECORD_NO, FTP_UPLOAD_URL, FTP_USERNAME, FTP_PASSWORD, FTP_SSL, DOWNLOAD_URL, MAX_IMAGE_SIZE)
  VALUES (1, 'ftp://127.0.0.1/images', '" + mingus.BFEncrypt("img") + "', '" + mingus.BFEncrypt("pw") + @"', 1, 'http://127.0.0.1/img', 200000);
");
            string dsn = "EC_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string odbcIni = Path.Combine(Db.Folder, "odbc.ini");
            File.WriteAllText(odbcIni, "[" + dsn + "]\nDriver = " + Path.Combine(TestDatabase.Root, "stubs", "odbc-firebird", "libodbcfb.so") +
                "\nDbname = " + Db.File + "\nCharacterSet = ISO8859_1\n");
            var previous = Environment.GetEnvironmentVariable("ODBCINI");
            Environment.SetEnvironmentVariable("ODBCINI", odbcIni);
            Sql.OpenODBCConnection(dsn);
            Environment.SetEnvironmentVariable("ODBCINI", previous);
        }

        public void Dispose()
        {
            Sql.CloseODBCConnection();
            Db.Dispose();
        }
    }

    public class EmailClientTests : IClassFixture<ClientHotel>
    {
        readonly ClientHotel hotel;

        public EmailClientTests(ClientHotel hotel) => this.hotel = hotel;

        /// <summary>The e-mail as the report tool hands it over (JSON of DataEmailArgs) is what the client reads back.</summary>
        [Fact]
        public void TheCallersJsonArgumentIsReadBack()
        {
            var sent = new DataEmailArgs
            {
                Dsn = "HOTEL", UserCode = 7, Language = "fr", FromEmailAddress = "hotel@hotel.example", FromDisplayName = "Hôtel",
                ToEmailAddresses = new List<string> { "guest@guest.example" }, ToDisplayNames = new List<string>(),
                ToCCEmailAddresses = new List<string>(), ToCCDisplayNames = new List<string>(),
                ToBCCEmailAddresses = new List<string> { "desk@hotel.example" }, ToBCCDisplayNames = new List<string> { "Desk" },
                AttachmentPath = "/tmp/report \"1\".xls", Subject = "Rapport", Body = "<p>Voir pièce jointe</p>", SmtpServer = "127.0.0.1",
                SmtpPort = 2525, SmtpUsername = "u", SmtpPassword = "p", SmtpSSL = false, SmtpTLS = true, ReceiveAcknowledgement = true, SilentMode = true
            };

            var read = JsonConvert.DeserializeObject<DataEmailArgs>(JsonConvert.SerializeObject(sent));

            Assert.Equal(JsonConvert.SerializeObject(sent), JsonConvert.SerializeObject(read));
            Assert.Equal(new[] { "desk@hotel.example" }, read.ToBCCEmailAddresses);
            Assert.True(read.SilentMode);
        }

        /// <summary>
        /// The send is built as the client builds it and handed to the mail component, which refuses it at its licence
        /// check: Send(false) throws, which the client reports before it closes. Nothing reaches the server.
        /// </summary>
        [Fact]
        public void TheMailIsRefusedAtTheLicenceCheck()
        {
            string attachment = Path.Combine(hotel.Db.Folder, "report.xls");
            File.WriteAllText(attachment, "report");
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                var myEmail = new global::hSendEmail.hSendEmail();
                myEmail.Init();
                myEmail.SetSMTPServer("127.0.0.1");
                myEmail.SetSMTPPort(port.ToString());
                myEmail.SetSMTPUser("");
                myEmail.SetSMTPPassword("");
                myEmail.SetSMTPUseSSL("False");
                myEmail.SetSMTPUseTLS("False");
                myEmail.SetEmailFrom("hotel@hotel.example", "Hotel");
                myEmail.AddEmailTo("guest@guest.example", "Guest");
                myEmail.AddEmailCC("desk@hotel.example", "");
                myEmail.SetEmailDeliveryNotificationDelay("True");
                myEmail.SetEmailDeliveryNotificationOnFailure("True");
                myEmail.SetEmailDeliveryNotificationOnSuccess("True");
                myEmail.SetMessageIsHTML("True");
                myEmail.SetMessageCharset("iso-8859-1");
                myEmail.SetMessageBody(global::LormeRa.HTML.Lib.FormatHtml("<p>Bonjour</p>"));
                myEmail.SetMessageSubject("Rapport");
                myEmail.AddAttachment(attachment);

                Assert.Contains("license", Assert.Throws<SmtpTerminatedException>(() => myEmail.Send(false)).Message);
                Assert.False(listener.Pending());
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// The window's title names the user, and local images go to the hotel's image server: its host and folder
        /// (with a trailing slash), deciphered user and password, SSL flag, download address and size limit.
        /// </summary>
        [Fact]
        public void TheUserAndTheImageServerAreRead()
        {
            Assert.Equal("Denise Commis", hotel.Sql.GetLoginName(7));
            Assert.Equal("", hotel.Sql.GetLoginName(8));

            var config = hotel.Sql.GetImageLinkConfig(7);

            Assert.Equal((4321, "127.0.0.1", "/images/", "img", "pw", true, "http://127.0.0.1/img/", 200000),
                (config.serialNumber, config.uploadDomain, config.uploadDirectory, config.userName, config.password, config.isSSL, config.downloadUrl, config.maxFileSize));
            Assert.Equal(" Denise  Commis ", config.contactName);
        }
    }
}
