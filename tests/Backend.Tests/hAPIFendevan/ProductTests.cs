/*
 * Posts breakfasts to reservation 100-1 through the PostProducts facade and checks, with SQL on
 * the KioskHotel database, the folio lines and taxes that were written. Post sends one product
 * update (two nights from today) and deserializes the reservation it returns, and Sum reads a
 * scalar total. Both posts go to the same reservation, so the second set of checks counts the
 * lines the first post wrote.
 */
using System;
using System.Collections.Generic;
using hAPIFendevan.FendevanPostProducts;
using Newtonsoft.Json;
using priviLia;
using Xunit;

namespace Backend.Tests.Fendevan
{
    /// <summary>Products the guest takes at the kiosk, posted night by night to the folio with their taxes.</summary>
    [Collection("Belsatra")]
    public class ProductTests
    {
        /// <summary>
        /// The code is sent as "brkf", yet the count below finds the lines under 'BRKF'.
        /// </summary>
        static priviLia.Reservation Post(KioskHotel hotel, decimal quantity) =>
            JsonConvert.DeserializeObject<priviLia.Reservation>(hotel.Facade<FendevanPostProducts>().PostProducts(KioskHotel.DataRequest, JsonConvert.SerializeObject(new PostProductsRequest
            { ReservationNumber = "100-1", ProductsToUpdate = new List<ProductUpdateInfo> { new ProductUpdateInfo { PMSCode = "brkf", StartDate = DateTime.Today, NumberOfNights = 2, Quantity = quantity } } })));

        /// <summary>
        /// A null scalar, as from a SUM over no rows, counts as 0m.
        /// </summary>
        static decimal Sum(KioskHotel hotel, string sql) => Convert.ToDecimal(hotel.Scalar(sql) ?? 0m);

        [Fact]
        public void ProductsArePostedEachNightWithTheirTaxesAndRepostedWhenChanged()
        {
            using (var hotel = new KioskHotel())
            {
                // Two breakfasts over two nights: one a night, 10.00 and 0.50 of tax each.
                var reservation = Post(hotel, 2);
                // Two live lines, one for each night.
                Assert.Equal(2, Convert.ToInt32(hotel.Scalar("SELECT COUNT(*) FROM MASTER_LINES WHERE FOLIO_CODE = 500 AND INVENTORY_CODE = 'BRKF' AND PARENT_TYPE = 10 AND IS_VOIDED = 0")));
                // 2 nights × 10.00 = 20.
                Assert.Equal(20m, Sum(hotel, "SELECT SUM(AMOUNT) FROM MASTER_LINES WHERE FOLIO_CODE = 500"));
                // 2 nights × 0.50 of tax = 1.
                Assert.Equal(1m, Sum(hotel, "SELECT SUM(t.AMOUNT) FROM TAX_MASTER_LINES t JOIN MASTER_LINES m ON m.RECORD_NO = t.ML_RECORD_NO WHERE m.FOLIO_CODE = 500 AND t.TAX_CFG_RECORD_NO = 1"));
                // 200 is taken off as the stay's own amount; the remaining 21 is 20 of products
                // plus 1 of tax.
                Assert.Equal(21m, reservation.TotalAmountIT - 200m);

                // Four over two nights: each night's line is voided, reversed and posted again for two.
                Post(hotel, 4);
                // All lines together: the first 20, its reversal −20 and the new 40 come to 40.
                Assert.Equal(40m, Sum(hotel, "SELECT SUM(AMOUNT) FROM MASTER_LINES WHERE FOLIO_CODE = 500"));
                // Tax follows the same pattern: 1 − 1 + 2 = 2.
                Assert.Equal(2m, Sum(hotel, "SELECT SUM(t.AMOUNT) FROM TAX_MASTER_LINES t JOIN MASTER_LINES m ON m.RECORD_NO = t.ML_RECORD_NO WHERE m.FOLIO_CODE = 500"));
                // Both first-post lines are voided.
                Assert.Equal(2, Convert.ToInt32(hotel.Scalar("SELECT COUNT(*) FROM MASTER_LINES WHERE FOLIO_CODE = 500 AND IS_VOIDED = 1")));
                // AMOUNT > 0 leaves out the reversals, so this sums only the new lines: 2 a night
                // × 2 nights = 4.
                Assert.Equal(4m, Sum(hotel, "SELECT SUM(QTE) FROM MASTER_LINES WHERE FOLIO_CODE = 500 AND IS_VOIDED = 0 AND AMOUNT > 0"));
            }
        }
    }
}
