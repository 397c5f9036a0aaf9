using System;
using System.Linq;
using global::Belsatra;
using global::hAPIGuestFolio;
using Newtonsoft.Json.Linq;
using Xunit;
using static global::LormeRa.Constant;

namespace Backend.Tests.HAPIGuestFolio
{
    /// <summary>
    /// Guest-folio replication through the two handlers as 014 calls them: the reservations waiting in
    /// GUEST_FOLIO_REPLICATION go out as JSON, and the partner's answer for one of them is stored. In the Belsatra
    /// collection: the hotel model keeps its contexts in static caches.
    /// </summary>
    [Collection("Belsatra")]
    public class GuestFolioTests
    {
        /// <summary>Ann Lee's stay 40-1 (two nights at 79.50 of rate RACK, taxed 5%) waits to be booked (replication row
        /// 1, no id yet).</summary>
        internal const string Stay =
            "INSERT INTO TAX_CFG (RECORD_NO, RANK_NO, CODE) VALUES (1, 1, 'GST'); INSERT INTO TAX_CLASS_CFG VALUES (1, 1);" +
            "INSERT INTO TAX_RULES VALUES (10, 1, '2020-01-01', 127, 2, 2, 3, 5);" +
            "INSERT INTO INVENTORY (INVENTORY_CODE, TAX_CLASS_RECORD_NO, INCLUDE_TAXES, PRINT_COUPON, PREPARATION_TIME, REMOVAL_TIME) VALUES ('ROOM', 1, 0, 0, 0, 0);" +
            "INSERT INTO ROOM_RATES (RECORD_NO, RATE_CODE, INVENTORY_CODE, DAYS_OF_WEEK_ARRIVAL_BITMAP, DAYS_OF_WEEK_REQUIRED_BITMAP, NUMBER_OF_NIGHTS_REQUIRED, CHARGE_TYPE," +
            " CHARGE_TOTAL_STAY_AT_CHECK_IN, IS_ACTIVE, RATE_TYPE) VALUES (1, 'RACK', 'ROOM', 127, 0, 0, 0, 0, 1, 0);" +
            "INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1, PROVINCE, COUNTRY) VALUES (1, 'Quebec', 'QC', 'CA');" +
            "INSERT INTO CONTACTS (CONTACT_CODE, SALUTATION, FIRST_NAME, LAST_NAME, EMAIL_ADDRESS, ADDRESS_LINE_1, CITY_ID, PREFERRED_LANGUAGE, MC_RECORD_NO, EMAIL_INVOICE_AUTOMATICALLY, RECEIVE_MARKETING_EMAIL) " +
            "VALUES (5, 'Mrs', ' Ann ', 'Lee', 'ann@example.com', '1 Main St', 1, 'FR', 0, 0, 1);" +
            "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, CONTACT_CODE, CHECK_IN_DATE, CHECK_OUT_DATE, ROOM_TYPE, ROOM_NUMBER, RATE_TYPE, NUMBER_ADULTS, NUMBER_TEENS, NUMBER_CHILDREN, USER_FIELD_1, USER_FIELD_2) " +
            "VALUES (3, 40, 1, 6, 5, '2030-01-01', '2030-01-03', 'DBL', '101', 'RACK', 2, 0, 1, 'VIP', 'Hidden');" +
            "INSERT INTO MASTER_DETAIL_RATES (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CHARGE, THIS_DATE) VALUES (1, 40, 1, 79.5, '2030-01-01');" +
            "INSERT INTO MASTER_DETAIL_RATES (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CHARGE, THIS_DATE) VALUES (2, 40, 1, 79.5, '2030-01-02');" +
            "INSERT INTO GUEST_FOLIO_REPLICATION (RECORD_NO, GF_ID, MD_RECORD_NO, CONTACT_CODE, FIELD_BITMAP, REP_STATUS) VALUES (1, 0, 3, 5, 0, 1);";

