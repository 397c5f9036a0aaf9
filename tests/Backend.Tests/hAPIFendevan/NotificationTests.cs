/*
 * Tests the kiosk's change feed on a KioskHotel database. GetNotifications returns the
 * reservations changed since the stored time of the last call, and InsertLastNotificationDateTime
 * stores a call's ExecutedTime so that the next call starts from it. The test runs one cycle:
 * read, store, create a reservation, read again, store, then read an empty list. Each store has to
 * follow the read whose ExecutedTime it records.
 */
using System;
using System.Linq;
using System.Threading;
using hAPIFendevan.FendevanCreateReservation;
using hAPIFendevan.FendevanNotifications;
using Newtonsoft.Json;
using priviLia;
using Xunit;

namespace Backend.Tests.Fendevan
{
    /// <summary>The kiosk's notifications: the reservations changed since its last call, whose time it stores.</summary>
    [Collection("Belsatra")]
    public class NotificationTests
    {
        [Fact]
        public void NotificationsTellWhatChangedSinceTheLastCallStored()
        {
            // 100-1 was changed yesterday; the kiosk is told of guaranteed (GTD) bookings.
            using (var hotel = new KioskHotel("UPDATE MASTER_DETAIL SET UPDATE_DATE = CURRENT_DATE - 1, UPDATE_TIME = '10:00' WHERE RECORD_NO = 1;" +
                                              "INSERT INTO INTERFACE_FILTERS (RECORD_NO, FILTER_TYPE, PARENT_TYPE, PARENT_LINK, ORIGIN) VALUES (1, 1, 1, 'GTD', 5);"))
            {
                var first = hotel.Facade<FendevanNotifications>().GetNotifications(KioskHotel.DataRequest);
                // Single() reads the one notification and also asserts that the list holds exactly
                // one entry.
                var known = first.NotificationList.Single();
                Assert.Equal("100-1", known.ReservationNumber);
                Assert.Equal("BOOKED_", known.ReservationStatus);
                Assert.True(known.IsNew);
                // The second read expects only the new reservation, so this store has to succeed
                // before that read.
                Assert.True(hotel.Facade<FendevanNotifications>().InsertLastNotificationDateTime(KioskHotel.DataRequest, first.ExecutedTime));

                // The request and the response go through JSON as the kiosk sends them; only the
                // new reservation number is kept for the check below.
                string created = JsonConvert.DeserializeObject<CreateReservationResponse>(hotel.Facade<FendevanCreateReservation>().CreateReservation(KioskHotel.DataRequest,
                    JsonConvert.SerializeObject(new CreateReservationRequest { LastName = "Roy", StartDate = DateTime.Today, NumberOfNights = 1, NumberOfAdults = 1, RoomType = "DBL" }))).ReservationNumber;
                Thread.Sleep(1100); // the time is stored to the second
                var second = hotel.Facade<FendevanNotifications>().GetNotifications(KioskHotel.DataRequest);
                var made = second.NotificationList.Single();
                Assert.Equal(created, made.ReservationNumber);
                Assert.True(made.IsNew);
                Assert.Equal("Roy", made.LastName);
                Assert.True(hotel.Facade<FendevanNotifications>().InsertLastNotificationDateTime(KioskHotel.DataRequest, second.ExecutedTime));

                // After the second store there are no changes left, so the list is empty rather
                // than null.
                Assert.Empty(hotel.Facade<FendevanNotifications>().GetNotifications(KioskHotel.DataRequest).NotificationList);
            }
        }
    }
}
