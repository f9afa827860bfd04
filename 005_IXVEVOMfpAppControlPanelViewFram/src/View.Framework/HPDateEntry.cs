namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System;
    using System.Diagnostics.CodeAnalysis;

    using IXVEVO.Common.Types.Internal;
    #endregion Imports Directives

    /// <summary>
    /// This IXVEVO Date Entry class derives from the HPDataDrivenControl class.
    /// </summary>
    public class HPDateEntry : HPDataDrivenControl
    {
        #region Fields

        /// <summary>
        /// The date starts at the lowest allowed date.
        /// </summary>
        private DateTime mDate = HomeDeviceDateTime.MinDate;
        private DateTime mMaxDate = HomeDeviceDateTime.MaxDate;
        private DateTime mMinDate = HomeDeviceDateTime.MinDate;
        private bool     mDisplayYear = true;
        private bool     mDisplayDay = true;
        private DateFormat mDateFormat = DateFormat.None;
        private bool     mDisplayMonth = true;

        #endregion Fields

        #region Events

        /// <summary>
        /// This raises an event when the date changes.
        /// </summary>
        public event EventHandler DateChanged;

        #endregion Events

        #region Properties
        
        public int Day 
        { 
            get { return this.mDate.Day; }
            // The time of day is dropped. A day that is not in the current month, such as 31 in
            // April, makes DateTime throw ArgumentOutOfRangeException.
            set { this.Date = new DateTime( this.mDate.Year, this.mDate.Month, value ); }
        }

        public int Month 
        { 
            get { return this.mDate.Month; }
            // Clamps the day to the new month's length. For example, 2023-01-31 with the month set
            // to 2 gives 2023-02-28. A month outside 1..12 throws.
            set { this.Date = new DateTime( this.mDate.Year, value, Math.Min( this.mDate.Day, DateTime.DaysInMonth( this.mDate.Year, value ) ) ); }
        }

        public int Year 
        { 
            get { return this.mDate.Year; }
            // Clamps a leap day. For example, 2024-02-29 with the year set to 2023 gives
            // 2023-02-28.
            set { this.Date = new DateTime( value, this.mDate.Month, Math.Min( this.mDate.Day, DateTime.DaysInMonth( value, this.mDate.Month ) ) ); }
        }

        public DateTime Date
        {
            get { return this.mDate; }
            set 
            {
                // The date is not held to MinDate and MaxDate. DateChanged fires with null
                // arguments on every set, even when the date is unchanged.
                this.mDate = value;

                if( null != this.DateChanged )
                {
                    this.DateChanged( this, null );
                }
            }
        }

        /// <summary>
        /// Provides the maximum date selectable by the user.
        /// </summary>
        public DateTime MaxDate
        {
            get { return this.mMaxDate; }
            set 
            {
                // Must be strictly after MinDate, or it is dropped silently. To move the range
                // later, set MaxDate first.
                if( value <= this.mMinDate )
                {
                    return;
                }
                this.mMaxDate = value; 
            }
        }
		
        /// <summary>
        /// Provides the minimum date selectible by the user.
        /// </summary>
        public DateTime MinDate
        {
            get { return this.mMinDate; }
            set 
            {
                // Must be strictly before MaxDate, or it is dropped silently. To move the range
                // earlier, set MinDate first.
                if( value >= this.mMaxDate )
                {
                    return;
                }
                this.mMinDate = value; 
            }
        }
		
        /// <summary>
        /// Determines whether years are displayed.
        /// </summary>
        public bool DisplayYear
        {
            get { return this.mDisplayYear; }
            set { this.mDisplayYear = value; }
        }

        /// <summary>
        /// Determines whether days are displayed.
        /// </summary>
        public bool DisplayDay
        {
            get { return this.mDisplayDay; }
            set { this.mDisplayDay = value; }
        }

        /// <summary>
        /// Determines the format of the date available for use.
        /// </summary>
        public DateFormat DateFormat
        {
            get { return this.mDateFormat; }
            set { this.mDateFormat = value; }
        }
        
        /// <summary>
        /// Determines whether months are displayed.
        /// </summary>
        public bool DisplayMonth
        {
            get { return this.mDisplayMonth; }
            set { this.mDisplayMonth = value; }
        }
        
        #endregion Properties
    }
}
