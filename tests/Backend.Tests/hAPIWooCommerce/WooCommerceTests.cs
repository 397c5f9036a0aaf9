/*
 * Tests the gift-card import of APIWooCommerce on a ChannelHotel set up for WooCommerce.
 * ComputeGiftCard reads a v1 list ({"orders": [...]}) and ComputeGiftCardV2 a bare v2 array, and
 * each returns the date to sync from next. Both write a desk folio, contacts, gift certificates
 * and folio lines, and running them again on the same orders adds nothing more.
 * UpdateDateSynchronization stores a sync point on the interface row. A wrong password is shown to
 * be refused by UpdateDateSynchronization and ComputeGiftCard.
 */
using System;
using System.Linq;
using global::Belsatra;
using global::hAPIWooCommerce;
using Backend.Tests.HAPIGuestFolio;
using Xunit;
using static global::LormeRa.Constant;

namespace Backend.Tests.HAPIWooCommerce
{
    /// <summary>
    /// The shop's gift-card orders through APIWooCommerce as 014 calls it, on a hotel whose WooCommerce interface posts
    /// with desk folio code 9, sells inventory GIFT and takes payment type 3 (TAX1). In the Belsatra collection: the
    /// hotel model keeps its contexts in static caches.
    /// </summary>
    [Collection("Belsatra")]
    public class WooCommerceTests
    {
        /// <summary>
        /// The column list and the value list pair up in order: DESK_FOLIO_CODE 9, INVENTORY_CODE_1
        /// 'GIFT', TAX1 3 and INDEX_END '2'. The SQL inserts contact 9, inventory GIFT on GL 4100
        /// and payment type 3 on GL 1200, which the tests later find on the folio and its lines.
        /// </summary>
        internal static ChannelHotel Hotel() => new ChannelHotel(Protocol.WooCommerce, ", DESK_FOLIO_CODE, INVENTORY_CODE_1, TAX1, INDEX_END", ", 9, 'GIFT', 3, '2'",
            "INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, MC_RECORD_NO, EMAIL_INVOICE_AUTOMATICALLY, RECEIVE_MARKETING_EMAIL) VALUES (9, 'Web', 'Shop', 0, 0, 0);" +
            "INSERT INTO INVENTORY (INVENTORY_CODE, GL_ACCOUNT_CODE, PRINT_COUPON, PREPARATION_TIME, REMOVAL_TIME) VALUES ('GIFT', 4100, 0, 0, 0);" +
            "INSERT INTO PAYMENT_TYPES (PAYMENT_CODE, GL_ACCOUNT_CODE) VALUES (3, 1200);");

        /// <summary>
        /// The id serves as both id and order_number. The email is the lower-cased first name at
        /// example.com, the note reads "For" and the first name, and there is one line item of
        /// quantity 1 named after the total.
        /// </summary>
        internal static string OrderV1(int id, string status, bool paid, string created, string updated, string total, string first, string last) =>
            "{\"id\": " + id + ", \"order_number\": " + id + ", \"status\": \"" + status + "\", \"created_at\": \"" + created + "\", \"updated_at\": \"" + updated +
            "\", \"total\": \"" + total + "\", \"note\": \"For " + first + "\", \"payment_details\": {\"method_id\": \"stripe\", \"paid\": " + (paid ? "true" : "false") +
            "}, \"customer\": {\"id\": 0, \"first_name\": \"" + first + "\", \"last_name\": \"" + last + "\", \"email\": \"" + first.ToLower() + "@example.com\"}, " +
            "\"line_items\": [{\"id\": 1, \"name\": \"Gift card " + total + "\", \"quantity\": 1}]}";

