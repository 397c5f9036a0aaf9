/*
 * Pairs the time a notification run started with the notifications it produced.
 */
using System;
using System.Collections.Generic;

namespace hAPIFendevan.FendevanNotifications.Database
{
    public class FendevanNotificationResponse
    {
        public DateTime ExecutedTime { get; set; }
        public List<FendevanNotificationItem> NotificationList { get; set; }
    }
}
