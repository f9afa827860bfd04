/*
 * Keeps which days of the week are enabled, in two forms: a seven-slot array indexed by DayOfWeek
 * and a list of the enabled days. The per-day properties and SetDay keep both forms in step.
 * SetDay raises PropertyChanged with the day's name, which matches its property name, except while
 * mInitializing is set, so a bulk load can set days silently.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class WeekdaysSetting : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Indexed by (int)DayOfWeek, Sunday 0 to Saturday 6. The seven properties read and write
        /// through it.
        /// </summary>
        bool[] mWeekdayEnableDisableList = new bool[7];
        /// <summary>
        /// While true, SetDay changes days without raising PropertyChanged.
        /// </summary>
        internal bool mInitializing;
        /// <summary>
        /// Built lazily by DaysEnabled, then kept in step by SetDay.
        /// </summary>
        List<DayOfWeek> mDaysEnabled;
        #endregion

        #region Public Members
        public bool Sunday
        {
            get { return mWeekdayEnableDisableList[(int)DayOfWeek.Sunday]; }
            // Each setter goes through SetDay, so the array, the list and the notification stay
            // consistent.
            set { SetDay(DayOfWeek.Sunday, value); }
        }
        public bool Monday
        {
            get { return mWeekdayEnableDisableList[(int)DayOfWeek.Monday]; }
            set { SetDay(DayOfWeek.Monday, value); }
        }
        public bool Tuesday
        {
            get { return mWeekdayEnableDisableList[(int)DayOfWeek.Tuesday]; }
            set { SetDay(DayOfWeek.Tuesday, value); }
        }
        public bool Wednesday
        {
            get { return mWeekdayEnableDisableList[(int)DayOfWeek.Wednesday]; }
            set { SetDay(DayOfWeek.Wednesday, value); }
        }
        public bool Thursday
        {
            get { return mWeekdayEnableDisableList[(int)DayOfWeek.Thursday]; }
            set { SetDay(DayOfWeek.Thursday, value); }
        }
        public bool Friday
        {
            get { return mWeekdayEnableDisableList[(int)DayOfWeek.Friday]; }
            set { SetDay(DayOfWeek.Friday, value); }
        }
        public bool Saturday
        {
            get { return mWeekdayEnableDisableList[(int)DayOfWeek.Saturday]; }
            set { SetDay(DayOfWeek.Saturday, value); }
        }
        #endregion

        #region Constructors
        public WeekdaysSetting()
        {
        }
        #endregion

        #region Event Delegates
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion


        #region Internal Members
        internal static DayOfWeek[] sWeekdaystList = new DayOfWeek[] { DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday,
            DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday};

        internal List<DayOfWeek> DaysEnabled
        {
            get
            {
                // Built once, in Sunday-to-Saturday order, from the array as it stands at first
                // access; after that SetDay appends, so later order follows the order in which
                // days are enabled.
                if (mDaysEnabled == null)
                {
                    mDaysEnabled = new List<DayOfWeek>();
                    foreach (DayOfWeek day in sWeekdaystList)
                    {
                        if (mWeekdayEnableDisableList[(int)day])
                        {
                            mDaysEnabled.Add(day);
                        }
                    }
                }
                return mDaysEnabled;
            }
        }

        /// <summary>
        /// Returns the live array, not a copy. Writes through it change the day properties but not
        /// DaysEnabled.
        /// </summary>
        internal bool[] EnabledDisabledDays
        {
            get { return mWeekdayEnableDisableList; }
        }

        internal bool IsInitializing
        {
            get { return mInitializing; }
        }
        #endregion

        /// <summary>
        /// Enables or disables a day: kept in the enabled/disabled list and in DaysEnabled, then notified.
        /// </summary>
        internal void SetDay(DayOfWeek day, bool enabled)
        {
            // The array is set before DaysEnabled is read, so a list built lazily here already
            // holds the day. Example: SetDay(Friday, true) first builds [Friday] and skips the
            // add; SetDay(Monday, true) then gives [Friday, Monday].
            mWeekdayEnableDisableList[(int)day] = enabled;
            if (enabled && !DaysEnabled.Contains(day))
            {
                DaysEnabled.Add(day);
            }
            else if (!enabled)
            {
                DaysEnabled.Remove(day);
            }
            // The event name is the day's name, for example "Monday", which is also the name of
            // that day's property.
            if (!mInitializing)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(day.ToString()));
            }
        }

    }
}
