/*
 * Checks how ScheduleEventEntry names itself, which images it reports and how a list of entries
 * sorts. Before each test the constructor assigns the event name and image lists to static
 * properties, so every entry in the process reads the same three-item lists. Index 2, the last
 * item, is the case where an entry shows its time instead of a name.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    public class ScheduleEventEntryTests
    {
        public ScheduleEventEntryTests()
        {
            ScheduleEventEntry.EventNames = new List<string> { "Wake", "Sleep", "Custom" };
            ScheduleEventEntry.EventImages = new List<string> { "wake.png", "sleep.png", "custom.png" };
        }

        [Fact]
        public void EntryIsNamedAfterItsEventOrItsTimeForTheLastEvent()
        {
            DateTime time = new DateTime(2020, 1, 1, 7, 30, 0);
            ScheduleEventEntry sleep = new ScheduleEventEntry { EventIndex = 1, EventTime = time };
            ScheduleEventEntry custom = new ScheduleEventEntry { EventIndex = 2, EventTime = time };

            Assert.Equal("Sleep", sleep.ToString());
            Assert.Equal("sleep.png", sleep.UpImageName);
            Assert.Equal(time.ToShortTimeString(), custom.ToString());
            Assert.Null(custom.DisabledImageName);
        }

        [Fact]
        public void EntriesSortByTimeOfDayThenEvent()
        {
            // Sorting uses only the time of day, whatever the year and day. Both 6:00 entries come
            // before the 20:00 one, and between those two, event index 0 comes before 1.
            ScheduleEventEntry late = new ScheduleEventEntry { EventIndex = 0, EventTime = new DateTime(2020, 1, 1, 20, 0, 0) };
            ScheduleEventEntry early = new ScheduleEventEntry { EventIndex = 1, EventTime = new DateTime(2021, 5, 5, 6, 0, 0) };
            ScheduleEventEntry earlyWake = new ScheduleEventEntry { EventIndex = 0, EventTime = new DateTime(2019, 3, 3, 6, 0, 0) };
            List<ScheduleEventEntry> entries = new List<ScheduleEventEntry> { late, early, earlyWake };

            entries.Sort();

            Assert.Equal(new[] { earlyWake, early, late }, entries);
        }
    }
}
