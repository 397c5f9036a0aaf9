/*
 * Posts kiosk payments for reservation 100-1 through FendevanPostPayment, and also builds receipts
 * directly with Receipt. The Hotel helper seeds a breakfast line of 100.00 with 5.00 of tax, two
 * Visa payment types and the token interface; Pay sends the request from kiosk KIOSK1. Terminal
 * tests add a PINPADS row pointing at a Terminal peer. The Paysafe test seeds a pre-authorization
 * and switches the static Paysafe.Gateway.Approves flag, which is shared state and is reset in a
 * finally block. Results are read back from M_CARD_TRX, MASTER_LINES, M_CARD_PRINT and M_CARD.
 */
using System;
using System.Linq;
using Backend.Tests.LormeRa;
using hAPIFendevan.FendevanPostPayment;
using Newtonsoft.Json;
using priviLia;
using Xunit;
using Terminal = CardTerminalPeer.Peer;
using Receipt = hAPIFendevan.FendevanPostPayment.Receipt;

namespace Backend.Tests.Fendevan
{
    /// <summary>
    /// Payments at the kiosk, through the facade as the web API calls it: on the card terminal (its TLS peer, kiosk
    /// KIOSK1's pin pad) or, for a stay whose card Paysafe pre-authorized, through the Paysafe stand-in.
    /// </summary>
    [Collection("Belsatra")]
    public class PaymentTests
    {
        /// <summary>Breakfast on the folio (100.00 and 5.00 of tax), Visa at the desk and online, the card-token service.</summary>
        static KioskHotel Hotel(TokenPeer tokens, string sql = "") => new KioskHotel(
            "INSERT INTO MASTER_LINES (RECORD_NO, FOLIO_CODE, MASTER_CODE, ITEM_NUMBER, SUB_FOLIO, PARENT_TYPE, INVENTORY_CODE, AMOUNT, QTE, IS_VOIDED, PARENT_VOIDED, CHARGED_DATE) VALUES (1, 500, 100, 1, 'A', 10, 'BRKF', 100, 10, 0, 0, CURRENT_DATE);" +
            "INSERT INTO TAX_MASTER_LINES (RECORD_NO, ML_RECORD_NO, TAX_CFG_RECORD_NO, AMOUNT) VALUES (1, 1, 1, 5);" +
            "UPDATE PAYMENT_TYPES SET COMPANY_NAME = 'VISA', CATEGORY = 1 WHERE PAYMENT_CODE = 1;" +
            "INSERT INTO PAYMENT_TYPES (PAYMENT_CODE, HOTEL_DESCRIPTION_1, GL_ACCOUNT_CODE, COMPANY_NAME, CATEGORY) VALUES (2, 'Visa en ligne', 1110, 'VISA', 7);" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, READ_FILENAME) VALUES (39, 39, 'hToken', '" + tokens.Url + "');" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (126, 126, 'Giata', 5);" +
            "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (127, 127, 'Admin', 5);" + sql);

        /// <summary>
        /// Amount defaults to 0 and CreditCard is an empty CreditCardInfo. In the terminal
        /// purchase, an amount of 0 still sends 105.00: the 100.00 line plus its 5.00 tax.
        /// </summary>
        static string Pay(KioskHotel hotel, PaymentTransactionType type, decimal amount = 0m) =>
            hotel.Facade<FendevanPostPayment>().PostPayment(KioskHotel.DataRequest, JsonConvert.SerializeObject(new PostPaymentRequest
            { ReservationNumber = "100-1", TransactionType = type, Amount = amount, KioskId = "KIOSK1", HotelID = "7009", CreditCard = new CreditCardInfo() }));

        /// <summary>
        /// Checks that the reply starts with "{" so that a non-JSON reply becomes the assertion
        /// message.
        /// </summary>
        static PostPaymentResponse Response(string json)
        {
            Assert.True(json.StartsWith("{"), json);
            return JsonConvert.DeserializeObject<PostPaymentResponse>(json);
        }

        /// <summary>
        /// The table name is pasted straight into the SQL.
        /// </summary>
        static int Count(KioskHotel hotel, string table) => Convert.ToInt32(hotel.Scalar("SELECT COUNT(*) FROM " + table));

