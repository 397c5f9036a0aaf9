/*
 * Runs the jobs of the hotel model's facade against a new test database for each test. Each test
 * hands Run its setup SQL and a job; Run builds a TestDatabase, executes the SQL, connects a
 * facade through the connection string, runs the job and then closes the facade's connections. The
 * tests check connecting, loading with a condition and an order, saving and deleting, echo tokens
 * and the version, and numbering new reservation lines. They also check the channel computations
 * on the ChannelSetup rows, the mailing and guest-folio replication queues, and the validation
 * each entity applies when it is saved.
 */
using System;
using System.Linq;
using Belsatra;
using Xunit;
using HotelDatabase = Belsatra.Model.Database;

namespace Backend.Tests.Belsatra
{
    /// <summary>
    /// The jobs of the hotel model's facade (Belsatra.Model.Database) on a database made from db/schema.sql. One
    /// collection: the facade keeps its contexts in static caches, and CloseConnection closes every one of them.
    /// </summary>
    [Collection("Belsatra")]
    public class DatabaseTests
    {
        /// <summary>
        /// Equals the ORIGIN of the REP_ROOM_CATEGORIES, EXTERNAL_ROOM_RATES,
        /// REP_BOOKING_RULES_SETUP and REP_SETUP rows in ChannelSetup, so the channel calls below
        /// ask for the rows the setup made; changing one of them without the others leaves the
        /// assertions with nothing to match.
        /// </summary>
        const int Channel = 256;

        /// <summary>Connects the facade the way its callers do: a connection string naming "database=...;", as 008's does.</summary>
        static HotelDatabase Connect(TestDatabase db)
        {
            var hotel = new HotelDatabase();
            hotel.SetConnectionString(db.ConnectionString);
            return hotel;
        }

        /// <summary>
        /// setupSql may be null for an empty schema. CloseConnection sits in a finally inside the
        /// using block, so it runs before the database is disposed, and it runs even when an
        /// assertion in the job throws.
        /// </summary>
        static void Run(string setupSql, Action<HotelDatabase> job)
        {
            using (var db = new TestDatabase())
            {
                if (setupSql != null) db.Execute(setupSql);
                var hotel = Connect(db);
                try { job(hotel); }
                finally { hotel.CloseConnection(); }
            }
        }

        [Fact]
        public void ConnectsChecksAndClosesTheConnection()
        {
            Run(null, hotel =>
            {
                hotel.VerifyConnection();
                // Only the date part is compared, because the server's time of day never equals
                // DateTime.Today's midnight.
                Assert.Equal(DateTime.Today, hotel.GetDBServerDateTime().Date);
            });
            // Assert.Throws wants this exact type, so a plain ArgumentException for the
            // whitespace-only string would fail the check.
            Assert.Throws<ArgumentNullException>(() => new HotelDatabase().SetConnectionString(" "));
        }

        [Fact]
        public void LoadsObjectsWithAConditionAndAnOrder()
        {
            // B gets RECORD_NO 1 and A gets 2, so the expected order A, B comes from the order key
            // on LOOKUP_CODE and not from the order of insertion.
            Run("INSERT INTO LOOKUPS (RECORD_NO, LOOKUP_CODE) VALUES (1, 'B'); INSERT INTO LOOKUPS (RECORD_NO, LOOKUP_CODE) VALUES (2, 'A');" +
                "INSERT INTO LOOKUPS (RECORD_NO, LOOKUP_CODE) VALUES (3, 'C');", hotel =>
            {
                // The condition drops C, and the second lambda sorts the remaining two by code.
                var lookups = hotel.LoadAllObjects<LOOKUP>(item => item.LOOKUP_CODE != "C", item => item.LOOKUP_CODE);
                Assert.Equal(new[] { "A", "B" }, lookups.Select(item => item.LOOKUP_CODE));
                // A table with no rows is expected to give an empty list rather than null.
                Assert.Empty(hotel.LoadAllObjects<M_CARD_PRE_AUTO_PRINT>());
            });
        }

