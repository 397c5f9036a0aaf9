/*
 * Runs the API's CRM pull against a CrmHotel seeded with three contacts and their stays. It checks
 * that the request's fields, filter and ordering decide the rows returned. It also checks that
 * @MINNIGHTS and @SYSTEMDATE are replaced by their values in filters, and that a wrong password
 * gives null.
 */
using System;
using System.Data;
using System.Linq;
using global::hAPICRM;
using Xunit;
using static global::LormeRa.Constant;

namespace Backend.Tests.HAPICRM
{
    /// <summary>
    /// Shares the Belsatra collection with the other tests that build a CrmHotel and write the same
    /// API registry values, so xUnit runs them one after another.
    /// </summary>
    [Collection("Belsatra")]
    public class CrmTests
    {
        internal const string Guests = @"INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1, COUNTRY) VALUES (1, 'Montreal', 'Canada');
INSERT INTO CITY (CITY_ID, HOTEL_DESCRIPTION_1, COUNTRY) VALUES (2, 'Lyon', 'France');
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CITY_ID, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (1, 'Ann', 'Roy', 1, 0, 0, 1);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CITY_ID, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (2, 'Bob', 'Dumas', 2, 0, 0, 0);
INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, CITY_ID, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (3, 'Cy', 'Lee', 2, 0, 0, 1);
INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CONTACT_CODE, CHECK_IN_DATE, NUMBER_NIGHTS, TOTAL_AMOUNT_A) VALUES (1, 1, 1, 1, '2024-01-28', 3, 250);
INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CONTACT_CODE, CHECK_IN_DATE, NUMBER_NIGHTS, TOTAL_AMOUNT_A) VALUES (2, 2, 1, 2, '2024-01-28', 2, 90);
INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CONTACT_CODE, CHECK_IN_DATE, NUMBER_NIGHTS, TOTAL_AMOUNT_A) VALUES (3, 3, 1, 3, '2024-01-30', 1, 120);";

        // Guests who want marketing mail, staying at least @MINNIGHTS nights (CRMVariables.xml).
        internal const string Request = @"<DataRequestParam><OutputData><Fields><Field Name=""Name"" OrderBy=""1"" /><Field Name=""City"" /><Field Name=""Nights"" /></Fields></OutputData>
<Filter><AND><Fields><Field Name=""ReceiveMarketingEmail"">1</Field><Field Name=""Nights"" Operation=""GreaterOrEqual"">@MINNIGHTS</Field></Fields></AND></Filter></DataRequestParam>";

        [Fact]
        public void PullReturnsWhatTheRequestSelects()
        {
            using (var hotel = new CrmHotel(Guests))
            {
                // Built from the hotel's objects in the order the API class takes them; the hotel
                // number in each request leads it to the DSN and so to the test database.
                var crm = new APICRM(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry);
                DataSet results = crm.Pull(hotel.DataRequest(Protocol.CRM), Request);
                var rows = results.Tables[0].Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "Ann Roy|Montreal|3" }, rows.Select(r => r["Name"] + "|" + r["City"] + "|" + r["Nights"]));
                // Filtered on @SYSTEMDATE: the stays that began, not Bob's stay to come.
                hotel.Db.Execute("INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CONTACT_CODE, CHECK_IN_DATE, NUMBER_NIGHTS) VALUES (4, 4, 1, 2, CURRENT_DATE + 7, 5);");
                // The new stay begins seven days after the current date, so Arrival <= @SYSTEMDATE
                // leaves it out while the three seeded stays, already begun, remain. With no
                // marketing or nights filter, contact 2's two-night stay now appears.
                rows = crm.Pull(hotel.DataRequest(Protocol.CRM), @"<DataRequestParam><OutputData><Fields><Field Name=""Name"" OrderBy=""1"" /><Field Name=""Nights"" /></Fields></OutputData>
<Filter><AND><Fields><Field Name=""Arrival"" Operation=""LessOrEqual"">@SYSTEMDATE</Field></Fields></AND></Filter></DataRequestParam>").Tables[0].Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "Ann Roy|3", "Bob Dumas|2", "Cy Lee|1" }, rows.Select(r => r["Name"] + "|" + r["Nights"]));
                // A caller the web API does not know gets nothing.
                Assert.Null(crm.Pull(hotel.DataRequest(Protocol.CRM, "wrong"), Request));
            }
        }
    }
}
