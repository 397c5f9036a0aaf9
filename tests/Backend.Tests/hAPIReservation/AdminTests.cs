/*
 * Drives the web API's admin entry points against a ReservationHotel: the setup request, the
 * configuration read, the log request and the interface log. Each test builds its request as XML,
 * either from the Structure types or by hand. It calls the handler with the hotel's database, log
 * manager, file, registry and connection string, and reads the answer back with XMLManager or
 * Json.NET. The log test chains two calls: the log request writes the channel's message and its
 * XML file, and the interface-log request then returns that message. The XML file is polled for
 * with WaitFor rather than read at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using global::Belsatra;
using global::LormeRa;
using global::Structure;
using Newtonsoft.Json;
using Xunit;
using static global::LormeRa.Constant;
using Common = global::Configuration.Common;
using InterfaceLogRequest = global::hAPIReservation.CommonContract.InterfaceLogRequest;
using LogRequest = global::hAPIReservation.CommonContract.LogRequest;
using SetupRequest = global::hAPIReservation.CommonContract.SetupRequest;

namespace Backend.Tests.Reservation
{
    /// <summary>The web API's setup, configuration, log request and interface log, as it calls them.</summary>
    [Collection("Belsatra")]
    public class AdminTests
    {
        [Fact]
        public void TheSetupListsTheHotelsAndTheirInterfacesOfTheSupportedProtocolsAndDropsExpiredHolds()
        {
            // A temporary reservation that the web API made yesterday and never completed.
            using (var hotel = new ReservationHotel("INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, WORKSTATION, RESERVATION_DATE, RESERVATION_TIME) VALUES (1, 1, 1, 17, 'HWEBAPI', CURRENT_DATE - 1, '10:00');"))
            {
                // Only BrisaVel is named as a supported protocol, so the answer lists only that
                // hotel's interfaces of that protocol.
                string request = XMLManager.WriteXML(new global::Structure.SetupRequest("hapi", "secret", new List<SupportedProtocol> { new SupportedProtocol(Protocol.BrisaVel, "Brisavel") }));
                var answer = XMLManager.ReadXML<SetupResponse>(new SetupRequest(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry, hotel.ConnectionString).GetSetupResponse(request));
                var setup = answer.Hotels.Single();
                // Each interface is joined as "number description", so a second interface would
                // add a comma-separated entry and fail the match.
                Assert.Equal(new object[] { hotel.HotelNo, "Hotel Resa", DateTime.Today, "37 Brisavel" },
                             new object[] { setup.HotelNo, setup.HotelSetup.HotelName, setup.HotelSetup.AuditDate, string.Join(",", setup.Interfaces.Select(i => i.InterfaceNumber + " " + i.Description)) });
                // Answering the setup request also deletes the HWEBAPI hold dated yesterday, which
                // leaves MASTER_DETAIL empty.
                Assert.Empty(hotel.Hotel.Database.LoadAllObjects<MASTER_DETAIL>());
            }
        }

        [Fact]
        public void TheConfigurationGivesEachHotelsNameAndAuditDate()
        {
            using (var hotel = new ReservationHotel("UPDATE CONFIGURATION SET AUDIT_DATE = '2030-04-05';"))
            {
                // ReadConfiguration takes no request and returns the same SetupResponse shape.
                var answer = XMLManager.ReadXML<SetupResponse>(new Common(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry, hotel.ConnectionString).ReadConfiguration());
                var setup = answer.Hotels.Single();
                // The audit date comes from the CONFIGURATION row the fixture updated.
                Assert.Equal(new object[] { hotel.HotelNo, "Hotel Resa", new DateTime(2030, 4, 5) }, new object[] { setup.HotelNo, setup.HotelSetup.HotelName, setup.HotelSetup.AuditDate });
            }
        }

        /// <summary>
        /// A channel's log request keeps the XML it sent and its message, and marks what it has sent (REP_SETUP and
        /// REP_BOOKING_RULES_SETUP sent, REP_DETAILS the last update); the interface log then gives that message.
        /// </summary>
        [Fact]
        public void ALogRequestStoresTheChannelsLogAndTheInterfaceLogGivesItsLines()
        {
            using (var hotel = new ReservationHotel("INSERT INTO REP_SETUP (RECORD_NO, ORIGIN, REP_STATUS) VALUES (5, 1, 1);" +
                                                    "INSERT INTO REP_BOOKING_RULES_SETUP (RECORD_NO, ORIGIN, REP_STATUS) VALUES (6, 1, 1);"))
            {
                // REP_SETUP names its row 5, while REP_BOOKING_RULE_SETUP is given an empty value,
                // yet the check below expects its row 6 marked as well. The REP_DETAIL entry
                // carries a table name and a timestamp.
                string request = XMLManager.WriteXML(new global::Structure.LogRequest("hapi", "secret", XmlLogType.Send, "E-1", true, new global::Structure.Hotel(hotel.HotelNo, new Interface(Protocol.TalmeVan)),
                    new global::Structure.Log("Availability sent for 3 rooms"),
                    new UpdateDb(new List<Table> { new Table(TableName.REP_SETUP, "5"), new Table(TableName.REP_BOOKING_RULE_SETUP, string.Empty), new Table(TableName.REP_DETAIL, "availability", "2030-01-02 03:04:05") })));
                // The second argument is the raw message the channel sent; it is the content of
                // the file checked below.
                string answer = new LogRequest(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry, hotel.ConnectionString).GetLogResponse(request, "<OTA_HotelInvCountNotifRQ />");
                Assert.Empty(XMLManager.ReadXML<LogResponse>(answer).Errors);

                var db = hotel.Hotel.Database;
                // Both rows go from REP_STATUS 1 to 2.
                Assert.Equal(new short?[] { 2, 2 }, new[] { db.LoadAllObjects<REP_SETUP>().Single().REP_STATUS, db.LoadAllObjects<REP_BOOKING_RULES_SETUP>().Single().REP_STATUS });
                var detail = db.LoadAllObjects<REP_DETAIL>().Single();
                // The timestamp "2030-01-02 03:04:05" is split into LAST_UPDATE_DATE and
                // LAST_UPDATE_TIME, with ORIGIN 1.
                Assert.Equal(new object[] { 1, "availability", new DateTime(2030, 1, 2), new System.TimeSpan(3, 4, 5) },
                             new object[] { detail.ORIGIN, detail.TABLE_NAME, detail.LAST_UPDATE_DATE, detail.LAST_UPDATE_TIME.Value.TimeOfDay });
                // The file name starts with the log's id and type, which is what the pattern below
                // matches.
                string sent = Path.Combine(hotel.Logs, "Xml", "Interface", Protocol.TalmeVan.ToString(), "19", XmlLogType.Send.ToString());
                // The file appears only after a delay, so the test polls for it and requires its
                // content to match exactly.
                Assert.True(WaitFor(() => Directory.Exists(sent) && Directory.GetFiles(sent, "E-1_Send_*").Any(f => File.ReadAllText(f) == "<OTA_HotelInvCountNotifRQ />")));

                // The request is written by hand, with the protocol as its integer value.
                string logRequest = "<InterfaceLogRequest><Username>hapi</Username><Password>secret</Password><HotelNo>" + hotel.HotelNo + "</HotelNo>" +
                                    "<Interface><Protocol>" + (int)Protocol.TalmeVan + "</Protocol></Interface></InterfaceLogRequest>";
                var lines = JsonConvert.DeserializeObject<InterfaceLogResponse>(new InterfaceLogRequest(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry, hotel.ConnectionString).GetInterfaceLogLine(logRequest));
                // Each line starts with a bracketed prefix that the test does not fix, so only the
                // end of the line is compared.
                Assert.Contains(lines.Lines, line => line.EndsWith("] Availability sent for 3 rooms"));
            }
        }

        /// <summary>
        /// Checks once before the first pause, then every 100 ms; returns true as soon as done()
        /// holds, or false after 20 seconds.
        /// </summary>
        static bool WaitFor(Func<bool> done)
        {
            for (var watch = System.Diagnostics.Stopwatch.StartNew(); watch.Elapsed < System.TimeSpan.FromSeconds(20); System.Threading.Thread.Sleep(100))
                if (done()) return true;
            return false;
        }
    }
}
