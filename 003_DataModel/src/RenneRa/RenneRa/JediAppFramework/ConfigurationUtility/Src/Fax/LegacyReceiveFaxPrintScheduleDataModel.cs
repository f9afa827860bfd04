using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Time;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using IXVEVO.Mfp.Pja;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.Integration;
using System.Windows;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Receive-fax print schedule of a legacy device: one Store event and one Print event on the
    /// same days, shown through LegacyPrintSchedule.
    /// </summary>
    public class LegacyFaxPrintScheduleDataModel : ReceiveFaxPrintingScheduleDataModel
    {
        #region Private Members
        IReceiveFaxJobServiceConfiguration mRecieveFaxJobServiceConfiguration;
        EventBasedSchedule mEventBasedSchedule;
        LegacyPrintSchedule mCurrentPrintSchedule, mLoadedPrintSchedule;
        WindowsFormsHost mStoreTimePickerHost;
        WindowsFormsHost mPrintTimePickerHost;
        System.Windows.Data.BindingExpression mSundayCheckBoxBindingEx, mStoreTimeBindingEx, mPrintTimeBindingEx;
        HPTrace _trace = new HPTrace(HPTrace.ConfigurationUtility);
        #endregion

        #region Public Members

        public LegacyPrintSchedule PrintSchedule { get { return mCurrentPrintSchedule; } }

        /// <summary>
        /// True when the print mode, the store or print start time or a day differs from the ones loaded.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                // False until something is loaded. It compares the print mode chosen by the check
                // boxes (not the PrintMode field), the two start times and the seven day flags in
                // order. Reading the times may reparse the entered texts and raise
                // InvalidScheduleTime.
                return mLoadedPrintSchedule != null && (ChosenPrintMode(mCurrentPrintSchedule) != ChosenPrintMode(mLoadedPrintSchedule)
                    || mCurrentPrintSchedule.StoreTimeStart != mLoadedPrintSchedule.StoreTimeStart
                    || mCurrentPrintSchedule.PrintTimeStart != mLoadedPrintSchedule.PrintTimeStart
                    || !mCurrentPrintSchedule.DaysOfWeek.EnabledDisabledDays.SequenceEqual(mLoadedPrintSchedule.DaysOfWeek.EnabledDisabledDays));
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Shows the print mode and the store and print times of <paramref name="recieveFaxJobServiceConfiguration"/>
        /// (a legacy device stores received faxes from its Store event and prints them from its Print event, on the
        /// same days); a second copy is kept as the loaded values.
        /// </summary>
        public override void UpdateDataSources(IReceiveFaxJobServiceConfiguration recieveFaxJobServiceConfiguration)
        {
            mRecieveFaxJobServiceConfiguration = recieveFaxJobServiceConfiguration;
            // A missing schedule is replaced by an empty one, which
            // UpdateReceiveFaxPrintingSchedule later fills and sets on the configuration.
            mEventBasedSchedule = recieveFaxJobServiceConfiguration.ReceiveFaxPrintingSchedule ?? new EventBasedSchedule();
            mCurrentPrintSchedule = ToPrintSchedule(recieveFaxJobServiceConfiguration.FaxPrintMode, mEventBasedSchedule);
            // Built a second time from the same inputs, so the loaded schedule shares no objects
            // with the one the view edits.
            mLoadedPrintSchedule = ToPrintSchedule(recieveFaxJobServiceConfiguration.FaxPrintMode, mEventBasedSchedule);
            _trace.WriteTrace(TraceLevel.Info, "Legacy receive fax print schedule: " + mCurrentPrintSchedule.PrintMode);
            OnPropertyChanged("PrintSchedule");
            // When a view is already set up, its bindings are found again for the new schedule
            // objects.
            if (ViewElement != null)
            {
                SetupDataBinding(ViewElement);
            }
        }

        /// <summary>
        /// Puts the print mode chosen and the Store and Print events (their start times on the days set) into the
        /// receive-fax job service configuration that goes to the device.
        /// </summary>
        public override void UpdateReceiveFaxPrintingSchedule()
        {
            if (mRecieveFaxJobServiceConfiguration == null)
            {
                return;
            }
            // PrintMode is brought into line with the check boxes before it is written to the
            // configuration.
            mCurrentPrintSchedule.PrintMode = ChosenPrintMode(mCurrentPrintSchedule);
            // (int)day is 0 for Sunday up to 6 for Saturday, matching the flag positions. The same
            // list goes to both events.
            List<DayOfWeek> days = WeekdaysSetting.sWeekdaystList.Where(day => mCurrentPrintSchedule.DaysOfWeek.EnabledDisabledDays[(int)day]).ToList();
            // The events are rebuilt as exactly Store followed by Print; any other event in the
            // loaded schedule is not kept.
            mEventBasedSchedule.Events = new List<ScheduleEvent>
            {
                ToScheduleEvent(ReceiveFaxScheduleEvents.Store, mCurrentPrintSchedule.StoreTimeStart, days),
                ToScheduleEvent(ReceiveFaxScheduleEvents.Print, mCurrentPrintSchedule.PrintTimeStart, days)
            };
            mRecieveFaxJobServiceConfiguration.FaxPrintMode = mCurrentPrintSchedule.PrintMode;
            mRecieveFaxJobServiceConfiguration.ReceiveFaxPrintingSchedule = mEventBasedSchedule;
        }

        /// <summary>
        /// Finds in <paramref name="viewElement"/> the Sunday check box and the store and print time bindings of the
        /// schedule and the time pickers' hosts; the days are validated by the <see cref="LegacyEventDaysRule"/>.
        /// </summary>
        public override void SetupDataBinding(DependencyObject viewElement)
        {
            ViewElement = viewElement;
            mSundayCheckBoxBindingEx = ViewBindingHelper.FindBinding(viewElement, "Sunday", this, mCurrentPrintSchedule);
            mStoreTimeBindingEx = ViewBindingHelper.FindBinding(viewElement, "StoreTimeStartString", this, mCurrentPrintSchedule);
            mPrintTimeBindingEx = ViewBindingHelper.FindBinding(viewElement, "PrintTimeStartString", this, mCurrentPrintSchedule);
            mStoreTimePickerHost = FindHost(mStoreTimeBindingEx);
            mPrintTimePickerHost = FindHost(mPrintTimeBindingEx);
            if (mCurrentPrintSchedule != null)
            {
                // Without either time picker host, the schedule takes its times as set and raises
                // no invalid-time events.
                mCurrentPrintSchedule.DummyWinFormHostEnabled = mStoreTimePickerHost == null || mPrintTimePickerHost == null;
                ViewBindingHelper.AddRule(mSundayCheckBoxBindingEx, new LegacyEventDaysRule(mCurrentPrintSchedule));
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The schedule of <paramref name="printMode"/> with the start times of the Store and Print events of
        /// <paramref name="schedule"/> (midnight when there is none) and their days.
        /// </summary>
        private static LegacyPrintSchedule ToPrintSchedule(FaxPrintMode printMode, EventBasedSchedule schedule)
        {
            // Only the first event of each type is read. schedule.Events must not be null.
            ScheduleEvent store = schedule.Events.FirstOrDefault(e => e.EventType == ReceiveFaxScheduleEvents.Store.ToString());
            ScheduleEvent print = schedule.Events.FirstOrDefault(e => e.EventType == ReceiveFaxScheduleEvents.Print.ToString());
            LegacyPrintSchedule printSchedule = new LegacyPrintSchedule();
            printSchedule.PrintMode = printMode;
            printSchedule.AlwaysPrintFaxes = printMode == FaxPrintMode.alwaysPrintFaxes;
            printSchedule.AlwaysStoreFaxes = printMode == FaxPrintMode.alwaysStoreFaxes;
            printSchedule.UseFaxPrintSchedule = printMode == FaxPrintMode.useFaxPrintSchedule;
            TimeSpan storeTime = store == null ? TimeSpan.Zero : store.Time;
            TimeSpan printTime = print == null ? TimeSpan.Zero : print.Time;
            // Set before the times so the setters take storeTime and printTime as given instead of
            // parsing the texts. It stays true until SetupDataBinding sets it from the hosts.
            printSchedule.DummyWinFormHostEnabled = true;
            // The texts are set first because the time getters read them.
            printSchedule.StoreTimeStartString = StringUtilities.ToString(storeTime, LocalizedStrings.FormatTimeString);
            printSchedule.PrintTimeStartString = StringUtilities.ToString(printTime, LocalizedStrings.FormatTimeString);
            printSchedule.StoreTimeStart = storeTime;
            printSchedule.PrintTimeStart = printTime;
            // mInitializing keeps SetDay from raising PropertyChanged for each day loaded.
            printSchedule.DaysOfWeek.mInitializing = true;
            // The days come from the Store event, else from the Print event, else there are none.
            foreach (DayOfWeek day in (store ?? print ?? new ScheduleEvent()).Days)
            {
                printSchedule.DaysOfWeek.SetDay(day, true);
            }
            printSchedule.DaysOfWeek.mInitializing = false;
            return printSchedule;
        }

        /// <summary>
        /// The print mode of the choice shown in <paramref name="schedule"/>: always store, the schedule, else always print.
        /// </summary>
        private static FaxPrintMode ChosenPrintMode(LegacyPrintSchedule schedule)
        {
            // Always-store wins over the schedule, which wins over always-print. With no box
            // checked the mode is always-print.
            return schedule.AlwaysStoreFaxes ? FaxPrintMode.alwaysStoreFaxes : schedule.UseFaxPrintSchedule ? FaxPrintMode.useFaxPrintSchedule : FaxPrintMode.alwaysPrintFaxes;
        }

        /// <summary>
        /// The event <paramref name="eventType"/> at <paramref name="time"/> on <paramref name="days"/>, keeping the id
        /// the device gave the event of that type.
        /// </summary>
        private ScheduleEvent ToScheduleEvent(ReceiveFaxScheduleEvents eventType, TimeSpan time, List<DayOfWeek> days)
        {
            ScheduleEvent loaded = mEventBasedSchedule.Events.FirstOrDefault(e => e.EventType == eventType.ToString());
            ScheduleEvent scheduleEvent = new ScheduleEvent();
            // The id of the loaded event of this type is kept. A type that was not loaded gets a
            // null id.
            scheduleEvent.EventId = loaded == null ? null : loaded.EventId;
            scheduleEvent.EventType = eventType.ToString();
            scheduleEvent.Time = time;
            scheduleEvent.Days = days;
            return scheduleEvent;
        }

        /// <summary>
        /// The Windows Forms host (time picker) holding the element of <paramref name="binding"/>.
        /// </summary>
        private static WindowsFormsHost FindHost(System.Windows.Data.BindingExpression binding)
        {
            DependencyObject element = binding == null ? null : binding.Target;
            // Climbs the visual tree from the bound element. The result is null when there is no
            // binding or no host above it.
            while (element != null && !(element is WindowsFormsHost))
            {
                element = System.Windows.Media.VisualTreeHelper.GetParent(element);
            }
            return (WindowsFormsHost)element;
        }
        #endregion

    }
}
