/*
 * Seeds a mailing hotel's database with SQL, calls the mailing handlers directly, and checks both
 * the text each returns and the rows left behind. Group lists go through MailingGroupHandler and
 * then the default-group check. Waiting members come out of MailingMemberRequest as XML, and
 * member answers go into MAILING_REPLICATION through MailingMemberResponse. In the cases shown, a
 * handler returns "OK" when it stores something and "" when it refuses, and a refusal leaves the
 * tables as they were.
 */
using System.Collections.Generic;
using System.Linq;
using global::Belsatra;
using global::CommonDatabase;
using global::LormeRa;
using global::MailingGroupDatabase;
using global::MailingMemberContract;
using global::Structure;
using Backend.Tests.HAPIGuestFolio;
using Xunit;
using static global::LormeRa.Constant;
using MailingGroupHandler = global::MailingGroup.MailingGroup;

namespace Backend.Tests.Mailing
{
    /// <summary>
    /// The mailing service's jobs through the handlers as 014 calls them, on a hotel whose mailing interface writes
    /// with desk folio code 9 and confirms members at the address in WRITE_FILENAME. In the Belsatra collection: the
    /// hotel model keeps its contexts in static caches.
    /// </summary>
    [Collection("Belsatra")]
    public class MailingTests
    {
        /// <summary>
        /// Group 1 is the public English default. Group 2 is a private French group that any list
        /// leaving it out deletes.
        /// </summary>
        internal const string Groups =
            "INSERT INTO MAILING_GROUPS (ID, TITLE, IS_PUBLIC, LANGUAGE_CODE, MEMBERS_COUNT, MAILINGS_COUNT, IS_DEFAULT) VALUES (1, 'News', 1, 'en', 4, 1, 1);" +
            "INSERT INTO MAILING_GROUPS (ID, TITLE, IS_PUBLIC, LANGUAGE_CODE, MEMBERS_COUNT, MAILINGS_COUNT, IS_DEFAULT) VALUES (2, 'Old', 0, 'fr', 0, 0, 0);";

        /// <summary>
        /// Ann, contact 5, is female, French, in groups 1 and 3, with CONTACT_STATUS 2. Bob,
        /// contact 6, has no gender and CONTACT_STATUS 1. Both replication rows start at REP_STATUS
        /// 1.
        /// </summary>
        internal const string Members =
            "INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, EMAIL_ADDRESS, GENDER, PREFERRED_LANGUAGE, POSTAL_CODE, MC_RECORD_NO, EMAIL_INVOICE_AUTOMATICALLY, RECEIVE_MARKETING_EMAIL) VALUES (5, 'Ann', 'Lee', 'ann@example.com', 2, 'FR', 'H1S 0B1', 0, 0, 1);" +
            "INSERT INTO CONTACTS (CONTACT_CODE, FIRST_NAME, LAST_NAME, EMAIL_ADDRESS, PREFERRED_LANGUAGE, MC_RECORD_NO, EMAIL_INVOICE_AUTOMATICALLY, RECEIVE_MARKETING_EMAIL) VALUES (6, 'Bob', 'Roy', 'bob@example.com', 'EN', 0, 0, 1);" +
            "INSERT INTO MAILING_CONTACT_GROUPS (RECORD_NO, CONTACT_CODE, GROUP_ID) VALUES (1, 5, 1);" +
            "INSERT INTO MAILING_CONTACT_GROUPS (RECORD_NO, CONTACT_CODE, GROUP_ID) VALUES (2, 5, 3);" +
            "INSERT INTO MAILING_REPLICATION (RECORD_NO, CONTACT_CODE, CONTACT_STATUS, REP_STATUS) VALUES (1, 5, 2, 1);" +
            "INSERT INTO MAILING_REPLICATION (RECORD_NO, CONTACT_CODE, CONTACT_STATUS, REP_STATUS) VALUES (2, 6, 1, 1);";

        /// <summary>
        /// The second and third arguments add columns and matching values to the hotel's interface
        /// row, hence their leading commas.
        /// </summary>
        internal static ChannelHotel Hotel(string sql) => new ChannelHotel(Protocol.Mailing, ", DESK_FOLIO_CODE, WRITE_FILENAME", ", 9, 'https://hotel.example/confirm'", sql);

