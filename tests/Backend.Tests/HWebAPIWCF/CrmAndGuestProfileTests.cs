/*
 * Calls the web API host's CRM and guest profile operations over SOAP. Each test works on a
 * CrmHotel database and a DataRequest built for the operation's protocol. The CRM test pulls the
 * guest query as a DataSet, then pushes it to a file in a temporary folder that is deleted on
 * exit. The profile test puts a key in the registry, encrypts the contact code and the reservation
 * number with MingusRef, reads the page's fields, writes a telephone back, and checks it in
 * CONTACTS.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using global::Belsatra;
using global::LormeRa;
using Backend.Tests.CommonDatabase;
using Backend.Tests.HAPICRM;
using Xunit;
using static global::LormeRa.Constant;

namespace Backend.Tests.HWebAPI
{
    /// <summary>The CRM's and the pre-check-in page's operations of the web API (010's handlers), called over SOAP through the host.</summary>
    [Collection("Belsatra")]
    public class CrmAndGuestProfileTests
    {
        [Fact]
        public void TheCrmPullGivesTheRowsAndThePushWritesThem()
        {
            // A fresh folder name for each run, so the pushed file can't come from an earlier
            // test.
            string folder = Path.Combine(Path.GetTempPath(), "bt-" + Guid.NewGuid().ToString("N"));
            using (var hotel = new CrmHotel(CrmTests.Guests))
            using (var api = new WebApiHost())
            using (new Disposable(() => { if (Directory.Exists(folder)) Directory.Delete(folder, true); }))
            {
                DataSet results = api.Client.CRMPull(hotel.DataRequest(Protocol.CRM), CrmTests.Request);
                Assert.Equal(new[] { "Ann Roy|Montreal|3" }, results.Tables[0].Rows.Cast<DataRow>().Select(r => r["Name"] + "|" + r["City"] + "|" + r["Nights"]));

                // Mode File writes to the folder given in the URL element, using the file name and
                // type given. An empty answer means the push succeeded.
                Assert.Equal(string.Empty, api.Client.CRMPush(hotel.DataRequest(Protocol.CRM), "<CRMDataRequest><Code>DISK</Code><ShortDescription>Guests</ShortDescription>" + CrmTests.Request +
                    "<PushInfo><Frequency>Daily</Frequency><ExeHour>0</ExeHour><ExeMinute>0</ExeMinute><Mode>File</Mode><WebServiceInfo><URL>" + folder + "</URL>" +
                    "<FileType Encoding=\"UTF8\" Separator=\"|\">csv</FileType><FileName>guests</FileName></WebServiceInfo></PushInfo></CRMDataRequest>"));
                // EndsWith checks only the data row, not whatever precedes it in the file.
                Assert.EndsWith("\"Ann Roy\";\"Montreal\";\"3\"", File.ReadAllText(Path.Combine(folder, "guests.csv")));
            }
        }

        /// <summary>Ann Roy (contact 11, who is mailed when her profile changes) and her stay 4233-1, on a page that shows her name and telephone.</summary>
        const string Guest =
            "INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, TELEPHONE_1, EMAIL_ADDRESS, EMAIL_INVOICE_AUTOMATICALLY, MC_RECORD_NO, RECEIVE_MARKETING_EMAIL) VALUES (11, 'Ann', 'Roy', '514 555 0101', 'ann@guest.example', 0, 0, 0);" +
            "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CONTACT_CODE, RESERVATION_TYPE, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES (1, 4233, 1, 11, 1, '2024-02-10', '2024-02-12');" +
            "INSERT INTO MASTER_DETAIL_EXTRA (RECORD_NO, MD_RECORD_NO) VALUES (1, 1);" +
            "INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (1, 0, 'name', 'true', 1);" +
            "INSERT INTO CLIENT_PROFILE_CONFIG (RECORD_NO, HOTEL_NO, FIELD_NAME, FIELD_VALUE, SORT_ORDER) VALUES (2, 0, 'telephone', 'true', 2);";

        [Fact]
        public void TheGuestProfileIsReadAndSetBack()
        {
            // The registry value is set before MingusRef is created, so the test encrypts with the
            // same key the host decrypts with, for the whole block.
            using (new RegistryValue(MingusRef.REGISTRY_PATH, MingusRef.KEY_NAME, "test-key-0123"))
            using (var hotel = new CrmHotel(Guest))
            using (var api = new WebApiHost())
            {
                var key = new MingusRef();
                // The request is left unclosed so that each call can append its own ending. The
                // set call adds the telephone field.
                string profile = "<GuestProfileRequest><Language>en</Language><ContactCode>" + key.BFEncrypt("11") + "</ContactCode><ReservationNumber>" + key.BFEncrypt("4233-1") + "</ReservationNumber>";
                // Each K element of the answer is keyed by its key attribute. An empty error value
                // means the guest and stay were found.
                var page = XDocument.Parse(api.Client.GetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), profile + "</GuestProfileRequest>")).Root.Elements("K").ToDictionary(k => (string)k.Attribute("key"), k => k.Value);
                Assert.Equal(new[] { "Ann", "Roy", "514 555 0101", "" }, new[] { page["firstName"], page["lastName"], page["telephone"], page["error"] });

                api.Client.SetGuestProfile(hotel.DataRequest(Protocol.GuestProfile), profile + "<K key=\"telephone\">514 555 0199</K></GuestProfileRequest>");
                // The connection string points the Belsatra data layer at this test database
                // before the contact is read back.
                hotel.Database.SetConnectionString(hotel.Db.ConnectionString);
                Assert.Equal("514 555 0199", hotel.Database.LoadAllObjects<CONTACT>(c => c.CONTACT_CODE == 11).Single().TELEPHONE_1);
            }
        }
    }
}
