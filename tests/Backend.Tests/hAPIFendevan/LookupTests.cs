/*
 * Tests the kiosk's read-only lookup facades against the KioskHotel fixture. Each test can add or
 * change rows through the constructor's SQL and calls a facade built by Facade<T> with
 * DataRequest. It decodes the reply as a typed response, a JArray or a JObject, and checks it
 * against the seeded values: audit date today, reservation 100-1 ending in two nights, rooms 101
 * and 102, product BRKF at 10.00 with a 5% tax, and interface 41's check-in hours. Execute changes
 * the data mid-test where a second state has to be compared.
 */
using System;
using System.IO;
using System.Linq;
using hAPIFendevan.FendevanGetBusinessDate;
using hAPIFendevan.FendevanGetHotelParameters;
using hAPIFendevan.FendevanGetKeyLockCode;
using hAPIFendevan.FendevanGetMessages;
using hAPIFendevan.FendevanGetPaymentTypes;
using hAPIFendevan.FendevanGetProductsList;
using hAPIFendevan.FendevanGetReservation;
using hAPIFendevan.FendevanGetRoomAvailability;
using hAPIFendevan.FendevanGetRoomTypesImmediateAvailability;
using hAPIFendevan.FendevanGetSearchCriteria;
using hAPIFendevan.FendevanGetTitlesAvailable;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using priviLia;
using Xunit;

namespace Backend.Tests.Fendevan
{
    /// <summary>The kiosk's lookups, each through its facade as the web API calls it.</summary>
    [Collection("Belsatra")]
    public class LookupTests
    {
        [Fact]
        public void BusinessDateIsTheAuditDate()
        {
            // The fixture sets AUDIT_DATE to the database's CURRENT_DATE, so this assumes the
            // database and the test run on the same day.
            using (var hotel = new KioskHotel())
                Assert.Equal(DateTime.Today, hotel.Facade<FendevanGetBusinessDate>().GetBusinessDate(KioskHotel.DataRequest));
        }

        [Fact]
        public void ReservationIsFoundByNumberAndByGuest()
        {
            using (var hotel = new KioskHotel())
            {
                // The lookup by number must return exactly one reservation. Its end date is the
                // fixture's CHECK_OUT_DATE, today plus 2.
                var byNumber = JsonConvert.DeserializeObject<GetReservationResponse>(hotel.Facade<FendevanGetReservation>().GetReservation(KioskHotel.DataRequest, JsonConvert.SerializeObject(new ReservationFilter { ReservationNumber = "100-1" })));
                var reservation = byNumber.Reservations.Single();
                Assert.Equal("100-1", reservation.PublicReservationNumber);
                Assert.Equal("Tremblay", reservation.Customer.LastName);
                Assert.Equal("DBL", reservation.Room.RoomType.TypeCode);
                Assert.Equal(DateTime.Today.AddDays(2), reservation.EndDate);
                var byName = JsonConvert.DeserializeObject<GetReservationResponse>(hotel.Facade<FendevanGetReservation>().GetReservation(KioskHotel.DataRequest, JsonConvert.SerializeObject(new ReservationFilter { LastName = "Tremblay" })));
                Assert.Equal("100-1", byName.Reservations.Single().PublicReservationNumber);
                // An unknown last name gives an empty list, not null, so Assert.Empty can read it.
                var nobody = JsonConvert.DeserializeObject<GetReservationResponse>(hotel.Facade<FendevanGetReservation>().GetReservation(KioskHotel.DataRequest, JsonConvert.SerializeObject(new ReservationFilter { LastName = "Nobody" })));
                Assert.Empty(nobody.Reservations);
            }
        }

        [Fact]
        public void RoomAvailabilityIsTheRoomsStatus()
        {
            // Room 102 is given status 2 while 101 keeps the fixture's 1.
            using (var hotel = new KioskHotel("UPDATE ROOMS SET ROOM_STATUS = 2 WHERE ROOM_NUMBER = '102';"))
            {
                // Status 1 reads as Clean and 2 as Dirty; a room number with no row gives
                // NotAvailable rather than an error.
                Assert.Equal(Status.Clean, hotel.Facade<FendevanGetRoomAvailability>().GetRoomAvailability(KioskHotel.DataRequest, "101"));
                Assert.Equal(Status.Dirty, hotel.Facade<FendevanGetRoomAvailability>().GetRoomAvailability(KioskHotel.DataRequest, "102"));
                Assert.Equal(Status.NotAvailable, hotel.Facade<FendevanGetRoomAvailability>().GetRoomAvailability(KioskHotel.DataRequest, "999"));
            }
        }

