using System;
using IXVEVO.Common.Types.Internal;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Provides a base class for the various HPTimeEntry implementations.
    /// </summary>
    public class HPTimeEntry : HPDataDrivenControl
    {
        #region Events
        /// <summary>
        /// Event raised when the time is changed
        /// </summary>
        public event EventHandler TimeChanged;
        #endregion

        #region Members

        private TimeFormatEnum mTimeFormat;
        /// <summary>
        /// Starts as the current date and time; setting Hour or Minute later moves the date to 1
        /// January 2000.
        /// </summary>
        private DateTime mTime = DateTime.Now;

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the time format to use when representing the 
        /// time as a string representation.
        /// </summary>
        public TimeFormatEnum TimeFormat
        {
            get { return mTimeFormat; }
            // The value is passed to Validators.PropertyValueValidator before it is stored.
            set { Validators.PropertyValueValidator(value); mTimeFormat = value; }
        }

        /// <summary>
        /// Gets and sets the enum that effects AMPM mode
        /// </summary>
        public ClockType ClockTypeFormat
        {
            set
            {
                // Any value other than TwentyFourHour gives the twelve-hour format, and the getter
                // maps any format other than HH_MM back to TwelveHour.
                switch (value)
                {
                    case ClockType.TwelveHour:
                        TimeFormat = TimeFormatEnum.HH_MM_AM;
                        break;
                    case ClockType.TwentyFourHour:
                        TimeFormat = TimeFormatEnum.HH_MM;
                        break;
                    default:
                        TimeFormat = TimeFormatEnum.HH_MM_AM;
                        break;
                }
            }
            get
            {
                switch (TimeFormat)
                {
                    case TimeFormatEnum.HH_MM_AM:
                        return ClockType.TwelveHour;
                    case TimeFormatEnum.HH_MM:
                        return ClockType.TwentyFourHour;
                    default:
                        return ClockType.TwelveHour;
                }
            }
        }

        /// <summary>
        /// Gets and sets the time represented by the control.
        /// </summary>
        public DateTime Time
        {
            get { return mTime; }
            set
            {
                mTime = value;
                // Raised on every assignment, even when the time is unchanged.
                if (TimeChanged != null)
                    TimeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The hour 0 - 23
        /// </summary>
        public int Hour
        {
            get { return this.Time.Hour; }
            set
            {
                Validators.RangeValidator("Invalid Hour", value, 0, 23);
                int minute = this.Time.Minute;
                // Rebuilding the date fixes it to 2000-01-01 with zero seconds: 14:37:45 on any
                // day with Hour = 9 becomes 2000-01-01 09:37:00. The field is written directly, so
                // TimeChanged is raised only once.
                mTime = new DateTime(2000, 1, 1, value, minute, 0);
                if (TimeChanged != null)
                    TimeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The minute 0 - 59
        /// </summary>
        public int Minute
        {
            get { return this.Time.Minute; }
            set
            {
                Validators.RangeValidator("Invalid Minute", value, 0, 59);
                int hour = this.Time.Hour;
                // Same rebuild as Hour: 14:37:45 with Minute = 5 becomes 2000-01-01 14:05:00.
                mTime = new DateTime(2000, 1, 1, hour, value, 0);
                if (TimeChanged != null)
                    TimeChanged(this, EventArgs.Empty);
            } /* set */
        } /* Minute */

        #endregion
    }
}
