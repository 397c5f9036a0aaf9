/*
 * Tests the yield computation on a ReservationHotel with one sold night.
 * CommonContract.InitContract first fills in the hotel info from a TalmeVan data request, and then
 * Yield, built on the connection string found there, answers a JSON request with a list of
 * YieldResponse, one per day. Request sets the period, the reservation kinds and the rate code.
 * The test checks the figures of days 10 and 11 for RACK, then checks that a rate code with no
 * prices gives zeros.
 */
using System.Collections.Generic;
using System.Linq;
using global::CommonDatabase;
using Newtonsoft.Json;
using Xunit;
using static global::LormeRa.Constant;
using Yield = global::hAPIReservation.CommonContract.Yield;
using YieldResponse = global::hAPIReservation.CommonContract.YieldResponse;

namespace Backend.Tests.Reservation
{
    /// <summary>
    /// The yield request as the web API answers it: the contract set up from the data request (InitContract), then Yield
    /// on the hotel's connection string, from COMPUTE_YIELD.
    /// </summary>
    [Collection("Belsatra")]
    public class YieldTests
    {
        /// <summary>
        /// With StartDate at day 10 and NumberDays 2, the answer covers days 10 and 11, and the
        /// audit date is today. Every reservation kind is included except out of service.
        /// </summary>
        internal static string Request(string rateCode) =>
            "{\"AuditDateFlag\":0,\"RateFlag\":0,\"RecomputeDataFlag\":0,\"AuditDate\":\"" + Messages.Day(0) + "\",\"StartDate\":\"" + Messages.Day(10) + "\",\"NumberDays\":2," +
            "\"RrRecordNoListString\":\"\",\"GroupingCodeListString\":\"\",\"RgRecordNo\":0,\"IndividualReservation\":1,\"GroupReservation\":1,\"AllotmentReservation\":1," +
            "\"GroupDef\":1,\"GroupTent\":1,\"Allotment\":1,\"OutOfService\":0,\"RateCode\":\"" + rateCode + "\"}";

        [Fact]
        public void AYieldRequestIsAnsweredWithTheFiguresAndPricesOfEachDay()
        {
            // Tonight's audit counted one room of rate RACK sold on day 11 (110.00), for the reservation of two adults.
            using (var hotel = new ReservationHotel(
                "INSERT INTO AVAILABILITY_DATA_LOG (AUDIT_DATE, THIS_DATE, ROOM_TYPE, RR_RECORD_NO, INDIVIDUAL_SOLD, ROOM_CHARGE) VALUES (CURRENT_DATE, CURRENT_DATE + 11, 'DBL', 1, 1, 110);" +
                "INSERT INTO MASTER_DETAIL (RECORD_NO, MASTER_CODE, ITEM_NUMBER, RESERVATION_TYPE, ROOM_TYPE, RATE_TYPE, NUMBER_ADULTS, CHECK_IN_DATE, CHECK_OUT_DATE) VALUES (1, 1, 1, 6, 'DBL', 'RACK', 2, CURRENT_DATE + 11, CURRENT_DATE + 12);" +
                "INSERT INTO MASTER_DETAIL_RATES (RECORD_NO, MASTER_CODE, ITEM_NUMBER, CHARGE, THIS_DATE) VALUES (1, 1, 1, 110, CURRENT_DATE + 11);"))
            {
                var database = hotel.Database();
                // hotelInfo and log start as null and are filled in by InitContract.
                // interfaceItem, logManager, file and registry are passed by ref, so the call can
                // replace them.
                IHotelInfo hotelInfo = null;
                InformationContractLog log = null;
                IInterfaceItem interfaceItem = new InterfaceItem(hotel.LogManager, database);
                ICommonLogManager logManager = hotel.LogManager;
                ICommonFile file = hotel.CommonFile;
                ICommonRegistry registry = hotel.CommonRegistry;
                CommonContract.InitContract(database, hotel.DataRequest(Protocol.TalmeVan), ref hotelInfo, ref interfaceItem, ref logManager, ref file, ref registry, ref log);

                // hotelInfo is only set by InitContract, so the call above has to come first or
                // this line fails on null.
                var days = JsonConvert.DeserializeObject<List<YieldResponse>>(new Yield(hotelInfo.ConnectionString).ComputeYield(Request("RACK")));
                // On day 10 nothing is sold out of the 2 rooms, so occupancy is 0. On day 11 one
                // room is sold, which gives 50 percent and a room charge of 110. 100 and 120 are
                // the RACK one-adult and two-adult bases of the loaded nights.
                Assert.Equal(new[] { "DBL 0 2 0 0 100 120 1", "DBL 1 2 50 110 100 120 1" },
                             days.Select(d => d.RoomType + " " + d.SoldCount + " " + d.TotalRooms + " " + d.OccupancyRate + " " + d.RoomCharge + " " + d.Adults1base + " " + d.Adults2base + " " + d.Availableprice));
                // On day 11, NUMBER_ADULTS gives 2 persons. The ADR is 110 for 1 sold room, or
                // 110, and the RevPar is 110 over 2 rooms, or 55.
                Assert.Equal(new object[] { 2, 110.0, 110.0, 55.0 }, new object[] { days[1].NumberPersons, days[1].IndividualRoomCharge, days[1].IndividualADR, days[1].RevPar });

                // A rate without prices those days.
                days = JsonConvert.DeserializeObject<List<YieldResponse>>(new Yield(hotelInfo.ConnectionString).ComputeYield(Request("PROMO")));
                // PROMO has no ROOM_RATES row, so each day carries zeros. The boxed types must
                // match exactly (short for Availableprice, double for Adults2base) for object
                // equality to hold.
                Assert.All(days, d => Assert.Equal(new object[] { (short)0, 0.0 }, new object[] { d.Availableprice, d.Adults2base }));
            }
        }
    }
}
