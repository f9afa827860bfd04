/*
 * One schedule entry shown in a list box. It holds an event time, the days it applies to and an
 * index into name and image lists shared by every entry. Those static lists must be set before
 * ToString or the image getters run. The last position in each list is special: the last name is
 * replaced by the entry's own short time string, and the last image position yields no image.
 * Entries sort by time of day, then by index.
 */
using System;
using System.Collections.Generic;


namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public partial class ScheduleEventEntry : IComparable, IXVEVO.Mfp.App.Framework.IListboxImage
    {
        private DateTime mEventTime;
        private List<DayOfWeek> mEventDays;
        private static List<string> mEventNames;
        private static List<string> mEventNamesShort;
        private static List<string> mEventImages;
        private static DayOfWeek[] sSortedDaysOfWeek;
        private int mEventIndex;
        private static IXVEVO.Common.Types.Internal.ClockType mClockType;

        public int EventIndex
        {
            get 
            { 
                return this.mEventIndex; 
            }
            set
            {
                if (value == this.mEventIndex)
                    return;
                this.mEventIndex = value;
            }
        }

        private string EventName
        {
            get 
            {
                int eventIndex = this.EventIndex;
                // Example: with four names, index 3 is the last, so the entry shows its own short
                // time string, while indices 0 to 2 show the stored name.
                if (eventIndex == (ScheduleEventEntry.EventNames.Count - 1) )
                    return this.mEventTime.ToShortTimeString();
                        
                return ScheduleEventEntry.EventNames[eventIndex];
            }
        }
        #region Static Members
        public static IList<string> EventNames
        {
            get { return mEventNames; }
            // The as cast keeps only a List<string>; assigning any other IList implementation
            // stores null. The list is shared by every entry.
            set { mEventNames = value as List<string>; }
        }

        public static IList<string> EventNamesShort
        {
            get { return mEventNamesShort; }
            set { mEventNamesShort = value as List<string>; }
        }

        public static IList<string> EventImages
        {
            get { return mEventImages; }
            set { mEventImages = value as List<string>; }
        }
        #endregion

        public DateTime EventTime
        {
            get
            {
                return this.mEventTime;
            }
            set
            {
                if (this.mEventTime == value) return;

                this.mEventTime = value;
            }
        }

        public IList<DayOfWeek> EventDays
        {
            get
            {
                return this.mEventDays;
            }
            set
            {
                // Compares references, so a new list with the same days still replaces the old
                // one; a list that is not a List<DayOfWeek> is stored as null.
                if (this.mEventDays == value)
                    return;
                this.mEventDays = value as List<DayOfWeek>;
            }
        }

        /// <summary>
        /// Static, so one clock type applies to every entry at once.
        /// </summary>
        public static IXVEVO.Common.Types.Internal.ClockType EventClockType
        {
            get
            {
                return ScheduleEventEntry.mClockType;
            }
            set
            {
                ScheduleEventEntry.mClockType = value;
            }
        }

        /// <summary>
        /// name shown for the entry in the schedule list
        /// </summary>
        public override string ToString()
        {
            return this.EventName;
        }

        #region IComparable Members

        /// <summary>
        /// orders entries by the time of day of the event, then by event index
        /// </summary>
        public int CompareTo(object obj)
        {
            ScheduleEventEntry other = obj as ScheduleEventEntry;
            // A null or non-entry argument sorts this entry after it.
            if (other == null)
                return 1;
            // Only the time of day counts and the date is ignored. Example: 08:00 on any date
            // sorts before 09:30 on an earlier date, and two 08:00 entries fall back to comparing
            // their indices.
            int result = this.EventTime.TimeOfDay.CompareTo(other.EventTime.TimeOfDay);
            return result != 0 ? result : this.EventIndex.CompareTo(other.EventIndex);
        }

        #endregion

        #region IListboxImage Members

        public string DisabledImageName
        {
            get 
            {
                int eventIndex = this.EventIndex;
                // Uses the image list's own count, which need not match the names list, so the
                // time-string position and the no-image position can differ.
                if (eventIndex == (ScheduleEventEntry.mEventImages.Count - 1))  // no image for "daily at time on days of week"
                    return null; 
                
                return ScheduleEventEntry.mEventImages[eventIndex]; 
            }
        }

        public string UpImageName
        {
            // up image is always set to the same as the disabled image.  This list is never scrolled, and this
            // setup avoids the cpcontrol behavior of inverting the disabled image when you select it
            get { return this.DisabledImageName; }
        }

        #endregion
    }
}
