/*
 * Holds a legacy receive-fax schedule: the print mode choice, store and print start times kept
 * both as TimeSpan and as text, and the days of the week. The time getters parse the text and
 * adopt it when it gives a new time. While not initializing and with a real picker host, the time
 * setters take the time from the text rather than from the value assigned. InvalidScheduleTime
 * reports a refused or incomplete time by property name. When DummyWinFormHostEnabled is set
 * before the times, the setters store values directly and the getters raise no events.
 */
using System.ComponentModel;
using System;
using IXVEVO.Common.System.Time;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public partial class LegacyPrintSchedule : INotifyPropertyChanged
    {
        #region Private Members
        System.TimeSpan mStoreTimeStart;
        System.TimeSpan mPrintTimeStart;
        string mStoreTimeStartString;
        string mPrintTimeStartString;
        string mInvalidStoreTimeString;
        string mInvalidPrintTimeString;
        WeekdaysSetting mWeekDaysList;
        /// <summary>
        /// The three flags mirror the print mode choice separately from mPrintMode; this class does
        /// not keep them in step with each other.
        /// </summary>
        bool mAlwaysPrintFaxes, mAlwaysStoreFaxes, mUseFaxPrintSchedule;
        IXVEVO.Common.Types.DataDictionary.FaxPrintMode mPrintMode;
        /// <summary>
        /// mWinFormHostEnabled backs DummyWinFormHostEnabled. While it or mIsInitializing is true,
        /// the time setters store the value assigned and the getters raise no InvalidScheduleTime.
        /// </summary>
        bool mWinFormHostEnabled, mIsInitializing;

        #endregion

        #region Delegates and Events
        /// <summary>
        /// Raised with "StoreTimeStart" or "PrintTimeStart" when that time is refused or its text
        /// is missing.
        /// </summary>
        public event InvalidTimeHandler InvalidScheduleTime;
        public delegate void InvalidTimeHandler(string propertyName);
        #endregion

        #region Public Members

        public bool DummyWinFormHostEnabled
        {
            get { return mWinFormHostEnabled; }
            set { mWinFormHostEnabled = value; }
        }

        public string StoreTimeStartString
        {
            get { return mStoreTimeStartString; }
            set { mStoreTimeStartString = value; }
        }

        public string PrintTimeStartString
        {
            get { return mPrintTimeStartString; }
            set { mPrintTimeStartString = value; }
        }

        public IXVEVO.Common.Types.DataDictionary.FaxPrintMode PrintMode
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
        #endregion

        #region Internal Members
        internal bool IsInitializing
        {
            get { return mIsInitializing; }
        }

        internal System.TimeSpan StoreTimeStart
        {
            get
            {
                // When the two times differ and either text is empty, the stored time is returned
                // unchanged. For example, store 08:00, print 17:00 and an empty print text return
                // 08:00 and raise the event. When both times are equal, the text is parsed even if
                // it is empty.
                if ((mStoreTimeStart != mPrintTimeStart)
                    && (string.IsNullOrEmpty(mStoreTimeStartString) || string.IsNullOrEmpty(mPrintTimeStartString)))
                {
                    if (!mIsInitializing && (!DummyWinFormHostEnabled))
                    {
                        OnInvalidScheduleTime("StoreTimeStart");
                    }
                    return mStoreTimeStart;
                }
                else
                {
                    TimeSpan parsedTime;
                    bool settimeValid;
                    // A text that does not parse, or that parses to the stored time, leaves the
                    // time, the text and the notifications as they are.
                    settimeValid = StringUtilities.TryParseTimeSpan(mStoreTimeStartString, out parsedTime);
                    if (settimeValid && (parsedTime != mStoreTimeStart))
                    {
                        mStoreTimeStart = parsedTime;
                        // The formatted time goes into mInvalidStoreTimeString and the text alike,
                        // so the text is normalised to FormatTimeString. From then on, the
                        // setter's refusal check finds text there.
                        mInvalidStoreTimeString = StringUtilities.ToString(mStoreTimeStart, LocalizedStrings.FormatTimeString);
                        StoreTimeStartString = mInvalidStoreTimeString;
                        OnPropertyChanged("StoreTimeStart");
                    }
                }
                return mStoreTimeStart;
            }
            set
            {
                // With initializing and the dummy host both off, the assigned value is not used;
                // the time comes from StoreTimeStartString.
                if (!mIsInitializing && (!DummyWinFormHostEnabled))
                {
                    // Any text left in mInvalidStoreTimeString makes the setter refuse: it raises
                    // InvalidScheduleTime and keeps the stored time.
                    if (!string.IsNullOrEmpty(mInvalidStoreTimeString))
                    {
                        OnInvalidScheduleTime("StoreTimeStart");
                        return;
                    }

                    string dateString, checkStoreTimeString;
                    if (StringUtilities.TryParseTimeSpan(StoreTimeStartString, out mStoreTimeStart))
                    {
                        // The text is parsed a second time as a date-time after a fixed date
                        // prefix, and only its time of day is kept. The shown text becomes the
                        // formatted form of the first parse.
                        dateString = "2012-12-10 " + StoreTimeStartString;
                        checkStoreTimeString = StringUtilities.ToString(mStoreTimeStart, LocalizedStrings.FormatTimeString);
                        mStoreTimeStart = DateTime.Parse(dateString).TimeOfDay;
                        StoreTimeStartString = checkStoreTimeString;
                    }
                }
                else
                {
                    mStoreTimeStart = value;
                    OnPropertyChanged("StoreTimeStart");
                }
            }
        }

        internal System.TimeSpan PrintTimeStart
        {
            get
            {
                // Mirrors the StoreTimeStart getter: the same missing-text check, the same parse,
                // and normalisation of the print text.
                if ((mStoreTimeStart != mPrintTimeStart)
                    && (string.IsNullOrEmpty(mStoreTimeStartString) || string.IsNullOrEmpty(mPrintTimeStartString)))
                {
                    if (!mIsInitializing && (!DummyWinFormHostEnabled))
                    {
                        OnInvalidScheduleTime("PrintTimeStart");
                    }
                    return mPrintTimeStart;
                }
                else
                {
                    TimeSpan parsedTime;if (StringUtilities.TryParseTimeSpan(mPrintTimeStartString, out parsedTime))
                    {
                        if ((mPrintTimeStart != parsedTime))
                        {
                            mPrintTimeStart = parsedTime;
                            mInvalidPrintTimeString = StringUtilities.ToString(mPrintTimeStart, LocalizedStrings.FormatTimeString);
                            PrintTimeStartString = mInvalidPrintTimeString;
                            OnPropertyChanged("PrintTimeStart");
                        }
                    }
                }
                return mPrintTimeStart;
            }
            set
            {
                // Mirrors the StoreTimeStart setter, using mInvalidPrintTimeString and
                // PrintTimeStartString.
                if (!mIsInitializing && (!DummyWinFormHostEnabled))
                {
                    if (!string.IsNullOrEmpty(mInvalidPrintTimeString))
                    {
                        OnInvalidScheduleTime("PrintTimeStart");
                        return;
                    }
                    string dateString, checkPrintTimeString;
                    if (StringUtilities.TryParseTimeSpan(PrintTimeStartString, out mPrintTimeStart))
                    {
                        dateString = "2012-12-10 " + PrintTimeStartString;
                        checkPrintTimeString = StringUtilities.ToString(mPrintTimeStart, LocalizedStrings.FormatTimeString);
                        mPrintTimeStart = DateTime.Parse(dateString).TimeOfDay;
                        PrintTimeStartString = checkPrintTimeString;
                    }
                }
                else
                {
                    mPrintTimeStart = value;
                    OnPropertyChanged("PrintTimeStart");
                }
            }
        }

        /// <summary>
        /// The same WeekdaysSetting instance for the object's lifetime; days are changed through it
        /// rather than replaced.
        /// </summary>
        internal WeekdaysSetting DaysOfWeek
        {
            get
            {
                return mWeekDaysList;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Both times start at zero and are assigned through their setters. With both flags at
        /// their default of false, the setters take the parse path, so the setter rules already
        /// apply here.
        /// </summary>
        internal LegacyPrintSchedule()
        {
            mWeekDaysList = new WeekdaysSetting();
            UseFaxPrintSchedule = false;
            mStoreTimeStart = System.TimeSpan.FromMinutes(0);
            mPrintTimeStart = System.TimeSpan.FromMinutes(0);
            StoreTimeStart = mStoreTimeStart;
            PrintTimeStart = mPrintTimeStart;
        }
        #endregion

        #region Event Delegates
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Tells the view the store or print time entered is no valid time.
        /// </summary>
        private void OnInvalidScheduleTime(string propertyName)
        {
            InvalidScheduleTime?.Invoke(propertyName);
        }

    }
}
