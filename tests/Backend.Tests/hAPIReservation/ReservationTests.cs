/*
 * Runs the channel reservation handlers against a ReservationHotel. Each test builds OTA messages
 * with Messages and passes them to CreateReservation or CancelReservation, giving the handler a
 * new database object per call. It then reads the stored rows through the hotel's own database
 * object. Book and Cancel send each message the way its channel posts it. Tests that keep a card
 * start a TokenPeer and register it on the hotel before booking; the other tests use a plain
 * hotel. Theories run once per channel from Channels, and First, Again and Stay supply each
 * channel's statuses.
 */
using System;
using System.Linq;
using global::Belsatra;
using global::LormeRa;
using global::Structure;
using Backend.Tests.LormeRa;
using Xunit;
using static global::CommonDatabase.DictionaryMessages;
using static global::LormeRa.Constant;
using CancelReservation = global::hAPIReservation.CommonContract.CancelReservation;
using CreateReservation = global::hAPIReservation.CommonContract.CreateReservation;

namespace Backend.Tests.Reservation
{
    /// <summary>
    /// OTA bookings from the channels through CreateReservation and CancelReservation as the web API calls them: Talmevan
    /// (the status on the message: Book, Modify) and Brisavel (the status on each room stay: Request). The card goes to
    /// the token service, a peer here.
    /// </summary>
    [Collection("Belsatra")]
    public class ReservationTests
    {
        /// <summary>
        /// One row per channel, so each MemberData theory runs twice, once for Talmevan and once
        /// for Brisavel.
        /// </summary>
        public static readonly object[][] Channels = { new object[] { Protocol.TalmeVan }, new object[] { Protocol.BrisaVel } };

        /// <summary>
        /// Each call gets a new Database() while sharing the hotel's log manager. The data request
        /// names the channel and the password, so a wrong password is checked through the same
        /// path.
        /// </summary>
        static string Book(ReservationHotel hotel, Protocol protocol, string message, string password = "secret")
        {
            // The third argument is what the channel posted beside the OTA message. Talmevan's
            // wraps the message itself. Brisavel's is its own booking message, which always names
            // CRS-1 here, whatever the OTA message holds.
            string crs = protocol == Protocol.TalmeVan ? Messages.TalmevanEnvelope(message) : Messages.BrisavelMessage("CRS-1");
            return new CreateReservation(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry)
                .GetCreateReservationResponse(hotel.DataRequest(protocol, password), message, crs);
        }

        /// <summary>
        /// Cancels always go through Talmevan's data request and envelope, with a UniqueID of type
        /// 14 naming the CRS number.
        /// </summary>
        static string Cancel(ReservationHotel hotel, string crs)
        {
            // The EchoToken only echoes the CRS number; the UniqueID ID is what names the booking
            // to cancel.
            string message = "<OTA_CancelRQ EchoToken=\"" + crs + "-cancel\" Version=\"1.0\"><UniqueID Type=\"14\" ID=\"" + crs + "\" /></OTA_CancelRQ>";
            return new CancelReservation(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry)
                .GetCancelReservationResponse(hotel.DataRequest(Protocol.TalmeVan), message, Messages.TalmevanEnvelope(message));
        }

        /// <summary>The message status of a first booking and of the same booking again, and the room stay's status.</summary>
        static string First(Protocol protocol) => protocol == Protocol.TalmeVan ? "Book" : null;
        /// <summary>
        /// Brisavel gets null, so ResNotif leaves ResStatus off the root and the status travels
        /// only on the room stay.
        /// </summary>
        static string Again(Protocol protocol) => protocol == Protocol.TalmeVan ? "Modify" : null;
        static string Stay(Protocol protocol) => protocol == Protocol.TalmeVan ? "Reserved" : "Request";

        /// <summary>
        /// Adds interface 39 whose READ_FILENAME holds the peer's URL, so the handler's card
        /// request reaches the TokenPeer.
        /// </summary>
        static ReservationHotel WithTokens(TokenPeer tokens) =>
            new ReservationHotel("INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, READ_FILENAME) VALUES (39, 39, 'hToken', '" + tokens.Url + "');");

