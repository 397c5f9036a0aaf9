/*
 * Drives the guest profile page of the API against a CrmHotel seeded with one guest and her stay,
 * a second contact, the page's field settings and an email template. Requests carry the contact
 * code and reservation number enciphered by MingusRef with the key from Settings. Settings is
 * therefore entered before the hotel is built. Answers are XML of K elements, flattened by Keys
 * into key=value pairs joined by bars. The tests cover reading a profile, saving it with its
 * confirmation mail, refusals, address matching, list lookups and preview.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using global::Belsatra;
using global::hAPICRM;
using global::LormeRa;
using Backend.Tests.CommonDatabase;
using Backend.Tests.LormeRa;
using Xunit;
using static global::LormeRa.Constant;

namespace Backend.Tests.HAPICRM
{
    /// <summary>The pre-check-in page's profile: Ann Roy (contact 11) and her stay 4233-1, through GetGuestProfile and SetGuestProfile.</summary>
    [Collection("Belsatra")]
    public class GuestProfileTests
    {
        /// <summary>
        /// Contact 11 lives in city 1 of province QC, whose second-language name has an accent.
        /// CLIENT_PROFILE_CONFIG turns on the fields the page shows, sets the check-in window, the
        /// user code 7 stamped on updates and the payment link. Stay 4233-1 has hold type GTD,
        /// which pre-auto rule 1 matches. Contact 12's stay 4234-1 is of reservation type 6.
        /// </summary>
        const string Guest = @"UPDATE CONFIGURATION SET CUSTOMER_LANGUAGE_1 = 'en', CUSTOMER_LANGUAGE_2 = 'fr', HOTEL_LANGUAGE_1 = 'en', HOTEL_TELEPHONE_1 = '555 0100';
INSERT INTO COUNTRY (COUNTRY, HOTEL_DESCRIPTION_1, HOTEL_DESCRIPTION_2) VALUES ('CAN', 'Canada', 'Canada');
INSERT INTO COUNTRY (COUNTRY, HOTEL_DESCRIPTION_1, HOTEL_DESCRIPTION_2) VALUES ('FRA', 'France', 'France');
INSERT INTO PROVINCES (PROVINCE, COUNTRY, HOTEL_DESCRIPTION_1) VALUES ('ON', 'CAN', 'Ontario');
INSERT INTO PROVINCES (PROVINCE, COUNTRY, HOTEL_DESCRIPTION_1, HOTEL_DESCRIPTION_2) VALUES ('QC', 'CAN', 'Quebec', _UTF8 'Québec');
INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1, HOTEL_DESCRIPTION_DEFORMAT_1, PROVINCE, COUNTRY) VALUES (1, 'Montreal', 'montreal', 'QC', 'CAN');
INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1, HOTEL_DESCRIPTION_DEFORMAT_1, PROVINCE, COUNTRY) VALUES (2, 'Laval', 'laval', 'QC', 'CAN');
INSERT INTO ZIP_CODES (RECORD_NO, ZIP_CODE, CITY_ID) VALUES (1, 'H7T 1C8', 2);
INSERT INTO LOOKUPS (RECORD_NO, LOOKUP_CODE, HOTEL_DESCRIPTION_1, HOTEL_DESCRIPTION_2) VALUES (1, 'SALUTATION', 'Mrs', 'Mme');
INSERT INTO CONTACTS (CONTACT_CODE, SALUTATION, FIRST_NAME, LAST_NAME, CITY_ID, POSTAL_CODE, EMAIL_ADDRESS, TELEPHONE_1, PREFERRED_LANGUAGE, GENDER, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL)
  VALUES (11, 'Mrs', 'Ann', 'Roy', 1, 'H2E 2C9', 'ann@guest.example', '514 555 0101', 'en', 1, 0, 0, 0);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (12, 'Bob', 'Dumas', 0, 0, 0);
INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CONTACT_CODE, RESERVATION_TYPE, CHECK_IN_DATE, CHECK_OUT_DATE, CHECK_IN_TIME, NOTES, FOLIO_CODE, HOLD_TYPE_CODE_A, DEPOSIT_AMOUNT)
  VALUES (1, 4233, 1, 11, 1, '2024-02-10', '2024-02-12', '14:00', 'VIP', 1, 'GTD', 500);
INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CONTACT_CODE, RESERVATION_TYPE, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES (2, 4234, 1, 12, 6, '2024-02-10', '2024-02-12');
INSERT INTO MASTER_DETAIL_EXTRA (RECORD_NO, MD_RECORD_NO) VALUES (1, 1);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (1, 0, 'hotelName', 'Hotel CRM', 1);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (2, 0, 'logo', 'logo.png', 2);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (3, 0, 'name', 'true', 3);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (4, 0, 'telephone', 'true', 4);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (5, 0, 'city', 'true', 5);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (6, 0, 'province', 'true', 6);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (7, 0, 'postalCode', 'true', 7);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (8, 0, 'checkInTime', 'true', 8);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (9, 0, 'minCheckInTime', '13:00', 9);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (10, 0, 'maxCheckInTime', '23:00', 10);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (11, 0, 'sex', 'false', 11);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (12, 0, 'userCode', '7', 12);
INSERT INTO CONFIGURATION_EMAIL (REPORT_ID, BODY_LANGUAGE_HTML_1) VALUES (-1, '<html><body><p>{Main contact->First name} {Main contact->Last name}, {Main contact->City} {Main contact->Postal code}: {Reservation->Check-in time}, {Main contact->Telephone}. {Reservation->Reservation note}</p>{Main contact->Update credit card link}{[Pay now]}</body></html>');
INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('en', 'English', 'Anglais');
INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('fr', 'French', _UTF8 'Français');
INSERT INTO CURRENCY_CODES (CURRENCY_CODE, HOTEL_NAME_1, HOTEL_NAME_2) VALUES ('CAD', 'Canadian dollar', 'Dollar canadien');
INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, READ_FILENAME, INVENTORY_CODE_1) VALUES (46, 46, 'Cards', 'http://127.0.0.1/ccweb', 'PS');
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (13, 0, 'paymentLinkActive', 'true', 13);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (14, 0, 'PaymentLinkTransactionType', 'P', 14);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (15, 0, 'PaymentLinkRedirectionUrl', 'http://127.0.0.1/thanks', 15);
INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (16, 0, 'PaymentLinkUseBase64', 'false', 16);
INSERT INTO INTERFACES_PRE_AUTO_RULES (RECORD_NO, INTERFACE_NUMBER, HOLD_TYPE_CODE, PRE_AUTO_RULE_NO, AMOUNT, MAX_AMOUNT) VALUES (1, 0, 'GTD', 1, 10, 100);";

        /// <summary>
        /// Builds a request as the page's link carries it: the contact code and the reservation
        /// number each enciphered with the registry key, followed by any K fields to save.
        /// </summary>
        static string Profile(MingusRef key, int contactCode, string reservation, string fields = "") =>
            "<GuestProfileRequest><Language>en</Language><ContactCode>" + key.BFEncrypt(contactCode.ToString()) + "</ContactCode><ReservationNumber>" + key.BFEncrypt(reservation) + "</ReservationNumber>" + fields + "</GuestProfileRequest>";

        /// <summary>
        /// A new page for each call, built from the hotel's Database, log manager, file and
        /// registry objects.
        /// </summary>
        static global::hAPICRM.GuestProfile Page(CrmHotel hotel) => new global::hAPICRM.GuestProfile(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry);

        /// <summary>
        /// Joins the root's K children as key=value with bars between them. A missing key attribute
        /// or empty text gives an empty side, as in the leading =| of the list answers.
        /// </summary>
        static string Keys(string xml) => string.Join("|", XDocument.Parse(xml).Root.Elements("K").Select(k => (string)k.Attribute("key") + "=" + k.Value));

        /// <summary>
        /// Puts the cipher key where MingusRef reads it, and the images and card web addresses that
        /// answers build links from; all three are undone when disposed.
        /// </summary>
        static IDisposable Settings() => new Disposables(new RegistryValue(MingusRef.REGISTRY_PATH, MingusRef.KEY_NAME, "test-key-0123"),
            new RegistryValue(@"Allerel Software\HWebAPI", "ImagesUrl", "http://127.0.0.1/images/"), new RegistryValue(@"Allerel Software\HWebAPI", "CCWebUrl", "http://127.0.0.1/ccweb/"));

        /// <summary>
        /// Expected logo link: the images address, the hotel number, then the CRC32 of the
        /// configured file name's ASCII bytes with .png added.
        /// </summary>
        static string Logo => "logo=http://127.0.0.1/images/7010/" + CRC32.GetStreamCRC32(new System.IO.MemoryStream(System.Text.Encoding.ASCII.GetBytes("logo.png"))) + ".png";

        [Fact]
        public void TheCodesOfTheLinkGiveTheProfileOfThePage()
        {
            // Settings is entered before CrmHotel, so the key is in place before any code is
            // deciphered, and it is undone only after the hotel is disposed.
            using (Settings())
            using (var hotel = new CrmHotel(Guest))
            {
                // After the fixed fields come the settings rows set to true, in SORT_ORDER. The
                // name setting gives both first and last name; sex is false and absent. The
                // province shows its first-language name.
                string xml = Page(hotel).GetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), Profile(new MingusRef(), 11, "4233-1"));
                Assert.Equal("languageChoice=en|reservationNumber=4233-1|checkInDate=02/10/2024|checkOutDate=02/12/2024|error=|titleSalutationLastName=Mrs ROY|hotelName=Hotel CRM|" +
                             Logo + "|" +
                             "firstName=Ann|lastName=Roy|telephone=514 555 0101|city=Montreal|province=Quebec|postalCode=H2E 2C9|checkInTime=14:00|minCheckInTime=13:00|maxCheckInTime=23:00", Keys(xml));
            }
        }

        [Fact]
        public void AProfileSentBackUpdatesTheGuestAndHerStayAndMailsHer()
        {
            // The SMTP peer is created first and disposed last, so it outlives the hotel whose log
            // manager mails through it.
            using (var smtp = new SmtpPeer())
            using (Settings())
            using (var hotel = new CrmHotel(Guest, CrmHotel.SharedSmtpSettings(smtp.Port)))
            {
                // Changes the telephone, check-in time, comments, marketing opt-in and terms
                // acceptance. The &amp; is unescaped when the XML is read, so the saved note holds
                // a plain ampersand.
                string xml = Page(hotel).SetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), Profile(new MingusRef(), 11, "4233-1",
                    "<K key=\"telephone\">514 555 0199</K><K key=\"checkInTime\">15:30</K><K key=\"comments\">Late &amp; tired</K><K key=\"emailOptIn\">True</K><K key=\"CheckboxLegalTermsAndConditions\">true</K>"));

                var contact = hotel.Database.LoadAllObjects<CONTACT>(c => c.CONTACT_CODE == 11).Single();
                var stay = hotel.Database.LoadAllObjects<MASTER_DETAIL>(m => m.RECORD_NO == 1).Single();
                Assert.Equal("514 555 0199", contact.TELEPHONE_1);
                Assert.Equal((short)1, contact.RECEIVE_MARKETING_EMAIL);
                // UPDATE_BY takes the page's userCode setting, 7.
                Assert.Equal(7, contact.UPDATE_BY);
                Assert.Equal("15:30", stay.CHECK_IN_TIME.Value.ToString("HH:mm"));
                // The comment is added after the existing note under a [Guest profile] line
                // instead of replacing it.
                Assert.Equal("VIP" + Environment.NewLine + "[Guest profile]" + Environment.NewLine + "Late & tired", stay.NOTES);
                Assert.Equal((short)1, hotel.Database.LoadAllObjects<MASTER_DETAIL_EXTRA>(e => e.MD_RECORD_NO == 1).Single().TERMS_AND_CONDITIONS_ACCEPTED);
                // The confirmation page, made from the template with what was just saved, and its card link: rule 1, 10 % of
                // the stay (no charges) and its deposit of 500, at most 100.
                Assert.Equal("confirmation=<html><body><p>Ann Roy, Montreal H2E 2C9: 15:30, 514 555 0199. Late &amp; tired</p>" +
                             "<a href=\"http://127.0.0.1/ccweb/paysafe?hotelid=7010&amount=50.000&transactiontype=preauth&confirmationnumber=4233-1&redirecturl=http://127.0.0.1/thanks&lang=en\"  class=\"link-btn\" >Pay now</a></body></html>", Keys(xml));

                // The mail may still be going after SetGuestProfile returns, so the test waits up
                // to 30 seconds for the peer's session before reading its commands. The sender is
                // the hotel email that CrmHotel sets.
                Assert.True(smtp.Session.Wait(TimeSpan.FromSeconds(30)));
                Assert.Contains("RCPT TO:<ann@guest.example>", smtp.Commands);
                Assert.Contains("MAIL FROM:<desk@hotel.example>", smtp.Commands);
                Assert.Contains("Subject: Your online guest profile was modified.", smtp.Data);
            }
        }

        [Fact]
        public void AWrongCodeGivesTheErrorAndChangesNothing()
        {
            using (Settings())
            using (var hotel = new CrmHotel(Guest))
            {
                var key = new MingusRef();
                // Bob's code with Ann's stay; Bob's own stay, of a type the page refuses; a code that is no cipher text.
                Assert.Equal("languageChoice=|reservationNumber=4233-1|checkInDate=02/10/2024|checkOutDate=02/12/2024|error=contactCode",
                    Keys(Page(hotel).GetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), Profile(key, 12, "4233-1"))));
                // Contact 12 with his own stay 4234-1 passes the contact check and is refused on
                // the stay's reservation type 6.
                Assert.EndsWith("|error=reservationType", Keys(Page(hotel).GetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), Profile(key, 12, "4234-1"))));
                // Codes sent in plain text give an empty result element rather than an answer with
                // an error key.
                Assert.Equal("<GetGuestProfileResult></GetGuestProfileResult>", Page(hotel).GetGuestProfile(hotel.DataRequest(Protocol.GuestProfile),
                    "<GuestProfileRequest><ContactCode>11</ContactCode><ReservationNumber>4233-1</ReservationNumber></GuestProfileRequest>"));

                // A save refused on the contact check answers with an empty element, and the next
                // line shows contact 11's telephone keeps its seeded value.
                Assert.Equal("<SetGuestProfileResult></SetGuestProfileResult>", Page(hotel).SetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), Profile(key, 12, "4233-1", "<K key=\"telephone\">0</K>")));
                Assert.Equal("514 555 0101", hotel.Database.LoadAllObjects<CONTACT>(c => c.CONTACT_CODE == 11).Single().TELEPHONE_1);
                // The service's credentials are checked first.
                Assert.ThrowsAny<Exception>(() => Page(hotel).GetGuestProfile(hotel.DataRequest(Protocol.GuestProfile, "wrong"), Profile(key, 11, "4233-1")));
            }
        }

        [Theory]
        // A Canadian postal code that is known gives its city.
        [InlineData("<K key=\"postalCode\">h7t1c8</K><K key=\"country\">CAN</K>", 2, "H7T 1C8", null)]
        // A known city, by its province's name in either language; the old postal code goes.
        [InlineData("<K key=\"city\">Laval</K><K key=\"province\">Québec</K><K key=\"country\">CAN</K>", 2, "", null)]
        // Elsewhere the address is kept as text, the country by its name.
        [InlineData("<K key=\"city\">Lyon</K><K key=\"country\">FRA</K>", 0, "", "Lyon, France")]
        public void AnAddressSentBackIsMatchedToACityOrKeptAsText(string fields, int cityId, string postalCode, string address)
        {
            // In the first case the lower-case, unspaced postal code matches the ZIP_CODES row and
            // is saved in that row's form, with city 2. In the second, Laval is found through its
            // province's French name and the old postal code is cleared. In the third, Lyon has no
            // CITY row, so the city becomes 0 and the text goes to ADDRESS_LINE_1 with the
            // country's name.
            using (Settings())
            using (var hotel = new CrmHotel(Guest))
            {
                Page(hotel).SetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), Profile(new MingusRef(), 11, "4233-1", fields));
                var contact = hotel.Database.LoadAllObjects<CONTACT>(c => c.CONTACT_CODE == 11).Single();
                Assert.Equal(cityId, contact.CITY_ID);
                Assert.Equal(postalCode, contact.POSTAL_CODE);
                Assert.Equal(address, contact.ADDRESS_LINE_1);
            }
        }

        /// <summary>
        /// The postal code lookup ignores case and spacing and returns the matching city, its
        /// country and its province in the requested language. The currency, language and
        /// salutation lists begin with an empty entry; the country list does not.
        /// </summary>
        [Theory]
        [InlineData("<PostalCodeLookup><PostalCode>h7t 1c8</PostalCode><Language>fr</Language></PostalCodeLookup>", "postalCode=H7T 1C8|city=Laval|country=CAN|province=Québec")]
        [InlineData("<GetCountryList><Language>fr</Language></GetCountryList>", "CAN=Canada|FRA=France")]
        [InlineData("<GetCurrencyList><Language>en</Language></GetCurrencyList>", "=|CAD=Canadian dollar")]
        [InlineData("<GetLanguageList><Language>fr</Language></GetLanguageList>", "=|en=Anglais|fr=Français")]
        [InlineData("<GetSalutationList><Language>fr</Language></GetSalutationList>", "=|Mrs=Mme")]
        public void ThePageLooksUpItsLists(string request, string keys)
        {
            using (Settings())
            using (var hotel = new CrmHotel(Guest))
                Assert.Equal(keys, Keys(Page(hotel).GetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), request)));
        }

        [Fact]
        public void APreviewShowsTheFormAndTheConfirmationWithSampleData()
        {
            using (Settings())
            using (var hotel = new CrmHotel(Guest))
            {
                // Preview needs no codes and answers with sample values. Only the dates,
                // salutation and name are filled, the other shown fields are empty, and the list
                // stops at checkInTime without the check-in window.
                Assert.Equal("languageChoice=en|reservationNumber=4233-1|checkInDate=12/20/2015|checkOutDate=12/28/2015|titleSalutationLastName=Dr. DOE|error=|hotelName=Hotel CRM|" + Logo +
                             "|firstName=John|lastName=Doe|telephone=|city=|province=|postalCode=|checkInTime=",
                    Keys(Page(hotel).GetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), "<GuestProfileRequest><Preview>true</Preview></GuestProfileRequest>")));
                // Without a guest, the card link is the page of the setting.
                Assert.Equal("confirmation=<html><body><p>John Doe, Montreal H2E 2C9: 12:00, 1-514-555-0141. Might arrive late</p><a href=\"http://127.0.0.1/ccweb/\"  class=\"link-btn\" >Pay now</a></body></html>",
                    Keys(Page(hotel).SetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), "<SetGuestProfile><Preview>true</Preview><Language>en</Language></SetGuestProfile>")));
            }
        }
    }
}
