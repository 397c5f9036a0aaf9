/*
 * Runs hConvertCreditCard.exe through CardHotel.Start on a hotel built by Hotel, drives its window
 * with Gui clicks, and then checks the hotel's rows. The token server is either a Vault on a free
 * port, a bare HttpListener whose replies are scripted, or a port nothing listens on. Convert
 * waits for a PADSS_LOG row before it clicks Close, and so the program's audit entry marks the end
 * of the run. The tests share the "card tools" collection, which turns off parallel runs.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using LormeRa;
using TokenServer;
using Xunit;

namespace Backend.Tests.CardTools
{
    /// <summary>
    /// hConvertCreditCard.exe run as its users run it on a hotel whose cards and pre-authorisations are enciphered with
    /// the hotel's key, itself enciphered with the Blowfish key of the program's registry (PHONE_NUMBER); the token server
    /// is the stand-in's vault, named by INTERFACES protocol 39.
    /// </summary>
    [Collection("card tools")]
    public class ConvertCreditCardTests
    {
        /// <summary>
        /// Every card field and the pre-authorisation are enciphered with HotelKey, and HotelKey
        /// itself is stored in PHONE_NUMBER enciphered with the registry's Blowfish key, so the
        /// program must decipher it first.
        /// </summary>
        const string Exe = "hConvertCreditCard.exe", HotelKey = "hotel-key-42";
        /// <summary>
        /// ASCII 28, the file separator, splits the fields of DESJARDINS_RESPONSE.
        /// </summary>
        static readonly char FS = (char)28;

        static string E(string text) => CardHotel.Encrypt(text, HotelKey);

        /// <summary>
        /// Builds two cards with empty TOKEN_ID, and a pre-authorisation of card 2 that holds its
        /// number and track 2. Serial 4321 is what the vault reads are keyed by, operator 6 is what
        /// the success check filters on, and READ_FILENAME of interface 39 carries the token
        /// server's address.
        /// </summary>
        static string Hotel(string tokenUrl) =>
            "INSERT INTO PHONE_NUMBER (PN_RECORD_NO, PHONE_TEMPLATE) VALUES (1, '" + CardHotel.Encrypt(HotelKey, CardHotel.BlowfishKey) + "');\n" +
            "INSERT INTO M_CARD (MC_RECORD_NO, NUMBER, EXPIRY, HOLDER, TOKEN_ID, COMPANY_NO) VALUES (1, '" + E("4111111111111111") + "', '" + E("2030-01-31") + "', '" + E("Jean Tremblay") + "', '', 0);\n" +
            "INSERT INTO M_CARD (MC_RECORD_NO, NUMBER, EXPIRY, HOLDER, TOKEN_ID, COMPANY_NO) VALUES (2, '" + E("5454545454545454") + "', '" + E("2030-02-28") + "', '" + E("Marie Gagnon") + "', '', 0);\n" +
            "INSERT INTO M_CARD_PRE_AUTO (MCPA_RECORD_NO, MC_RECORD_NO, DESJARDINS_RESPONSE) VALUES (1, 2, '" + E("TYP:PRE" + FS + "CRN:5454545454545454" + FS + "TR2:;5454545454545454=3012?" + FS + "AMT:100.00") + "');\n" +
            "INSERT INTO CFG_CREDIT_CARD (CFGCC_RECORD_NO, COMPANY_NAME) VALUES (1, 'Hotel');\n" +
            "UPDATE CONFIGURATION SET SERIAL_NUMBER = 4321;\n" +
            "INSERT INTO SECWIN_OPERATORS VALUES (6, 'Mingus', 'Software inc.');\n" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, READ_FILENAME, ROOM_NUMBER_POSITION_START) VALUES (39, 'hToken', 39, '" + tokenUrl + "', 0);";

        /// <summary>Runs the conversion (authorisations only when asked, the button of a question clicked when given) and
        /// closes the program.</summary>
        static void Convert(CardHotel hotel, bool authorizationOnly, string answer = null)
        {
            // The DSN is the only argument; ODBCINI and the registry come from Start's
            // environment.
            using (var tool = hotel.Start(Exe, hotel.Dsn))
                try
                {
                    // The anchors make the xdotool name search match the exact title only.
                    string window = Gui.Window("^Convert credit cards$");
                    if (authorizationOnly)
                        Gui.Click(window, 20, 20);
                    Gui.Click(window, 62, 99);                             // Convert
                    // The question's button is found as a window of its own by its exact name and
                    // clicked near its origin.
                    if (answer != null)
                        Gui.Click(Gui.Window("^" + answer + "$"), 10, 10);
                    // The audit row is the only sign that the conversion has ended; clicking Close
                    // before it could cut the run short.
                    Assert.True(hotel.WaitFor("select 1 from PADSS_LOG"), "no audit entry");
                    Gui.Click(window, 242, 99);                            // Close
                    Assert.True(tool.WaitForExit(30000), "hConvertCreditCard did not close");
                }
                finally
                {
                    // A failed assertion would otherwise leave the program running under the
                    // display.
                    if (!tool.HasExited) tool.Kill();
                }
        }

        [Fact]
        public void Stored_cards_become_tokens_and_masked_numbers_and_authorisations_are_masked()
        {
            using (var vault = new Vault(CardHotel.FreePort(), 4))   // test, the batch, the two reads
            using (var hotel = new CardHotel(Hotel(vault.Url)))
            {
                Convert(hotel, false);

                var client = new TokenWebClient(vault.Url);
                var cards = hotel.Rows("select TOKEN_ID, NUMBER, EXPIRY, HOLDER, COMPANY_NO from M_CARD order by MC_RECORD_NO");
                // Reading each stored TOKEN_ID back from the vault with serial 4321 must give the
                // original number, so card 1 gives 4111111111111111.
                Assert.Equal(new[] { "4111111111111111", "5454545454545454" }, cards.Select(card => client.Read("4321", (string)card[0]).TextList[0]));
                // The number keeps its first and last four digits, while the expiry and holder are
                // now plain text and COMPANY_NO is set.
                Assert.Equal(new object[] { "4111 **** **** 1111", "2030-01-31", "Jean Tremblay", 8 }, cards[0].Skip(1));
                Assert.Equal(new object[] { "5454 **** **** 5454", "2030-02-28", "Marie Gagnon", 7 }, cards[1].Skip(1));

                // Deciphered, the card number masked and linked to its card, the track 2 taken out.
                Assert.Equal("TYP:PRE" + FS + "CRN:5454********5454" + FS + "AMT:100.00" + FS + "m_card.mc_record_no=2" + FS,
                    hotel.Rows("select DESJARDINS_RESPONSE from M_CARD_PRE_AUTO").Single()[0]);
                // EVENT_TYPE 11 and CREATED_BY 6 pick the program's entry; the matched text is the
                // program's own wording.
                Assert.Contains("Convert credit card succedded", (string)hotel.Rows("select EVENT_DESCRIPTION from PADSS_LOG where EVENT_TYPE = 11 and CREATED_BY = 6").Single()[0]);
            }
        }

        [Fact]
        public void Authorisation_only_leaves_the_cards_as_they_are()
        {
            using (var vault = new Vault(CardHotel.FreePort(), 1))   // test
            using (var hotel = new CardHotel(Hotel(vault.Url)))
            {
                // These are the enciphered numbers and empty tokens, kept so they can be compared
                // after the run.
                var before = hotel.Rows("select NUMBER, TOKEN_ID from M_CARD order by MC_RECORD_NO");
                Convert(hotel, true);

                Assert.Equal(before, hotel.Rows("select NUMBER, TOKEN_ID from M_CARD order by MC_RECORD_NO"));
                // StartsWith leaves out the card link that may follow AMT.
                Assert.StartsWith("TYP:PRE" + FS + "CRN:5454********5454" + FS + "AMT:100.00",
                    (string)hotel.Rows("select DESJARDINS_RESPONSE from M_CARD_PRE_AUTO").Single()[0]);
            }
        }

        /// <summary>A card that the token server gives an empty token keeps its enciphered row when the user goes on without it.</summary>
        [Fact]
        public void A_card_left_without_a_token_keeps_its_number()
        {
            // The port is freed again so that the HttpListener can take it.
            int port = CardHotel.FreePort();
            using (var server = new HttpListener())
            using (var hotel = new CardHotel(Hotel("http://127.0.0.1:" + port)))
            {
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                // This answers exactly two requests in order: a success reply, then two tokens
                // whose first is empty, so card 1 gets no token.
                Task.Run(() =>
                {
                    foreach (string reply in new[] { "{\"result\":\"success\"}", "{\"tokens\":[\"\",\"token-2\"]}" })
                    {
                        var response = server.GetContext().Response;
                        byte[] bytes = Encoding.UTF8.GetBytes(reply);
                        response.ContentType = "application/json";
                        // Closing each connection keeps the second request from reusing the first
                        // one's connection.
                        response.KeepAlive = false;
                        response.OutputStream.Write(bytes, 0, bytes.Length);
                        response.Close();
                    }
                });
                var before = hotel.Rows("select NUMBER, TOKEN_ID, EXPIRY from M_CARD where MC_RECORD_NO = 1");
                Convert(hotel, false, "No");                               // "Unable to get a valid token (mc_record_no = 1). Do you want to stop ...?"

                Assert.Equal(before, hotel.Rows("select NUMBER, TOKEN_ID, EXPIRY from M_CARD where MC_RECORD_NO = 1"));
                // Card 2 still gets its token and masked number, because the user chose to go on.
                Assert.Equal(new object[] { "token-2", "5454 **** **** 5454" }, hotel.Rows("select TOKEN_ID, NUMBER from M_CARD where MC_RECORD_NO = 2").Single());
            }
        }

        /// <summary>Without an answer from the token server nothing is converted, and the failure is logged.</summary>
        [Fact]
        public void Nothing_is_converted_when_the_token_server_does_not_answer()
        {
            // Nothing listens on this port, so every token request fails.
            using (var hotel = new CardHotel(Hotel("http://127.0.0.1:" + CardHotel.FreePort())))
            using (var tool = hotel.Start(Exe, hotel.Dsn))
                try
                {
                    string window = Gui.Window("^Convert credit cards$");
                    // The rows are taken before Convert is clicked; the union puts the cards and
                    // the pre-authorisation into one list with the same two columns.
                    var before = hotel.Rows("select NUMBER, TOKEN_ID from M_CARD union all select DESJARDINS_RESPONSE, '' from M_CARD_PRE_AUTO");
                    Gui.Click(window, 62, 99);
                    Gui.Click(Gui.Window("^OK$"), 10, 10);                 // "Communication problem with hToken."
                    Gui.Click(window, 242, 99);
                    Assert.True(tool.WaitForExit(30000), "hConvertCreditCard did not close");

                    Assert.Equal(before, hotel.Rows("select NUMBER, TOKEN_ID from M_CARD union all select DESJARDINS_RESPONSE, '' from M_CARD_PRE_AUTO"));
                    // Single requires exactly one audit row, the failure.
                    Assert.Contains("Convert credit card failed", (string)hotel.Rows("select EVENT_DESCRIPTION from PADSS_LOG").Single()[0]);
                }
                finally
                {
                    if (!tool.HasExited) tool.Kill();
                }
        }
    }
}
