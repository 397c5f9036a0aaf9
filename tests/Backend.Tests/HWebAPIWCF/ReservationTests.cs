/*
 * Calls the channel operations of a hosted web API on reservation test hotels. These cover OTA
 * booking and cancellation, availability and rate pushes, setup and configuration, logging, room
 * status, interface lookup, yield, and a wrong password. Each answer is parsed with the type the
 * operation returns, whether OTA XML, JSON or a plain string. The hotel's tables are then read to
 * confirm what the operation stored or, for the wrong password, that nothing was stored. Requests
 * carry the hapi/secret credentials and a protocol that selects the hotel's interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using global::Belsatra;
using global::LormeRa;
using global::Structure;
using Backend.Tests.LormeRa;
using Backend.Tests.Reservation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static global::LormeRa.Constant;
using YieldResponse = global::hAPIReservation.CommonContract.YieldResponse;

namespace Backend.Tests.HWebAPI
{
    /// <summary>The channels' operations of the web API (013's handlers), called over SOAP through the host.</summary>
    [Collection("Belsatra")]
    public class ReservationTests
    {
        [Fact]
        public void AnOtaBookingIsCreatedThenCancelled()
        {
            // The token peer's URL is stored as the READ_FILENAME of interface 39.
            using (var tokens = new TokenPeer(10))
            using (var hotel = new ReservationHotel("INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION, READ_FILENAME) VALUES (39, 39, 'hToken', '" + tokens.Url + "');"))
            using (var api = new WebApiHost())
            {
                string booking = Messages.ResNotif("CRS-1", "Book", "Reserved");
                // The booking is passed both as the bare message and inside a Talmevan envelope.
                string rs = api.Client.CreateReservation(hotel.DataRequest(Protocol.TalmeVan), booking, Messages.TalmevanEnvelope(booking));
                Assert.True(XMLManager.ReadXML<OTAHotelResNotifRS>(rs).IsSuccess(), rs);
                // Exactly one MASTER_DETAIL row is created, for a DBL room on RACK arriving in ten
                // days.
                var reservation = hotel.Hotel.Database.LoadAllObjects<MASTER_DETAIL>().Single();
                Assert.Equal(new object[] { "DBL", DateTime.Today.AddDays(10), "RACK" }, new object[] { reservation.ROOM_TYPE, reservation.CHECK_IN_DATE, reservation.RATE_TYPE });

                // The cancellation names the booking by its UniqueID CRS-1, which ties it to the
                // reservation created above.
                string cancel = "<OTA_CancelRQ EchoToken=\"CRS-1-cancel\" Version=\"1.0\"><UniqueID Type=\"14\" ID=\"CRS-1\" /></OTA_CancelRQ>";
                rs = api.Client.CancelReservation(hotel.DataRequest(Protocol.TalmeVan), cancel, Messages.TalmevanEnvelope(cancel));
                Assert.True(XMLManager.ReadXML<OTACancelRS>(rs).IsSuccess(), rs);
                // The same single row remains, now typed Cancelled.
                Assert.Equal((short?)ReservationType.Cancelled, hotel.Hotel.Database.LoadAllObjects<MASTER_DETAIL>().Single().RESERVATION_TYPE);
            }
        }

        [Fact]
        public void TheAvailabilityAndRatePushesComeFromTheRoomsAndRates()
        {
            using (var hotel = PushTests.Hotel())
            using (var api = new WebApiHost())
            {
                var availability = XDocument.Parse(api.Client.GetOTAHotelInvCountNotifRQ(PushTests.Request(hotel, Protocol.RexCMP)));
                // The InvCount counts and the base rates are compared in document order, four
                // each.
                Assert.Equal(new[] { "2", "1", "0", "2" }, availability.Descendants("InvCount").Select(c => (string)c.Attribute("Count")));
                var prices = XDocument.Parse(api.Client.GetOTAHotelRateAmountNotifRQ(PushTests.Request(hotel, Protocol.Weskit)));
                Assert.Equal(new[] { "100.00", "120.00", "0.00", "0.00" }, prices.Descendants("BaseByGuestAmt").Select(a => (string)a.Attribute("AmountBeforeTax")));
            }
        }

        [Fact]
        public void TheSetupAndTheConfigurationNameTheHotel()
        {
            using (var hotel = new ReservationHotel())
            using (var api = new WebApiHost())
            {
                // The setup names only BrisaVel as supported, and the hotel comes back with
                // interface 37 as its one interface.
                var setup = XMLManager.ReadXML<SetupResponse>(api.Client.GetSetupResponse(XMLManager.WriteXML(
                    new global::Structure.SetupRequest("hapi", "secret", new List<SupportedProtocol> { new SupportedProtocol(Protocol.BrisaVel, "Brisavel") })))).Hotels.Single();
                Assert.Equal(new object[] { hotel.HotelNo, "Hotel Resa", "37 Brisavel" },
                             new object[] { setup.HotelNo, setup.HotelSetup.HotelName, string.Join(",", setup.Interfaces.Select(i => i.InterfaceNumber + " " + i.Description)) });
                // ReadConfiguration takes no request, yet it gives the same hotel.
                var configuration = XMLManager.ReadXML<SetupResponse>(api.Client.ReadConfiguration()).Hotels.Single();
                Assert.Equal(new object[] { hotel.HotelNo, "Hotel Resa" }, new object[] { configuration.HotelNo, configuration.HotelSetup.HotelName });
            }
        }

        [Fact]
        public void ALogRequestIsKeptAndTheInterfaceLogGivesItBack()
        {
            using (var hotel = new ReservationHotel())
            using (var api = new WebApiHost())
            {
                // The request also carries an UpdateDb table, which must be stored as one
                // REP_DETAIL row named availability.
                string request = XMLManager.WriteXML(new global::Structure.LogRequest("hapi", "secret", XmlLogType.Send, "E-1", true, new global::Structure.Hotel(hotel.HotelNo, new Interface(Protocol.TalmeVan)),
                    new global::Structure.Log("Availability sent for 2 rooms"), new UpdateDb(new List<Table> { new Table(TableName.REP_DETAIL, "availability", "2030-01-02 03:04:05") })));
                Assert.Empty(XMLManager.ReadXML<LogResponse>(api.Client.LogRequest(request, "<OTA_HotelInvCountNotifRQ />")).Errors);
                Assert.Equal("availability", hotel.Hotel.Database.LoadAllObjects<REP_DETAIL>().Single().TABLE_NAME);

                // The interface log request is built by hand as XML, while its answer is JSON.
                string logRequest = "<InterfaceLogRequest><Username>hapi</Username><Password>secret</Password><HotelNo>" + hotel.HotelNo + "</HotelNo>" +
                                    "<Interface><Protocol>" + (int)Protocol.TalmeVan + "</Protocol></Interface></InterfaceLogRequest>";
                var log = JsonConvert.DeserializeObject<InterfaceLogResponse>(api.Client.GetInterfaceLogResponse(logRequest));
                Assert.Contains(log.Lines, line => line.EndsWith("] Availability sent for 2 rooms"));
            }
        }

        [Fact]
        public void RoomcheckingSetsTheRoomsStatus()
        {
            using (var hotel = new ReservationHotel())
            using (var api = new WebApiHost())
            {
                string answer = api.Client.RoomcheckingRequest(hotel.DataRequest(Protocol.Roomchecking),
                    "<HousekeepingRQ EchoToken=\"H-1\" TimeStamp=\"2030-01-01T08:00:00\" Version=\"1985\"><POS><Source><RequestorID ID=\"Roomchecking\" /></Source></POS><Rooms><Room ID=\"101\" Status=\"2\" /></Rooms></HousekeepingRQ>");
                Assert.True(XMLManager.ReadXML<RoomcheckingHousekeepingRS>(answer).IsSuccess(), answer);
                // The room's stored status is the Status attribute sent for room 101.
                Assert.Equal((short?)2, hotel.Hotel.Database.LoadAllObjects<ROOM>().Single(r => r.ROOM_NUMBER == "101").ROOM_STATUS);
            }
        }

        [Fact]
        public void GetInterfaceGivesTheInterfaceOfTheProtocol()
        {
            using (var hotel = new ReservationHotel())
            using (var api = new WebApiHost())
            {
                string json = api.Client.GetInterface(hotel.DataRequest(Protocol.BrisaVel), (int)Protocol.BrisaVel);
                // Errors come back as a JSON object beginning with "error", so this check shows
                // the error text before parsing.
                Assert.False(json.StartsWith("{\"error"), json);
                var row = JObject.Parse(json);
                Assert.Equal(new object[] { 37, "Brisavel", 5 }, new object[] { (int)row["INTERFACE_NUMBER"], (string)row["DESCRIPTION"], (int)row["DESK_FOLIO_CODE"] });
            }
        }

        [Fact]
        public void ComputeYieldGivesEachDaysFiguresAndPrices()
        {
            using (var hotel = new ReservationHotel())
            using (var api = new WebApiHost())
            {
                var days = JsonConvert.DeserializeObject<List<YieldResponse>>(api.Client.ComputeYield(hotel.DataRequest(Protocol.TalmeVan), YieldTests.Request("RACK")));
                // Two days are expected, each with 2 DBL rooms at 100 for one adult and 120 for
                // two.
                Assert.Equal(new[] { "DBL 2 100 120", "DBL 2 100 120" }, days.Select(d => d.RoomType + " " + d.TotalRooms + " " + d.Adults1base + " " + d.Adults2base));
            }
        }

        /// <summary>
        /// A data request with a wrong password gets the answer the operation builds for an error, changes nothing, and the
        /// service goes on answering.
        /// </summary>
        [Fact]
        public void AWrongPasswordGetsTheErrorAnswerAndTheServiceGoesOn()
        {
            using (var hotel = new ReservationHotel())
            using (var api = new WebApiHost())
            {
                string booking = Messages.ResNotif("CRS-1", "Book", "Reserved");
                // A reservation refused for a wrong password is answered with an empty string and
                // stores no row.
                Assert.Equal(string.Empty, api.Client.CreateReservation(hotel.DataRequest(Protocol.TalmeVan, "wrong"), booking, Messages.TalmevanEnvelope(booking)));
                Assert.Empty(hotel.Hotel.Database.LoadAllObjects<MASTER_DETAIL>());
                // GetInterface answers a wrong password with the authentication error message as
                // JSON, and the right password still works right afterwards.
                Assert.StartsWith("{\"error\": \"" + global::CommonDatabase.DictionaryMessages.GetMessage(global::CommonDatabase.DictionaryMessages.ErrorMessageId.PMSErrorAuthentication),
                                  api.Client.GetInterface(hotel.DataRequest(Protocol.BrisaVel, "wrong"), (int)Protocol.BrisaVel));
                Assert.Equal("Brisavel", (string)JObject.Parse(api.Client.GetInterface(hotel.DataRequest(Protocol.BrisaVel), (int)Protocol.BrisaVel))["DESCRIPTION"]);
            }
        }
    }
}