        [Theory]
        [MemberData(nameof(Channels))]
        public void ABookingCreatesTheReservationAndTheSameBookingAgainModifiesIt(Protocol protocol)
        {
            // The peer is declared first, so it is disposed after the hotel that points at it.
            using (var tokens = new TokenPeer(10))
            using (var hotel = WithTokens(tokens))
            {
                // The handlers write through their own database objects; this one only reads the
                // result back.
                var db = hotel.Hotel.Database;
                string rs = Book(hotel, protocol, Messages.ResNotif("CRS-1", First(protocol), Stay(protocol)));
                // rs is passed as the failure message, so a refused booking shows the handler's
                // full answer.
                Assert.True(XMLManager.ReadXML<OTAHotelResNotifRS>(rs).IsSuccess(), rs);
                var reservation = db.LoadAllObjects<MASTER_DETAIL>().Single();
                // The message starts the stay at from = 10 for nights = 3, so check-in is today +
                // 10 and check-out today + 13. Its GuestCount of 2 gives two adults. GTD is the
                // hotel's DEFAULT_HOLD_CODE.
                Assert.Equal(new object[] { "DBL", DateTime.Today.AddDays(10), DateTime.Today.AddDays(13), "RACK", (short?)2, "GTD" },
                             new object[] { reservation.ROOM_TYPE, reservation.CHECK_IN_DATE, reservation.CHECK_OUT_DATE, reservation.RATE_TYPE, reservation.NUMBER_ADULTS, reservation.HOLD_TYPE_CODE_A });
                // The SpecialRequest text lands in the reservation's notes.
                Assert.Contains("Late arrival", reservation.NOTES);
                var contact = db.LoadAllObjects<CONTACT>().Single();
                var card = db.LoadAllObjects<M_CARD>().Single();
                // The company comes from the address's CompanyName, and the OTHER_NAME row points
                // at the new contact. The card keeps the peer's token T1 and a masked number, and
                // the reservation links to the card.
                Assert.Equal(new object[] { "Sample", "Acme", contact.CONTACT_CODE, "T1", "4111 **** **** 1111", card.MC_RECORD_NO },
                             new object[] { contact.LAST_NAME, db.LoadAllObjects<COMPANY>().Single(c => c.COMPANY_CODE == contact.COMPANY_CODE).COMPANY_NAME,
                                            db.LoadAllObjects<OTHER_NAME>().Single().CONTACT_CODE, card.TOKEN_ID, card.NUMBER, reservation.MC_RECORD_NO });
                // Each night is charged the message's 110.00, not the 120.00 that the hotel's RACK
                // rate holds for two adults. The rows are read ordered by date.
                Assert.Equal(new[] { 110m, 110m, 110m }, db.LoadAllObjects<MASTER_DETAIL_RATE>(null, r => r.THIS_DATE).Select(r => r.CHARGE));
                // Breakfast for two each night; Brisavel's room stays (Request) take no daily charge.
                Assert.Equal(protocol == Protocol.TalmeVan ? new[] { "BRKF 15.00 x 2" } : new string[0],
                             db.LoadAllObjects<DAILY_CHARGE>().Select(c => c.INVENTORY_CODE + " " + c.AMOUNT.Value.ToString("0.00") + " x " + c.QUANTITY.Value.ToString("0")));

                // Same CRS-1 with a new nightly amount and surname, so the booking should be
                // matched, not created again.
                rs = Book(hotel, protocol, Messages.ResNotif("CRS-1", Again(protocol), Stay(protocol), amount: "130.00", surname: "Smith"));
                Assert.Contains("<Success />", rs);
                // A single row with the same RECORD_NO shows the reservation was modified in
                // place.
                Assert.Equal(reservation.RECORD_NO, db.LoadAllObjects<MASTER_DETAIL>().Single().RECORD_NO);
                Assert.Equal(new[] { 130m, 130m, 130m }, db.LoadAllObjects<MASTER_DETAIL_RATE>(null, r => r.THIS_DATE).Select(r => r.CHARGE));
                // The guest is found through the OTHER_NAME row, whose contact now carries the new
                // surname.
                Assert.Equal("Smith", db.LoadAllObjects<CONTACT>().Single(c => c.CONTACT_CODE == db.LoadAllObjects<OTHER_NAME>().Single().CONTACT_CODE).LAST_NAME);
            }
        }

