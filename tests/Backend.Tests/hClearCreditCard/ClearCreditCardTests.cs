/*
 * Runs hClearCreditCard.exe against a throwaway hotel database and checks the rows it leaves
 * behind. The first test drives the window through Gui: it fills the address and token-server
 * fields, presses the clear button, waits for the audit row and closes the tool. It then reads the
 * tables back through CardHotel.Rows and reads each new token from a Vault on a free local port.
 * The second test starts the tool on databases it must refuse and checks that nothing changed.
 * Each test kills the process if it is still running, so a failed assertion leaves no window
 * behind for the next test.
 */
using System;
using System.Linq;
using LormeRa;
using TokenServer;
using Xunit;

namespace Backend.Tests.CardTools
{
    /// <summary>
    /// hClearCreditCard.exe run as its users run it (the DSN as its argument) on a copy of a hotel with two guests, two
    /// cards, a pre-authorisation, a card interface and a pinpad; the token server is the stand-in's vault.
    /// </summary>
    [Collection("card tools")]
    public class ClearCreditCardTests
    {
        const string Exe = "hClearCreditCard.exe";
        /// <summary>
        /// The seeded rows are arranged for the checks below. Contact 1 has a log row and a
        /// pre-authorisation holding a full card number. The cards start with the tokens OLD1 and
        /// OLD2, which the refusal test expects to survive. Operator 5 is the creator the audit row
        /// must name.
        /// </summary>
        const string Hotel = @"
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, BIRTH_DATE, ADDRESS_LINE_1, ADDRESS_LINE_2, TELEPHONE_1, EMAIL_ADDRESS, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL)
  VALUES (1, 'Jean', 'Tremblay', '1970-05-04', '12 rue Principale', 'app 3', '555 0101', 'jean@guest.example', 0, 1, 0);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, BIRTH_DATE, ADDRESS_LINE_1, TELEPHONE_1, EMAIL_ADDRESS, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL)
  VALUES (2, 'Marie', 'Gagnon', '1982-11-30', '7 avenue du Parc', '555 0201', 'marie@guest.example', 0, 2, 0);
INSERT INTO CONTACTS_LOG (RECORD_NO, CONTACT_CODE, BIRTH_DATE, ADDRESS_LINE_1, TELEPHONE_1) VALUES (1, 1, '1970-05-04', '12 rue Principale', '555 0101');
INSERT INTO M_CARD (MC_RECORD_NO, NUMBER, EXPIRY, TOKEN_ID, COMPANY_NO) VALUES (1, '4111 **** **** 1111', '2030-01-31', 'OLD1', 8);
INSERT INTO M_CARD (MC_RECORD_NO, NUMBER, EXPIRY, TOKEN_ID, COMPANY_NO) VALUES (2, '5454 **** **** 5454', '2030-02-28', 'OLD2', 7);
INSERT INTO M_CARD_PRE_AUTO (MCPA_RECORD_NO, MC_RECORD_NO, DESJARDINS_RESPONSE) VALUES (1, 1, 'CRN:4111111111111111');
INSERT INTO CFG_CREDIT_CARD (CFGCC_RECORD_NO, INTERFACE_USED, COMPANY_NAME, NEXT_SEQUENCE_NUMBER, CREDIT_CARD_MERCHANT_ID, CREDIT_CARD_TERMINAL_ID, SERVER_LIST)
  VALUES (1, 5, 'Hotel', '000123', 'M-1', 'T-1', 'pay.example');
