/*
 * Calls the guest-folio, mailing and WooCommerce operations of a hosted web API on each handler's
 * own test hotel. Each test sends a request, checks the answer, and then reads the stored rows
 * through the hotel's Database object. That object is first given the test database's connection
 * string. The response messages carry record numbers that tie each answer back to the replication
 * rows it updates.
 */
using System;
using System.Linq;
using global::Belsatra;
using global::LormeRa;
using global::Structure;
using Backend.Tests.HAPIGuestFolio;
using Backend.Tests.HAPIWooCommerce;
using Backend.Tests.Mailing;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.HWebAPI
{
    /// <summary>
    /// The partners' operations of the web API: guest-folio replication (011), mailing (012) and the WooCommerce shop (015),
    /// called over SOAP through the host, on the hotels of the handlers' own tests.
    /// </summary>
    [Collection("Belsatra")]
    public class PartnerTests
    {
        [Fact]
        public void TheGuestFolioGetsTheWaitingReservationsAndItsAnswerIsStored()
        {
            using (var hotel = GuestFolioTests.Hotel())
            using (var api = new WebApiHost())
            {
                // Exactly one reservation is waiting to be replicated, and its number, last name
                // and room revenue are checked together.
                var reservation = (JObject)Assert.Single((JArray)JObject.Parse(api.Client.GuestFolioReservationRequest(hotel.DataRequest()))["Reservations"]);
                Assert.Equal(new object[] { "40-1", "Lee", 159m }, new object[] { (string)reservation["ReservationNumber"], (string)reservation["LastName"], (decimal)reservation["RoomRevenue"] });

                // The answer for replication record 1 carries the partner's Id 501, and the
                // service stores it as that record's GF_ID.
                Assert.Equal("OK", api.Client.GuestFolioReservationResponse(hotel.DataRequest(),
                    "<Reservation><RecordNo>1</RecordNo><ActionType>1</ActionType><Id>501</Id><MdRecordNo>3</MdRecordNo><CreatedDate>2029-12-15</CreatedDate><CreatedTime>10:20:30</CreatedTime></Reservation>",
                    ChannelHotel.LogRequest("GUEST_FOLIO_REPLICATION", "1")));
                hotel.Database.SetConnectionString(hotel.Db.ConnectionString);
                Assert.Equal(501, hotel.Database.LoadAllObjects<GUEST_FOLIO_REPLICATION>().Single().GF_ID);
            }
        }

        [Fact]
        public void TheMailingGroupsAreStoredAndTheMembersAnswered()
        {
            using (var hotel = MailingTests.Hotel(MailingTests.Groups + MailingTests.Members))
            using (var api = new WebApiHost())
            {
                // A single group with ID 1 and title Newsletter is sent and stored as one
                // MAILING_GROUP row.
                Assert.Equal("OK", api.Client.MailingGroupRequest(hotel.DataRequest(), XMLManager.WriteXML(new MailingGroups(new[]
                    { new global::Structure.MailingGroup(1, "Newsletter", ConstantMailing.Language.EN, true, 10, 3) }.ToList(), "2024-02-01T10:00:00Z"))));
                hotel.Database.SetConnectionString(hotel.Db.ConnectionString);
                Assert.Equal(new[] { "1 Newsletter" }, hotel.Database.LoadAllObjects<MAILING_GROUP>().Select(g => g.ID + " " + g.TITLE));

                var members = XMLManager.ReadXML<MailingMembers>(api.Client.MailingMemberRequest(hotel.DataRequest())).Members;
                // The two seeded members come back in order, with their record numbers and
                // addresses.
                Assert.Equal(new[] { "1 ann@example.com", "2 bob@example.com" }, members.Select(m => m.RecordNo + " " + m.Email));
                Assert.Equal("OK", api.Client.MailingMemberResponse(hotel.DataRequest(), "<Member><RecordNo>1</RecordNo><Id>8812</Id><Email>ann@example.com</Email><ActionType>2</ActionType></Member>",
                    ChannelHotel.LogRequest("MAILING_REPLICATION", "1")));
                // The replication rows are ordered by RECORD_NO, and both end with REP_STATUS 2
                // after the member response for record 1.
                Assert.Equal(new short?[] { 2, 2 }, hotel.Database.LoadAllObjects<MAILING_REPLICATION>(null, r => r.RECORD_NO).Select(r => r.REP_STATUS));
            }
        }

        [Fact]
        public void AGiftCardOrderBecomesAGiftCertificate()
        {
            using (var hotel = WooCommerceTests.Hotel())
            using (var api = new WebApiHost())
            {
                // One completed order, 4501 for 50.00, with two timestamps.
                string orders = "{\"orders\": [" + WooCommerceTests.OrderV1(4501, "completed", true, "2024-02-01T10:00:00Z", "2024-02-01T10:01:00Z", "50.00", "Bob", "Roy") + "]}";
                // The returned time, converted to UTC, equals the order's second timestamp, 10:01.
                Assert.Equal(new DateTime(2024, 2, 1, 10, 1, 0), api.Client.ComputeGiftCard(hotel.DataRequest(), orders).ToUniversalTime());
                hotel.Database.SetConnectionString(hotel.Db.ConnectionString);
                // The order becomes a gift certificate identified by the order number, with the
                // order's value.
                Assert.Equal(new[] { "4501 50" }, hotel.Database.LoadAllObjects<GIFT_CERTIFICATE>().Select(c => c.IDENTIFICATION + " " + c.VALUE));
            }
        }
    }
}