        [Fact]
        public void SavesChangesAndDeletesAnObject()
        {
            Run(null, hotel =>
            {
                // The code is 60 characters long, and after the insert it is expected back at 50.
                // The RECORD_NO of 1 shows that the save numbered the first row of an empty table
                // and wrote the number back into the entity.
                var lookup = new LOOKUP { LOOKUP_CODE = new string('L', 60), HOTEL_DESCRIPTION_1 = "a", HOTEL_DESCRIPTION_2 = "b", HOTEL_DESCRIPTION_3 = "c" };
                hotel.SaveObject<LOOKUP>(lookup, true);
                Assert.Equal(1, lookup.RECORD_NO);
                Assert.Equal(50, lookup.LOOKUP_CODE.Length);

                lookup.HOTEL_DESCRIPTION_1 = "changed";
                // The test sets IsModified itself before the second save, which is expected to
                // write the change as an update.
                lookup.IsModified = true;
                hotel.SaveObject<LOOKUP>(lookup, true);
                var saved = hotel.LoadAllObjects<LOOKUP>(item => item.RECORD_NO == 1).Single();
                Assert.Equal("changed", saved.HOTEL_DESCRIPTION_1);
                // The test never sets UPDATE_DATE, so today's date here has to come from the
                // update.
                Assert.Equal(DateTime.Today, saved.UPDATE_DATE);

                // After the delete the table is expected to be empty again, so the delete removes
                // the row and not just the loaded object.
                hotel.DeleteObject(lookup, true);
                Assert.Empty(hotel.LoadAllObjects<LOOKUP>());
            });
        }

        [Fact]
        public void GivesServerTimeEchoTokensAndTheVersion()
        {
            Run(null, hotel =>
            {
                Assert.Equal(DateTime.Today, hotel.GetDBServerDateTime().Date);
                // Successive calls on a new database are expected to give the next number as text,
                // starting at "1".
                Assert.Equal("1", hotel.GetDBEchoToken());
                Assert.Equal("2", hotel.GetDBEchoToken());
                var version = hotel.GetCurrentVersion();
                // The three version parts are compared as one array, so a mismatch reports all of
                // them together.
                Assert.Equal(new[] { 8, 3, 0 }, new[] { version.MajorVersion, version.MinorVersion, version.BuildNumber });
            });
        }

        [Fact]
        public void NumbersNewReservationsAndTheirItems()
        {
            Run(null, hotel =>
            {
                // All four refs start at 0, and each call fills them.
                int? recordNo = 0, masterCode = 0, itemNumber = 0, folioCode = 0;
                // With master code 0 and a last argument of 1, a new reservation is expected: its
                // first line gets item 1 and a folio code above zero. The master code it gives
                // back is kept as first for the next call.
                hotel.AutoIncMasterDetail(0, 6, "DESK", 1, ref recordNo, ref masterCode, ref itemNumber, ref folioCode);
                Assert.Equal(1, itemNumber);
                Assert.True(folioCode > 0);
                var first = masterCode;

                // Passing first adds a line to the same reservation, so masterCode stays first and
                // the item number goes to 2. With a last argument of 0, folioCode is expected to
                // come back as 0.
                hotel.AutoIncMasterDetail(first, 6, "DESK", 0, ref recordNo, ref masterCode, ref itemNumber, ref folioCode);
                Assert.Equal(new int?[] { first, 2, 0 }, new[] { masterCode, itemNumber, folioCode });
                var lines = hotel.LoadAllObjects<MASTER_DETAIL>(line => line.MASTER_CODE == first, line => line.ITEM_NUMBER);
                Assert.Equal(new int?[] { 1, 2 }, lines.Select(line => line.ITEM_NUMBER));
                // lines[1] is item 2 because the load orders by ITEM_NUMBER; the workstation
                // passed to the call is expected to be stored on that line.
                Assert.Equal("DESK", lines[1].WORKSTATION);
            });
        }

