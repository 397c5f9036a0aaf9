/*
 * Each message family is written to XML by XMLManager, read back and compared with the original,
 * and a second sample of the same type must compare unequal to what came back. Another test builds
 * test objects under the runner's culture and again under th-TH, and requires the two sets to be
 * equal. A third test reads deliberately incomplete XML and checks the exact message that each
 * type's Validate throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using global::LormeRa;
using global::Structure;
using Xunit;

namespace Backend.Tests.Structure
{
    public class MessageTests
    {
        /// <summary>
        /// Packs one theory row as family label, sample and contrasting sample. Other is null where
        /// a family has only one sample, and the round-trip theory then skips its inequality check.
        /// </summary>
        static object[] Xml<T>(string family, T message, T other) => new object[] { family, message, other };

        // The CRM export definitions have no fixture: they are read from the XML that 010/020 are given.
        const string CrmXml = @"<CRMRequests><CRMDataRequests><CRMDataRequest><Code>GUESTS</Code><ShortDescription>Guests</ShortDescription>
<DataRequestParam><OutputData Distinct=""true"" MaxLine=""10""><Fields><Field Name=""NAME"" Alias=""Name"" DataType=""String"" /></Fields></OutputData>
<Filter><AND><Fields><Field Name=""ARRIVAL"" Operation=""&gt;=""><Values><Value DataType=""Date"">@AUDITDATE</Value></Values></Field></Fields>
<OR><Fields><Field Name=""COUNTRY"">FR</Field><Field Name=""COUNTRY"">CA</Field></Fields></OR></AND></Filter></DataRequestParam>
<PushInfo><Code>P1</Code><Frequency>Daily</Frequency><ExeHour>6</ExeHour><Mode>SFTP</Mode></PushInfo></CRMDataRequest></CRMDataRequests></CRMRequests>";

        /// <summary>
        /// The second value of each row fixes T for the generic theory. The CRM row is read from
        /// CrmXml, so its sample is itself the output of ReadXML.
        /// </summary>
        public static IEnumerable<object[]> Messages() => new[]
        {
            Xml("OTA reservation", OTAHotelResNotifRQ.GetOTAv2TestObject(), OTAHotelResNotifRQ.GetTalmevanTestObject()),
            Xml("OTA reservation response", OTAHotelResNotifRS.GetWarningTestObject(), OTAHotelResNotifRS.GetErrorTestObject()),
            Xml("OTA modify", OTAHotelResModifyRQ.GetTestObject(), null),
            Xml("OTA availability", OTAHotelAvailNotifRQ.GetTestObject(), null),
            Xml("OTA inventory", OTAHotelInvCountNotifRQ.GetTestObject(), OTAHotelInvCountNotifRQ.GetBrisaVelTestObject()),
            Xml("OTA rate", OTAHotelRateAmountNotifRQ.GetSuccessTestObjectV2(), OTAHotelRateAmountNotifRQ.GetErrorTestObject()),
            Xml("OTA cancel", OTACancelRQ.GetTalmevanTestObject(), OTACancelRQ.GetTransformedTestObject()),
            Xml("OTA cancel response", OTACancelRS.GetWarningTestObject(), OTACancelRS.GetSuccessTestObject()),
            Xml("OTA cancel response with echo token", new OTACancelRS("CRS-1-cancel", "2024-05-01 10:00:00", "Production", "1.000", new Pos(new Source(new RequestorId("Talmevan")))), OTACancelRS.GetSuccessTestObject()),
            Xml("OTA reservation response with echo token", new OTAHotelResNotifRS("CRS-1", "2024-05-01 10:00:00", "Production", "1.000", new Pos(new Source(new RequestorId("Talmevan")))), OTAHotelResNotifRS.GetSuccessTestObject()),
            Xml("OTA modify response with echo token", new OTAHotelResModifyRS("CRS-1", "2024-05-01 10:00:00", "Production", "1.000", new Pos(new Source(new RequestorId("Talmevan")))), OTAHotelResModifyRS.GetSuccessTestObject()),
            Xml("setup", Interface.GetTalmevan2WayTestObject(), Interface.GetBrisavelTestObject()),
            Xml("setup request", SetupRequest.GetTestObject(), null),
            Xml("config", HWebApiConfig.GetTestObject(), null),
            Xml("log", LogResponse.GetSuccessWarningTestObject(), LogResponse.GetErrorTestObject()),
            Xml("interface log", InterfaceLogRequest.GetFromStartLineForSubHotelTestObject(), InterfaceLogRequest.GetForHotelTestObject()),
            Xml("CRM", XMLManager.ReadXML<CRMRequests>(CrmXml), null),
            Xml("mailing members", MailingMembers.GetTestObject(), null),
            Xml("mailing groups", MailingGroups.GetTestObject(), null),
            Xml("mailing CyberImpact", CyberImpactMember.GetTestObject(), null),
            Xml("guest folio", GuestFolioReservations.GetTestObject(), null),
            Xml("roomchecking", RoomcheckingHousekeepingRQ.GetTestObject(), null),
            Xml("roomchecking response", RoomcheckingHousekeepingRS.GetErrorTestObject(), RoomcheckingHousekeepingRS.GetSuccessTestObject()),
        };

        [Theory]
        [MemberData(nameof(Messages))]
        public void MessageGoesOutAndComesBackEqual<T>(string family, T message, T other)
        {
            string text = XMLManager.WriteXML(message, "", true);
            T back = XMLManager.ReadXML<T>(text);
            // The failure message carries the written XML, so a mismatch shows which element did
            // not survive the trip.
            Assert.True(message.Equals(back), family + ":" + Environment.NewLine + text);
            // Comparing a different sample with the read-back copy shows that Equals looks at
            // content: an Equals that always returned true would pass the line above but fail
            // here.
            if (other != null)
                Assert.False(other.Equals(back), family);
        }

        /// <summary>The dates are written in the Gregorian calendar also where the culture has another one (th-TH writes 2013 as 2556).</summary>
        [Fact]
        public void DatesAreWrittenInTheGregorianCalendarUnderAnyCulture()
        {
            // A lambda, so the same five objects are built anew under each culture, and any date
            // text formed while building them takes the culture active at that moment.
            Func<object[]> build = () => new object[] { Interface.GetTalmevan2WayTestObject(), HotelSetup.GetTestObject(), DataRequest.GetTestObject(),
                OTAHotelRateAmountNotifRQ.GetSuccessTestObjectV2(), BrisavelRoom.GetBrisavelCreationTestObject()[0] };
            object[] expected = build(), thai;
            // CurrentCulture belongs to the test's thread, so it is saved here and must be
            // restored before the thread runs anything else.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            // The finally puts the culture back even when a build throws, so later tests on this
            // thread do not run under th-TH.
            try { thai = build(); }
            finally { CultureInfo.CurrentCulture = culture; }

            // On failure the message shows the XML of the object built under th-TH.
            for (int i = 0; i < expected.Length; i++)
                Assert.True(expected[i].Equals(thai[i]), XMLManager.WriteXML(thai[i], "", true));
        }

        /// <summary>
        /// Each row gives XML that lacks one required part, the type to read it as, and the exact
        /// text that Validate must throw.
        /// </summary>
        [Theory]
        [InlineData("<LogRequest><Password>1</Password></LogRequest>", typeof(LogRequest), "LogRequest doesn't contain a username.")]
        [InlineData("<DataRequest><Username>u</Username></DataRequest>", typeof(DataRequest), "DataRequest doesn't contain a password.")]
        [InlineData("<hWebApiConfig><UserName>u</UserName><Password>p</Password></hWebApiConfig>", typeof(HWebApiConfig), "hWebAPIConfig.xml configuration file doesn't contain an hotel declaration.")]
        [InlineData("<SetupResponse />", typeof(SetupResponse), "SetupResponse doesn't contain an hotel declaration.")]
        public void ValidateRejectsAMessageWithoutItsRequiredParts(string xml, Type type, string error)
        {
            // The type is only known at run time, so the generic ReadXML is closed over it by
            // reflection.
            object message = typeof(XMLManager).GetMethod("ReadXML").MakeGenericMethod(type).Invoke(null, new object[] { xml });
            // Invoking Validate through reflection wraps whatever it throws in a
            // TargetInvocationException, so the real exception is the inner one.
            var e = Assert.Throws<TargetInvocationException>(() => type.GetMethod("Validate").Invoke(message, null));
            Assert.Equal(error, e.InnerException.Message);
        }
    }
}
