using System;
using Backend.Tests.Reservation;
using Xunit;
using static global::LormeRa.Constant;
namespace Backend.Tests.HWebAPI
{
    [Collection("Belsatra")]
    public class ZDebug
    {
        static string A() => System.Transactions.Transaction.Current == null ? "-" : "AMBIENT";
        [Fact]
        public void Seq()
        {
            var log = new System.Collections.Generic.List<string>();
            using (var hotel = new ReservationHotel())
            {
                var api = new WebApiHost(); log.Add("open " + A());
                api.Client.GetInterface(hotel.DataRequest(Protocol.BrisaVel), 37); log.Add("call " + A());
                api.Dispose(); log.Add("close " + A());
            }
            Assert.True(false, string.Join(" | ", log));
        }
    }
}
