using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Belsatra;
using Xunit;
using HotelDatabase = Belsatra.Model.Database;

namespace Backend.Tests.GuestProfile
{
    /// <summary>
    /// The guest-profile configuration's storage, read and written through the hotel model's facade with the conditions
    /// and objects its window uses (its data code lives in the window, a WPF class that can't be loaded here). The
    /// facade keeps its contexts in static caches: one collection with the model's own tests.
    /// </summary>
    [Collection("Belsatra")]
    public class GuestProfileTests
    {
        const int SubHotelNo = 2;

        static void Run(string setupSql, Action<HotelDatabase> job)
        {
            using (var db = new TestDatabase())
            {
                if (setupSql != null) db.Execute(setupSql);
                var database = new HotelDatabase();
                database.SetConnectionString(db.ConnectionString);
                try { job(database); }
                finally { database.CloseConnection(); }
            }
        }

        /// <summary>The window's save: each mapped field's row of this hotel is updated, or made when it has none.</summary>
        static void Save(HotelDatabase database, Dictionary<string, string> values, Dictionary<string, int> sortOrders, int userCode)
        {
            DateTime now = DateTime.Now;
            List<CLIENT_PROFILE_CONFIG> dbConfig = database.LoadAllObjects<CLIENT_PROFILE_CONFIG>(a => a.HOTEL_NO == SubHotelNo);
            foreach (KeyValuePair<string, string> keyValue in values)
            {
                CLIENT_PROFILE_CONFIG oldValue = dbConfig.Where(a => a.HOTEL_NO == SubHotelNo && a.FIELD_NAME == keyValue.Key).FirstOrDefault();
                if (oldValue != null)
                    oldValue.IsModified = true;
                else
                    oldValue = new CLIENT_PROFILE_CONFIG() { HOTEL_NO = SubHotelNo, FIELD_NAME = keyValue.Key };
                oldValue.FIELD_VALUE = keyValue.Value;
                oldValue.CREATED_BY = userCode;
                oldValue.CREATED_DATE = now;
                oldValue.CREATED_TIME = now;
                if (sortOrders.ContainsKey(keyValue.Key))
                    oldValue.SORT_ORDER = sortOrders[keyValue.Key];
                database.SaveObject<CLIENT_PROFILE_CONFIG>(oldValue, false);
            }
            database.SaveChanges();
        }

        /// <summary>
        /// The form's fields, colours, logos, footer and support settings are one row per field name for the sub-hotel,
        /// with the fields' order; saving again updates those rows, and another hotel's rows stay as they were.
        /// </summary>
        [Fact]
        public void TheFieldsAreSavedAndReadBackPerHotel()
        {
            Run("INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE) VALUES (500, 1, 'email', 'True');", database =>
            {
                Save(database, new Dictionary<string, string> { { "email", "True" }, { "city", "False" }, { "titleColor", "#336699" }, { "hotelTwitter", "@hotel" } },
                    new Dictionary<string, int> { { "email", 0 }, { "city", 1 } }, 7);
                Save(database, new Dictionary<string, string> { { "email", "False" }, { "city", "True" }, { "titleColor", "#000000" }, { "hotelTwitter", "@hotel" } },
                    new Dictionary<string, int> { { "email", 1 }, { "city", 0 } }, 8);

                var rows = database.LoadAllObjects<CLIENT_PROFILE_CONFIG>(a => a.HOTEL_NO == SubHotelNo).OrderBy(r => r.FIELD_NAME).ToList();
                Assert.Equal(new[] { "city=True:0", "email=False:1", "hotelTwitter=@hotel:", "titleColor=#000000:" },
                    rows.Select(r => r.FIELD_NAME + "=" + r.FIELD_VALUE + ":" + r.SORT_ORDER));
                Assert.All(rows, r => Assert.Equal(8, r.CREATED_BY));
                Assert.Equal(4, rows.Select(r => r.RECORD_NO).Distinct().Count());
                Assert.Equal("True", database.LoadAllObjects<CLIENT_PROFILE_CONFIG>(a => a.HOTEL_NO == 1).Single().FIELD_VALUE);
            });
        }

