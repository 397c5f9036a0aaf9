/*
 * Runs a kiosk reservation through its life, one fresh KioskHotel per test: booking, room
 * allocation and release, arrival, cancelled check-in, departure, folio closing, estimated arrival
 * and cancellation. Each step goes through Facade<T>() with the static DataRequest and a JSON body
 * from Json, and the outcome is checked both in the deserialized response and in the database
 * through Scalar. Reservations are named "MASTER_CODE-ITEM_NUMBER", and Type reads
 * RESERVATION_TYPE. In these tests that is 6 after booking or a cancelled check-in, 4 after
 * arrival, 9 after departure and 101 after cancellation. Tests that reach hBridge start an HBridge
 * peer, point the hBridge PortNumber registry value at its port and read its Commands in the order
 * they were sent. The xUnit collection keeps these tests from running alongside the others in
 * "Belsatra", which share the registry values set here.
 */
using System;
using System.Linq;
using Backend.Tests.CommonDatabase;
using Backend.Tests.LormeRa;
using hAPIFendevan.FendevanAllocateRoom;
using hAPIFendevan.FendevanCancelCheckin;
using hAPIFendevan.FendevanCancelReservation;
using hAPIFendevan.FendevanCloseFolios;
using hAPIFendevan.FendevanConfirmArrival;
using hAPIFendevan.FendevanConfirmDeparture;
using hAPIFendevan.FendevanCreateReservation;
using hAPIFendevan.FendevanSetEstimatedArrival;
using hAPIFendevan.FendevanUnAllocateRoom;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using priviLia;
using Xunit;
using HBridge = hBridgePeer.Peer;

namespace Backend.Tests.Fendevan
{
    /// <summary>A reservation's life at the kiosk, each step through its facade as the web API calls it.</summary>
    [Collection("Belsatra")]
    public class LifecycleTests
    {
        /// <summary>
        /// Serializes with Newtonsoft's default settings, because every facade takes its request as
        /// a JSON string.
        /// </summary>
        static string Json(object request) => JsonConvert.SerializeObject(request);

        /// <summary>
        /// Finds the row by concatenating MASTER_CODE, a dash and ITEM_NUMBER, so "100-1" matches
        /// master 100, item 1. When nothing matches, Scalar returns null and Convert.ToInt32 turns
        /// that into 0.
        /// </summary>
        static int Type(KioskHotel hotel, string reservation) =>
            Convert.ToInt32(hotel.Scalar("SELECT RESERVATION_TYPE FROM MASTER_DETAIL WHERE MASTER_CODE || '-' || ITEM_NUMBER = '" + reservation + "'"));