        /// <summary>A room type of two rooms with one reservation, its channel mapping, a rate with one day's prices, a
        /// package on that rate, and a booking-rule change and a setup row waiting to be sent.</summary>
        const string ChannelSetup =
            "INSERT INTO RATE_GROUPS (RECORD_NO, RATE_GROUP) VALUES (1, 'RG');" +
            "INSERT INTO ROOM_TYPES (RECORD_NO, ROOM_TYPE_CODE, RG_RECORD_NO, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL, MAXIMUM_PERSONS) VALUES (1, 'DBL', 1, 0, 0, 0, 0, 4);" +
            "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_TYPE, ROOM_NUMBER_SORT_ORDER, VIRTUAL_ROOM_COUNT) VALUES (1, '101', 'DBL', 1, 0);" +
            "INSERT INTO ROOMS (RECORD_NO, ROOM_NUMBER, ROOM_TYPE, ROOM_NUMBER_SORT_ORDER, VIRTUAL_ROOM_COUNT) VALUES (2, '102', 'DBL', 2, 0);" +
            "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, ROOM_TYPE, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES (1, 1, 1, 6, 'DBL', '2030-01-01', '2030-01-02');" +
            "INSERT INTO REP_ROOM_CATEGORIES (RECORD_NO, ORIGIN, BELSATRA_ROOM_TYPE, EXTERNAL_ID, IS_ACTIVE, IS_DELETED) VALUES (1, 256, 'DBL', 'EXT-DBL', 1, 0);" +
            "INSERT INTO ROOM_RATES (RECORD_NO, RATE_CODE, DAYS_OF_WEEK_ARRIVAL_BITMAP, DAYS_OF_WEEK_REQUIRED_BITMAP, NUMBER_OF_NIGHTS_REQUIRED, CHARGE_TYPE, CHARGE_TOTAL_STAY_AT_CHECK_IN, IS_ACTIVE, RATE_TYPE) VALUES (1, 'RACK', 127, 0, 0, 0, 0, 1, 0);" +
            "INSERT INTO EXTERNAL_ROOM_RATES (RECORD_NO, RATE_CODE, RR_RECORD_NO, ORIGIN) VALUES (1, 'BAR', 1, 256);" +
            "INSERT INTO ROOM_RATES_DETAIL (RECORD_NO, RR_RECORD_NO, RG_RECORD_NO, GH_RECORD_NO, CNR_RECORD_NO, MRD_RECORD_NO, THIS_DATE, ADULTS_1_BASE, ADULTS_2_BASE, IS_MAX_RECORD_NO) VALUES (1, 1, 1, 0, 0, 0, '2030-01-01', 100, 120, 'N');" +
            "INSERT INTO PACKAGE_HEADERS (RECORD_NO, PACKAGE_CODE, RR_RECORD_NO, IS_ACTIVE, GH_RECORD_NO) VALUES (1, 'PKG', 1, 1, 0);" +
            "INSERT INTO REP_BOOKING_RULES_SETUP (RECORD_NO, ORIGIN, REP_STATUS, START_DATE, END_DATE) VALUES (1, 256, 1, '2030-01-01', '2030-01-31');" +
            "INSERT INTO REP_SETUP (RECORD_NO, ORIGIN, GH_RECORD_NO, REP_STATUS, REP_STATUS_2) VALUES (1, 256, 0, 1, 1);";

        [Fact]
        public void ComputesAvailabilityPricesRulesAndPackagesForTheChannel()
        {
            // This is the date of the setup's reservation, price detail and booking-rule rows.
            var day = new DateTime(2030, 1, 1);
            Run(ChannelSetup, hotel =>
            {
                // The range covers 2030-01-01 and 2030-01-02. The one DBL reservation occupies the
                // night of 01-01, so its 2 rooms give 2 − 1 = 1, and 01-02 gives 2. Each item
                // carries the channel's EXT-DBL id.
                var availability = hotel.RepComputeAvailability(day, day.AddDays(1), null, null, "", 0, 1, 0, Channel);
                Assert.Equal(new[] { 1, 2 }, availability.Select(item => item.DefinitiveAvailability));
                Assert.All(availability, item => Assert.Equal("EXT-DBL", item.RRCExternalId));

                // One price row is expected. The channel's BAR maps to RACK through
                // EXTERNAL_ROOM_RATES, 100 and 120 are the adult base prices of the 2030-01-01
                // detail row, and 4 is the room type's MAXIMUM_PERSONS.
                var price = hotel.RepComputePrice(day, day.AddDays(1), null, null, "", 0, 1, Channel).Single();
                Assert.Equal(new object[] { "BAR", "RACK", 100m, 120m, 4 }, new object[] { price.RatePlanCode, price.RateCode, price.Adult1Base, price.Adult2Base, price.MaxTotalOccupancy });

                string category = null, external = null, plan = null, rate = null;
                DateTime start = day, end = day, restrictionStart = day, restrictionEnd = day, thisDate = day;
                short nights = 0, type = 0, status = 0, closedArrival = 0, closedDeparture = 0;
                int minLos = 0, maxLos = 0;
                // Every output is a ref seeded with day or zero, and none of them is asserted, so
                // this line only checks that the call runs on the setup rows.
                hotel.RepComputeBookingRule(1, day, day, Channel, ref category, ref external, ref plan, ref rate, ref start, ref end, ref nights, ref type, ref status, ref minLos, ref maxLos, ref closedArrival, ref closedDeparture, ref restrictionStart, ref restrictionEnd, ref thisDate);
                // The one waiting booking-rule row is expected to be updated by the first call;
                // the second call finds none, so an updated row is not picked up again.
                Assert.Equal(1, hotel.UpdateRepBookingRuleSetup(Channel));
                Assert.Equal(0, hotel.UpdateRepBookingRuleSetup(Channel));
                // Moving the single REP_SETUP row from status 1 to 2 is expected to affect one
                // row.
                Assert.Equal(1, hotel.UpdateRepSetupStatus(1, 2));

                // The first night's 120 equals ADULTS_2_BASE of the only detail row. The second
                // night, 2030-01-02, has no detail row and is expected at 0.
                var package = hotel.RepUpdatePackage(9, 1, day, day.AddDays(2), 2, 0, 0, "PKG");
                Assert.Equal(new[] { 120m, 0m }, package.Select(item => item.PackageAmount));
                Assert.Single(hotel.LoadAllObjects<MASTER_DETAIL_PACKAGE_HEADER>(line => line.MD_RECORD_NO == 1 && line.PH_RECORD_NO == 1));
            });
        }