        /// <summary>
        /// The confirmation page (report -1 - sub-hotel) and the conditions page (report -500 - sub-hotel) hold one HTML
        /// body per customer language, as bytes of the machine's code page; saved as the window saves them (through the
        /// field rows' save), made the first time and updated after.
        /// </summary>
        [Fact]
        public void TheLanguagesPagesAreSavedAndReadBack()
        {
            Run(null, database =>
            {
                foreach (string body in new[] { "<p>Merci</p>", "<p>Merci, à bientôt</p>" })
                    foreach (int reportId in new[] { -1, -500 })
                    {
                        CONFIGURATION_EMAIL page = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == reportId - SubHotelNo).FirstOrDefault();
                        if (page == null)
                            page = new CONFIGURATION_EMAIL() { REPORT_ID = reportId - SubHotelNo };
                        page.BODY_LANGUAGE_HTML_1 = Encoding.Default.GetBytes(body + reportId);
                        page.BODY_LANGUAGE_HTML_2 = Encoding.Default.GetBytes("<p>Thanks</p>");
                        page.BODY_LANGUAGE_HTML_3 = Encoding.Default.GetBytes("");
                        page.BODY_LANGUAGE_HTML_4 = Encoding.Default.GetBytes("");
                        database.SaveObject<CLIENT_PROFILE_CONFIG>(page, false);
                        database.SaveChanges();
                    }

                CONFIGURATION_EMAIL confirmation = database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == -1 - SubHotelNo).Single();
                Assert.Equal(("<p>Merci, à bientôt</p>-1", "<p>Thanks</p>", 0), (Encoding.Default.GetString(confirmation.BODY_LANGUAGE_HTML_1),
                    Encoding.Default.GetString(confirmation.BODY_LANGUAGE_HTML_2), confirmation.BODY_LANGUAGE_HTML_3?.Length ?? 0));
                Assert.Equal("<p>Merci, à bientôt</p>-500", Encoding.Default.GetString(database.LoadAllObjects<CONFIGURATION_EMAIL>(a => a.REPORT_ID == -500 - SubHotelNo).Single().BODY_LANGUAGE_HTML_1));
            });
        }

        /// <summary>
        /// What the window starts from: the hotel's address and its country's name, the customer languages and their
        /// names, whether a card interface (protocol 46) is there for the payment link, the support window's users
        /// (contact type 32) and the image server.
        /// </summary>
        [Fact]
        public void TheWindowsDefaultsAreRead()
        {
            Run(@"
UPDATE CONFIGURATION SET HOTEL_ADDRESS_1 = '12 Main', HOTEL_CITY = 'Quebec', HOTEL_COUNTRY = 'CAN', CUSTOMER_LANGUAGE_1 = 'fr', CUSTOMER_LANGUAGE_2 = 'en', SERIAL_NUMBER = 4321;
INSERT INTO COUNTRY (COUNTRY, HOTEL_DESCRIPTION_1, HOTEL_DESCRIPTION_2) VALUES ('CAN', 'Canada', 'Canada (fr)');
INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('fr', 'French', 'Francais');
INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('en', 'English', 'Anglais');
INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL) VALUES (3, 46);
INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL) VALUES (4, 35);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CONTACT_TYPE, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (7, 'Denise', 'Commis', 32, 0, 0, 0);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CONTACT_TYPE, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (8, 'Guest', 'One', 1, 0, 0, 0);
INSERT INTO CONFIGURATION_FTP_IMAGE (RECORD_NO, FTP_UPLOAD_URL, FTP_SSL, DOWNLOAD_URL, MAX_IMAGE_SIZE) VALUES (1, 'ftp://127.0.0.1/images', 1, 'http://127.0.0.1/img', 200000);
", database =>
            {
                CONFIGURATION configuration = database.LoadAllObjects<CONFIGURATION>(null).FirstOrDefault();
                Assert.Equal(("12 Main", "Quebec", 4321), (configuration.HOTEL_ADDRESS_1.Trim(), configuration.HOTEL_CITY.Trim(), configuration.SERIAL_NUMBER));
                Assert.Equal("Canada (fr)", database.LoadAllObjects<COUNTRY>(a => a.COUNTRY1 == configuration.HOTEL_COUNTRY).Single().HOTEL_DESCRIPTION_2);
                Assert.Equal(new[] { "Francais", "Anglais" }, new[] { configuration.CUSTOMER_LANGUAGE_1, configuration.CUSTOMER_LANGUAGE_2 }
                    .Select(code => database.LoadAllObjects<LANGUAGE_CODE>(a => a.LANGUAGE_CODE1 == code).Single().NAME_2));
                Assert.True(string.IsNullOrWhiteSpace(configuration.CUSTOMER_LANGUAGE_3));
                Assert.Equal(new[] { 3 }, database.LoadAllObjects<INTERFACE>(a => a.PROTOCOL == 46).Select(i => i.INTERFACE_NUMBER));
                Assert.Equal(new[] { 7 }, database.LoadAllObjects<CONTACT>(a => a.CONTACT_TYPE == 32).Select(c => c.CONTACT_CODE));
                CONFIGURATION_FTP_IMAGE image = database.LoadAllObjects<CONFIGURATION_FTP_IMAGE>(null).FirstOrDefault();
                Assert.Equal(("ftp://127.0.0.1/images", true, "http://127.0.0.1/img", 200000), (image.FTP_UPLOAD_URL, image.FTP_SSL == 1, image.DOWNLOAD_URL, (int)image.MAX_IMAGE_SIZE));
            });
        }
    }
}