        /// <summary>
        /// Books Paul Roy, two adults and one child, for two nights from today, then tries a stay
        /// longer than the rates cover and a booking with no card.
        /// </summary>
        [Fact]
        public void CreatedReservationIsBookedWithItsNightlyRatesAndGuest()
        {
            using (var hotel = new KioskHotel())
            {
                string raw = hotel.Facade<FendevanCreateReservation>().CreateReservation(KioskHotel.DataRequest,
                    Json(new CreateReservationRequest { LastName = "Roy", FirstName = "Paul", Email = "paul@example.com", StartDate = DateTime.Today, NumberOfNights = 2, NumberOfAdults = 2, NumberOfChildren = 1, RoomType = "DBL" }));
                // Checks that the reply is JSON before parsing it, so an error text from the
                // facade appears as the assertion message instead of a parse exception.
                Assert.True(raw.StartsWith("{"), raw);
                var response = JsonConvert.DeserializeObject<CreateReservationResponse>(raw);
                // Passing Message means a failed booking reports the facade's own explanation.
                Assert.True(response.ErrorId == 0, response.Message);
                string number = response.ReservationNumber;
                // The new booking lands as type 6, the same type as the seeded reservation 100-1
                // that has not yet arrived.
                Assert.Equal(6, Type(hotel, number));
                string where = " FROM MASTER_DETAIL md WHERE md.MASTER_CODE || '-' || md.ITEM_NUMBER = '" + number + "'";
                // RACK and GTD are the DEFAULT_RATE_CODE and DEFAULT_HOLD_CODE set in
                // CONFIGURATION, since the request names neither.
                Assert.Equal("RACK GTD 2", hotel.Scalar("SELECT md.RATE_TYPE || ' ' || md.HOLD_TYPE_CODE_A || ' ' || md.NUMBER_NIGHTS" + where));
                // Two adults and a child cost 120.00 + 10.00 = 130.00 a night in
                // ROOM_RATES_DETAIL, and two nights give 260.00.
                Assert.Equal(260m, hotel.Scalar("SELECT SUM(r.CHARGE) FROM MASTER_DETAIL_RATES r JOIN MASTER_DETAIL md ON md.MASTER_CODE = r.MASTER_CODE AND md.ITEM_NUMBER = r.ITEM_NUMBER WHERE md.MASTER_CODE || '-' || md.ITEM_NUMBER = '" + number + "'"));
                // The guest is written to CONTACTS and linked through MASTER_DETAIL.CONTACT_CODE.
                Assert.Equal("Roy paul@example.com", hotel.Scalar("SELECT c.LAST_NAME || ' ' || c.EMAIL_ADDRESS FROM CONTACTS c WHERE c.CONTACT_CODE = (SELECT md.CONTACT_CODE" + where + ")"));
                // Exactly one OTHER_NAMES row is tied to the new reservation.
                Assert.Equal(1, Convert.ToInt32(hotel.Scalar("SELECT COUNT(*) FROM OTHER_NAMES o JOIN MASTER_DETAIL md ON md.MASTER_CODE = o.MASTER_CODE AND md.ITEM_NUMBER = o.ITEM_NUMBER WHERE md.MASTER_CODE || '-' || md.ITEM_NUMBER = '" + number + "'")));

                // A stay the rates don't cover is refused.
                var tooLong = JsonConvert.DeserializeObject<CreateReservationResponse>(hotel.Facade<FendevanCreateReservation>().CreateReservation(KioskHotel.DataRequest,
                    Json(new CreateReservationRequest { LastName = "Roy", StartDate = DateTime.Today, NumberOfNights = 5, NumberOfAdults = 1, RoomType = "DBL" })));
                // ROOM_RATES_DETAIL holds only three days, today and the next two, so a five-night
                // stay finds 3 daily prices and is refused.
                Assert.NotEqual(0, tooLong.ErrorId);
                Assert.Contains("3 daily prices for the 5 nights", tooLong.Message);

                // A booking sent without a card is booked all the same.
                var noCard = JsonConvert.DeserializeObject<CreateReservationResponse>(hotel.Facade<FendevanCreateReservation>().CreateReservation(KioskHotel.DataRequest,
                    Json(new CreateReservationRequest { LastName = "Roy", StartDate = DateTime.Today, NumberOfNights = 1, NumberOfAdults = 1, RoomType = "DBL", CreditCard = null })));
                // CreditCard is null here, and the booking still succeeds as type 6.
                Assert.True(noCard.ErrorId == 0, noCard.Message);
                Assert.Equal(6, Type(hotel, noCard.ReservationNumber));
            }
        }

        /// <summary>
        /// Adds interface 39, whose READ_FILENAME is the TokenPeer's Url, together with interfaces
        /// 126 and 127. Then it books once with a valid expiry and once with an invalid one.
        /// </summary>
        [Fact]
        public void BookingWithACardIsConfirmedOnlyWithTheCardStored()
        {
            using (var tokens = new TokenPeer(10))
            using (var hotel = new KioskHotel("INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, READ_FILENAME) VALUES (39, 39, 'hToken', '" + tokens.Url + "');" +
                                              "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (126, 126, 'Giata', 5);" +
                                              "INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, DESK_FOLIO_CODE) VALUES (127, 127, 'Admin', 5);"))
            {
                // Only the expiry changes between the two calls. Card number, holder and stay stay
                // the same.
                Func<string, CreateReservationResponse> create = expiry => JsonConvert.DeserializeObject<CreateReservationResponse>(hotel.Facade<FendevanCreateReservation>().CreateReservation(KioskHotel.DataRequest,
                    Json(new CreateReservationRequest { LastName = "Roy", StartDate = DateTime.Today, NumberOfNights = 1, NumberOfAdults = 1, RoomType = "DBL",
                        CreditCard = new CreditCardInfo { CardNumber = "4111111111111111", ExpireDate = expiry, HolderName = "PAUL ROY" } })));
                var booked = create("12/30");
                Assert.True(booked.ErrorId == 0, booked.Message);
                Assert.Equal(6, Type(hotel, booked.ReservationNumber));
                // The card is stored in M_CARD with TOKEN_ID T1 and joined to the reservation
                // through MC_RECORD_NO.
                Assert.Equal("T1", hotel.Scalar("SELECT c.TOKEN_ID FROM M_CARD c JOIN MASTER_DETAIL md ON md.MC_RECORD_NO = c.MC_RECORD_NO WHERE md.MASTER_CODE || '-' || md.ITEM_NUMBER = '" + booked.ReservationNumber + "'"));

                // A card the stay could not take (month 13) is not dropped in silence.
                var refused = create("13/30");
                // Month 13 must come back as an error rather than a booking made without the card.
                Assert.NotEqual(0, refused.ErrorId);
                Assert.Contains("Invalid Credit card Expiry date", refused.Message);
                // If no reservation number is returned, Type gives 0 (see Type), which also passes
                // this check.
                Assert.NotEqual(6, Type(hotel, refused.ReservationNumber));
            }
        }