        /// <summary>A new price for nights whose rates have no extra record yet rewrites those rates and keeps their old charge in a new extra.</summary>
        [Fact]
        public void ANewPriceRewritesRatesThatHaveNoExtraRecord()
        {
            using (var tokens = new TokenPeer(10))
            using (var hotel = WithTokens(tokens))
            {
                var db = hotel.Hotel.Database;
                Book(hotel, Protocol.TalmeVan, Messages.ResNotif("CRS-1", "Book", "Reserved"));
                // Removing every rate extra makes each rate of the first booking lack one, which
                // is the case under test.
                hotel.Hotel.Db.Execute("DELETE FROM MASTER_DETAIL_RATES_EXTRA;");
                Book(hotel, Protocol.TalmeVan, Messages.ResNotif("CRS-1", "Modify", "Reserved", amount: "130.00"));
                Assert.Equal(new[] { 130m, 130m, 130m }, db.LoadAllObjects<MASTER_DETAIL_RATE>(null, r => r.THIS_DATE).Select(r => r.CHARGE));
                // One new extra per night, each keeping the 110.00 charged before the change.
                Assert.Equal(new[] { 110m, 110m, 110m }, db.LoadAllObjects<MASTER_DETAIL_RATES_EXTRA>().Select(e => e.CHARGE_ORIGINAL));
            }
        }

        /// <summary>A modification rebuilds the stay's daily charges once, also one that has no extra record.</summary>
        [Fact]
        public void AModificationReplacesADailyChargeThatHasNoExtraRecord()
        {
            using (var tokens = new TokenPeer(10))
            using (var hotel = WithTokens(tokens))
            {
                // Talmevan's Tentative room stay takes the breakfast daily charge, as Reserved
                // does.
                Book(hotel, Protocol.TalmeVan, Messages.ResNotif("CRS-1", "Book", "Tentative"));
                // Removing all DAILY_CHARGES_EXTRA rows leaves the breakfast charge without its
                // extra record.
                hotel.Hotel.Db.Execute("DELETE FROM DAILY_CHARGES_EXTRA;");
                Book(hotel, Protocol.TalmeVan, Messages.ResNotif("CRS-1", "Modify", "Tentative"));
                // Still one charge after the modification, so the old one was replaced rather than
                // added beside the new one.
                Assert.Single(hotel.Hotel.Database.LoadAllObjects<DAILY_CHARGE>());
            }
        }

        /// <summary>A message that cannot be read is answered with an error.</summary>
        [Theory]
        [MemberData(nameof(Channels))]
        public void AMessageThatCannotBeReadIsAnsweredWithAnError(Protocol protocol)
        {
            using (var hotel = new ReservationHotel())
            {
                // The root element is cut off, so the message is not well-formed XML.
                string rs = Book(hotel, protocol, "<OTA_HotelResNotifRQ");
                // The error answer still reads as an OTAHotelResNotifRS.
                Assert.False(XMLManager.ReadXML<OTAHotelResNotifRS>(rs).IsSuccess(), rs);
            }
        }

        /// <summary>Brisavel's answer gives each booking of a notification its own CRS number (type 8).</summary>
        [Fact]
        public void EachBrisavelBookingIsAnsweredWithItsOwnCrsNumber()
        {
            using (var tokens = new TokenPeer(10))
            using (var hotel = WithTokens(tokens))
            {
                // Searching for "<HotelReservation " with its trailing space skips the enclosing
                // <HotelReservations> element. The cut therefore runs from the second booking's
                // HotelReservation to just before the closing tag.
                string second = Messages.ResNotif("CRS-2", null, "Request", from: 20);
                int start = second.IndexOf("<HotelReservation "), end = second.IndexOf("</HotelReservations>");
                // The first message then holds two HotelReservation elements, CRS-1 and CRS-2,
                // under one notification.
                string rs = Book(hotel, Protocol.BrisaVel, Messages.ResNotif("CRS-1", null, "Request")
                    .Replace("</HotelReservations>", second.Substring(start, end - start) + "</HotelReservations>"));
                // The answers come in the order of the bookings, each read from its type 8 ResID.
                Assert.Equal(new[] { "CRS-1", "CRS-2" }, XMLManager.ReadXML<OTAHotelResNotifRS>(rs).HotelReservations
                    .Select(r => r.ResGlobalInfo.HotelReservationIds.HotelReservationId.First(id => id.ResIdType == "8").ResIdValue));
            }
        }