        [Fact]
        public void ProductsComeWithTheirTaxedPrice()
        {
            using (var hotel = new KioskHotel())
            {
                // LanguageCode "en" selects CUSTOMER_DESCRIPTION_2, which is "Breakfast";
                // description 1 holds the French text.
                var products = JsonConvert.DeserializeObject<JArray>(hotel.Facade<FendevanGetProductsList>().GetProductsList(KioskHotel.DataRequest, JsonConvert.SerializeObject(new GetProductsListRequest { LanguageCode = "en" })));
                var breakfast = products.Single();
                Assert.Equal("BRKF", (string)breakfast["PMSCode"]);
                Assert.Equal("Breakfast", (string)breakfast["Description"]);
                Assert.Equal(10m, (decimal)breakfast["UnitPriceET"]);
                // The taxed price is 10 plus the 5% tax on it: 10 × 1.05 = 10.5.
                Assert.Equal(10.5m, (decimal)breakfast["UnitPriceIT"]);
            }
        }

        [Fact]
        public void PaymentTypesTitlesAndSearchCriteria()
        {
            using (var hotel = new KioskHotel())
            {
                // Visa is returned because the fixture ties payment code 1 to origin 41, the
                // kiosk's interface.
                Assert.Contains("Visa", hotel.Facade<FendevanGetPaymentTypes>().GetPaymentTypes(KioskHotel.DataRequest));
                // Titles are the LOOKUPS descriptions, not their codes.
                string titles = hotel.Facade<FendevanGetTitlesAvailable>().GetTitlesAvailable(KioskHotel.DataRequest);
                Assert.Contains("Monsieur", titles);
                Assert.Contains("Madame", titles);
                var criteria = JsonConvert.DeserializeObject<GetSearchCriteriaResponse>(hotel.Facade<FendevanGetSearchCriteria>().GetSearchCriteria(KioskHotel.DataRequest));
                // The check-in criteria must be exactly these two, in this order.
                Assert.Equal(new[] { "LastName", "ReservationNumber" }, criteria.CheckinCriteria);
            }
        }

        [Fact]
        public void HotelParametersAndPlannings()
        {
            using (var hotel = new KioskHotel())
            {
                Assert.Contains("Hotel Kiosk", hotel.Facade<FendevanGetHotelParameters>().GetHotelParameters(KioskHotel.DataRequest));
                // The plannings are keyed by weekday. Interface 41's check-in window in the
                // fixture makes Sunday closed and Monday open.
                var plannings = JObject.Parse(hotel.Facade<FendevanGetHotelParameters>().GetKioskPlannings(KioskHotel.DataRequest));
                Assert.True((bool)plannings["Sunday"]["CheckinPlannings"]["ClosedIsEnabled"]);
                Assert.False((bool)plannings["Monday"]["CheckinPlannings"]["ClosedIsEnabled"]);

                // The kiosk's interface as setup.sh seeds it is closed no day.
                hotel.Execute("DELETE FROM INTERFACES WHERE INTERFACE_NUMBER = 41;" + File.ReadLines(Path.Combine(TestDatabase.Root, "setup.sh")).Single(l => l.Contains("VALUES (41, 'Kiosk'")).Substring("echo \"".Length));
                // Interface 41 was replaced by the setup.sh line, minus its leading echo and
                // quote; Single fails if that line is missing or repeated. A fresh facade call
                // reads the new row, so Sunday is no longer closed.
                plannings = JObject.Parse(hotel.Facade<FendevanGetHotelParameters>().GetKioskPlannings(KioskHotel.DataRequest));
                Assert.False((bool)plannings["Sunday"]["CheckinPlannings"]["ClosedIsEnabled"]);
            }
        }

