/*
 * Checks when a push request is due. Request builds a CRMDataRequest from XML with a 06:30 run
 * time. InsertLastExecuteTime records a push under a request code in the shared database, and
 * IsExecuteTime reports whether the request is due and returns a time through its out parameter.
 * Each case uses its own code so that its records stay apart.
 */
using System;
using System.Globalization;
using global::LormeRa;
using global::Structure;
using global::vallaRa;
using Xunit;

namespace Backend.Tests.VallaRa
{
    [Collection("vallaRa")]
    public class PushFrequencyTests
    {
        readonly CrmDatabase db;

        public PushFrequencyTests(CrmDatabase db) { this.db = db; }

        static CRMDataRequest Request(string code, string frequency) => XMLManager.ReadXML<CRMDataRequest>("<CRMDataRequest><Code>" + code +
            "</Code><PushInfo><Frequency>" + frequency + "</Frequency><ExeHour>6</ExeHour><ExeMinute>30</ExeMinute><Mode>File</Mode></PushInfo></CRMDataRequest>");

        [Fact]
        public void PushIsDueOncePerAuditDate()
        {
            var request = Request("EACH_AUDIT", "AuditDate");
            // No push is recorded for this code yet, so it is due, and the time returned falls on
            // the audit date 2024-01-31.
            Assert.True(CRMPushFrequency.IsExecuteTime(db.ConnectionString, request, out var first));
            Assert.Equal(new DateTime(2024, 1, 31), first.Date);

            // Once that push is recorded, the same audit date is no longer due, and the next time
            // given is 2024-02-01.
            CRMPushFrequency.InsertLastExecuteTime(db.ConnectionString, request.Code, first);
            Assert.False(CRMPushFrequency.IsExecuteTime(db.ConnectionString, request, out var next));
            Assert.Equal(new DateTime(2024, 2, 1), next);
        }

        [Theory]
        // The night audit of 2024-01-31 has run since the last push.
        [InlineData("AuditDate", "2024-01-30 23:00", true)]
        // A day's 06:30 has come since the last push, or not yet.
        [InlineData("Daily", "2024-01-30 23:00", true)]
        [InlineData("Daily", "now", false)]
        public void PushIsDueWhenItsTimeHasComeSinceTheLastPush(string frequency, string lastPush, bool due)
        {
            // The code is the frequency followed by the last push text, for example "Dailynow", so
            // each row of the theory writes under its own code.
            var request = Request(frequency + lastPush, frequency);
            // "now" stands for the current time, which an attribute argument cannot hold.
            CRMPushFrequency.InsertLastExecuteTime(db.ConnectionString, request.Code,
                lastPush == "now" ? DateTime.Now : DateTime.Parse(lastPush, CultureInfo.InvariantCulture));
            Assert.Equal(due, CRMPushFrequency.IsExecuteTime(db.ConnectionString, request, out var executeTime));
            // For Daily, the returned time is the day's 06:30 from ExeHour and ExeMinute.
            if (frequency == "Daily")
                Assert.Equal("06:30:00", executeTime.ToString("HH:mm:ss"));
        }
    }
}