        /// <summary>The partner's user fields 1 goes out (its charge type is set), 2 does not.</summary>
        internal static ChannelHotel Hotel(string sql = "") => new ChannelHotel(Protocol.GuestFolio, ", CHARGE_TYPE_1, CHARGE_TYPE_2", ", 1, 0", Stay + sql);

        static JArray Request(ChannelHotel hotel) =>
            (JArray)JObject.Parse(new GuestFolioReservationRequest(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).GetReservation(hotel.DataRequest()))["Reservations"];

        [Fact]
        public void TheWaitingReservationsGoOutAsJson()
        {
            using (var hotel = Hotel())
            {
                var reservation = (JObject)Assert.Single(Request(hotel));
                Assert.Equal(new object[] { 1, 1, 3, "40-1", "2030-01-01", "2030-01-03", "Mrs", "Ann", "Lee", "ann@example.com", "1 Main St", "Quebec", "QC", "CA", "fr", "RACK", "DBL", "101", 2, 1, "reserved", "VIP", "5" },
                    new[] { "RecordNo", "ActionType", "MdRecordNo", "ReservationNumber", "_OnlyForXmlCheckIn", "_OnlyForXmlCheckOut", "Title", "FirstName", "LastName", "Email", "Street", "City", "State", "Country", "Language",
                            "RateCode", "RoomCode", "RoomNumber", "Adults", "Children", "Status", "GuestFolioUserField1", "ContactCode" }.Select(name => reservation[name].ToObject<object>()).Select(v => v is long l ? (int)l : v));
                // A book has no id and no field bitmap yet, and user field 2 is not the partner's.
                Assert.Null(reservation["Id"]);
                Assert.Null(reservation["FieldBitmap"]);
                Assert.Null(reservation["GuestFolioUserField2"]);
                Assert.Equal(159m, reservation["RoomRevenue"].ToObject<decimal>());
                Assert.Equal(new[] { 79.5m, 79.5m }, reservation["Rates"].Select(rate => rate["Amount"].ToObject<decimal>()));
                Assert.Equal(new[] { 3.98m, 3.98m }, reservation["Rates"].Select(rate => rate["Tax"].ToObject<decimal>()));
                Assert.Equal(7.96m, reservation["RoomRevenueTax"].ToObject<decimal>());

                // Sent once: the row is no longer waiting.
                Assert.Empty(Request(hotel));
                Assert.Equal((short?)2, hotel.Database.LoadAllObjects<GUEST_FOLIO_REPLICATION>().Single().REP_STATUS);
            }
        }

        /// <summary>
        /// What goes out for each action: an update carries the partner's id and the changed fields, a cancel only the
        /// numbers and the id; a row without what its action needs (a book without e-mail) is left out.
        /// </summary>
        [Fact]
        public void EachActionSendsWhatItNeeds()
        {
            using (var hotel = Hotel("UPDATE GUEST_FOLIO_REPLICATION SET GF_ID = 501, FIELD_BITMAP = 12 WHERE RECORD_NO = 1;" +
                "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, CONTACT_CODE, CHECK_IN_DATE, CHECK_OUT_DATE, CANCEL_DATE) VALUES (4, 41, 1, 101, 5, '2030-02-01', '2030-02-03', '2029-12-01');" +
                "INSERT INTO GUEST_FOLIO_REPLICATION (RECORD_NO, GF_ID, MD_RECORD_NO, CONTACT_CODE, FIELD_BITMAP, REP_STATUS) VALUES (2, 502, 4, 5, 0, 1);" +
                "INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, MC_RECORD_NO, EMAIL_INVOICE_AUTOMATICALLY, RECEIVE_MARKETING_EMAIL) VALUES (6, 'Bob', 'Roy', 0, 0, 0);" +
                "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, CONTACT_CODE, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES (5, 42, 1, 6, 6, '2030-03-01', '2030-03-03');" +
                "INSERT INTO GUEST_FOLIO_REPLICATION (RECORD_NO, GF_ID, MD_RECORD_NO, CONTACT_CODE, FIELD_BITMAP, REP_STATUS) VALUES (3, 0, 5, 6, 0, 1);"))
            {
                var reservations = Request(hotel);
                Assert.Equal(new[] { 1, 2 }, reservations.Select(r => (int)r["RecordNo"]));

                var update = reservations[0];
                Assert.Equal(new object[] { 2L, 501L, 12L, "Ann", 159m }, new object[] { (long)update["ActionType"], (long)update["Id"], (long)update["FieldBitmap"], (string)update["FirstName"], (decimal)update["RoomRevenue"] });
                Assert.Null(update["ReservationNumber"]);

                var cancel = reservations[1];
                Assert.Equal(new object[] { 3L, 502L, 4L }, new object[] { (long)cancel["ActionType"], (long)cancel["Id"], (long)cancel["MdRecordNo"] });
                Assert.Null(cancel["FirstName"]);
            }
        }

