/*
 * Drives the kiosk operations against a KioskHotel database through a hosted web API. Requests are
 * serialized to JSON and answers are deserialized into the handlers' response types. The tests
 * then check either the answer itself or the rows the operation left in the hotel's database.
 * Where an operation reaches outside the hotel, a local peer stands in on a port made known to the
 * service: hBridge through a registry value, the card terminal through a PINPADS row. A token peer
 * is reached through an interface's READ_FILENAME.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Backend.Tests.CommonDatabase;
using Backend.Tests.Fendevan;
using Backend.Tests.LormeRa;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using priviLia;
using Xunit;
using HBridge = hBridgePeer.Peer;
using Terminal = CardTerminalPeer.Peer;

namespace Backend.Tests.HWebAPI
{
    /// <summary>The kiosk's operations of the web API (009's handlers), called over SOAP through the host, on the kiosk's hotel.</summary>
    [Collection("Belsatra")]
    public class KioskTests
    {
        /// <summary>
        /// Every kiosk operation takes its request as a JSON string, so each request object goes
        /// through this helper.
        /// </summary>
        static string Json(object request) => JsonConvert.SerializeObject(request);

        /// <summary>
        /// Finds the reservation by comparing MASTER_CODE joined to ITEM_NUMBER with a hyphen
        /// against the kiosk's reservation number. For example, master code 100 and item 1 give
        /// "100-1".
        /// </summary>
        static int Type(KioskHotel hotel, string reservation) =>
            Convert.ToInt32(hotel.Scalar("SELECT RESERVATION_TYPE FROM MASTER_DETAIL WHERE MASTER_CODE || '-' || ITEM_NUMBER = '" + reservation + "'"));

        [Fact]
        public void TheLookupsAnswerFromTheHotel()
        {
            using (var hotel = new KioskHotel())
            using (var api = new WebApiHost())
            {
                Assert.Equal(DateTime.Today, api.Client.GetBusinessDate(KioskHotel.DataRequest));
                // Looks up the hotel's reservation 100-1 by number and expects exactly one match,
                // for the guest Tremblay.
                var found = JsonConvert.DeserializeObject<GetReservationResponse>(api.Client.FendevanGetReservation(KioskHotel.DataRequest, Json(new ReservationFilter { ReservationNumber = "100-1" })));
                Assert.Equal("Tremblay", found.Reservations.Single().Customer.LastName);
                Assert.Equal((int)Status.Clean, api.Client.GetRoomAvailability(KioskHotel.DataRequest, "101"));
                Assert.Contains("Visa", api.Client.GetPaymentTypes(KioskHotel.DataRequest));
            }
        }

        [Fact]
        public void AReservationIsCreatedGivenARoomCheckedInAndCancelled()
        {
            // The hBridge peer's port is put in the registry under Allerel Software\hBridge before
            // the host starts, so check-in can send its room command to that peer.
            using (var hBridge = new HBridge(0, 2))
            using (var hotel = new KioskHotel())
            using (new RegistryValue(@"Allerel Software\hBridge", "PortNumber", hBridge.Port))
            using (var api = new WebApiHost())
            {
                var created = JsonConvert.DeserializeObject<CreateReservationResponse>(api.Client.FendevanCreateReservation(KioskHotel.DataRequest,
                    Json(new CreateReservationRequest { LastName = "Roy", FirstName = "Paul", Email = "paul@example.com", StartDate = DateTime.Today, NumberOfNights = 1, NumberOfAdults = 1, RoomType = "DBL" })));
                // Passing the handler's message as the assertion text shows why a creation failed.
                Assert.True(created.ErrorId == 0, created.Message);
                string number = created.ReservationNumber;
                // Allocation answers with room 101 for the new reservation.
                Assert.Equal("101", JsonConvert.DeserializeObject<RoomInfo>(api.Client.AllocateRoom(KioskHotel.DataRequest, Json(new AllocateRoomRequest { ReservationNumber = number }))).RoomNumber);

                var arrival = JsonConvert.DeserializeObject<ConfirmArrivalResponse>(api.Client.ConfirmArrival(KioskHotel.DataRequest, Json(new ConfirmArrivalRequest { ReservationNumber = number })));
                Assert.True(arrival.ErrorId == 0, arrival.Message);
                // Confirming arrival changes the reservation's RESERVATION_TYPE to 4 and sends
                // hBridge one command, whose RoomNumber is the allocated room.
                Assert.Equal(4, Type(hotel, number));
                Assert.Equal("101", (string)JObject.Parse(hBridge.Commands[0])["RoomNumber"]);

                // Check-in is cancelled before the reservation itself, and after both the stored
                // type reads 101.
                Assert.Equal(0, JsonConvert.DeserializeObject<CancelCheckinResponse>(api.Client.CancelCheckin(KioskHotel.DataRequest, Json(new CancelCheckinRequest { ReservationNumber = number }))).ErrorId);
                Assert.Equal(0, JsonConvert.DeserializeObject<CancelReservationResponse>(api.Client.FendevanCancelReservation(KioskHotel.DataRequest, Json(new CancelReservationRequest { ReservationNumber = number }))).ErrorId);
                Assert.Equal(101, Type(hotel, number));
            }
        }

        [Fact]
        public void TheGuestsContactDetailsAreEdited()
        {
            using (var hotel = new KioskHotel())
            using (var api = new WebApiHost())
            {
                Assert.Equal(0, JsonConvert.DeserializeObject<UpdateContactDetailsResponse>(api.Client.UpdateContactDetails(KioskHotel.DataRequest,
                    Json(new UpdateContactDetailsRequest { ReservationNumber = "100-1", EmailAddress = "marie.t@example.com", MobilePhone = "418-555-0101" }))).ErrorId);
                // The email and mobile number land in CONTACTS row 1, with the mobile phone stored
                // as TELEPHONE_1.
                Assert.Equal("marie.t@example.com 418-555-0101", hotel.Scalar("SELECT EMAIL_ADDRESS || ' ' || TELEPHONE_1 FROM CONTACTS WHERE CONTACT_CODE = 1"));
            }
        }

        /// <summary>Breakfast posted to the folio (two at 10.00 and their 5% tax), then paid on the card terminal (kiosk KIOSK1's pin pad).</summary>
        [Fact]
        public void ProductsArePostedAndThenPaidOnTheTerminal()
        {
            // The token peer is reached through interface 39's READ_FILENAME. Interfaces 126 and
            // 127 both post to desk folio 5. Payment type 1 is made a VISA with category 1.
            using (var tokens = new TokenPeer(10))
            using (var terminal = new Terminal(0, 1))
            using (var hotel = new KioskHotel(
                "UPDATE PAYMENT_TYPES SET COMPANY_NAME = 'VISA', CATEGORY = 1 WHERE PAYMENT_CODE = 1;" +
                "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, READ_FILENAME) VALUES (39, 39, 'hToken', '" + tokens.Url + "');" +
                "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (126, 126, 'Giata', 5);" +
                "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (127, 127, 'Admin', 5);"))
            using (var api = new WebApiHost())
            {
                hotel.Execute("INSERT INTO PINPADS (RECORD_NO, IS_ACTIVE, WORKSTATION, TERMINAL_ID, PROMPT_TIMEOUT, SERVER_LIST, PORT) VALUES (1, 1, 1, '7004001', 30, '127.0.0.1', " + terminal.Port + ");");
                api.Client.PostProducts(KioskHotel.DataRequest, Json(new PostProductsRequest
                    { ReservationNumber = "100-1", ProductsToUpdate = new List<ProductUpdateInfo> { new ProductUpdateInfo { PMSCode = "BRKF", StartDate = DateTime.Today, NumberOfNights = 1, Quantity = 2 } } }));
                // Two breakfasts at 10.00 each give the 20.00 summed on folio 500.
                Assert.Equal(20m, Convert.ToDecimal(hotel.Scalar("SELECT SUM(AMOUNT) FROM MASTER_LINES WHERE FOLIO_CODE = 500")));

                string json = api.Client.PostPayment(KioskHotel.DataRequest, Json(new PostPaymentRequest
                    { ReservationNumber = "100-1", TransactionType = PaymentTransactionType.CreditCardPurchase, KioskId = "KIOSK1", HotelID = "7009", CreditCard = new CreditCardInfo() }));
                var payment = JsonConvert.DeserializeObject<PostPaymentResponse>(json);
                Assert.True(payment.ErrorId == 0, json);
                // The terminal is asked for 21.00, which is the 20.00 plus 5% tax of 1.00. The
                // card transaction is stored once with that amount and TRAN_CODE 1.
                Assert.Contains("$Amount=21.00$", terminal.Requests.Single());
                Assert.Equal("21.0000 1", hotel.Scalar("SELECT AMOUNT_PURCHASE || ' ' || TRAN_CODE FROM M_CARD_TRX"));
            }
        }
    }
}