        /// <summary>
        /// The terminal peer and the token peer run for the whole test. The hotel is built after
        /// them so that the token peer's Url can go into interface 39.
        /// </summary>
        [Fact]
        public void TerminalPurchaseOfTheFolioIsSavedWithItsReceipt()
        {
            using (var tokens = new TokenPeer(10))
            using (var terminal = new Terminal(0, 1))
            using (var hotel = Hotel(tokens))
            {
                hotel.Execute("INSERT INTO PINPADS (RECORD_NO, IS_ACTIVE, WORKSTATION, TERMINAL_ID, PROMPT_TIMEOUT, SERVER_LIST, PORT) VALUES (1, 1, 1, '7004001', 30, '127.0.0.1', " + terminal.Port + ");");
                string json = Pay(hotel, PaymentTransactionType.CreditCardPurchase);
                var response = Response(json);
                Assert.True(response.ErrorId == 0, json);
                // Single() also checks that exactly one request reached the terminal.
                Assert.Contains("$Amount=105.00$", terminal.Requests.Single());
                Assert.Equal(105m, response.TransactionResult.Amount);
                Assert.Equal("VISA", response.TransactionResult.CreditCard.Type);
                Assert.Equal("*** CUSTOMER COPY ***", response.TransactionResult.Receipt[0]);

                // Each transaction is recorded in M_CARD_TRX with amount 105, TRAN_CODE 1 and
                // P_RECORD_NO 1.
                Assert.Equal("105.0000 1 1", hotel.Scalar("SELECT AMOUNT_PURCHASE || ' ' || TRAN_CODE || ' ' || P_RECORD_NO FROM M_CARD_TRX"));
                // The payment is posted as a negative MASTER_LINES row of type 6, linked back to
                // the transaction through TRANSACTION_CODE.
                Assert.Equal("-105.0000 6 1", hotel.Scalar("SELECT AMOUNT || ' ' || PARENT_TYPE || ' ' || PARENT_LINK FROM MASTER_LINES WHERE TRANSACTION_CODE = (SELECT MCT_RECORD_NO FROM M_CARD_TRX)"));
                Assert.Equal("*** MERCHANT COPY ***", hotel.Scalar("SELECT LINE FROM M_CARD_PRINT WHERE LINE_NO = 1"));
                // The card used is stored with the token T1.
                Assert.Equal("T1", hotel.Scalar("SELECT c.TOKEN_ID FROM M_CARD c JOIN M_CARD_TRX t ON t.MC_RECORD_NO = c.MC_RECORD_NO"));
            }
        }

        /// <summary>
        /// Decline makes the terminal refuse the same 105.00 purchase.
        /// </summary>
        [Fact]
        public void TerminalDeclineOnlyPrintsItsReceipt()
        {
            using (var tokens = new TokenPeer(10))
            using (var terminal = new Terminal(0, 1) { Decline = true })
            using (var hotel = Hotel(tokens))
            {
                hotel.Execute("INSERT INTO PINPADS (RECORD_NO, IS_ACTIVE, WORKSTATION, TERMINAL_ID, PROMPT_TIMEOUT, SERVER_LIST, PORT) VALUES (1, 1, 1, '7004001', 30, '127.0.0.1', " + terminal.Port + ");");
                string json = Pay(hotel, PaymentTransactionType.CreditCardPurchase);
                var response = Response(json);
                // A decline returns ErrorId 203, with DECLINED in the message.
                Assert.True(response.ErrorId == 203, json);
                Assert.Contains("DECLINED", response.Message);
                Assert.Equal("*** CUSTOMER COPY ***", response.TransactionResult.Receipt[0]);
                // Nothing is recorded. There is no M_CARD_TRX row, and MASTER_LINES holds only the
                // seeded breakfast line.
                Assert.Equal(0, Count(hotel, "M_CARD_TRX"));
                Assert.Equal(1, Count(hotel, "MASTER_LINES"));
            }
        }

        /// <summary>
        /// The receipt printer has 32 columns and the left-justification prefix &lt;L&gt;, and it
        /// is assigned to every workstation, including KIOSK1.
        /// </summary>
        [Fact]
        public void ReceiptIsLaidOutForTheWorkstationsPrinter()
        {
            using (var hotel = new KioskHotel("INSERT INTO PRINTERS (RECORD_NO, NUMBER_COLUMNS, SET_LEFT_JUSTIFICATION, ANSI_TO_ASCII) VALUES (1, 32, '<L>', 0);" +
                "UPDATE WORKSTATIONS SET RECEIPT_PRINTER_RECORD_NO = 1;"))
            {
                // The receipt is built directly, not through the facade. CfgCCId 2 is the
                // CFG_CREDIT_CARD row whose INTERFACE_USED is 4.
                var receipt = new Receipt(hotel.Hotel.Database, new Receipt.PaymentTrxInfo { CfgCCId = 2, Lang = "fr", Status = "COMPLETED", Payment = { AuthCode = "A1" } }, hotel.Hotel.Log, hotel.LogManager, string.Empty);
                Assert.True(receipt.GenerateReceipt("KIOSK1"));
                // An "X" followed by 31 underscores fills the 32 columns exactly after the <L>
                // prefix.
                Assert.Contains("<L>X" + new string('_', 31), receipt.Lines);
            }
        }

