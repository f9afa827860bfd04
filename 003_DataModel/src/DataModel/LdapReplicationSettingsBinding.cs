using System;
using System.Windows;
using System.Windows.Controls;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using Media = System.Windows.Media;
using IXVEVO.Mfp.App.Services.AddressBook;
using System.Windows.Input;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    public partial class LdapReplicationSettingsBinding : JediBindingBase, ICloneable
    {
        /// <summary>
        /// This is the key that is used to store LdapReplicationSettingsBinding properties in UD (for a device).
        /// This helps us uniquely differentiate the service configuration that we are storing in UD.
        /// </summary>
        private const string LDAP_REPLICATION_SETTINGS_BINDING_SETTINGS_KEY = "LdapReplicationSettingsBindingSettings";

        /// <summary>
        /// Key used to store directory service settings.
        /// </summary>
        private const string LDAP_REPLICATION_SCHEDULE_SETTINGS_KEY = "LdapReplicationScheduleSettings";

        #region Member Variables
        /// <summary>
        /// Starts false for a new binding.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// </summary>
        private LdapReplicationSettingsBinding loadedLdapReplicationSettingsBinding = null;

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// Cannot make values of this class the source of the databinding, because this is generically 
        /// defined as IXVEVO.Dss.Admin.Host so that it an be used by any binding.  The fields we care about
        /// may change depending on what target service and device the binding is being called for.
        /// </summary>
        private ILdapReplicationSchedule dataSource = new LdapReplicationSchedule();

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// </summary>
        private ILdapReplicationSchedule loadedDataSource = null;

        // you want to initialize array of 7 elements, in which case you should look at all of the IsDayOfWeekChecked textbox controls
        // in the GUI, and store them in this array, then call this array of 7
        private DayOfWeek[] daysOfWeek = new DayOfWeek[7];

        /// <summary>
        /// A new binding shows the time grid and hides the weekly and monthly grids. Nothing in
        /// this class changes them when TimeFrequency changes.
        /// </summary>
        private Visibility syncTimeGridVisibility = Visibility.Visible;
        private Visibility syncWeeklyGridVisibility = Visibility.Collapsed;
        private Visibility syncMonthlyGridVisibility = Visibility.Collapsed;


        private TimeSpan timeOfDay;
        private bool isWeekdaysOnly = false;
        /// <summary>
        /// Indexed by (int)DayOfWeek, where Sunday is 0 and Saturday is 6, so seven entries cover
        /// every day. For example, IsMondayChecked is entry 1.
        /// </summary>
        private bool[] isDayOfWeekChecked = new bool[7];
        private bool isDayOfMonthChecked;
        private bool isLastDayOfMonthChecked;
        private int dayOfMonth;

		private TimeFrequency timeFrequency;
        #endregion Member Variables

        #region Public Properties
        /// <summary>
        /// Used to retrieve and store values with UD.
        /// </summary>
        public ILdapReplicationSchedule DataSource
        {
            get { return dataSource; }
            // The setter replaces the reference without notification and leaves the loaded copy as
            // it was; only UpdateCurrentValues refreshes that copy.
            set { dataSource = value; }
        }

		/// <summary>
        /// Setter/Getter for indication if schedule should occur daily, weekly or monthly.
		///  Synced to the Xml's boolean value, xml does not have an enum type.
		/// <see cref="IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework"/>
        /// </summary>        
		public TimeFrequency TimeFrequency
		{
			get { return timeFrequency; }
			set
			{
				// Only the value is stored. The grid visibilities and day selections are not
				// adjusted to match.
				timeFrequency = value;
			}
		}

        /// <summary>
        /// UI only: Setter/Getter for the Visibility of the LDAP replication time grid.
        /// </summary>        
        public Visibility SyncTimeGridVisibility
        {
            get { return syncTimeGridVisibility; }
            set { syncTimeGridVisibility = value; }
        }

        /// <summary>
        /// UI only: Setter/Getter for the Visibility of the LDAP replication weekly date grid.
        /// </summary>        
        public Visibility SyncWeeklyGridVisibility
        {
            get { return syncWeeklyGridVisibility; }
            set { syncWeeklyGridVisibility = value; }
        }

        /// <summary>
        /// UI only: Setter/Getter for the Visibility of the LDAP replication monthly date grid.
        /// </summary>        
        public Visibility SyncMonthlyGridVisibility
        {
            get { return syncMonthlyGridVisibility; }
            set { syncMonthlyGridVisibility = value; }
        }

		public TimeSpan TimeOfDay
		{
			get { return timeOfDay; }
			set
			{
				// Stored as given, with no range check on the time.
				timeOfDay = value;
			}

		}

		/// <summary>
        /// Setter/Getter for whether there's a weekday replication.
		/// Synced to the Xml schema, but does not have the corresponding validation, this allows the 
		/// gui to alter this value, but the xml isn't forced to be the same
		/// </summary>        
		public bool IsWeekdaysOnly
		{
			get { return isWeekdaysOnly; }
			set
			{
				// Stored independently of the day check boxes; setting it checks or clears no day.
				isWeekdaysOnly = value;
			}
		}

		/// <summary>
        /// Setter/Getter for IsMondayChecked.  (Synced with appropriate DayOfWeekValue object in DayOfWeek collection when instantiated.)
		///  
		/// </summary>
        public bool IsMondayChecked
        {
            // Entry 1 of isDayOfWeekChecked.
            get { return isDayOfWeekChecked[(int)DayOfWeek.Monday]; }
            set { isDayOfWeekChecked[(int)DayOfWeek.Monday] = value; }
        }

        /// <summary>
        /// Setter/Getter for IsTuesdayChecked.  (Synced with appropriate DayOfWeekValue object in DayOfWeek collection when instantiated.)
		///  
		/// </summary>
        public bool IsTuesdayChecked
        {
            get { return isDayOfWeekChecked[(int)DayOfWeek.Tuesday]; }
            set { isDayOfWeekChecked[(int)DayOfWeek.Tuesday] = value; }
        }

        /// <summary>
        /// Setter/Getter for IsWednesdayChecked.  (Synced with appropriate DayOfWeekValue object in DayOfWeek collection when instantiated.)
		///  
		/// </summary>
        public bool IsWednesdayChecked
        {
            get { return isDayOfWeekChecked[(int)DayOfWeek.Wednesday]; }
            set { isDayOfWeekChecked[(int)DayOfWeek.Wednesday] = value; }
        }

        /// <summary>
        /// Setter/Getter for IsThursdayChecked.  (Synced with appropriate DayOfWeekValue object in DayOfWeek collection when instantiated.)
		///  
		/// </summary>
        public bool IsThursdayChecked
        {
			get { return isDayOfWeekChecked[(int)DayOfWeek.Thursday]; }
			set { isDayOfWeekChecked[(int)DayOfWeek.Thursday] = value; }
        }

        /// <summary>
        /// Setter/Getter for IsFridayChecked.  (Synced with appropriate DayOfWeekValue object in DayOfWeek collection when instantiated.)
		///  
		/// </summary>
        public bool IsFridayChecked
        {
			get { return isDayOfWeekChecked[(int)DayOfWeek.Friday]; }
			set { isDayOfWeekChecked[(int)DayOfWeek.Friday] = value; }
		}

		/// <summary>
		/// Setter/Getter for IsSatursdayChecked.  (Synced with appropriate DayOfWeekValue object in DayOfWeek collection when instantiated.)
		///  
		/// </summary>
		public bool IsSaturdayChecked
        {
            get { return isDayOfWeekChecked[(int)DayOfWeek.Saturday]; }
            set { isDayOfWeekChecked[(int)DayOfWeek.Saturday] = value; }
        }

        /// <summary>
        /// Setter/Getter for IsSundayChecked.  (Synced with appropriate DayOfWeekValue object in DayOfWeek collection when instantiated.)
		///  
		/// </summary>
        public bool IsSundayChecked
        {
            // Entry 0: Sunday comes first in DayOfWeek.
            get { return isDayOfWeekChecked[(int)DayOfWeek.Sunday]; }
            set { isDayOfWeekChecked[(int)DayOfWeek.Sunday] = value; }
		}

		/// <summary>
		/// UI ONLY property (not mapped to xml)
		/// Setter/Getter for having a radio button which is checked when any
		/// of the week days are checked
		/// </summary>        
		public bool IsWeekdays
        {
            get
			{
				// True when any of Monday to Friday is checked, not only when all are. For
				// example, Wednesday alone gives true.
				return IsMondayChecked || IsTuesdayChecked || IsWednesdayChecked || IsThursdayChecked || IsFridayChecked;
            }
			set
			{
				// Only Monday to Friday change. Saturday and Sunday keep their state whether the
				// value is true or false.
				if (value)
				{
					IsMondayChecked = true;
					IsTuesdayChecked = true;
					IsWednesdayChecked = true;
					IsThursdayChecked = true;
					IsFridayChecked = true;
				}
				else
				{
					IsMondayChecked = false;
					IsTuesdayChecked = false;
					IsWednesdayChecked = false;
					IsThursdayChecked = false;
					IsFridayChecked = false;
				}				
			}
        }

		/// <summary>
		/// Setter/Getter for having a radio button which is checked when days are either weekdays, weekends or everyday.
		///  
		/// </summary>
		public bool IsEveryday
		{
			get
			{
				// True only when all seven days are checked.
				return (IsMondayChecked && IsTuesdayChecked && IsWednesdayChecked && IsThursdayChecked && IsFridayChecked && IsSaturdayChecked && IsSundayChecked);
			}
			set
			{
				if (value)
				{
					IsMondayChecked = true;
					IsTuesdayChecked = true;
					IsWednesdayChecked = true;
					IsThursdayChecked = true;
					IsFridayChecked = true;
					IsSaturdayChecked = true;
					IsSundayChecked = true;					
				}
				else
				{
					// Setting false clears all seven days, including weekdays set through
					// IsWeekdays.
					IsMondayChecked = false;
					IsTuesdayChecked = false;
					IsWednesdayChecked = false;
					IsThursdayChecked = false;
					IsFridayChecked = false;
					IsSaturdayChecked = false;
					IsSundayChecked = false;
				}
			}
		}

        /// <summary>
        /// Setter/Getter for having a radio button which is checked when day of month is checked.
		///  
		/// </summary>
        public bool IsDayOfMonthChecked
        {
            get { return isDayOfMonthChecked; }
            set { isDayOfMonthChecked = value; }
        }

		/// <summary>
        /// Setter/Getter for having a radio button which is checked when last day of month is checked.
		///  
		/// </summary>
        public bool IsLastDayOfMonthChecked
        {
			get { return isLastDayOfMonthChecked; }
			set { isLastDayOfMonthChecked = value; }
		}

		/// <summary>
        /// Setter/Getter for day of month.
		///  
		/// </summary>
        public int DayOfMonth
        {
            get { return dayOfMonth; }
            // Stored without range checking; nothing here ties it to IsDayOfMonthChecked.
            set { dayOfMonth = value; }
        }

        /// <summary>
        /// Virtual property to determine if this is a daily schedule (TimeFrequency == 'Daily')
        /// </summary>
        private bool isDailySchedule
        {
            get
            {
                // Private helpers derived from TimeFrequency. Exactly one of the three is true for
                // the Daily, Weekly and Monthly values.
                return (TimeFrequency == TimeFrequency.Daily);
            }            
        }

        /// <summary>
        /// Virtual property to determine if this is a weekly schedule (TimeFrequency == 'Weekly')
        /// </summary>
        private bool isWeeklySchedule
        {
            get
            {
                return (TimeFrequency == TimeFrequency.Weekly);
            }
        }

        /// <summary>
        /// Virtual property to determine if this is a monthly schedule (TimeFrequency == 'Monthly')
        /// </summary>
        private bool isMonthlySchedule
        {
            get
            {
                return (TimeFrequency == TimeFrequency.Monthly);
            }
        }

        #endregion

        /// <summary>
        /// Takes the replication schedule as the new data source and keeps a copy of the binding as the loaded one.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // The as-cast means a source of another type leaves dataSource null. This differs from
            // AddressingSettingsBinding, which ignores such a source.
            dataSource = newSource as ILdapReplicationSchedule;
            loadedDataSource = dataSource;
            // The copy is taken after the new source is assigned, so the copy refers to the new
            // schedule object as well.
            loadedLdapReplicationSettingsBinding = (LdapReplicationSettingsBinding)Clone();
            ComparisonInstanceDictionary[LDAP_REPLICATION_SETTINGS_BINDING_SETTINGS_KEY] = loadedLdapReplicationSettingsBinding;
            OnPropertyChanged("DataSource");
        }

        /// <summary>
        /// Creates a copy of the binding with its own copy of the schedule's days.
        /// </summary>
        public object Clone()
        {
            // A memberwise copy would share the arrays, so a day checked on the live binding would
            // also change the loaded copy. Both arrays hold value types, so Array.Clone gives an
            // independent copy.
            LdapReplicationSettingsBinding clone = (LdapReplicationSettingsBinding)MemberwiseClone();
            clone.daysOfWeek = (DayOfWeek[])daysOfWeek.Clone();
            clone.isDayOfWeekChecked = (bool[])isDayOfWeekChecked.Clone();
            // The copy must not point back at the previous loaded copy; otherwise every load would
            // keep a chain of all earlier copies alive. The schedule objects themselves are still
            // shared, not copied.
            clone.loadedLdapReplicationSettingsBinding = null;
            return clone;
        }
    }
}
