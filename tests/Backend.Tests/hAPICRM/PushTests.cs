/*
 * Tests push a CRM guest list, on a daily schedule, to each kind of destination: a disk folder,
 * FTPS and SFTP servers run by Python peers, an HTTP listener and an SMTP peer. Each test builds a
 * CrmHotel over the guests of CrmTests. It composes the request with PushRequest and either Target
 * or mailing info, pushes through Push, and checks what arrived against the one-guest Csv or Xml
 * forms. The per-test temporary folder holds the disk output and the peers' served directory, and
 * Dispose removes it.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using global::hAPICRM;
using Backend.Tests.LormeRa;
using Xunit;
using static global::LormeRa.Constant;

namespace Backend.Tests.HAPICRM
{
    /// <summary>CRMPush by each mode, on the guests of CrmTests; a push is due once a day (at 00:00).</summary>
    [Collection("Belsatra")]
    public sealed class PushTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own folder named by a
        /// fresh GUID, created while the field is initialised.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bt-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// The disk push writes a header row and quoted fields joined by semicolons, even though
        /// Target sets Separator="|"; only the txt form checked over SFTP uses the pipe.
        /// </summary>
        static readonly string Csv = "\"Name\";\"City\";\"Nights\"" + Environment.NewLine + "\"Ann Roy\";\"Montreal\";\"3\"";
        /// <summary>
        /// Pushed XML is reparsed and written back with DisableFormatting before comparing, so
        /// indentation and an XML declaration in the output do not matter.
        /// </summary>
        const string Xml = "<Results><Result><Name>Ann Roy</Name><City>Montreal</City><Nights>3</Nights></Result></Results>";

        /// <summary>
        /// Values are concatenated without escaping, so code, mode and info must already be
        /// well-formed XML text. The schedule is Daily at 00:00.
        /// </summary>
        static string PushRequest(string code, string mode, string info) => "<CRMDataRequest><Code>" + code + "</Code><ShortDescription>Guests</ShortDescription><LongDescription>Guests who want mail</LongDescription>" +
            CrmTests.Request + "<PushInfo><Frequency>Daily</Frequency><ExeHour>0</ExeHour><ExeMinute>0</ExeMinute><Mode>" + mode + "</Mode>" + info + "</PushInfo></CRMDataRequest>";

        static string Target(string url, string fileType = "csv", string username = "", string password = "", string fingerprint = "") =>
            "<WebServiceInfo><URL>" + url + "</URL><FileType Encoding=\"UTF8\" Separator=\"|\">" + fileType + "</FileType><FileName>guests</FileName><Username>" + username +
            "</Username><Password>" + password + "</Password><HostKeyFingerprint>" + fingerprint + "</HostKeyFingerprint></WebServiceInfo>";

        /// <summary>
        /// A new APICRM is built for every push. Any non-empty return fails the test, and the
        /// refused FTPS upload below still returns empty.
        /// </summary>
        static void Push(CrmHotel hotel, string request) =>
            Assert.Equal(string.Empty, new APICRM(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).Push(hotel.DataRequest(Protocol.CRM), request));

        [Fact]
        public void PushToDiskWritesTheFileAndTheNextPushWaitsForItsTime()
        {
            using (var hotel = new CrmHotel(CrmTests.Guests))
            {
                string target = Path.Combine(folder, "crm");
                Push(hotel, PushRequest("DISK", "File", Target(target)));
                Assert.Equal(Csv, File.ReadAllText(Path.Combine(target, "guests.csv")));

                // The run is stored: the next one waits for tomorrow 00:00.
                File.Delete(Path.Combine(target, "guests.csv"));
                // The same request again, with the file deleted, writes nothing, because the first
                // run was stored and the next one is due tomorrow at 00:00.
                Push(hotel, PushRequest("DISK", "File", Target(target)));
                Assert.False(File.Exists(Path.Combine(target, "guests.csv")));
            }
        }

        [Fact]
        public void PushByFtpsUploadsTheFileAndAFailedUploadIsTriedAgain()
        {
            Directory.CreateDirectory(Path.Combine(folder, "in"));
            // The peer's first output line is used as the FTP port here and as the SFTP host key
            // fingerprint in the SFTP test.
            using (var peer = new PythonPeer("ftp_peer.py", folder, "crm", "ftp-pass"))
            using (var hotel = new CrmHotel(CrmTests.Guests))
            {
                // A refused upload stores no run.
                Push(hotel, PushRequest("FTPS", "FTP", Target("ftp://127.0.0.1:" + peer.FirstLine + "/in", "xml", "crm", "wrong")));
                Assert.False(File.Exists(Path.Combine(folder, "in", "guests.xml")));

                // This second push, in the same hotel, uploads the file. That shows the refused
                // attempt stored no run; a stored run would make it wait until tomorrow, as on
                // disk.
                Push(hotel, PushRequest("FTPS", "FTP", Target("ftp://127.0.0.1:" + peer.FirstLine + "/in", "xml", "crm", "ftp-pass")));
                Assert.Equal(Xml, XDocument.Load(Path.Combine(folder, "in", "guests.xml")).ToString(SaveOptions.DisableFormatting));
            }
        }

        [Fact]
        public void PushBySftpUploadsTheFile()
        {
            Directory.CreateDirectory(Path.Combine(folder, "in"));
            using (var peer = new PythonPeer("sftp_peer.py", folder, "crm", "ssh-pass"))
            using (var hotel = new CrmHotel(CrmTests.Guests))
            {
                // The fingerprint the peer printed is passed so the client accepts that peer's
                // host key.
                Push(hotel, PushRequest("SFTP", "SFTP", Target("sftp://127.0.0.1/in", "txt", "crm", "ssh-pass", peer.FirstLine)));
                // The txt form has no header and no quotes: fields are joined by the request's "|"
                // separator.
                Assert.Equal("Ann Roy|Montreal|3", File.ReadAllText(Path.Combine(folder, "in", "guests.txt")));
            }
        }

        [Fact]
        public void PushByWebServicePostsTheXml()
        {
            using (var peer = new HttpPeer())
            using (var hotel = new CrmHotel(CrmTests.Guests))
            {
                Push(hotel, PushRequest("HTTP", "WebService", Target("http://127.0.0.1:" + peer.Port + "/crm")));
                // The request arrives on the peer's own thread, so the test waits up to 30 seconds
                // for the session to finish before reading it.
                Assert.True(peer.Session.Wait(TimeSpan.FromSeconds(30)));
                Assert.Equal("POST /crm HTTP/1.1", peer.RequestLine);
                // The body is the XML form even though Target passes its default csv file type.
                Assert.Equal(Xml, XDocument.Parse(peer.Body).ToString(SaveOptions.DisableFormatting));
            }
        }

        [Theory]
        [InlineData("csv", "text/csv")]
        [InlineData("xls", "application/vnd.ms-excel")]
        [InlineData("xml", "text/xml")]
        [InlineData("txt", "text/plain")]
        public void PushByMailSendsTheResultsAttached(string fileType, string contentType)
        {
            using (var smtp = new SmtpPeer())
            using (var hotel = new CrmHotel(CrmTests.Guests, CrmHotel.SharedSmtpSettings(smtp.Port)))
            {
                Push(hotel, PushRequest("MAIL", "Email", "<MailingInfo><Email>crm@partner.example</Email><FileType Encoding=\"UTF8\" Separator=\"|\">" + fileType + "</FileType><FileName>guests</FileName></MailingInfo>"));
                Assert.True(smtp.Session.Wait(TimeSpan.FromSeconds(30)));
                Assert.Contains("RCPT TO:<crm@partner.example>", smtp.Commands);
                Assert.Contains("Subject: Guests", smtp.Data);
                // The regex finds the attachment's MIME header, for example "content-type:
                // text/csv; name=guests.csv". It skips the remaining header lines up to the blank
                // line and captures the base64 block after it, ignoring case.
                var part = Regex.Match(smtp.Data, "content-type: " + Regex.Escape(contentType) + "; name=guests\\." + fileType + "\n(?:.+\n)*\n([A-Za-z0-9+/=\n]+)", RegexOptions.IgnoreCase);
                // The whole message data is the failure text, so a mismatch shows what was
                // actually sent.
                Assert.True(part.Success, smtp.Data);
                byte[] attachment = Convert.FromBase64String(part.Groups[1].Value);
                // The xls attachment is a binary workbook, so the name is read from sheet
                // "Results", row index 1, cell 0. The other types are checked as UTF-8 text.
                if (fileType == "xls")
                    Assert.Equal("Ann Roy", new NPOI.HSSF.UserModel.HSSFWorkbook(new MemoryStream(attachment)).GetSheet("Results").GetRow(1).GetCell(0).StringCellValue);
                else
                    Assert.Contains("Ann Roy", Encoding.UTF8.GetString(attachment));
            }
        }

        public void Dispose()
        {
            // An IOException while deleting is swallowed so that cleanup never fails a test.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }
}