        [Fact]
        public void LoadsWaitingMailingMembersAndGuestFolioReservations()
        {
            Run("INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, EMAIL_ADDRESS, GENDER, PREFERRED_LANGUAGE, MC_RECORD_NO, EMAIL_INVOICE_AUTOMATICALLY, RECEIVE_MARKETING_EMAIL) VALUES (5, 'Ann', 'Lee', 'ann@example.org', 2, 'FR', 0, 0, 1);" +
                "INSERT INTO MAILING_REPLICATION (RECORD_NO, CONTACT_CODE, CONTACT_STATUS, REP_STATUS) VALUES (1, 5, 1, 1);" +
                "INSERT INTO MAILING_CONTACT_GROUPS (RECORD_NO, CONTACT_CODE, GROUP_ID) VALUES (1, 5, 7);" +
                "INSERT INTO MAILING_CONTACT_GROUPS (RECORD_NO, CONTACT_CODE, GROUP_ID) VALUES (2, 5, 9);" +
                "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, CONTACT_CODE, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES (3, 40, 1, 6, 5, '2030-01-01', '2030-01-03');" +
                "INSERT INTO GUEST_FOLIO_REPLICATION (RECORD_NO, GF_ID, MD_RECORD_NO, CONTACT_CODE, FIELD_BITMAP, REP_STATUS) VALUES (1, 0, 3, 5, 0, 1);", hotel =>
            {
                var member = hotel.LoadMailingMember().Single();
                // Gender 2 is expected as F, language FR is lowercased to fr, and the contact's
                // two group rows, 7 and 9, are joined as "7,9".
                Assert.Equal(new object[] { "ann@example.org", "F", "fr", "7,9", (short)1 }, new object[] { member.EmailAddress, member.Gender, member.LanguageCode, member.GroupList, member.ActionType });
                // A second load is expected to be empty, so the first one takes the waiting row
                // off the queue.
                Assert.Empty(hotel.LoadMailingMember());

                var reservation = hotel.LoadGuestFolioReservation().Single();
                // The reservation number is expected as master code and item number joined by a
                // dash, so 40 and 1 give "40-1". The check-out date comes from the MASTER_DETAIL
                // row.
                Assert.Equal(new object[] { (short)1, "40-1", "Ann", new DateTime(2030, 1, 3) }, new object[] { reservation.ActionType, reservation.ReservationNumber, reservation.FirstName, reservation.CheckOutDate });
                Assert.Empty(hotel.LoadGuestFolioReservation());
            });
        }

