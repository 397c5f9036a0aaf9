/*
 * Tests that the availability and rate pushes answer a reload-data request for days 10 to 14 with
 * the expected XML, run on a ReservationHotel through GetAvailability.ComputeAvailability and
 * GetPrice.ComputePrice. Hotel() adds, for each of four channels, a room category and an external
 * rate whose codes are built by Code, plus two MASTER_DETAIL rows that occupy DBL rooms. Request
 * builds the XML request that names one channel, and Ranges flattens the answer's elements into
 * strings of attribute values so that a whole answer can be compared in one assertion. Each test
 * builds its own hotel and disposes it at the end.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using global::LormeRa;
using global::Structure;
using Xunit;
using static global::LormeRa.Constant;
using GetAvailability = global::hAPIReservation.CommonContract.GetAvailability;
using GetPrice = global::hAPIReservation.CommonContract.GetPrice;

namespace Backend.Tests.Reservation
{
    /// <summary>
    /// The availability (RexCMP, MicroSIp) and rate (ExpediaSecureHub, Weskit) pushes through GetAvailability and GetPrice
    /// as the web API calls them, from the hotel's rooms, reservations and rates (REP_COMPUTE_AVAILABILITY, REP_COMPUTE_PRICES).
    /// Each channel maps room type DBL (category "DBL-" and its name's first two letters) and rate RACK ("RACK-" likewise).
    /// </summary>
    [Collection("Belsatra")]
    public class PushTests
    {
        /// <summary>
        /// Takes the first two letters of the enum name in upper case: RexCMP gives "RE", MicroSIp
        /// "MI", ExpediaSecureHub "EX" and Weskit "WE". A name shorter than two characters would
        /// make Substring throw.
        /// </summary>
        internal static string Code(Protocol protocol) => protocol.ToString().Substring(0, 2).ToUpperInvariant();

        /// <summary>
        /// Channel i (0 to 3) gets record number 10 + i, which stays clear of records 1 and 2 that
        /// ReservationHotel.Rows already inserts. Every external rate points at RR_RECORD_NO 1, the
        /// RACK rate. ORIGIN is looked up in ProtocolToOrigin, so a protocol missing from that map
        /// throws. The reservation (type 6) runs from day 11 to day 13 and so holds nights 11 and
        /// 12, while the allotment (type 17) holds only night 12.
        /// </summary>
        internal static ReservationHotel Hotel() => new ReservationHotel(string.Concat(new[] { Protocol.RexCMP, Protocol.MicroSIp, Protocol.ExpediaSecureHub, Protocol.Weskit }.Select((protocol, i) =>
                "INSERT INTO REP_ROOM_CATEGORIES (RECORD_NO, ORIGIN, BELSATRA_ROOM_TYPE, EXTERNAL_ID, IS_ACTIVE, IS_DELETED, HOTEL_NO) VALUES (" + (10 + i) + ", " + (int)ProtocolToOrigin[protocol] + ", 'DBL', 'DBL-" + Code(protocol) + "', 1, 0, 0);" +
                "INSERT INTO EXTERNAL_ROOM_RATES (RECORD_NO, RATE_CODE, RR_RECORD_NO, ORIGIN, HOTEL_NO) VALUES (" + (10 + i) + ", 'RACK-" + Code(protocol) + "', 1, " + (int)ProtocolToOrigin[protocol] + ", 0);"))
            // Room 101 is reserved on days 11 and 12, and room 102 held for an allotment on day 12.
            + "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, ROOM_TYPE, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES (1, 1, 1, 6, 'DBL', CURRENT_DATE + 11, CURRENT_DATE + 13);"
            + "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, ROOM_TYPE, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES (2, 2, 1, 17, 'DBL', CURRENT_DATE + 12, CURRENT_DATE + 13);");

        /// <summary>A data request for days 10 to 14.</summary>
        internal static string Request(ReservationHotel hotel, Protocol protocol) =>
            XMLManager.WriteXML(new DataRequest("hapi", "secret", new global::Structure.Hotel(hotel.HotelNo, new Interface(protocol)),
                new Parameters(ActionType.ReloadData, 0, 0, DateTime.Today.AddDays(10), DateTime.Today.AddDays(14), 0, 0)));

        /// <summary>
        /// For each element named element, this joins the requested attribute values with spaces.
        /// An attribute missing on the element itself is taken from its first descendant that has
        /// one, and an attribute found nowhere comes out empty. For example, a BaseByGuestAmt with
        /// NumberOfGuests 1 and AmountBeforeTax 100.00 gives "1 100.00".
        /// </summary>
        static string[] Ranges(XDocument answer, string element, params string[] attributes) =>
            answer.Descendants(element).Select(e => string.Join(" ", attributes.Select(a => (string)e.Attribute(a) ?? (string)e.Descendants().FirstOrDefault(d => d.Attribute(a) != null)?.Attribute(a)))).ToArray();

        [Theory]
        [InlineData(Protocol.RexCMP)]
        [InlineData(Protocol.MicroSIp)]
        public void TheAvailabilityPushCountsTheRoomsLeftEachNight(Protocol protocol)
        {
            using (var hotel = Hotel())
            {
                var answer = XDocument.Parse(new GetAvailability(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).ComputeAvailability(Request(hotel, protocol)));
                // There are two DBL rooms: day 10 leaves 2, day 11 leaves 1 because of the
                // reservation, and day 12 leaves 0 because of the reservation plus the allotment.
                // Days 13 and 14 are both back to 2, so they come out as one range from day 13 to
                // day 14.
                Assert.Equal(new[] { Messages.Day(10) + " " + Messages.Day(10) + " DBL-" + Code(protocol) + " 2", Messages.Day(11) + " " + Messages.Day(11) + " DBL-" + Code(protocol) + " 1",
                                     Messages.Day(12) + " " + Messages.Day(12) + " DBL-" + Code(protocol) + " 0", Messages.Day(13) + " " + Messages.Day(14) + " DBL-" + Code(protocol) + " 2" },
                             Ranges(answer, "Inventory", "Start", "End", "InvTypeCode", "Count"));
                // RexCMP also gets the arrival restrictions of the period.
                Assert.Equal(protocol == Protocol.RexCMP ? 1 : 0, answer.Descendants("AvailStatusMessage").Count());
            }
        }

        [Theory]
        [InlineData(Protocol.ExpediaSecureHub)]
        [InlineData(Protocol.Weskit)]
        public void TheRatePushSendsTheRatesPricesForEachGuestCount(Protocol protocol)
        {
            using (var hotel = Hotel())
            {
                var answer = XDocument.Parse(new GetPrice(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).ComputePrice(Request(hotel, protocol)));
                Assert.Equal(new[] { "RACK-" + Code(protocol) + " DBL-" + Code(protocol) }, Ranges(answer, "RateAmountMessage", "RatePlanCode", "InvTypeCode"));
                // The RACK prices are the same for every night loaded, so days 10 to 14 form a
                // single Rate range.
                Assert.Equal(new[] { Messages.Day(10) + " " + Messages.Day(14) }, Ranges(answer, "Rate", "Start", "End"));
                // Guest counts 1 to 4 each get an entry. 100.00 and 120.00 are the ADULTS_1_BASE
                // and ADULTS_2_BASE loaded for the next 60 nights. Three and four guests have no
                // base set in ROOM_RATES_DETAIL and are sent as 0.00.
                Assert.Equal(new[] { "1 100.00", "2 120.00", "3 0.00", "4 0.00" }, Ranges(answer, "BaseByGuestAmt", "NumberOfGuests", "AmountBeforeTax"));
            }
        }

        [Fact]
        public void APushToAChannelWithoutRoomsOrRatesIsAWarning()
        {
            // The hotel is built without the per-channel rows of Hotel(), so neither channel has
            // the DBL-xx or RACK-xx mappings.
            using (var hotel = new ReservationHotel())
            {
                string availability = new GetAvailability(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).ComputeAvailability(Request(hotel, Protocol.RexCMP));
                // The availability warning is looked for in the raw answer text, and the answer
                // carries no Inventory at all.
                Assert.Contains(global::CommonDatabase.DictionaryMessages.GetMessage(global::CommonDatabase.DictionaryMessages.WarningMessageId.AvailabilityNotComputed), availability);
                Assert.Empty(XDocument.Parse(availability).Descendants("Inventory"));
                string prices = new GetPrice(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).ComputePrice(Request(hotel, Protocol.Weskit));
                Assert.Empty(XDocument.Parse(prices).Descendants("RateAmountMessage"));
                // The rate push also answers with no rate messages, and it reports the problem in
                // a Warning element.
                Assert.NotEmpty(XDocument.Parse(prices).Descendants("Warning"));
            }
        }
    }
}
