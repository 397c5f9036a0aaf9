/*
 * Tests the housekeeping handler: RoomcheckingRequest.RequestResponse takes a data request for the
 * Roomchecking interface and a HousekeepingRQ, updates ROOMS.ROOM_STATUS, and returns an RS that
 * XMLManager.ReadXML reads back. Request wraps the given Room elements in a fixed envelope with
 * echo token H-1. One test mixes a valid change with four rejected rooms. The other sends a wrong
 * password and checks for an error answer with the room left unchanged.
 */
using System.Linq;
using global::Belsatra;
using global::LormeRa;
using global::Structure;
using Backend.Tests.Reservation;
using Xunit;
using static global::CommonDatabase.DictionaryMessages;
using static global::LormeRa.Constant;
using RoomcheckingRequest = global::hAPIRoomchecking.RoomcheckingRequest;

namespace Backend.Tests.Roomchecking
{
    /// <summary>Housekeeping requests from Roomchecking through RoomcheckingRequest as the web API calls it.</summary>
    [Collection("Belsatra")]
    public class RoomcheckingTests
    {
        /// <summary>
        /// The echo token H-1 set here is checked again in both answers.
        /// </summary>
        static string Request(string rooms) =>
            "<HousekeepingRQ EchoToken=\"H-1\" TimeStamp=\"2030-01-01T08:00:00\" Version=\"1985\"><POS><Source><RequestorID ID=\"Roomchecking\" /></Source></POS><Rooms>" + rooms + "</Rooms></HousekeepingRQ>";

        /// <summary>
        /// Room 101 (clean) is being cleaned; room 102 is clean already, room 999 unknown, status 7 not one Roomchecking
        /// sends and a room without id: each a warning of the answer.
        /// </summary>
        [Fact]
        public void AHousekeepingRequestSetsTheRoomsStatusAndWarnsOfTheRoomsLeftAsTheyWere()
        {
            using (var hotel = new ReservationHotel())
            {
                // Both rooms start at status 1 from ReservationHotel.Rows. Only room 101 going to
                // 2 is an actual change, and the other four Room elements are each rejected in
                // turn.
                string answer = new RoomcheckingRequest(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).RequestResponse(hotel.DataRequest(Protocol.Roomchecking),
                    Request("<Room ID=\"101\" Status=\"2\" /><Room ID=\"102\" Status=\"1\" /><Room ID=\"999\" Status=\"1\" /><Room ID=\"102\" Status=\"7\" /><Room Status=\"1\" />"));
                var rs = XMLManager.ReadXML<RoomcheckingHousekeepingRS>(answer);
                // Rejected rooms are reported as warnings, so the answer still counts as a
                // success. The raw answer is the failure message, so a failing test prints it.
                Assert.True(rs.IsSuccess(), answer);
                Assert.Equal("H-1", rs.EchoToken);
                // Warnings follow the order of the rooms: 102 already at 1, then 999 not in ROOMS,
                // then status 7, then the Room without an ID. Room 101 gives no warning.
                Assert.Equal(new[] { GetMessage(WarningMessageId.EqualRoomStatus, "1"), GetMessage(WarningMessageId.RoomMissing, "999"), GetMessage(WarningMessageId.RoomStatusInvalid, "7"), GetMessage(WarningMessageId.RoomInvalid) },
                             rs.Warnings.Select(w => w.Description));
                // Rooms are sorted by number: 101 now has status 2, and 102 keeps its 1.
                Assert.Equal(new[] { "101 2", "102 1" }, hotel.Hotel.Database.LoadAllObjects<ROOM>(null, r => r.ROOM_NUMBER).Select(r => r.ROOM_NUMBER + " " + r.ROOM_STATUS));
            }
        }

        [Fact]
        public void ARefusedRequestIsAnsweredWithTheTechnicalErrorAndChangesNothing()
        {
            using (var hotel = new ReservationHotel())
            {
                // The config written by ReservationHotel expects the password "secret", so "wrong"
                // gets the request refused.
                string answer = new RoomcheckingRequest(hotel.Database(), hotel.LogManager, hotel.CommonFile, hotel.CommonRegistry).RequestResponse(hotel.DataRequest(Protocol.Roomchecking, "wrong"),
                    Request("<Room ID=\"101\" Status=\"2\" />"));
                var rs = XMLManager.ReadXML<RoomcheckingHousekeepingRS>(answer);
                Assert.False(rs.IsSuccess());
                // Even a refused request echoes H-1, and it carries the technical error message.
                Assert.Equal(new[] { "H-1: " + GetMessage(ErrorMessageId.CantProcessRoomcheckingRequestTechnicalError) }, rs.Errors.Select(e => rs.EchoToken + ": " + e.Description));
                // Room 101 still has the status 1 that Rows gave it.
                Assert.Equal((short?)1, hotel.Hotel.Database.LoadAllObjects<ROOM>().Single(r => r.ROOM_NUMBER == "101").ROOM_STATUS);
            }
        }
    }
}