        /// <summary>
        /// Both DBL rooms are clean. Room 101 has PRIORITY_RANKING 1 and room 102 has 2, so 101 is
        /// offered first.
        /// </summary>
        [Fact]
        public void RoomIsAllocatedWithItsTypesPreferencesAndGivenBack()
        {
            using (var hotel = new KioskHotel())
            {
                var room = JsonConvert.DeserializeObject<RoomInfo>(hotel.Facade<FendevanAllocateRoom>().AllocateRoom(KioskHotel.DataRequest, Json(new AllocateRoomRequest { ReservationNumber = "100-1" })));
                Assert.Equal("101", room.RoomNumber);
                // Only amenity NS is linked to room type 1 in ROOMS_TYPES_AMENITIES. HF exists but
                // is unlinked, so Single() fails if it leaks in.
                Assert.Equal("Non-smoking", room.Preferences.Preferences.Single().Description);
                Assert.Equal("101", hotel.Scalar("SELECT ROOM_NUMBER FROM MASTER_DETAIL WHERE RECORD_NO = 1"));

                var freed = JsonConvert.DeserializeObject<UnAllocateRoomResponse>(hotel.Facade<FendevanUnAllocateRoom>().UnAllocateRoom(KioskHotel.DataRequest, Json(new UnAllocateRoomRequest { ReservationNumber = "100-1" })));
                Assert.Equal(0, freed.ErrorId);
                // After release ROOM_NUMBER is an empty string, not NULL. Scalar maps NULL to
                // null, so the two cases stay distinct.
                Assert.Equal(string.Empty, hotel.Scalar("SELECT ROOM_NUMBER FROM MASTER_DETAIL WHERE RECORD_NO = 1"));

                // Room 101 taken by another stay: the next free room by priority is given.
                hotel.Execute("INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, ROOM_TYPE, ROOM_NUMBER, CHECK_IN_DATE, CHECK_OUT_DATE, NUMBER_NIGHTS) VALUES (2, 101, 1, 4, 'DBL', '101', CURRENT_DATE - 1, CURRENT_DATE + 1, 2);");
                // Stay 2 is in-house (type 4) in room 101 from yesterday to tomorrow. Even when
                // the request asks for 101, room 102 is given.
                room = JsonConvert.DeserializeObject<RoomInfo>(hotel.Facade<FendevanAllocateRoom>().AllocateRoom(KioskHotel.DataRequest, Json(new AllocateRoomRequest { ReservationNumber = "100-1", RoomNumber = "101" })));
                Assert.Equal("102", room.RoomNumber);
            }
        }

