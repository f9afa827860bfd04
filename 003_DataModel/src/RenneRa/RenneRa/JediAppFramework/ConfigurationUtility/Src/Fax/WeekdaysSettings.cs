using System.ComponentModel;
using System;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Time;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.System.Resources;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
using HardwareServices = IXVEVO.Mfp.HardwareServices;
using IXVEVO.Common.System.Text;
using Microsoft.Win32;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Types;
using IXVEVO.Mfp.Pja;
using System.ServiceProcess;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Jedi.Device;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Jedi.Fax;
using IXVEVO.Dss.App.ConfigurationUtility.Shared.Validation.Fax;
using System.Collections.Generic;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class WeekdaysSetting : INotifyPropertyChanged
    {
        #region Private Members

        bool[] mWeekdayEnableDisableList;
        internal bool mInitializing;
        List<DayOfWeek> mDaysEnabled;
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
                if (mDaysEnabled == null)
                {
                    mDaysEnabled = new List<DayOfWeek>();
                    mDaysEnabled.Add(DayOfWeek.Sunday);
                    mDaysEnabled.Add(DayOfWeek.Monday);
                    mDaysEnabled.Add(DayOfWeek.Tuesday);
                    mDaysEnabled.Add(DayOfWeek.Wednesday);
                    mDaysEnabled.Add(DayOfWeek.Thursday);
                    mDaysEnabled.Add(DayOfWeek.Friday);
                    mDaysEnabled.Add(DayOfWeek.Saturday);
                }
                return mDaysEnabled;
            }
        }

        internal bool[] EnabledDisabledDays
        {
            get { return mWeekdayEnableDisableList; }
        }

        internal bool IsInitializing
        {
            get { return mInitializing; }
        }
        #endregion
    }
}
