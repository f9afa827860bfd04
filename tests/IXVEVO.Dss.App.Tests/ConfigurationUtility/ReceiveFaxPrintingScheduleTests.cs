/*
 * Checks that a ReceiveFaxPrintingScheduleContract row is valid only once a day is chosen, and
 * that ToScheduleEvent carries its id, event type name, entered time and days. The invariant
 * culture is set for each test and restored in Dispose.
 */
using System;
using System.Globalization;
using System.Threading;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax;
using IXVEVO.Mfp.Pja;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    public class ReceiveFaxPrintingScheduleTests : IDisposable
    {
        private readonly CultureInfo mCulture = Thread.CurrentThread.CurrentCulture;

        public ReceiveFaxPrintingScheduleTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = mCulture;
        }

        [Fact]
        public void ScheduleRowNeedsADayAndSendsTheChosenTimeAndDays()
        {
            ReceiveFaxPrintingScheduleContract row = new ReceiveFaxPrintingScheduleContract("event1", ReceiveFaxScheduleEvents.Store, new TimeSpan(8, 0, 0), new DayOfWeek[0]);
            Assert.False(row.IsValid);

            row.ScheduledDays.Monday = true;
            // "17:45" replaces the 8:00 given to the constructor, as the Time assertion shows.
            row.SelectedTime = "17:45";
            ScheduleEvent scheduleEvent = row.ToScheduleEvent();

            Assert.True(row.IsValid);
            Assert.Equal("event1", scheduleEvent.EventId);
            // The event type is sent as the enum member's name, "Store".
            Assert.Equal("Store", scheduleEvent.EventType);
            Assert.Equal(new TimeSpan(17, 45, 0), scheduleEvent.Time);
            Assert.Equal(DayOfWeek.Monday, Assert.Single(scheduleEvent.Days));
        }
    }
}