        /// <summary>
        /// Room 102 has telephone number 2102, and the seeded reservation is put in it with a
        /// telephone level and rate, so arrival should open that line through hBridge.
        /// </summary>
        [Fact]
        public void ArrivalOpensTheRoomsLineAndCancellingItClosesIt()
        {
            using (var hBridge = new HBridge(0, 2))
            using (var hotel = new KioskHotel("UPDATE MASTER_DETAIL SET ROOM_NUMBER = '102', TELEPHONE_LEVEL = 34, TELEPHONE_RATE = 1 WHERE RECORD_NO = 1;"))
            using (new RegistryValue(@"Allerel Software\hBridge", "PortNumber", hBridge.Port))
            {
                var arrival = JsonConvert.DeserializeObject<ConfirmArrivalResponse>(hotel.Facade<FendevanConfirmArrival>().ConfirmArrival(KioskHotel.DataRequest, Json(new ConfirmArrivalRequest { ReservationNumber = "100-1" })));
                Assert.True(arrival.ErrorId == 0, arrival.Message);
                // The invoice number is the reservation's FOLIO_CODE, 500.
                Assert.Equal("500", arrival.ConfirmationDetails.Single().InvoiceNumber);
                // Arrival moves the reservation from 6 to 4.
                Assert.Equal(4, Type(hotel, "100-1"));
                // The first command hBridge received is the JSON check-in, carrying the room's
                // telephone number and the guest's last name.
                var checkIn = JObject.Parse(hBridge.Commands[0]);
                Assert.Equal("102", (string)checkIn["RoomNumber"]);
                Assert.Equal("2102", (string)checkIn["TelephoneNumber"]);
                Assert.Equal("Tremblay", (string)checkIn["LastName"]);
                Assert.True((bool)checkIn["SendCheckIn"]);
                // The connect string sent to hBridge begins with the hotel's DSN followed by a
                // comma.
                Assert.StartsWith(hotel.Dsn + ",", (string)checkIn["ConnectString"]);

                var cancel = JsonConvert.DeserializeObject<CancelCheckinResponse>(hotel.Facade<FendevanCancelCheckin>().CancelCheckin(KioskHotel.DataRequest, Json(new CancelCheckinRequest { ReservationNumber = "100-1" })));
                Assert.Equal(0, cancel.ErrorId);
                // Cancelling the check-in returns the reservation to 6.
                Assert.Equal(6, Type(hotel, "100-1"));
                // The second command is a check-out, with SendCheckIn false.
                var checkOut = JObject.Parse(hBridge.Commands[1]);
                Assert.True((bool)checkOut["SendCheckOut"]);
                Assert.False((bool)checkOut["SendCheckIn"]);
            }
        }

        /// <summary>
        /// The seeded reservation has no room, so arrival fails with CheckinNotAllowed and the type
        /// stays 6. No hBridge peer is needed.
        /// </summary>
        [Fact]
        public void ArrivalWithoutARoomLeavesTheReservationBooked()
        {
            using (var hotel = new KioskHotel())
            {
                var arrival = JsonConvert.DeserializeObject<ConfirmArrivalResponse>(hotel.Facade<FendevanConfirmArrival>().ConfirmArrival(KioskHotel.DataRequest, Json(new ConfirmArrivalRequest { ReservationNumber = "100-1" })));
                Assert.Equal((int)FendevanErrors.CheckinNotAllowed, arrival.ErrorId);
                Assert.Equal(6, Type(hotel, "100-1"));
            }
        }

        /// <summary>
        /// Fail makes the peer refuse, and the facade reports SendInterfaceCommandFailed.
        /// </summary>
        [Fact]
        public void ArrivalRefusedByHBridgeIsReported()
        {
            using (var hBridge = new HBridge(0, 1) { Fail = true })
            using (var hotel = new KioskHotel("UPDATE MASTER_DETAIL SET ROOM_NUMBER = '102' WHERE RECORD_NO = 1;"))
            using (new RegistryValue(@"Allerel Software\hBridge", "PortNumber", hBridge.Port))
            {
                var arrival = JsonConvert.DeserializeObject<ConfirmArrivalResponse>(hotel.Facade<FendevanConfirmArrival>().ConfirmArrival(KioskHotel.DataRequest, Json(new ConfirmArrivalRequest { ReservationNumber = "100-1" })));
                Assert.Equal((int)FendevanErrors.SendInterfaceCommandFailed, arrival.ErrorId);
            }
        }