        /// <summary>
        /// The groups are wrapped in MailingGroups with a fixed timestamp before being written as
        /// XML.
        /// </summary>
        static string GroupList(params global::Structure.MailingGroup[] groups) => XMLManager.WriteXML(new MailingGroups(groups.ToList(), "2024-02-01T10:00:00Z"));

        static string Answer(ChannelHotel hotel, params global::Structure.MailingGroup[] groups) =>
            new MailingGroupHandler(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).GetMailingGroupResponse(hotel.DataRequest(), GroupList(groups));

        [Fact]
        public void TheGroupListIsInsertedUpdatedAndDeleted()
        {
            using (var hotel = Hotel(Groups))
            {
                // Group 1 is updated in place, group 2 is missing from the list and is deleted,
                // and group 3 is new.
                Assert.Equal("OK", Answer(hotel, new global::Structure.MailingGroup(1, "Newsletter", ConstantMailing.Language.EN, true, 10, 3),
                    new global::Structure.MailingGroup(3, "Offres", ConstantMailing.Language.FR, false, 0, 0)));

                var groups = hotel.Database.LoadAllObjects<MAILING_GROUP>(null, g => g.ID);
                Assert.Equal(new[] { 1, 3 }, groups.Select(g => g.ID));
                // EN is stored as "en" and true as 1. Desk folio code 9 goes to UPDATE_BY on the
                // updated row and to CREATED_BY on the inserted one. IS_DEFAULT stays 1, so the
                // default check still passes.
                Assert.Equal(new object[] { "Newsletter", (short?)1, "en", 10, 3, (short?)1, 9 },
                    new object[] { groups[0].TITLE, groups[0].IS_PUBLIC, groups[0].LANGUAGE_CODE, groups[0].MEMBERS_COUNT, groups[0].MAILINGS_COUNT, groups[0].IS_DEFAULT, groups[0].UPDATE_BY });
                Assert.Equal(new object[] { "Offres", (short?)0, "fr", 9 }, new object[] { groups[1].TITLE, groups[1].IS_PUBLIC, groups[1].LANGUAGE_CODE, groups[1].CREATED_BY });
                Assert.True(DefaultGroupIsOK(hotel));
            }
        }

        /// <summary>A list without the default group still deletes it, and the check finds the default missing;
        /// a list that is not XML, or with a group in a language the hotel does not know, changes nothing.</summary>
        [Fact]
        public void TheDefaultGroupAndTheLanguageAreChecked()
        {
            using (var hotel = Hotel(Groups))
            {
                // An unclosed root element is not XML: the handler answers empty and both seeded
                // groups remain.
                Assert.Equal("", new MailingGroupHandler(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).GetMailingGroupResponse(hotel.DataRequest(), "<hMailingGroup>"));
                Assert.Equal(2, hotel.Database.LoadAllObjects<MAILING_GROUP>().Count);

                var offers = new global::Structure.MailingGroup(4, "Offers", ConstantMailing.Language.EN, false, 0, 0);
                // Leaving out group 1, the default, deletes it too. The list still succeeds, and
                // only the check after it reports the loss.
                Assert.Equal("OK", Answer(hotel, new global::Structure.MailingGroup(2, "Old", ConstantMailing.Language.FR, false, 0, 0), offers));
                Assert.Equal(new[] { 2, 4 }, hotel.Database.LoadAllObjects<MAILING_GROUP>(null, g => g.ID).Select(g => g.ID));
                Assert.False(DefaultGroupIsOK(hotel));

                // A language the hotel does not know refuses the whole list, so group 2, which
                // this list leaves out, is not deleted.
                offers._OnlyForXmlLanguage = "de";
                Assert.Equal("", Answer(hotel, offers));
                Assert.Equal(new[] { 2, 4 }, hotel.Database.LoadAllObjects<MAILING_GROUP>(null, g => g.ID).Select(g => g.ID));
            }
        }