        static string Answer(int action, int id) =>
            "<Reservation><RecordNo>1</RecordNo><ActionType>" + action + "</ActionType><Id>" + id + "</Id><MdRecordNo>3</MdRecordNo>" +
            "<CreatedDate>2029-12-15</CreatedDate><CreatedTime>10:20:30</CreatedTime><UpdatedDate>2029-12-16</UpdatedDate><UpdatedTime>11:00:00</UpdatedTime>" +
            "<SignInCount>3</SignInCount><GuestFolioLinks><Reservation>https://folio.example/r/501</Reservation><Guest>https://folio.example/g/77</Guest></GuestFolioLinks></Reservation>";

        [Fact]
        public void ThePartnersAnswerIsStored()
        {
            using (var hotel = Hotel())
            {
                Request(hotel);
                Assert.Equal("OK", new GuestFolioReservationResponse(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry)
                    .GetGuestFolioReservationResponse(hotel.DataRequest(), Answer(1, 501), ChannelHotel.LogRequest("GUEST_FOLIO_REPLICATION", "1")));

                var row = hotel.Database.LoadAllObjects<GUEST_FOLIO_REPLICATION>().Single();
                Assert.Equal(new object[] { 501, new DateTime(2029, 12, 15), new TimeSpan(10, 20, 30), new DateTime(2029, 12, 16), "https://folio.example/r/501", "https://folio.example/g/77", 3 },
                    new object[] { row.GF_ID, row.GF_CREATED_DATE, row.GF_CREATED_TIME.Value.TimeOfDay, row.GF_UPDATED_DATE, row.LINK_RESERVATION, row.LINK_GUEST, row.SIGN_IN_COUNT });
                // Answered: it waits for its next change, and is not sent again.
                Assert.Equal((short?)GuestFolioReplication.Status.WAITING, row.REP_STATUS);
                Assert.Empty(Request(hotel));
            }
        }

        /// <summary>An answer is refused (nothing stored, "" back) when the log request holds an error, when it names no
        /// replication row that stands, or when a creation comes without the partner's id.</summary>
        [Theory]
        [InlineData(1, 501, "1", "<Error><Code>10</Code><Description>Guest refused</Description></Error>")]
        [InlineData(1, 501, "9", "")]
        [InlineData(1, 0, "1", "")]
        [InlineData(7, 501, "1", "")]
        public void AnAnswerIsRefusedWhenItCannotBeStored(int action, int id, string recordNo, string errors)
        {
            using (var hotel = Hotel())
            {
                Assert.Equal("", new GuestFolioReservationResponse(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry)
                    .GetGuestFolioReservationResponse(hotel.DataRequest(), Answer(action, id), ChannelHotel.LogRequest("GUEST_FOLIO_REPLICATION", recordNo, errors)));
                var row = hotel.Database.LoadAllObjects<GUEST_FOLIO_REPLICATION>().Single();
                Assert.Equal(new object[] { 0, (short?)1 }, new object[] { row.GF_ID, row.REP_STATUS });
            }
        }
    }
}
