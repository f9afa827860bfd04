using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using System.Collections.ObjectModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Jedi.Device;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Common.System.Time;
using IXVEVO.Mfp.Pja;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Jedi.Fax;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Forms.Integration;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Fax Printing Scheduling Data Model which stores the current data from a user callback.
    /// </summary>
    public class ReceiveFaxScheduledDays : INotifyPropertyChanged
    {
        #region Private Members

        bool[] mWeekdayEnableDisableList;
        List<string> mWeekDays;
        List<DayOfWeek> mScheduleDays;

        #endregion

        #region Internal Members
        internal static DayOfWeek[] sWeekdaystList = new DayOfWeek[] { DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday,
            DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday};

        internal bool[] EnabledDisabledDays
        {
            get { return mWeekdayEnableDisableList; }
        }
        #endregion

        #region Public Members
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
        public string WeekDays
        {
            get
            {
                return mWeekDays.ToString();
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
        string mSelectedTime;
        #endregion

        #region Public Members
        public string ScheduledEventDescription { get { return (ScheduledEvent == ReceiveFaxScheduleEvents.StoreFaxes ? LocalizedStrings.Store : LocalizedStrings.Print); } }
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
        #endregion

        #region Event Delegates
        public event PropertyChangedEventHandler PropertyChanged;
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
                if (mCurrentScheduleList == null)
                {
                    mCurrentScheduleList = new ObservableCollection<PrintingScheduleDataModel>();
                }
                return mCurrentScheduleList;
            }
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
        #endregion

    }
}