        /// <summary>
        /// The reservation starts in-house in room 102 with one unvoided line of 10.00 on folio
        /// 500, sub-folio A.
        /// </summary>
        [Fact]
        public void DepartureChecksOutSendsTheFoliosAndClosesTheLine()
        {
            using (var hBridge = new HBridge(0, 2))
            using (var hotel = new KioskHotel("UPDATE MASTER_DETAIL SET ROOM_NUMBER = '102', RESERVATION_TYPE = 4 WHERE RECORD_NO = 1;" +
                "INSERT INTO MASTER_LINES (RECORD_NO, FOLIO_CODE, MASTER_CODE, ITEM_NUMBER, SUB_FOLIO, PARENT_TYPE, AMOUNT, IS_VOIDED, PARENT_VOIDED) VALUES (1, 500, 100, 1, 'A', 10, 10, 0, 0);"))
            using (new RegistryValue(@"Allerel Software\hBridge", "PortNumber", hBridge.Port))
            {
                var departure = JsonConvert.DeserializeObject<ConfirmDepartureResponse>(hotel.Facade<FendevanConfirmDeparture>().ConfirmDeparture(KioskHotel.DataRequest, Json(new ConfirmDepartureRequest { ReservationNumber = "100-1" })));
                Assert.Equal(0, departure.ErrorId);
                // Departure moves the reservation from 4 to 9.
                Assert.Equal(9, Type(hotel, "100-1"));
                // The one confirmation detail names sub-folio A, the only sub-folio holding a
                // line.
                Assert.Equal("A", departure.ConfirmationDetails.Single().FolioId);
                // The folio is sent first, as XML naming MASTER_DETAIL record 1 and sub-folio A.
                // The JSON check-out follows as the second command.
                Assert.Contains("<MDRecordNo>1</MDRecordNo>", hBridge.Commands[0]);
                Assert.Contains("<SubFolio>A</SubFolio>", hBridge.Commands[0]);
                var checkOut = JObject.Parse(hBridge.Commands[1]);
                Assert.True((bool)checkOut["SendCheckOut"]);
                Assert.False((bool)checkOut["SendCheckIn"]);
            }
        }

        [Fact]
        public void FoliosEstimatedArrivalAndCancellation()
        {
            using (var hotel = new KioskHotel())
            {
                // Closing the folios of 100-1 gives WarningId 0, and an unknown reservation,
                // 999-1, gives 1.
                Assert.Equal(0, JsonConvert.DeserializeObject<CloseFoliosResponse>(hotel.Facade<FendevanCloseFolios>().CloseFolios(KioskHotel.DataRequest, Json(new CloseFoliosRequest { ReservationNumber = "100-1" }))).WarningId);
                Assert.Equal(1, JsonConvert.DeserializeObject<CloseFoliosResponse>(hotel.Facade<FendevanCloseFolios>().CloseFolios(KioskHotel.DataRequest, Json(new CloseFoliosRequest { ReservationNumber = "999-1" }))).WarningId);

                // The expected arrival is 17:30 today.
                var arrival = DateTime.Today.AddHours(17.5);
                Assert.True(hotel.Facade<FendevanSetEstimatedArrival>().SetEstimatedArrival(KioskHotel.DataRequest, "100-1", arrival));
                // Only the time of day is stored. The column's value is cast to TimeSpan for the
                // comparison.
                Assert.Equal(arrival.TimeOfDay, (TimeSpan)hotel.Scalar("SELECT CHECK_IN_TIME_EXPECTED FROM MASTER_DETAIL WHERE RECORD_NO = 1"));

                var cancel = JsonConvert.DeserializeObject<CancelReservationResponse>(hotel.Facade<FendevanCancelReservation>().CancelReservation(KioskHotel.DataRequest, Json(new CancelReservationRequest { ReservationNumber = "100-1" })));
                Assert.Equal(0, cancel.ErrorId);
                // Cancelling moves the reservation to type 101.
                Assert.Equal(101, Type(hotel, "100-1"));
                // The CANCEL_NUMBER written on the row ends in 1.
                Assert.EndsWith("1", (string)hotel.Scalar("SELECT CANCEL_NUMBER FROM MASTER_DETAIL WHERE RECORD_NO = 1"));
                var again = JsonConvert.DeserializeObject<CancelReservationResponse>(hotel.Facade<FendevanCancelReservation>().CancelReservation(KioskHotel.DataRequest, Json(new CancelReservationRequest { ReservationNumber = "100-1" })));
                // A second cancellation comes back as a warning, ReservationAlreadyCancelled, not
                // as an error.
                Assert.Equal((int)FendevanErrors.ReservationAlreadyCancelled, again.WarningId);
                // SetEstimatedArrival returns false for a reservation that does not exist.
                Assert.False(hotel.Facade<FendevanSetEstimatedArrival>().SetEstimatedArrival(KioskHotel.DataRequest, "999-1", arrival));
            }
        }
    }
}