        [Fact]
        public void ReceiptRowsFitThePrintersColumns()
        {
            using (var hotel = new KioskHotel("INSERT INTO PRINTERS (RECORD_NO, NUMBER_COLUMNS, SET_LEFT_JUSTIFICATION, ANSI_TO_ASCII) VALUES (1, 32, '<L>', 0);" +
                "UPDATE WORKSTATIONS SET RECEIPT_PRINTER_RECORD_NO = 1;"))
            {
                // This receipt adds folio, reference and date fields, so that more of the rows are
                // long enough to reach the printer width.
                var receipt = new Receipt(hotel.Hotel.Database, new Receipt.PaymentTrxInfo { CfgCCId = 2, Lang = "fr", Status = "COMPLETED", Folio = { FolioCode = "500", SubFolio = 'A' },
                    Payment = { AuthCode = "A1", RefNo = "R1", TranDateTime = DateTime.Today } }, hotel.Hotel.Log, hotel.LogManager, string.Empty);
                Assert.True(receipt.GenerateReceipt("KIOSK1"));
                // Every left-justified line must be at most 3 + 32 = 35 characters, counting the
                // prefix.
                Assert.All(receipt.Lines.Where(l => l.StartsWith("<L>")), l => Assert.True(l.Length <= "<L>".Length + 32, "[" + l + "]"));
            }
        }

        /// <summary>Visa card 1 on file, pre-authorized by Paysafe for 200.00 (authorization AUTH-1).</summary>
        const string PaysafePreAuthorization =
            "INSERT INTO M_CARD (MC_RECORD_NO, COMPANY_NO, NUMBER, EXPIRY, HOLDER, TOKEN_ID) VALUES (1, 8, '4111 **** **** 1111', '2030-12-31', 'MARIE TREMBLAY', 'T9');" +
            "INSERT INTO M_CARD_PRE_AUTO (MCPA_RECORD_NO, MD_RECORD_NO, MC_RECORD_NO, MCT_RECORD_NO, INTERFACE_USED, AUTH_CODE, AMOUNT_AUTHORIZE, ACQ_REF_DATA, LANGUAGE, CAPTURE_ACQ_REF_DATA, CAPTURE_PROCESS_DATA, CFGCC_RECORD_NO) " +
            "VALUES (1, 1, 1, 0, 1, 'A1B2C3', 200, 'AUTH-1', 'fr', '', '', 2);";

        /// <summary>
        /// The pre-authorization points at CFG_CREDIT_CARD row 2 and has MCT_RECORD_NO 0 until it
        /// is captured.
        /// </summary>
        [Fact]
        public void PaysafeCaptureIsDeclinedUnlessTheGatewayApproves()
        {
            using (var tokens = new TokenPeer(10))
            using (var hotel = Hotel(tokens, PaysafePreAuthorization))
            {
                // While Approves is false the capture is declined, and no transaction is written.
                string declined = Pay(hotel, PaymentTransactionType.Debit, 105m);
                Assert.Contains("DECLINED", declined);
                Assert.Equal(0, Count(hotel, "M_CARD_TRX"));

                // Approves is static, so it is reset in finally. Otherwise every later Paysafe
                // capture would be approved.
                Paysafe.Gateway.Approves = true;
                try
                {
                    var response = Response(Pay(hotel, PaymentTransactionType.Debit, 105m));
                    Assert.Equal(0, response.ErrorId);
                    // The approval code returned is the pre-authorization's AUTH_CODE.
                    Assert.Equal("A1B2C3", response.TransactionResult.ApprovalCode);
                    Assert.Equal(105m, response.TransactionResult.Amount);
                    Assert.NotEmpty(response.TransactionResult.Receipt);

                    // INTERFACE_USED 4 comes from CFG_CREDIT_CARD row 2, the row the
                    // pre-authorization names.
                    Assert.Equal("105.0000 4 A1B2C3", hotel.Scalar("SELECT AMOUNT_PURCHASE || ' ' || INTERFACE_USED || ' ' || AUTH_CODE FROM M_CARD_TRX"));
                    // The capture is posted like a terminal payment, as -105.00 of type 6, but
                    // with PARENT_LINK 2.
                    Assert.Equal("-105.0000 6 2", hotel.Scalar("SELECT AMOUNT || ' ' || PARENT_TYPE || ' ' || PARENT_LINK FROM MASTER_LINES WHERE TRANSACTION_CODE = (SELECT MCT_RECORD_NO FROM M_CARD_TRX)"));
                    // The capture writes the new transaction's number back into the
                    // pre-authorization, replacing its initial 0.
                    Assert.Equal(hotel.Scalar("SELECT MCT_RECORD_NO FROM M_CARD_TRX"), hotel.Scalar("SELECT MCT_RECORD_NO FROM M_CARD_PRE_AUTO"));
                    // The capture stores its own receipt, more than one line, in M_CARD_PRINT.
                    Assert.True(Count(hotel, "M_CARD_PRINT") > 1);
                }
                finally
                {
                    // Runs even when an assertion fails, so the flag never stays on for other
                    // tests.
                    Paysafe.Gateway.Approves = false;
                }
            }
        }
    }
}