INSERT INTO PINPADS (RECORD_NO, COM_PORT) VALUES (1, 'COM3');
UPDATE CONFIGURATION SET SERIAL_NUMBER = 4321, EMAIL_INVOICE_AUTOMATICALLY = 1, REMINDER_EMAIL_DAYS = 3, THANK_YOU_EMAIL_DAYS = 2;
INSERT INTO SECWIN_OPERATORS VALUES (5, 'Allerel', 'Software inc.');
";
        /// <summary>
        /// Protocol 39's READ_FILENAME is where the token server address is kept; the tests vary
        /// only this value.
        /// </summary>
        static string TokenInterface(string url) => "INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, READ_FILENAME, ROOM_NUMBER_POSITION_START) VALUES (39, 'hToken', 39, '" + url + "', 0);";

        [Fact]
        public void A_copy_is_cleared_and_gets_test_cards_tokenised_on_the_token_server()
        {
            using (var vault = new Vault(CardHotel.FreePort(), 4))   // test, the batch, the two reads
            using (var hotel = new CardHotel(Hotel + TokenInterface("http://127.0.0.1:8443")))
            using (var tool = hotel.Start(Exe, hotel.Dsn))
                try
                {
                    // Clicks use client-area coordinates, because no window manager moves or
                    // decorates the window.
                    string window = Gui.Window("informations sensibles");
                    Gui.Click(window, 20, 20);                         // Adresse
                    Gui.Retype(window, 190, 20, "1 rue Test");
                    Gui.Retype(window, 190, 98, vault.Url);           // hToken URL
                    Gui.Click(window, 68, 206);                        // Supprimer
                    // The audit row is the only sign that the clear has finished, so the test
                    // waits for it before pressing Fermer.
                    Assert.True(hotel.WaitFor("select 1 from PADSS_LOG"), "no audit entry");
                    Gui.Click(window, 236, 206);                       // Fermer
                    Assert.True(tool.WaitForExit(30000), "hClearCreditCard did not close");

                    // Take(3) leaves out the telephone column, which must be kept rather than
                    // cleared and is checked on the next line.
                    Assert.All(hotel.Rows("select BIRTH_DATE, ADDRESS_LINE_1, ADDRESS_LINE_2, TELEPHONE_1 from CONTACTS union all select BIRTH_DATE, ADDRESS_LINE_1, ADDRESS_LINE_2, TELEPHONE_1 from CONTACTS_LOG"),
                        row => Assert.Equal(new object[] { DBNull.Value, "1 rue Test", "" }, row.Take(3)));
                    // Rows come back as the two CONTACTS rows and then the CONTACTS_LOG row; union
                    // all keeps the repeated 555 0101.
                    Assert.Equal(new object[] { "555 0101", "555 0201", "555 0101" }, hotel.Rows("select TELEPHONE_1 from CONTACTS union all select TELEPHONE_1 from CONTACTS_LOG").Select(r => r[0]));

                    // Each card now holds a token of the vault, whose card number it shows masked, and a new expiry.
                    var client = new TokenWebClient(vault.Url);
                    foreach (var card in hotel.Rows("select TOKEN_ID, NUMBER, EXPIRY, COMPANY_NO from M_CARD"))
                    {
                        // The first argument matches the SERIAL_NUMBER 4321 set in CONFIGURATION.
                        var pan = client.Read("4321", (string)card[0]);
                        Assert.Equal(global::LormeRa.CreditCard.WebResponseResult.ActionEnum.PAN, pan.Action);
                        // Rebuilding a card from the returned number gives the masked form and
                        // company the tool should have stored. The expiry passed here only needs
                        // to be valid.
                        var generated = new PCICreditCardV31(pan.TextList[0], 1, DateTime.Now.Year + 1, "");
                        Assert.Equal((generated.NumberMasked, generated.CompanyNo), ((string)card[1], (int)card[3]));
                        Assert.True(DateTime.Parse((string)card[2]) > DateTime.Today); // from November on, its base month is December
                    }

                    // Emptying the pre-authorisation response removes the full card number seeded
                    // there.
                    Assert.Equal("", hotel.Rows("select DESJARDINS_RESPONSE from M_CARD_PRE_AUTO").Single()[0]);
                    // The card interface is switched off, and its sequence, merchant, terminal and
                    // server values are blanked.
                    Assert.Equal(new object[] { 0, "", "", "", "" }, hotel.Rows("select INTERFACE_USED, NEXT_SEQUENCE_NUMBER, CREDIT_CARD_MERCHANT_ID, CREDIT_CARD_TERMINAL_ID, SERVER_LIST from CFG_CREDIT_CARD").Single());
                    Assert.Empty(hotel.Rows("select * from PINPADS"));
                    // These columns come back as short, so the expected values must be short too.
                    Assert.Equal(new object[] { (short)0, (short)0, (short)0 }, hotel.Rows("select EMAIL_INVOICE_AUTOMATICALLY, REMINDER_EMAIL_DAYS, THANK_YOU_EMAIL_DAYS from CONFIGURATION").Single());
                    // The token server address typed into the window is the one left stored.
                    Assert.Equal(vault.Url, hotel.Rows("select READ_FILENAME from INTERFACES where PROTOCOL = 39").Single()[0]);

                    var audit = hotel.Rows("select EVENT_TYPE, CREATED_BY, EVENT_DESCRIPTION from PADSS_LOG").Single();
                    // The event type and the creator must both match; 5 is the seeded operator.
                    Assert.Equal((11, 5), ((int)audit[0], (int)audit[1]));
                    Assert.Contains("Clear credit card succedded", (string)audit[2]);
                }
                finally
                {
                    if (!tool.HasExited) tool.Kill();
                }
        }

        /// <summary>
        /// The production database (its DSN is named BELSATRA) is refused at once; so is a copy whose stored token
        /// server is the production one, after telling the user. Neither is changed.
        /// </summary>
        [Theory]
        [InlineData("BELSATRA", "http://127.0.0.1:8443")]
        [InlineData(null, "https://wtsp.example/hToken")]
        public void The_production_database_and_token_server_are_refused(string dsn, string tokenUrl)
        {
            // With dsn null, CardHotel makes a random CT_ name, so that copy is refused only
            // because of its token server address.
            using (var hotel = new CardHotel(Hotel + TokenInterface(tokenUrl), dsn))
            using (var tool = hotel.Start(Exe, hotel.Dsn))
                try
                {
                    // Only the production-server case shows a message box that must be dismissed;
                    // the BELSATRA case stops without one.
                    if (dsn == null)
                        Gui.Click(Gui.Window("^OK$"), 10, 10);         // "You're using a production hToken !"
                    Assert.True(tool.WaitForExit(30000), "hClearCreditCard did not stop");

                    // The order by keeps the comparison with OLD1, OLD2 stable.
                    Assert.Equal(new object[] { "OLD1", "OLD2" }, hotel.Rows("select TOKEN_ID from M_CARD order by MC_RECORD_NO").Select(r => r[0]));
                    Assert.Equal(2, hotel.Rows("select 1 from CONTACTS where BIRTH_DATE is not null").Count);
                    Assert.Empty(hotel.Rows("select * from PADSS_LOG"));
                }
                finally
                {
                    // Kills a tool that is still waiting, so a stuck window does not block the
                    // next test.
                    if (!tool.HasExited) tool.Kill();
                }
        }
    }
}