        [Fact]
        public void RoomTypesAvailableNowComeWithTheirStaysPrice()
        {
            // Room 101 is dirty, 102 clean and free; the stay's rate gives 120.00 a night for two adults. KNG, with no
            // descriptions (as setup.sh seeds its room types), has room 201 clean.
            using (var hotel = new KioskHotel("UPDATE ROOMS SET ROOM_STATUS = 2 WHERE ROOM_NUMBER = '101';" +
                "INSERT INTO ROOM_TYPES (RECORD_NO, ROOM_TYPE_CODE, RG_RECORD_NO, MAXIMUM_PERSONS, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL, ROOM_COUNT) VALUES (3, 'KNG', 1, 2, 0, 1, 1, 0, 1);" +
                "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_NUMBER_SORT_ORDER, ROOM_STATUS, ROOM_TYPE, VIRTUAL_ROOM_COUNT, PRIORITY_RANKING, FLOOR_NUMBER) VALUES (3, '201', 3, 1, 'KNG', 0, 3, '2');"))
            {
                // The stay is today for 2 nights for 2 adults.
                string raw = hotel.Facade<FendevanGetRoomTypesImmediateAvailability>().GetRoomTypesImmediateAvailability(KioskHotel.DataRequest,
                    JsonConvert.SerializeObject(new GetRoomTypesImmediateAvailabilityRequest { StartDate = DateTime.Today, NumberOfNights = 2, NumberOfAdults = 2 }));
                // Checking for a leading brace first puts a non-JSON reply in the failure message
                // instead of a parse exception.
                Assert.True(raw.StartsWith("{"), raw);
                var response = JsonConvert.DeserializeObject<GetRoomTypesImmediateAvailabilityResponse>(raw);
                Assert.Equal(0, response.ErrorId);
                // Room types come back in the order DBL, KNG.
                Assert.Equal(new[] { "DBL", "KNG" }, response.CleanRooms.Select(r => r.RoomType.TypeCode));
                var room = response.CleanRooms[0];
                // DBL counts 1 room because 101 is dirty and only 102 is clean.
                Assert.Equal(1, room.Quantity);
                // Two adults take the rate's ADULTS_2_BASE of 120, and the whole stay is 2 nights
                // × 120 = 240.
                Assert.Equal(120m, room.FirstNightPriceIT);
                Assert.Equal(240m, room.EntireStayPriceIT);
                // Three persons fit no room type.
                Assert.Empty(JsonConvert.DeserializeObject<GetRoomTypesImmediateAvailabilityResponse>(hotel.Facade<FendevanGetRoomTypesImmediateAvailability>().GetRoomTypesImmediateAvailability(KioskHotel.DataRequest,
                    JsonConvert.SerializeObject(new GetRoomTypesImmediateAvailabilityRequest { StartDate = DateTime.Today, NumberOfNights = 2, NumberOfAdults = 3 }))).CleanRooms);
            }
        }

        [Fact]
        public void KeyLockCodeIsTheUserFieldTheLockInterfaceNames()
        {
            // USER_FIELD_1 is filled too, so that the test shows the code comes from USER_FIELD_2.
            using (var hotel = new KioskHotel("UPDATE MASTER_DETAIL SET USER_FIELD_1 = 'x', USER_FIELD_2 = '8421' WHERE RECORD_NO = 1;"))
            {
                var code = JsonConvert.DeserializeObject<GetKeyLockCodeResponse>(hotel.Facade<FendevanGetKeyLockCode>().GetKeyLockCode(KioskHotel.DataRequest, JsonConvert.SerializeObject(new GetKeyLockCodeRequest { ReservationNumber = "100-1" })));
                Assert.Equal("8421", code.KeyLockCode);
                hotel.Execute("UPDATE MASTER_DETAIL SET USER_FIELD_2 = '' WHERE RECORD_NO = 1;");
                // Once USER_FIELD_2 is emptied, the facade answers ErrorId 220 instead of a code.
                Assert.Equal(220, JsonConvert.DeserializeObject<GetKeyLockCodeResponse>(hotel.Facade<FendevanGetKeyLockCode>().GetKeyLockCode(KioskHotel.DataRequest, JsonConvert.SerializeObject(new GetKeyLockCodeRequest { ReservationNumber = "100-1" }))).ErrorId);
            }
        }

        [Fact]
        public void MessagesAreTheReservationGuestsOnes()
        {
            // The OTHER_NAMES row ties master 100, item 1, to contact 1, and the message points at
            // that row.
            using (var hotel = new KioskHotel("INSERT INTO OTHER_NAMES (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CONTACT_CODE, SUB_FOLIO) VALUES (1, 100, 1, 1, 'A');" +
                "INSERT INTO MESSAGES (RECORD_NO, OTHER_NAMES, USER_FROM, IS_URGENT, MESSAGE_DATE, MESSAGE_TIME, MESSAGE_TEXT, DELIVERED_BY) VALUES (1, 1, 'Reception', 1, CURRENT_DATE, '09:30', 'Your parcel has arrived', 0);"))
            {
                var response = JsonConvert.DeserializeObject<GetMessagesResponse>(hotel.Facade<FendevanGetMessages>().GetMessages(KioskHotel.DataRequest,
                    JsonConvert.SerializeObject(new GetMessagesRequest { Filter = new ReservationFilter { ReservationNumber = "100-1" } })));
                var message = response.Messages.Single();
                Assert.Equal("Your parcel has arrived", message.Text);
                // IS_URGENT 1 maps to Urgent and DELIVERED_BY 0 to Unread.
                Assert.Equal(MessagePriority.Urgent, message.Priority);
                Assert.Equal(MessageStatus.Unread, message.Status);
                // The date and the 09:30 time are combined into one value: today plus 9.5 hours.
                Assert.Equal(DateTime.Today.AddHours(9.5), message.Date);
            }
        }
    }
}