        [Fact]
        public void OrdersBecomeTheDaysFolioTheContactTheLinesAndTheGiftCertificates()
        {
            // 4501 and 4502 are completed and paid. 4503 is only processing, but it has the latest
            // updated_at, and 4504 is completed but unpaid. Only 4501 and 4502 turn into
            // certificates below.
            string orders = "{\"orders\": [" + OrderV1(4502, "completed", true, "2024-02-01T15:30:00Z", "2024-02-01T15:31:00Z", "75.00", "Ann", "Lee") + ", " +
                OrderV1(4501, "completed", true, "2024-02-01T10:00:00Z", "2024-02-01T10:01:00Z", "50.00", "Bob", "Roy") + ", " +
                OrderV1(4503, "processing", true, "2024-02-01T11:00:00Z", "2024-02-02T08:00:00Z", "20.00", "Cy", "Day") + ", " +
                OrderV1(4504, "completed", false, "2024-02-01T12:00:00Z", "2024-02-01T12:00:00Z", "30.00", "Di", "Eve") + "]}";
            using (var hotel = Hotel())
            {
                var api = new APIWooCommerce(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry);
                // The latest change of all the orders, also of those not imported, is the next sync point.
                Assert.Equal(new DateTime(2024, 2, 2, 8, 0, 0), api.ComputeGiftCard(hotel.DataRequest(), orders));

                // A single desk folio holds the imported orders. It is dated 2024-02-01, the
                // orders' creation day, with type WEB_SITE_RESERVATION, and contact 9 is both the
                // booker and the contact.
                var folio = Assert.Single(hotel.Database.LoadAllObjects<MASTER_DETAIL>());
                Assert.Equal(new object[] { (short?)ReservationType.WEB_SITE_RESERVATION, new DateTime(2024, 2, 1), 9, 9, (short?)1 },
                    new object[] { folio.RESERVATION_TYPE, folio.CHECK_IN_DATE, folio.RESERVATION_BY, folio.CONTACT_CODE, folio.IS_DESK_FOLIO });
                var ann = hotel.Database.LoadAllObjects<CONTACT>(c => c.LAST_NAME == "Lee").Single();
                // Ann's contact takes her email from the order, and it has CONTACT_TYPE 4 and
                // RECEIVE_MARKETING_EMAIL 1.
                Assert.Equal(new object[] { "ann@example.com", (short?)4, (short)1 }, new object[] { ann.EMAIL_ADDRESS, ann.CONTACT_TYPE, ann.RECEIVE_MARKETING_EMAIL });
                // There are two CONTACTS_GUEST rows, the same count as the imported orders 4501
                // and 4502.
                Assert.Equal(2, hotel.Database.LoadAllObjects<CONTACTS_GUEST>().Count);

                var certificates = hotel.Database.LoadAllObjects<GIFT_CERTIFICATE>(null, c => c.IDENTIFICATION);
                // Sorted by IDENTIFICATION, which is the order id as text, so 4501 comes before
                // 4502 even though 4502 is first in the list. Each VALUE is the order total.
                Assert.Equal(new[] { "4501", "4502" }, certificates.Select(c => c.IDENTIFICATION));
                Assert.Equal(new decimal?[] { 50m, 75m }, certificates.Select(c => c.VALUE));
                Assert.Equal(ann.CONTACT_CODE, certificates[1].CONTACT_CODE);
                // certificates[1] is Ann's order 4502: its expiry falls one year after its
                // creation day of 2024-02-01, and its note is the order's note.
                Assert.Equal(new DateTime(2025, 2, 1), certificates[1].EXPIRY_DATE);
                Assert.Equal("For Ann", certificates[1].NOTE);

                // A purchase on the gift inventory and its payment, on the folio, for each order imported (by order id).
                var lines = hotel.Database.LoadAllObjects<MASTER_LINE>(l => l.FOLIO_CODE == folio.FOLIO_CODE, l => l.RECORD_NO);
                // The lines follow RECORD_NO. Order 4501 gives +50 on GL 4100 and -50 on GL 1200,
                // then order 4502 gives the same pair with 75.
                Assert.Equal(new object[] { 50m, 4100, -50m, 1200, 75m, 4100, -75m, 1200 }, lines.SelectMany(l => new object[] { l.AMOUNT, l.GL_ACCOUNT_CODE }));
                var annPayment = lines.Single(l => l.AMOUNT == -75m);
                // The payment's approval information is the certificate's INTERNAL_CODE joined by
                // a hyphen to the order id.
                Assert.Equal(certificates[1].INTERNAL_CODE + "-4502", annPayment.APPROVAL_INFORMATION);

                // The same orders again import nothing more.
                api = new APIWooCommerce(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry);
                // The second run returns the same sync point and creates no certificate or folio
                // beyond the first run's.
                Assert.Equal(new DateTime(2024, 2, 2, 8, 0, 0), api.ComputeGiftCard(hotel.DataRequest(), orders));
                Assert.Equal(2, hotel.Database.LoadAllObjects<GIFT_CERTIFICATE>().Count);
                Assert.Single(hotel.Database.LoadAllObjects<MASTER_DETAIL>());
            }
        }