        /// <summary>The check after each list, whose failure is logged as an error.</summary>
        static bool DefaultGroupIsOK(ChannelHotel hotel) =>
            new MailingGroupItem(hotel.LogManager, hotel.Database, new InformationContractLog(hotel.Database, null, null)).DoesDefaultMailingGroupIsOK();

        [Fact]
        public void TheWaitingMembersAreAnswered()
        {
            using (var hotel = Hotel(Members))
            {
                string xml = new MailingMemberRequest(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).GetMailingMemberRequestResponse(hotel.DataRequest());
                var members = XMLManager.ReadXML<MailingMembers>(xml).Members;
                // Members come out in record order, one for each seeded replication row.
                Assert.Equal(new[] { "1", "2" }, members.Select(m => m.RecordNo));
                // A member to confirm gets the hotel's confirmation address.
                Assert.Equal(new object[] { "ann@example.com", "Ann", "Lee", "F", "fr", "H1S 0B1", "1,3", ConstantMailing.ActionType.Confirm, "https://hotel.example/confirm" },
                    new object[] { members[0].Email, members[0].FirstName, members[0].LastName, members[0]._OnlyForXmlGender, members[0]._OnlyForXmlLanguage, members[0].PostalCode, members[0]._OnlyForXmlGroups, members[0].ActionType, members[0].ConfirmUrl });
                // With this data, CONTACT_STATUS 2 gave Ann a Confirm action with the address and
                // 1 gave Bob Created without one. Gender 2 became F, FR became fr, and her group
                // links became 1,3.
                Assert.Equal(new object[] { "bob@example.com", ConstantMailing.ActionType.Created, null }, new object[] { members[1].Email, members[1].ActionType, members[1].ConfirmUrl });

                // Answered once: no longer waiting.
                xml = new MailingMemberRequest(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).GetMailingMemberRequestResponse(hotel.DataRequest());
                Assert.Empty(XMLManager.ReadXML<MailingMembers>(xml).Members);
            }
        }

        /// <summary>
        /// Builds one member answer with a fixed Id, plus the log entry for the replication row it
        /// names.
        /// </summary>
        static string Response(ChannelHotel hotel, string recordNo, string email, int action) =>
            new MailingMemberResponse(hotel.Database, hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).GetMailingMemberResponse(hotel.DataRequest(),
                "<Member><RecordNo>" + recordNo + "</RecordNo><Id>8812</Id><Email>" + email + "</Email><ActionType>" + action + "</ActionType></Member>",
                ChannelHotel.LogRequest("MAILING_REPLICATION", recordNo));

        [Fact]
        public void AMemberResponseIsStored()
        {
            using (var hotel = Hotel(Members))
            {
                Assert.Equal("OK", Response(hotel, "1", "ann@example.com", 2));
                // Action 2 on record 1 is stored as that row's REP_STATUS, and record 2 keeps its
                // 1.
                Assert.Equal(new short?[] { 2, 1 }, hotel.Database.LoadAllObjects<MAILING_REPLICATION>(null, r => r.RECORD_NO).Select(r => r.REP_STATUS));
                // A deleted member's replication row goes.
                Assert.Equal("OK", Response(hotel, "2", "bob@example.com", 4));
                Assert.Equal(new[] { 1 }, hotel.Database.LoadAllObjects<MAILING_REPLICATION>().Select(r => r.RECORD_NO));
            }
        }

        /// <summary>A response is refused ("" back) without an e-mail, with an action that is not an answer (an
        /// unsubscription), or for a replication row that does not stand.</summary>
        [Theory]
        [InlineData("1", "", 1)]
        [InlineData("1", "ann@example.com", 0)]
        [InlineData("9", "ann@example.com", 1)]
        public void AMemberResponseIsRefusedWhenItCannotBeStored(string recordNo, string email, int action)
        {
            using (var hotel = Hotel(Members))
            {
                // Every case leaves both seeded rows at REP_STATUS 1, so a refusal writes nothing.
                Assert.Equal("", Response(hotel, recordNo, email, action));
                Assert.Equal(new short?[] { 1, 1 }, hotel.Database.LoadAllObjects<MAILING_REPLICATION>(null, r => r.RECORD_NO).Select(r => r.REP_STATUS));
            }
        }
    }
}
