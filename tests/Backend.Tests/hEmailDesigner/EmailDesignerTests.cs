/*
 * Tests that run the email designer form and its preview window in-process against a prepared
 * hotel database, sharing one DesignerHotel fixture and its single ODBC connection across the
 * class. Each test opens the form with a configuration type, finds controls by name, and pumps the
 * message loop so handlers run. It then edits fields and clicks Save, and after the form is
 * disposed reads CONFIGURATION_EMAIL or CONFIGURATION back to check what was written. Modal error
 * boxes are closed by a WinForms timer so a blocking click can return. Local FTP and SMTP peers
 * and a child process stand in for the image server, the mail server and the watched program.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Backend.Tests.CardTools;
using Backend.Tests.fbAdapter;
using Backend.Tests.LormeRa;
using hEmailDesigner;
using SpiceLogic.WinHTMLEditor.WinForm;
using Xunit;

namespace Backend.Tests.EmailDesigner
{
    /// <summary>
    /// A hotel in four customer languages, with two report areas (3 reports), an image server (CONFIGURATION_FTP_IMAGE,
    /// its user and password enciphered with the machine's Blowfish key) and user 7 logged in on DESK1. The designer's
    /// one ODBC connection reaches it through a DSN of its own (ODBCINI), its session listener through the registry's.
    /// </summary>
    public sealed class DesignerHotel : IDisposable
    {
        public readonly CardHotel Hotel;
        public readonly TestDsn Dsn;
        public readonly SQL Sql = new SQL();

        public DesignerHotel()
        {
            // The FTP user and password are stored enciphered, so the seed SQL embeds the
            // BFEncrypt output of the same credentials the FTP peer later accepts ("img"/"pw").
            var mingus = new global::LormeRa.MingusRef();
            Hotel = new CardHotel(@"
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (7, 'Denise', 'Commis', 0, 0, 0);
INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('fr', 'French', 'Francais');
INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('en', 'English', 'Anglais');
INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('es', 'Spanish', 'Espagnol');
INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('de', 'German', 'Allemand');
UPDATE CONFIGURATION SET CUSTOMER_LANGUAGE_1 = 'fr', CUSTOMER_LANGUAGE_2 = 'en', CUSTOMER_LANGUAGE_3 = 'es', CUSTOMER_LANGUAGE_4 = 'de', SERIAL_NUMBER = 4321,
  HOTEL_EMAIL = 'hotel@hotel.example', EMAIL_SERVER = '127.0.0.1', EMAIL_PORT = 25, EMAIL_USERNAME = '', EMAIL_PASSWORD = '', REMINDER_EMAIL_DAYS = 3;
INSERT INTO LL_REPAREA VALUES (1, 'Stay', 'Sejour');
INSERT INTO LL_REPAREA VALUES (3, 'Deposit', 'Depot');
INSERT INTO LL_REPLAY VALUES (10, 1, 10, 'Confirmation', 'Confirmation de sejour');
INSERT INTO LL_REPLAY VALUES (11, 1, 11, 'Cancellation', 'Annulation');
INSERT INTO LL_REPLAY VALUES (20, 3, 20, 'Deposit receipt', 'Recu de depot');
INSERT INTO CONFIGURATION_FTP_IMAGE (RECORD_NO, FTP_UPLOAD_URL, FTP_USERNAME, FTP_PASSWORD, FTP_SSL, DOWNLOAD_URL, MAX_IMAGE_SIZE)
  VALUES (1, 'ftp://127.0.0.1/images', '" + mingus.BFEncrypt("img") + "', '" + mingus.BFEncrypt("pw") + @"', 0, 'http://127.0.0.1/img', 2000000);
INSERT INTO WORKSTATIONS (RECORD_NO, COMPUTER_NAME) VALUES (1, 'DESK1');
INSERT INTO CONNECTION (RECORD_NO, W_RECORD_NO, LOGIN_USER) VALUES (1, 1, 7);
");
            Dsn = new TestDsn(Hotel.Db.File);
            var previous = Environment.GetEnvironmentVariable("ODBCINI");
            // Renames the hotel's DSN section in its odbc.ini to the test DSN's name, so that
            // Dsn.Name resolves to this database through the file.
            File.WriteAllText(Hotel.OdbcIni, File.ReadAllText(Hotel.OdbcIni).Replace("[" + Hotel.Dsn + "]", "[" + Dsn.Name + "]"));
            // ODBCINI only has to point at the rewritten file while the connection opens; it is
            // restored right after, and passing a null previous value removes the variable again.
            Environment.SetEnvironmentVariable("ODBCINI", Hotel.OdbcIni);
            Sql.OpenODBCConnection(Dsn.Name);
            Environment.SetEnvironmentVariable("ODBCINI", previous);
            // The designer's captions come out in French from here on (tree nodes such as
            // "Rappel", tabs such as "Francais"), and the tests assert those texts.
            Traduction.SetLanguage("fr");
            Traduction.BuildTraduction();
        }

        public void Dispose()
        {
            // Closes the connection before the DSN and the database it points to are removed.
            Sql.CloseODBCConnection();
            Dsn.Dispose();
            Hotel.Dispose();
        }
    }

    [Collection("card tools")]
    public class EmailDesignerTests : IClassFixture<DesignerHotel>
    {
        readonly DesignerHotel designer;

        public EmailDesignerTests(DesignerHotel designer) => this.designer = designer;

        EmailDesignerForm Open(int cfgType, int pid)
        {
            // Arguments are the DSN name, workstation DESK1, user 7 (both seeded in
            // WORKSTATIONS/CONNECTION), the shared SQL connection, the process id the form
            // watches, and the configuration type.
            var form = new EmailDesignerForm(designer.Dsn.Name, "DESK1", 7, designer.Sql, pid, cfgType);
            form.Show();
            // With a condition that is never true this simply pumps for the full 300 ms, so the
            // form's load and first paint handlers run before controls are read.
            Pump(() => false, 300);
            return form;
        }

        /// <summary>
        /// Watches the test process itself, which stays alive, so the form does not close on its
        /// own.
        /// </summary>
        EmailDesignerForm Open(int cfgType) => Open(cfgType, Process.GetCurrentProcess().Id);

        /// <summary>
        /// Searches all descendants; Single throws when the name is missing or appears twice, which
        /// fails the test at that point.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        static void Pump(Func<bool> until, int milliseconds)
        {
            // The condition is checked before each round, so a condition already true returns at
            // once; otherwise messages are pumped every 20 ms until it holds or the time runs out.
            for (var end = DateTime.Now.AddMilliseconds(milliseconds); !until() && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>
        /// Looks only at root nodes and their direct children, which covers both the flat type-1
        /// tree and the area/report type-2 tree; a text matching no node or more than one throws.
        /// </summary>
        static void Select(TreeView tree, string text) =>
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(node.Nodes.Cast<TreeNode>())).Single(node => node.Text == text);

        /// <summary>
        /// Returns the 12 columns in query order, so indices 0–3 are subjects, 4–7 attachment file
        /// names and 8–11 HTML bodies (Email(10)[8] is BODY_LANGUAGE_HTML_1); null when the report
        /// has no row, with byte columns decoded by Encoding.Default.
        /// </summary>
        object[] Email(int reportId) => designer.Hotel.Rows("select OBJECT_LANGUAGE_1, OBJECT_LANGUAGE_2, OBJECT_LANGUAGE_3, OBJECT_LANGUAGE_4, FILENAME_LANGUAGE_1, " +
            "FILENAME_LANGUAGE_2, FILENAME_LANGUAGE_3, FILENAME_LANGUAGE_4, BODY_LANGUAGE_HTML_1, BODY_LANGUAGE_HTML_2, BODY_LANGUAGE_HTML_3, BODY_LANGUAGE_HTML_4 " +
            "from CONFIGURATION_EMAIL where REPORT_ID = " + reportId).SingleOrDefault()?
            .Select(value => value is byte[] bytes ? Encoding.Default.GetString(bytes) : value).ToArray();

        /// <summary>Closes the message boxes captioned <paramref name="caption"/> that a modal call shows, and counts them.</summary>
        sealed class BoxCloser : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks on the UI thread, including inside a message box's modal
            /// loop, which is what lets it close the box while PerformClick is still blocked.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 200 };
            public int Closed { get; private set; }

            public BoxCloser(string caption)
            {
                timer.Tick += (sender, e) =>
                {
                    // The matches are copied first because closing a form changes
                    // Application.OpenForms during enumeration.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(form => form.Text == caption).ToList())
                    {
                        box.Close();
                        Closed++;
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        [Fact]
        public void Type_1_edits_and_saves_the_reminder_and_the_thank_you_emails()
        {
            using (var form = Open(1))
            {
                var tree = Find<TreeView>(form, "ReportTree");
                Assert.Equal(new[] { "Rappel", "Remerciement" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal(new[] { "Francais", "Anglais", "Espagnol", "Allemand" }, Find<TabControl>(form, "LanguageTabs").TabPages.Cast<TabPage>().Select(page => page.Text));

                // DaysUpDown is expected to show the seeded REMINDER_EMAIL_DAYS of 3; edits made
                // here must survive switching to the other node, since one Save click stores both
                // emails.
                Select(tree, "Rappel");
                Assert.Equal(3, Find<NumericUpDown>(form, "DaysUpDown").Value);
                Find<TextBox>(form, "Subject1").Text = "Rappel {Main Contact->First name}";
                Find<WinFormHtmlEditor>(form, "htmlEditor1").DocumentHtml = "<p>A bientot</p>";
                Find<NumericUpDown>(form, "DaysUpDown").Value = 4;
                Select(tree, "Remerciement");
                Find<TextBox>(form, "Subject2").Text = "Thank you";
                Find<CheckBox>(form, "WebOnlyChk").Checked = true;
                Find<Button>(form, "SaveBtn").PerformClick();
            }

            // The reminder is stored under report -10001 and the thank-you under -10000; Subject2
            // is the second language's subject, hence index 1.
            Assert.Equal("Rappel {Main Contact->First name}", Email(-10001)[0]);
            Assert.Contains("<body><p>A bientot</p></body>", (string)Email(-10001)[8]);
            Assert.Equal("Thank you", Email(-10000)[1]);
            // Web-only was ticked while the thank-you node was selected, so only
            // THANK_YOU_EMAIL_WEB_ONLY is 1; the days field went from 3 to 4.
            Assert.Equal(new object[] { (short)4, (short)0, (short)1 },
                designer.Hotel.Rows("select REMINDER_EMAIL_DAYS, REMINDER_EMAIL_WEB_ONLY, THANK_YOU_EMAIL_WEB_ONLY from CONFIGURATION").Single());
        }

        [Fact]
        public void Type_2_edits_and_saves_one_email_per_report_in_four_languages()
        {
            using (var form = Open(2))
            {
                var tree = Find<TreeView>(form, "ReportTree");
                // Areas and their reports are listed by their French names in alphabetical order,
                // so "Depot" comes before "Sejour" and "Annulation" before "Confirmation de
                // sejour".
                Assert.Equal(new[] { "Depot: Recu de depot", "Sejour: Annulation", "Sejour: Confirmation de sejour" },
                    tree.Nodes.Cast<TreeNode>().SelectMany(area => area.Nodes.Cast<TreeNode>().Select(report => area.Text + ": " + report.Text)));

                Select(tree, "Confirmation de sejour");
                for (int i = 1; i <= 4; i++)
                {
                    Find<TextBox>(form, "Subject" + i).Text = "Sujet " + i;
                    Find<TextBox>(form, "Filename" + i).Text = "confirmation" + i + ".pdf";
                    Find<WinFormHtmlEditor>(form, "htmlEditor" + i).DocumentHtml = "<p>Langue " + i + "</p>";
                }
                Find<Button>(form, "SaveBtn").PerformClick();
            }

            var email = Email(10);
            Assert.Equal(new object[] { "Sujet 1", "Sujet 2", "Sujet 3", "Sujet 4", "confirmation1.pdf", "confirmation2.pdf", "confirmation3.pdf", "confirmation4.pdf" }, email.Take(8));
            // For i from 1 to 4, index 7 + i gives the bodies at 8–11.
            Assert.All(Enumerable.Range(1, 4), i => Assert.Contains("<p>Langue " + i + "</p>", (string)email[7 + i]));
            // Cancellation was never edited, so saving creates no row for report 11.
            Assert.Null(Email(11));
        }

        [Fact]
        public void Local_images_are_resized_named_by_crc32_uploaded_and_relinked()
        {
            // Two images named alike in two folders: each keeps its own name on the server (CRC-32 of its full name).
            string root = Path.Combine(designer.Hotel.Db.Folder, "ftp"), image = Path.Combine(designer.Hotel.Db.Folder, "my pic.png"),
                other = Path.Combine(designer.Hotel.Db.Folder, "other", "my pic.png");
            Directory.CreateDirectory(root);
            Directory.CreateDirectory(Path.GetDirectoryName(other));
            using (var bitmap = new Bitmap(2400, 1200))
                bitmap.Save(image, ImageFormat.Png);
            using (var bitmap = new Bitmap(300, 200))
                bitmap.Save(other, ImageFormat.Png);
            using (new PythonPeer("../../../stubs/FtpPeer/ftp_peer.py", root, "img", "pw", "21"))
            using (var form = Open(2))
            {
                // The 2400×1200 image is expected back at 1920×960, its 2:1 ratio kept, while the
                // 300×200 one is uploaded at its own size.
                Select(Find<TreeView>(form, "ReportTree"), "Recu de depot");
                Find<WinFormHtmlEditor>(form, "htmlEditor1").DocumentHtml = "<p>Bienvenue</p><img src=\"" + new Uri(image).AbsoluteUri + "\" /><img src=\"" + new Uri(other).AbsoluteUri + "\" />";
                Find<Button>(form, "SaveBtn").PerformClick();
            }

            // The server file name is the decimal CRC-32 of the ASCII bytes of the image's full
            // local path, which is why the two "my pic.png" files get different names.
            Func<string, string> name = file => global::LormeRa.CRC32.GetStreamCRC32(new MemoryStream(Encoding.ASCII.GetBytes(new FileInfo(file).FullName))).ToString();
            // Uploads land under images/<SERIAL_NUMBER>, here 4321, below the FTP peer's root.
            using (var uploaded = Image.FromFile(Path.Combine(root, "images", "4321", name(image) + ".png")))
                Assert.Equal(new Size(1920, 960), uploaded.Size);
            using (var uploaded = Image.FromFile(Path.Combine(root, "images", "4321", name(other) + ".png")))
                Assert.Equal(new Size(300, 200), uploaded.Size);
            // A text file beside the image starts with the logged-in user's name, contact 7 from
            // the seed data.
            Assert.StartsWith("Denise Commis", File.ReadAllText(Path.Combine(root, "images", "4321", name(image) + ".txt")));
            // Each local src is rewritten to DOWNLOAD_URL/serial/name.png in the saved
            // first-language body.
            Assert.Contains("<img src=\"http://127.0.0.1/img/4321/" + name(image) + ".png\" /><img src=\"http://127.0.0.1/img/4321/" + name(other) + ".png\" />", (string)Email(20)[8]);
        }

        [Fact]
        public void A_missing_image_stops_the_save()
        {
            using (var form = Open(2))
            using (var box = new BoxCloser("Erreur"))
            {
                Select(Find<TreeView>(form, "ReportTree"), "Annulation");
                Find<WinFormHtmlEditor>(form, "htmlEditor1").DocumentHtml = "<img src=\"file:///nowhere/gone.png\" />";
                Find<Button>(form, "SaveBtn").PerformClick();
                // Exactly one "Erreur" box is shown for the unreadable file.
                Assert.Equal(1, box.Closed);
            }
            // The failed save leaves no row for report 11.
            Assert.Null(Email(11));
        }

        [Fact]
        public void The_preview_fills_the_place_holders_in_english_and_in_french()
        {
            // English placeholders expect month-first dates and French ones day-first: check-in 10
            // days ahead in MM/dd/yyyy, check-out 12 days ahead in dd/MM/yyyy.
            string checkIn = DateTime.Now.AddDays(10).ToString("MM/dd/yyyy"), checkOut = DateTime.Now.AddDays(12).ToString("dd/MM/yyyy");
            using (var preview = new EmailTemplate(designer.Sql, "{Reservation->Confirmation number} {Réservation->Numéro de chambre}",
                "<p>{Main Contact->First name} {Contact principal->Nom}, {Reservation->Check in date} - {Réservation->Date de départ}</p>"))
            {
                Assert.Equal("001057-001 102", Find<TextBox>(preview, "Subject").Text);
                Assert.Contains("<p>Jean Tremblay, " + checkIn + " - " + checkOut + "</p>", Find<WinFormHtmlEditor>(preview, "htmlEditor1").DocumentHtml);
            }
            // Filling placeholders in English must not leave the shared translation switched away
            // from French.
            Assert.Equal("fr", Traduction.Language);
        }

        /// <summary>The test mail is built and handed to hSendEmail, whose mail component refuses it at its licence check:
        /// the error is shown and nothing reaches the hotel's mail server.</summary>
        [Fact]
        public void The_test_mail_stops_at_the_mail_components_licence_check()
        {
            using (var smtp = new SmtpPeer())
            {
                // Points the hotel's mail settings at the peer, so any message that got past the
                // licence check would show up in its session.
                designer.Hotel.Db.Execute("UPDATE CONFIGURATION SET EMAIL_PORT = " + smtp.Port + ";");
                using (var preview = new EmailTemplate(designer.Sql, "Test", "<p>Test</p>"))
                using (var box = new BoxCloser("Erreur"))
                {
                    preview.Show();
                    Find<TextBox>(preview, "EmailAddressTo").Text = "guest@guest.example";
                    Assert.True(Find<Button>(preview, "TestBtn").Enabled);
                    Find<Button>(preview, "TestBtn").PerformClick();
                    Assert.Equal(1, box.Closed);
                }
                // No connection within a second and no SMTP commands means nothing was sent.
                Assert.False(smtp.Session.Wait(1000));
                Assert.Empty(smtp.Commands);
            }
        }

        [Fact]
        public void The_screen_closes_when_its_program_exits_or_the_users_session_ends()
        {
            // A 60-second sleep process stands in for the program that started the designer; its
            // id is what the form watches.
            using (var parent = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false }))
            using (var form = Open(1, parent.Id))
            {
                // The form must still be up after 1.5 s while the watched process lives, so the
                // later close comes from the kill and not from a timeout.
                Pump(() => false, 1500);
                Assert.True(form.Visible);
                parent.Kill();
                Pump(() => !form.Visible, 5000);
                Assert.False(form.Visible);
            }

            // The listener's connection goes through the local server, where this machine's BELSATRA login has another
            // password: the refusal is written to the standard error, and the event is handed to the listener here as
            // the server would.
            var error = new StringWriter();
            TextWriter standardError = Console.Error;
            // Open is wrapped so the listener's refusal, written to standard error, can be
            // captured; the finally block restores the real stream even if Open throws.
            Console.SetError(error);
            EmailDesignerForm opened;
            try { opened = Open(1); }
            finally { Console.SetError(standardError); }
            using (var form = opened)
            {
                Assert.Contains("CONNECTION_EVENT is not watched: ", error.ToString());
                // Logs out connection record 1, the session of user 7 on DESK1 that the form was
                // opened for.
                designer.Hotel.Db.Execute("UPDATE CONNECTION SET LOGOUT_DATE = CURRENT_DATE, LOGOUT_TIME = CURRENT_TIME WHERE RECORD_NO = 1;");
                // Calls SQL's private static event handler with null sender and arguments, as the
                // server's event would, so the form checks the session and closes.
                typeof(SQL).GetMethod("connectionRemoteEvent_RemoteEventCounts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { null, null });
                Pump(() => !form.Visible, 5000);
                Assert.False(form.Visible);
            }
        }
    }
}