        [Fact]
        public void OrdersV2GiveOneCertificatePerVoucherCodeAndOnePaymentPerOrder()
        {
            // 4600 is completed, with one line of quantity 2 that carries two voucher codes. 4601
            // is pending with no lines and has the later date_modified, which is not used as the
            // sync point.
            string orders = "[{\"id\": 4600, \"number\": \"4600\", \"status\": \"completed\", \"date_created\": \"2024-02-01T15:30:00\", \"date_modified\": \"2024-02-01T16:00:00\", " +
                "\"total\": \"120.00\", \"total_tax\": \"15.00\", \"customer_note\": \"Anniversary\", \"billing\": {\"first_name\": \"Ann\", \"last_name\": \"Lee\", \"email\": \"ann@example.com\"}, " +
                "\"line_items\": [{\"id\": 1, \"name\": \"Suite night\", \"product_id\": 93, \"quantity\": 2, \"subtotal\": \"100.00\", \"total\": \"100.00\", \"total_tax\": \"15.00\", " +
                "\"voucherCode\": [\"GC-1\", \"GC-2\"], \"DateLimitValid\": \"\", \"PaSuite\": \"Royal\", \"PaDisponibilite\": \"Weekend\", \"paLineFees\": 2.5}]}, " +
                "{\"id\": 4601, \"number\": \"4601\", \"status\": \"pending\", \"date_created\": \"2024-02-01T17:00:00\", \"date_modified\": \"2024-02-03T09:00:00\", \"total\": \"10.00\", " +
                "\"billing\": {\"first_name\": \"Bob\", \"last_name\": \"Roy\", \"email\": \"bob@example.com\"}, \"line_items\": []}]";
            using (var hotel = Hotel())
            {
                var api = new APIWooCommerce(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry);
                // Orders that are not completed are left out of the sync point too.
                Assert.Equal(new DateTime(2024, 2, 1, 16, 0, 0), api.ComputeGiftCardV2(hotel.DataRequest(), orders));

                var certificates = hotel.Database.LoadAllObjects<GIFT_CERTIFICATE>(null, c => c.IDENTIFICATION);
                // There is one certificate per voucher code, and each is identified by its code.
                Assert.Equal(new[] { "GC-1", "GC-2" }, certificates.Select(c => c.IDENTIFICATION));
                // A unit: (100 + 15) / 2 + 2.50 of fees.
                Assert.Equal(new decimal?[] { 60m, 60m }, certificates.Select(c => c.VALUE));
                // The NOTE joins customer_note, PaSuite and PaDisponibilite with CRLF, under the
                // labels shown.
                Assert.Equal("Anniversary\r\nSuite:  Royal\r\nDispo : Weekend", certificates[0].NOTE);
                // INDEX_END gives the years of validity.
                Assert.Equal(new DateTime(2026, 2, 1), certificates[0].EXPIRY_DATE);
                // Only the completed order's billing creates a contact, and Bob of the pending
                // order gets none.
                Assert.Single(hotel.Database.LoadAllObjects<CONTACT>(c => c.LAST_NAME == "Lee"));
                Assert.Empty(hotel.Database.LoadAllObjects<CONTACT>(c => c.LAST_NAME == "Roy"));

                var lines = hotel.Database.LoadAllObjects<MASTER_LINE>(null, l => l.RECORD_NO);
                // There is one +60 line per certificate, followed by a single -120 payment equal
                // to the order total of 120.00.
                Assert.Equal(new decimal?[] { 60m, 60m, -120m }, lines.Select(l => l.AMOUNT));
                // Each purchase line carries its certificate's RECORD_NO, and the payment carries
                // the order number 4600.
                Assert.Equal(new[] { certificates[0].RECORD_NO.ToString(), certificates[1].RECORD_NO.ToString(), "4600" }, lines.Select(l => l.APPROVAL_INFORMATION));

                // The same voucher codes again import nothing more.
                api = new APIWooCommerce(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry);
                api.ComputeGiftCardV2(hotel.DataRequest(), orders);
                // Rerunning the same orders still leaves the three lines.
                Assert.Equal(3, hotel.Database.LoadAllObjects<MASTER_LINE>().Count);

                // A line with fewer codes than units imports the codes it has, and the next orders still come in.
                string later = "[{\"id\": 4602, \"number\": \"4602\", \"status\": \"completed\", \"date_created\": \"2024-02-04T10:00:00\", \"date_modified\": \"2024-02-04T10:00:00\", \"total\": \"50.00\", " +
                    "\"billing\": {\"first_name\": \"Cy\", \"last_name\": \"Day\", \"email\": \"cy@example.com\"}, \"line_items\": [{\"id\": 1, \"name\": \"Dinner\", \"quantity\": 2, \"total\": \"50.00\", \"total_tax\": \"0.00\", \"voucherCode\": [\"GC-3\"]}]}, " +
                    "{\"id\": 4603, \"number\": \"4603\", \"status\": \"completed\", \"date_created\": \"2024-02-05T10:00:00\", \"date_modified\": \"2024-02-05T10:00:00\", \"total\": \"25.00\", " +
                    "\"billing\": {\"first_name\": \"Di\", \"last_name\": \"Eve\", \"email\": \"di@example.com\"}, \"line_items\": [{\"id\": 1, \"name\": \"Lunch\", \"quantity\": 1, \"total\": \"25.00\", \"total_tax\": \"0.00\", \"voucherCode\": [\"GC-4\"]}]}]";
                api = new APIWooCommerce(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry);
                // 4602 has quantity 2 but only GC-3, and that code is still imported. 4603 comes
                // in after it, and its date_modified of 2024-02-05 10:00 becomes the sync point.
                Assert.Equal(new DateTime(2024, 2, 5, 10, 0, 0), api.ComputeGiftCardV2(hotel.DataRequest(), later));
                Assert.Equal(new[] { "GC-1", "GC-2", "GC-3", "GC-4" }, hotel.Database.LoadAllObjects<GIFT_CERTIFICATE>(null, c => c.IDENTIFICATION).Select(c => c.IDENTIFICATION));
            }
        }

