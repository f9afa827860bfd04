/*
 * Checks how LegacyPrintSchedule parses and validates its store and print times, and how
 * WeekdaysSetting keeps its toggled days. xUnit creates a new instance for each test, so the
 * constructor sets the invariant culture for every test and Dispose restores the saved one. Times
 * are therefore parsed and formatted the same way on any machine.
 */
using System;
using System.Globalization;
using System.Threading;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    public class LegacyPrintScheduleTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so this holds the culture from
        /// before the switch.
        /// </summary>
        private readonly CultureInfo mCulture = Thread.CurrentThread.CurrentCulture;

        public LegacyPrintScheduleTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = mCulture;
        }

        [Fact]
        public void EnteredStoreAndPrintTimesAreParsedAndShownInTheCultureFormat()
        {
            LegacyPrintSchedule schedule = new LegacyPrintSchedule();
            // The strings are set first and the TimeSpan setters are then given zero. The
            // assertions expect the parsed strings to win, so "1:30 PM" becomes 13:30 and is shown
            // back as "13:30".
            schedule.StoreTimeStartString = "1:30 PM";
            schedule.PrintTimeStartString = "6:05";
            schedule.StoreTimeStart = TimeSpan.Zero;
            schedule.PrintTimeStart = TimeSpan.Zero;

            Assert.Equal(new TimeSpan(13, 30, 0), schedule.StoreTimeStart);
            Assert.Equal(new TimeSpan(6, 5, 0), schedule.PrintTimeStart);
            Assert.Equal("13:30", schedule.StoreTimeStartString);
            Assert.Equal("06:05", schedule.PrintTimeStartString);

            // An unparsable string leaves the earlier time in place.
            schedule.StoreTimeStartString = "late";
            Assert.Equal(new TimeSpan(13, 30, 0), schedule.StoreTimeStart);
        }

        [Fact]
        public void StoreTimeWithoutPrintTimeIsReportedInvalid()
        {
            LegacyPrintSchedule schedule = new LegacyPrintSchedule();
            string invalid = null;
            // A store time with no print time is expected to raise InvalidScheduleTime with
            // "StoreTimeStart", while still keeping the parsed store time.
            schedule.InvalidScheduleTime += name => invalid = name;
            schedule.StoreTimeStartString = "8:00";
            schedule.StoreTimeStart = TimeSpan.Zero;

            Assert.Equal(new TimeSpan(8, 0, 0), schedule.StoreTimeStart);
            Assert.Equal("StoreTimeStart", invalid);
        }

        [Fact]
        public void WeekdayTogglesKeepTheEnabledDays()
        {
            WeekdaysSetting days = new WeekdaysSetting();
            string changed = null;
            days.PropertyChanged += (sender, e) => changed = e.PropertyName;

            days.Monday = true;
            days.Friday = false;

            // EnabledDisabledDays is indexed by the DayOfWeek value, where Sunday is 0 and Monday
            // is 1.
            Assert.True(days.EnabledDisabledDays[(int)DayOfWeek.Monday]);
            Assert.Contains(DayOfWeek.Monday, days.DaysEnabled);
            Assert.DoesNotContain(DayOfWeek.Friday, days.DaysEnabled);
            Assert.Equal("Friday", changed);
        }
    }
}
