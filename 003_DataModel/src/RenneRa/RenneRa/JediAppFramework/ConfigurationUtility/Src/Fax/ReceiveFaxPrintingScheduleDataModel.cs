using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using System.Collections.ObjectModel;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Common.System.Time;
using IXVEVO.Mfp.Pja;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using System.Windows;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Fax Printing Scheduling Data Model which stores the current data from a user callback.
    /// </summary>
    public class ReceiveFaxScheduledDays : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Indexed by (int)DayOfWeek, from 0 for Sunday to 6 for Saturday, and refreshed from the
        /// day properties by Update.
        /// </summary>
        bool[] mWeekdayEnableDisableList;
        List<string> mWeekDays;
        List<DayOfWeek> mScheduleDays;

        #endregion

        #region Internal Members
        /// <summary>
        /// Sunday to Saturday, in DayOfWeek order, so (int)day is the day's position in the arrays.
        /// </summary>
        internal static DayOfWeek[] sWeekdaystList = new DayOfWeek[] { DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday,
            DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday};

        internal bool[] EnabledDisabledDays
        {
            get { return mWeekdayEnableDisableList; }
        }
        #endregion

        #region Public Members
        /// <summary>
        /// Plain auto properties bound to the day check boxes. They raise nothing, and the lists
        /// follow them only after Update.
        /// </summary>
        public bool Sunday
        {
            get;
            set;
        }
        public bool Monday
        {
            get;
            set;
        }
        public bool Tuesday
        {
            get;
            set;
        }
        public bool Wednesday
        {
            get;
            set;
        }
        public bool Thursday
        {
            get;
            set;
        }
        public bool Friday
        {
            get;
            set;
        }
        public bool Saturday
        {
            get;
            set;
        }
        public List<DayOfWeek> ScheduleDays
        {
            get
            {
                return mScheduleDays;
            }
        }
        /// <summary>
        /// Setting WeekDays appends one more name instead of replacing the text; Update clears the
        /// names again.
        /// </summary>
        public string WeekDays
        {
            get
            {
                // For example, with Monday and Friday set this gives "Monday, Friday".
                return string.Join(", ", mWeekDays);
            }
            set
            {
                mWeekDays.Add(value);
            }
        }
        #endregion

        #region Event Delegates
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion     

        #region Constructors
        /// <summary>
        /// Creates the days of a schedule event, <paramref name="days"/> set.
        /// </summary>
        public ReceiveFaxScheduledDays(IEnumerable<DayOfWeek> days)
        {
            mWeekDays = new List<string>();
            mWeekdayEnableDisableList = new bool[sWeekdaystList.Length];
            // A day listed twice just sets its flag again. An empty sequence leaves every day
            // unset.
            foreach (DayOfWeek day in days)
            {
                mWeekdayEnableDisableList[(int)day] = true;
            }
            // The properties start from the days given; Update then fills ScheduleDays and
            // WeekDays from them.
            Sunday = mWeekdayEnableDisableList[(int)DayOfWeek.Sunday];
            Monday = mWeekdayEnableDisableList[(int)DayOfWeek.Monday];
            Tuesday = mWeekdayEnableDisableList[(int)DayOfWeek.Tuesday];
            Wednesday = mWeekdayEnableDisableList[(int)DayOfWeek.Wednesday];
            Thursday = mWeekdayEnableDisableList[(int)DayOfWeek.Thursday];
            Friday = mWeekdayEnableDisableList[(int)DayOfWeek.Friday];
            Saturday = mWeekdayEnableDisableList[(int)DayOfWeek.Saturday];
            Update();
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Takes the days set now (the day check boxes) into EnabledDisabledDays, ScheduleDays and WeekDays.
        /// </summary>
        internal void Update()
        {
            // Read in Sunday-to-Saturday order to match (int)DayOfWeek.
            bool[] days = new bool[] { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday };
            // A new list each time, so a ScheduleDays list taken earlier keeps the days it had.
            mScheduleDays = new List<DayOfWeek>();
            mWeekDays.Clear();
            foreach (DayOfWeek day in sWeekdaystList)
            {
                mWeekdayEnableDisableList[(int)day] = days[(int)day];
                if (days[(int)day])
                {
                    mScheduleDays.Add(day);
                    mWeekDays.Add(day.ToString());
                }
            }
            // Raised on every call, whether or not a day changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ScheduleDays"));
        }
        #endregion
    }

    /// <summary>
    /// Fax Printing Scheduling Data Model which stores the current data from a user callback.
    /// </summary>
    public partial class ReceiveFaxPrintingScheduleContract : INotifyPropertyChanged
    {
        #region Private Members
        /// <summary>
        /// Private Enum to store the current event type.
        /// </summary>
        ReceiveFaxScheduleEvents mScheduleEventType;
        /// <summary>
        /// Private variable to store the event time of the week.
        /// </summary>
        TimeSpan mTimeOfTheWeek;
        /// <summary>
        /// Private variable to store Schedule Days
        /// </summary>
        ReceiveFaxScheduledDays mFaxScheduleDays;
        /// <summary>
        /// Id of the event, from the event timer.
        /// </summary>
        string mEventId;
        /// <summary>
        /// A static listurning localized time.
        /// </summary>
        static ObservableCollection<string> sTimeList;
        /// <summary>
        /// The time chosen, as text. SelectedTimeOfDay parses it and falls back to the loaded time.
        /// </summary>
        string mSelectedTime;
        #endregion

        #region Public Members
        /// <summary>
        /// Every event type other than Store is described as Print.
        /// </summary>
        public string ScheduledEventDescription { get { return (ScheduledEvent == ReceiveFaxScheduleEvents.Store ? LocalizedStrings.Store : LocalizedStrings.Print); } }
        public ReceiveFaxScheduleEvents ScheduledEvent
        {
            get
            {
                return this.mScheduleEventType;
            }
            set
            {
                this.mScheduleEventType = value;
                OnPropertyChanged("ScheduledEvent");
            }
        }

        public TimeSpan Time
        {
            get
            {
                return this.mTimeOfTheWeek;
            }
            set
            {
                this.mTimeOfTheWeek = value;
                OnPropertyChanged("Time");
            }
        }

        public string SelectedTime
        {
            get
            {
                return mSelectedTime;
            }
            set
            {
                mSelectedTime = value;
                OnPropertyChanged("SelectedTime");
            }
        }

        /// <summary>
        /// Built once for all rows on the first read, in the culture current at that moment: 96
        /// entries, from midnight to 23:45 in 15-minute steps (24 × 4). A later change of culture
        /// does not rebuild it.
        /// </summary>
        public ObservableCollection<string> TimeList
        {
            get
            {
                if (sTimeList == null)
                {
                    sTimeList = new ObservableCollection<string>();
                    DateTime baseTime = new DateTime(1, 1, 1, 0, 0, 0);
                    DateTime CurrentTime = new DateTime(1, 1, 1, 0, 0, 0);
                    DateTime endTime = baseTime.AddDays(1);
                    TimeSpan CurrentIncrement = new TimeSpan(0, 15, 0);
                    while (CurrentTime < endTime)
                    {
                        sTimeList.Add(CurrentTime.ToShortTimeString());
                        CurrentTime = CurrentTime.Add(CurrentIncrement);
                    }
                }

                return sTimeList;
            }
        }

        public string EventId { get { return this.mEventId; } }
        public ReceiveFaxScheduledDays ScheduledDays { get { return this.mFaxScheduleDays; } }

        /// <summary>
        /// True so long as at least one day of the event is set.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Update runs first so that days ticked since the last refresh count. A row with
                // no day set is invalid.
                mFaxScheduleDays.Update();
                return mFaxScheduleDays.ScheduleDays.Count > 0;
            }
        }
        #endregion

        #region Event Delegates
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the schedule row of the event <paramref name="eventId"/>: <paramref name="scheduledEvent"/> at
        /// <paramref name="time"/> on <paramref name="days"/>.
        /// </summary>
        public ReceiveFaxPrintingScheduleContract(string eventId, ReceiveFaxScheduleEvents scheduledEvent, TimeSpan time, IEnumerable<DayOfWeek> days)
        {
            mEventId = eventId;
            mScheduleEventType = scheduledEvent;
            mTimeOfTheWeek = time;
            // The text starts as the loaded time in the localized time format.
            mSelectedTime = StringUtilities.ToString(time, LocalizedStrings.FormatTimeString);
            mFaxScheduleDays = new ReceiveFaxScheduledDays(days);
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// A copy of this row (its loaded values).
        /// </summary>
        internal ReceiveFaxPrintingScheduleContract Clone()
        {
            mFaxScheduleDays.Update();
            // The copy takes the time chosen and the days set now, not the values first passed to
            // the constructor.
            return new ReceiveFaxPrintingScheduleContract(mEventId, mScheduleEventType, SelectedTimeOfDay, mFaxScheduleDays.ScheduleDays);
        }

        /// <summary>
        /// The time of day chosen (SelectedTime), else the time loaded.
        /// </summary>
        internal TimeSpan SelectedTimeOfDay
        {
            get
            {
                TimeSpan time;
                // Empty or unreadable text gives the loaded time instead.
                return StringUtilities.TryParseTimeSpan(mSelectedTime, out time) ? time : mTimeOfTheWeek;
            }
        }

        /// <summary>
        /// True when <paramref name="other"/> has the same event, time and days.
        /// </summary>
        internal bool SameAs(ReceiveFaxPrintingScheduleContract other)
        {
            // Both rows are refreshed from their check boxes before they are compared. Days
            // compare in Sunday-to-Saturday order, as Update builds them; the event id is not
            // compared.
            mFaxScheduleDays.Update();
            other.mFaxScheduleDays.Update();
            return other.mScheduleEventType == mScheduleEventType && other.SelectedTimeOfDay == SelectedTimeOfDay
                && other.mFaxScheduleDays.ScheduleDays.SequenceEqual(mFaxScheduleDays.ScheduleDays);
        }

        /// <summary>
        /// The event this row stands for, to send to the device.
        /// </summary>
        internal ScheduleEvent ToScheduleEvent()
        {
            mFaxScheduleDays.Update();
            ScheduleEvent scheduleEvent = new ScheduleEvent();
            scheduleEvent.EventId = mEventId;
            scheduleEvent.EventType = mScheduleEventType.ToString();
            scheduleEvent.Time = SelectedTimeOfDay;
            // The event gets a list of its own, apart from the one this row holds.
            scheduleEvent.Days = new List<DayOfWeek>(mFaxScheduleDays.ScheduleDays);
            return scheduleEvent;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }



    /// <summary>
    /// Fax Printing Scheduling Data Model which stores the current data from a user callback.
    /// </summary>
    public class PrintingScheduleDataModel : Framework.DataModel
    {
        /// <summary>
        /// Contract which defines the properties associated with the PrintingScheduleDataModel
        /// </summary>
        public ReceiveFaxPrintingScheduleContract DataSource
        {
            get { return mCurrentDataSource; }
        }


        #region Private Members
        /// <summary>
        /// Private variable to store the current data object.
        /// </summary>
        ReceiveFaxPrintingScheduleContract mCurrentDataSource;
        /// <summary>
        /// Private variable to store data object.
        /// </summary>
        ReceiveFaxPrintingScheduleContract mLoadedDataSource;
        /// <summary>
        /// Private variable to store the data model manager.
        /// </summary>
        JediReceiveFaxPrintingScheduleDataModel mDataModelManager;
        /// <summary>
        /// Data Binding Expressions for the Sunday Checkbox, selected event and selected time.
        /// </summary>
        BindingExpression mSundayCheckBoxBindingEx, mSelectedEventBindingEx, mSelectedTimeBindingEx;
        #endregion

        #region Public Members
        private static UpdatedSource sUpdateSourceType;
        //Public property to store the data model manager
        public JediReceiveFaxPrintingScheduleDataModel Manager
        {
            get { return mDataModelManager; }
            set { mDataModelManager = value; }
        }

        /// <summary>
        /// True when the row is new or its event, time or days differ from the ones loaded.
        /// </summary>
        public override bool Dirty
        {
            // A row with no loaded copy counts as dirty. The comparison runs Update on the days of
            // both rows.
            get { return mLoadedDataSource == null || !mLoadedDataSource.SameAs(mCurrentDataSource); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the model of one schedule row, loaded with <paramref name="schedule"/>, managed by
        /// <paramref name="manager"/>.
        /// </summary>
        public PrintingScheduleDataModel(ReceiveFaxPrintingScheduleContract schedule, JediReceiveFaxPrintingScheduleDataModel manager)
        {
            mCurrentDataSource = schedule;
            // The loaded copy is taken here, from the values the row shows at construction.
            mLoadedDataSource = schedule.Clone();
            mDataModelManager = manager;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Finds in <paramref name="viewElement"/> the bindings of this row's Sunday check box, event and time and has
        /// the print schedule rules validate them.
        /// </summary>
        internal void SetupDataBinding(DependencyObject viewElement)
        {
            ViewElement = viewElement;
            mSundayCheckBoxBindingEx = ViewBindingHelper.FindBinding(viewElement, "Sunday", this, mCurrentDataSource);
            mSelectedEventBindingEx = ViewBindingHelper.FindBinding(viewElement, "ScheduledEvent", this, mCurrentDataSource);
            mSelectedTimeBindingEx = ViewBindingHelper.FindBinding(viewElement, "SelectedTime", this, mCurrentDataSource);
            // The day rules hang on the Sunday check box binding. The event and time bindings get
            // the rules that look at the other rows through the manager.
            ViewBindingHelper.AddRule(mSundayCheckBoxBindingEx, new EventDaysRule(mCurrentDataSource));
            ViewBindingHelper.AddRule(mSundayCheckBoxBindingEx, new SingleEventPerDayRule(mCurrentDataSource, mDataModelManager));
            ViewBindingHelper.AddRule(mSelectedEventBindingEx, new SingleEventPerDayRule(mCurrentDataSource, mDataModelManager));
            ViewBindingHelper.AddRule(mSelectedTimeBindingEx, new EventTimeRule(mCurrentDataSource, mDataModelManager));
        }

        #endregion
    }

    /// <summary>
    /// Fax Printing Scheduling Data Model which stores the current data from a user callback.
    /// </summary>
    public class JediReceiveFaxPrintingScheduleDataModel : ReceiveFaxPrintingScheduleDataModel
    {
        #region Private Members

        HPTrace _trace = new HPTrace(typeof(JediReceiveFaxPrintingScheduleDataModel).Name);

        /// <summary>
        /// Private variable to store a hash table of fax events.
        /// </summary>
        ObservableCollection<PrintingScheduleDataModel> mCurrentScheduleList;

        /// <summary>
        /// Current selected fax schedule record
        /// </summary>
        PrintingScheduleDataModel mSelectedSchedule;

        /// <summary>
        /// Private variable to query events which was loaded earlier.
        /// </summary>
        Dictionary<string, PrintingScheduleDataModel> mLoadedSchedulesMap;

        /// <summary>
        /// private variable to query events that are selected for modification and will be updated.
        /// </summary>
        Dictionary<string, PrintingScheduleDataModel>[] mCurrentSchedulesMap;

        /// <summary>
        /// Private Variable to store ReceiveFaxJobServiceConfiguration currently being worked on
        /// </summary>
        IReceiveFaxJobServiceConfiguration mRecieveFaxJobServiceConfiguration;

        /// <summary>
        /// Private variable to store the IReceiveFaxJobServiceConfiguration which was previously set on a device.
        /// </summary>
        IReceiveFaxJobServiceConfiguration mLoadedRecieveFaxJobServiceConfiguration;

        /// <summary>
        /// private variable to store the EventBasedSchedule.
        /// </summary>
        EventBasedSchedule mEventBasedSchedule;

        /// <summary>
        /// Settings bool for Always Print
        /// </summary>
        bool mAlwaysPrintFaxes;
        /// <summary>
        /// Settings bool for Always Store.
        /// </summary>
        bool mAlwaysStoreFaxes;
        /// <summary>
        /// Settings bool for UseSchedule.
        /// </summary>
        bool mUseFaxPrintSchedule;
        /// <summary>
        /// Settings, which suppliests the Print Mode.
        /// </summary>
        FaxPrintMode mPrintMode;
        #endregion

        #region Public Members
        /// <summary>
        /// Public getter to retrieve an observable collection of printing schedules stored in the current printing schedule data model.
        /// </summary>
        public ObservableCollection<PrintingScheduleDataModel> FaxPrintingScheduleCollection
        {
            get
            {
                // Created on the first read, so the view and UpdateDataSources share the one
                // collection.
                if (mCurrentScheduleList == null)
                {
                    mCurrentScheduleList = new ObservableCollection<PrintingScheduleDataModel>();
                }
                return mCurrentScheduleList;
            }
        }

        /// <summary>
        /// True when another row of the schedule that <paramref name="matches"/> is set on one of the days of
        /// <paramref name="schedule"/> (the rules for one event of a kind a day and one event at a time).
        /// </summary>
        internal bool AnotherRowSharesADay(ReceiveFaxPrintingScheduleContract schedule, Func<ReceiveFaxPrintingScheduleContract, bool> matches)
        {
            // The row's own days are refreshed first, and then those of each other row that
            // matches. The row itself is skipped by reference.
            schedule.ScheduledDays.Update();
            foreach (PrintingScheduleDataModel other in FaxPrintingScheduleCollection)
            {
                if (other.DataSource != schedule && matches(other.DataSource))
                {
                    other.DataSource.ScheduledDays.Update();
                    // For example, Monday and Friday here against Friday in a matching row share
                    // Friday, which gives true.
                    if (other.DataSource.ScheduledDays.ScheduleDays.Intersect(schedule.ScheduledDays.ScheduleDays).Any())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Public Selected Schedule for the user to work on.
        /// </summary>
        public PrintingScheduleDataModel SelectedSchedule
        {
            get
            {
                return mSelectedSchedule;
            }
            set
            {

                mSelectedSchedule = value;
                OnPropertyChanged("SelectedSchedule");
            }
        }

        /// <summary>
        /// Public IXVEVO.Common.Types.DataDictionary.FaxPrintMode mode to denote the Store or Print Mode.
        /// </summary>
        public FaxPrintMode PrintMode
        {
            get
            {
                return mPrintMode;
            }
            set
            {
                mPrintMode = value;
                OnPropertyChanged("PrintMode");
            }
        }


        /// <summary>
        /// Public bool on store or print mode.
        /// </summary>
        public bool AlwaysPrintFaxes
        {
            get
            {
                return mAlwaysPrintFaxes;
            }
            set
            {
                mAlwaysPrintFaxes = value;
                OnPropertyChanged("AlwaysPrintFaxes");

            }
        }

        /// <summary>
        /// Public bool to set the Store or Print mode.
        /// </summary>
        public bool AlwaysStoreFaxes
        {
            get
            {
                return mAlwaysStoreFaxes;
            }
            set
            {
                mAlwaysStoreFaxes = value;
                OnPropertyChanged("AlwaysStoreFaxes");

            }
        }


        /// <summary>
        /// Public bool to Use or Ignore the schedule.
        /// </summary>
        public bool UseFaxPrintSchedule
        {
            get
            {
                return mUseFaxPrintSchedule;
            }
            set
            {
                mUseFaxPrintSchedule = value;
                OnPropertyChanged("UseFaxPrintSchedule");
            }
        }
        IntToBooleanConverter _intToBoolConverter;

        /// <summary>
        /// True when the print mode chosen, a schedule row or the set of rows differs from the ones loaded.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                // Not dirty before any configuration has been loaded.
                if (mLoadedRecieveFaxJobServiceConfiguration == null)
                {
                    return false;
                }
                // Dirty when the chosen mode differs, the number of rows differs, or a row is
                // changed, new (no id) or has an id that was not loaded.
                return ChosenPrintMode != mLoadedRecieveFaxJobServiceConfiguration.FaxPrintMode
                    || FaxPrintingScheduleCollection.Count != mLoadedSchedulesMap.Count
                    || FaxPrintingScheduleCollection.Any(schedule => schedule.Dirty || schedule.DataSource.EventId == null || !mLoadedSchedulesMap.ContainsKey(schedule.DataSource.EventId));
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Shows the print mode and printing schedule of <paramref name="recieveFaxJobServiceConfiguration"/>; a copy is
        /// kept as the loaded values.
        /// </summary>
        public override void UpdateDataSources(IReceiveFaxJobServiceConfiguration recieveFaxJobServiceConfiguration)
        {
            mRecieveFaxJobServiceConfiguration = recieveFaxJobServiceConfiguration;
            // The configuration must not be null. The clone keeps the loaded print mode for Dirty,
            // while the original is what UpdateReceiveFaxPrintingSchedule writes to.
            mLoadedRecieveFaxJobServiceConfiguration = (IReceiveFaxJobServiceConfiguration)recieveFaxJobServiceConfiguration.Clone();
            // A missing schedule becomes an empty one, which is later filled with the rows and set
            // on the configuration.
            mEventBasedSchedule = recieveFaxJobServiceConfiguration.ReceiveFaxPrintingSchedule ?? new EventBasedSchedule();
            PrintMode = recieveFaxJobServiceConfiguration.FaxPrintMode;
            // At most one of the three flags is set. For a mode outside the three none is, and
            // ChosenPrintMode then gives always-print.
            AlwaysPrintFaxes = PrintMode == FaxPrintMode.alwaysPrintFaxes;
            AlwaysStoreFaxes = PrintMode == FaxPrintMode.alwaysStoreFaxes;
            UseFaxPrintSchedule = PrintMode == FaxPrintMode.useFaxPrintSchedule;
            // A new map on each load. The collection is cleared in place so the view keeps its
            // binding to it.
            mLoadedSchedulesMap = new Dictionary<string, PrintingScheduleDataModel>();
            FaxPrintingScheduleCollection.Clear();
            foreach (ScheduleEvent scheduleEvent in mEventBasedSchedule.Events)
            {
                ReceiveFaxScheduleEvents eventType;
                // An event type that ReceiveFaxScheduleEvents cannot read is shown as Print.
                if (!Enum.TryParse(scheduleEvent.EventType, out eventType))
                {
                    eventType = ReceiveFaxScheduleEvents.Print;
                }
                PrintingScheduleDataModel schedule = new PrintingScheduleDataModel(
                    new ReceiveFaxPrintingScheduleContract(scheduleEvent.EventId, eventType, scheduleEvent.Time, scheduleEvent.Days), this);
                FaxPrintingScheduleCollection.Add(schedule);
                // Events without an id are shown but not mapped, so Dirty counts them as new.
                if (scheduleEvent.EventId != null)
                {
                    // A repeated id keeps the last row, so the map then holds fewer entries than
                    // the collection, and Dirty reports a change.
                    mLoadedSchedulesMap[scheduleEvent.EventId] = schedule;
                }
            }
            // The first row, or null when there are no events.
            SelectedSchedule = FaxPrintingScheduleCollection.FirstOrDefault();
            _trace.WriteTrace(TraceLevel.Info, "Receive fax printing schedule: " + PrintMode + ", " + mEventBasedSchedule.Events.Count + " events");
            // Bindings are set up again when a view is already attached, so the new rows get their
            // rules.
            if (ViewElement != null)
            {
                SetupDataBinding(ViewElement);
            }
        }

        /// <summary>
        /// Puts the print mode chosen and the schedule rows shown into the receive-fax job service configuration that
        /// goes to the device.
        /// </summary>
        public override void UpdateReceiveFaxPrintingSchedule()
        {
            if (mRecieveFaxJobServiceConfiguration == null)
            {
                return;
            }
            PrintMode = ChosenPrintMode;
            // Every row in list order, with its current time and days. This replaces the loaded
            // events entirely.
            mEventBasedSchedule.Events = FaxPrintingScheduleCollection.Select(schedule => schedule.DataSource.ToScheduleEvent()).ToList();
            mRecieveFaxJobServiceConfiguration.FaxPrintMode = PrintMode;
            mRecieveFaxJobServiceConfiguration.ReceiveFaxPrintingSchedule = mEventBasedSchedule;
        }

        /// <summary>
        /// Has the print schedule rules validate each schedule row shown in <paramref name="viewElement"/>.
        /// </summary>
        public override void SetupDataBinding(DependencyObject viewElement)
        {
            ViewElement = viewElement;
            foreach (PrintingScheduleDataModel schedule in FaxPrintingScheduleCollection)
            {
                schedule.SetupDataBinding(viewElement);
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// The print mode of the choice shown: always store, the schedule, else always print.
        /// </summary>
        private FaxPrintMode ChosenPrintMode
        {
            get
            {
                // Always-store wins over the schedule, which wins over always-print. With no box
                // checked the mode is always-print.
                return AlwaysStoreFaxes ? FaxPrintMode.alwaysStoreFaxes : UseFaxPrintSchedule ? FaxPrintMode.useFaxPrintSchedule : FaxPrintMode.alwaysPrintFaxes;
            }
        }
        #endregion

    }
}