        /// <summary>
        /// A bad password is refused before anything is read (no answer); an unknown room type is the answer's error (Brisavel
        /// has saved the guest by then).
        /// </summary>
        [Theory]
        [MemberData(nameof(Channels))]
        public void ABadPasswordOrAnUnknownRoomTypeCreatesNothing(Protocol protocol)
        {
            using (var hotel = new ReservationHotel())
            {
                // An empty string is the whole answer to a refused password.
                Assert.Equal(string.Empty, Book(hotel, protocol, Messages.ResNotif("CRS-1", First(protocol), Stay(protocol)), password: "wrong"));
                // No REP_ROOM_CATEGORIES row maps Suite, so the booking fails on its room
                // category.
                string rs = Book(hotel, protocol, Messages.ResNotif("CRS-2", First(protocol), Stay(protocol), roomType: "Suite"));
                Assert.Contains(GetMessage(ErrorMessageId.ERROR_ROMM_CATEGORY_DOES_NOT_EXIST_TXT), rs);
                // Covers both calls: neither the refused password nor the unknown room type left a
                // reservation.
                Assert.Empty(hotel.Hotel.Database.LoadAllObjects<MASTER_DETAIL>());
            }
        }

        /// <summary>
        /// Talmevan's bookings must carry a CRS number (type 14); a stay from before the audit date starts on it, and a
        /// card that fails the Luhn check is not kept.
        /// </summary>
        [Fact]
        public void ABookingNeedsACrsNumberAndStartsNoEarlierThanTheAuditDate()
        {
            using (var hotel = new ReservationHotel())
            {
                var db = hotel.Hotel.Database;
                // Type 10 in place of 14 leaves the booking without a CRS number, which is
                // answered with error 315.
                string rs = Book(hotel, Protocol.TalmeVan, Messages.ResNotif("CRS-1", "Book", "Reserved", type: "10"));
                Assert.Equal("315", XMLManager.ReadXML<OTAHotelResNotifRS>(rs).Errors.First().Code);
                Assert.Empty(db.LoadAllObjects<MASTER_DETAIL>());

                // The stay runs from today - 2 to today + 1. The card number's last digit is
                // changed, so it fails the Luhn check that the original number passes.
                rs = Book(hotel, Protocol.TalmeVan, Messages.ResNotif("CRS-2", "Book", "Reserved", from: -2, nights: 3).Replace("4111111111111111", "4111111111111112"));
                Assert.Contains(GetMessage(WarningMessageId.StartDateGreaterThanAuditDate, Messages.Day(-2), Messages.Day(0)), rs);
                Assert.Contains(GetMessage(ProcessMessageId.CreditCardNotLuhnValid), rs);
                var reservation = db.LoadAllObjects<MASTER_DETAIL>().Single();
                // Check-in moves up to today while check-out stays at today + 1. MC_RECORD_NO 0
                // means no card is linked.
                Assert.Equal(new object[] { DateTime.Today, DateTime.Today.AddDays(1), 0 }, new object[] { reservation.CHECK_IN_DATE, reservation.CHECK_OUT_DATE, reservation.MC_RECORD_NO });
                Assert.Empty(db.LoadAllObjects<M_CARD>());
            }
        }

        [Fact]
        public void ACancelCancelsTheBookingAndAnUnknownOneIsAnError()
        {
            using (var tokens = new TokenPeer(10))
            using (var hotel = WithTokens(tokens))
            {
                Book(hotel, Protocol.TalmeVan, Messages.ResNotif("CRS-1", "Book", "Reserved"));
                Assert.True(XMLManager.ReadXML<OTACancelRS>(Cancel(hotel, "CRS-1")).IsSuccess());
                // The cancel keeps the row and only changes its reservation type.
                Assert.Equal((short?)ReservationType.Cancelled, hotel.Hotel.Database.LoadAllObjects<MASTER_DETAIL>().Single().RESERVATION_TYPE);

                var unknown = XMLManager.ReadXML<OTACancelRS>(Cancel(hotel, "CRS-9"));
                Assert.False(unknown.IsSuccess());
                // The error's description names the CRS number that was not found.
                Assert.Contains(GetMessage(ErrorMessageId.ReservationNotFound, "CRS-9"), unknown.Errors.First().Description);
            }
        }
    }
}