        [Fact]
        public void TheSyncDateIsStoredOnTheInterface()
        {
            using (var hotel = Hotel())
            {
                // The sync DateTime is split on interface 50: its date goes into
                // ERROR_LAST_RECEIVE_DATE and its time of day into ERROR_RECEIVE_TIME.
                Assert.True(new APIWooCommerce(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).UpdateDateSynchronization(hotel.DataRequest(), new DateTime(2024, 2, 2, 8, 0, 0)));
                var channel = hotel.Database.LoadAllObjects<INTERFACE>(i => i.INTERFACE_NUMBER == 50).Single();
                Assert.Equal(new DateTime(2024, 2, 2), channel.ERROR_LAST_RECEIVE_DATE);
                Assert.Equal(new TimeSpan(8, 0, 0), channel.ERROR_RECEIVE_TIME.Value.TimeOfDay);

                // A request that fails authentication stores nothing and answers false (MinValue for the orders).
                Assert.False(new APIWooCommerce(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).UpdateDateSynchronization(hotel.DataRequest("wrong"), new DateTime(2024, 3, 1)));
                Assert.Equal(DateTime.MinValue, new APIWooCommerce(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).ComputeGiftCard(hotel.DataRequest("wrong"), "{\"orders\": []}"));
            }
        }
    }
}