        /// <summary>SaveObject asks the entity: a valid new one is inserted with its number; one that is neither a
        /// valid insert nor a valid update is skipped when unchanged and refused when changed.</summary>
        [Theory]
        [InlineData(2, false, true)]
        [InlineData(99, false, false)]
        [InlineData(99, true, false)]
        public void SavesAnErrorOnlyWhenItsEntityValidatesIt(int sourceId, bool modified, bool saved)
        {
            Run(null, hotel =>
            {
                var error = new TALMEVAN_ERROR { SOURCE_ID = sourceId, CODE = "E1", NAME = "Interface", TEXT_MESSAGE = "down", IsModified = modified };
                // Source 2 is expected to insert one row. Source 99 stores nothing either way:
                // unchanged, it is skipped quietly, and changed, it throws a plain Exception.
                if (modified) Assert.Throws<Exception>(() => hotel.SaveObject<TALMEVAN_ERROR>(error, true));
                else hotel.SaveObject<TALMEVAN_ERROR>(error, true);
                Assert.Equal(saved ? 1 : 0, hotel.LoadAllObjects<TALMEVAN_ERROR>().Count);
            });
        }

        /// <summary>A new inventory item (keyed by its code) and a new pre-authorization rule of an interface are inserted.</summary>
        [Fact]
        public void InsertsANewInventoryItemAndAPreAuthorizationRule()
        {
            Run(null, hotel =>
            {
                hotel.SaveObject<INVENTORY>(new INVENTORY { INVENTORY_CODE = "BAR", HOTEL_DESCRIPTION_1 = "Bar" }, true);
                // The item is found again by its code, which is the key given for the insert.
                Assert.Equal("Bar", hotel.LoadAllObjects<INVENTORY>(item => item.INVENTORY_CODE == "BAR").Single().HOTEL_DESCRIPTION_1);

                var rule = new INTERFACES_PRE_AUTO_RULE { INTERFACE_NUMBER = 5, HOLD_TYPE_CODE = "H", AMOUNT = 50m };
                hotel.SaveObject<INTERFACES_PRE_AUTO_RULE>(rule, true);
                // A RECORD_NO above zero shows that the save numbered the new rule and wrote the
                // number back into the entity.
                Assert.True(rule.RECORD_NO > 0);
                Assert.Equal(5, hotel.LoadAllObjects<INTERFACES_PRE_AUTO_RULE>().Single().INTERFACE_NUMBER);
            });
        }

        /// <summary>Changing a stored receipt line keeps the line's creation date and time.</summary>
        [Fact]
        public void UpdatingAReceiptLineKeepsItsCreationStamp()
        {
            Run("INSERT INTO M_CARD_PRINT (MCP_RECORD_NO, LINE_NO, LINE, CREATED_DATE, CREATED_TIME) VALUES (1, 1, 'old', '2020-01-02', '03:04:05');", hotel =>
            {
                var line = hotel.LoadAllObjects<M_CARD_PRINT>().Single();
                line.LINE = "new";
                line.IsModified = true;
                hotel.SaveObject<M_CARD_PRINT>(line, true);

                var saved = hotel.LoadAllObjects<M_CARD_PRINT>().Single();
                // Only LINE was changed. The seeded CREATED_DATE and CREATED_TIME are compared by
                // date and by time of day, because both are read back as DateTime values.
                Assert.Equal(("new", new DateTime(2020, 1, 2), new TimeSpan(3, 4, 5)), (saved.LINE, saved.CREATED_DATE.Value.Date, saved.CREATED_TIME.Value.TimeOfDay));
            });
        }

        [Theory]
        [InlineData((short)0, true)]
        [InlineData((short)100, false)]
        public void InsertsAContactOnlyWithAKnownType(short contactType, bool valid)
        {
            Run(null, hotel =>
            {
                var contact = new CONTACT { FIRST_NAME = "Ann", LAST_NAME = "Lee", CONTACT_TYPE = contactType };
                if (!valid)
                {
                    // Type 100 is expected to be refused with a plain Exception, and the test ends
                    // there without loading anything.
                    Assert.Throws<Exception>(() => hotel.SaveObject<CONTACT>(contact, true));
                    return;
                }
                hotel.SaveObject<CONTACT>(contact, true);
                // A CONTACT_CODE above zero shows that the insert numbered the contact.
                Assert.True(contact.CONTACT_CODE > 0);
                // The contact was saved with type 0 and is expected back as 4, so the save changes
                // the type before storing it.
                Assert.Equal((short?)4, hotel.LoadAllObjects<CONTACT>(item => item.CONTACT_CODE == contact.CONTACT_CODE).Single().CONTACT_TYPE);
            });
        }
    }
}
